/*
 * Runs a short step-by-step dialog that reads the volume labels of ready optical drives and shows
 * the key mapped to the first label found in one of three label-to-key tables. The current step
 * lives in wizardStateNow: Load sets Start, and each Next click moves Start to DiscSet, then
 * DiscSet to either DispSerial or Error. After every change SetDisp rebuilds all texts, visibility
 * and buttons from that state alone. GetDiscLabelList and GetSerial are used only from the DiscSet
 * step, and every visible string passes through GetCultureMessage, which picks Japanese or
 * English.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

namespace DiscChecker
{
    public partial class WizardDialog : Form
    {
        /// <summary>
        /// None is the enum's default, so wizardStateNow holds it until Load assigns Start; SetDisp
        /// has no case for None and would leave the designer texts in place.
        /// </summary>
        private enum WizardState
        {
            None,
            Start,
            DiscSet,
            DispSerial,
            Error
        }
        /// <summary>
        /// Written only by Load and btnNext_Click and read by SetDisp, so any new step must be
        /// handled in both btnNext_Click and every switch in SetDisp.
        /// </summary>
        private WizardState wizardStateNow;

        /// <summary>
        /// Created in code rather than by the designer; Load parents it to PbxTitleBar so it draws
        /// on top of the title image instead of behind it.
        /// </summary>
        Label lblTitle = new Label();

        /// --------------------------------------------
        /// <summary>
        /// FineCut for Illustrator 日本語版, バージョン8.0以降 の
        /// シリアルキー番号と、ディスクラベル との一覧データ
        /// </summary>
        /// --------------------------------------------
        Dictionary<string, string> serialListIllustratorJP = new Dictionary<string, string>
        {
            { "FCAIJv80",           "FC9-3445917" },
            { "FCAIJv805",          "FC9-3648489" },
            { "FCAIJv81",           "FC9-2610289" },
            { "FCAIJv82",           "FC9-1355317" },
            { "FCAIJv84",           "FC9-2823033" },
            { "FCAIJv85",           "FC9-2921193" },
            { "FCAIJv862",          "FC9-2003101" },
            { "FCAIJv863",          "FC9-3180429" },
            { "FCAIJv865",          "FC9-2305117" },
            { "FCAIJv87",           "FC9-3446512" },
        };

        /// --------------------------------------------
        /// <summary>
        /// FineCut for Illustrator 日本語版以外, バージョン8.0以降 の
        /// シリアルキー番号と、ディスクラベル との一覧データ
        /// </summary>
        /// --------------------------------------------
        Dictionary<string, string> serialListIllustratorNJP = new Dictionary<string, string>
        {
            { "FineCut32E",         "FC9-3649084" },
            { "FineCut4",           "FC9-2610884" },
            { "FineCut5",           "FC9-1355912" },
            { "FineCut501",         "FC9-2823628" },
            { "FineCut501_UG",      "FC9-2823628" },
            { "FineCut502",         "FC9-2921788" },
            { "FineCut502_UG",      "FC9-2921788" },
        };

        /// --------------------------------------------
        /// <summary>
        /// FineCut for CorelDraw バージョン11.0以降 の
        /// シリアルキー番号と、ディスクラベル との一覧データ
        /// </summary>
        /// --------------------------------------------
        Dictionary<string, string> serialListCorel = new Dictionary<string, string>
        {
            { "FINECUTLE",          "FC9-1262176" },
            { "FineCutLE",          "FC9-2003696" },
            { "FineCut",            "FC9-3181024" },
            { "FineCut3",           "FC9-2305712" },
            { "FineCut301",         "FC9-3447109" },
            { "FineCut3CD31",       "FC9-3649681" },
            { "FineCutCD32",        "FC9-2611481" },
            { "FineCutCD321",       "FC9-1356509" },
            { "FineCutCD33",        "FC9-2824225" },
            { "AI402_CD302",        "FC9-2922385" },
            { "AI402_CD31",         "FC9-1262773" },
            { "AI50_CD321",         "FC9-2004293" },
            { "AI50_CD33",          "FC9-3181621" },
            { "AI501_CD33",         "FC9-2306309" },
            { "AI502_CD33",         "FC9-3447708" },
            { "FCCDv50_FCAIIv60",   "FC9-3650280" },
            { "FCCDv51_FCAIIv61",   "FC9-2612080" },
            { "FCCDv52_FCAIIv62",   "FC9-1357108" },
            { "FCCDv70_FCAIIv70",   "FC9-2824824" },
            { "FCCDv701_FCAIIv7",   "FC9-2922984" },
            { "FCCDv72_FCAIIv72",   "FC9-1263372" },
            { "FCCD721_FCAII72",    "FC9-2004892" },
            { "FCCDv74_FCAIIv74",   "FC9-3182220" },
            { "FCCDv75_FCAIIv75",   "FC9-2306908" },
            { "FCCD751_FCAII751",   "FC9-3448309" },
            { "FCCDv76_FCAIIv76",   "FC9-3650881" },
            { "FCCDv80_FCAIIv80",   "FC9-2612681" },
            { "FCCDv82_FCAIIv82",   "FC9-1357709" },
            { "FCCDv84_FCAIIv84",   "FC9-2825425" },
            { "FCCDv85_FCAIIv85",   "FC9-2923585" },
            { "FCCD862_FCAII862",   "FC9-2005493" },
            { "FCCD863_FCAII863",   "FC9-3182821" },
            { "FCCD865_FCAII865",   "FC9-2307509" },
            { "FCCD87_FCAII87",     "FC9-3448912" },
        };

        /// <summary>
        /// Only builds the designer controls; title placement, the starting state and all texts are
        /// set later in WizardDialog_Load.
        /// </summary>
        public WizardDialog()
        {
            InitializeComponent();
        }

        /// --------------------------------------------
        /// <summary>
        /// ダイアログのロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// --------------------------------------------
        private void WizardDialog_Load(object sender, EventArgs e)
        {
            // 白色背景画像 上に、タイトルとアイコンを載せる
            this.PbxTitleBar.Controls.Add(this.lblTitle);
            // Transparent works here because the label's parent is the picture box, so the image
            // shows through behind the white text.
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            // PbxTitleBar.Top and Left are form coordinates (-1, -2) while lblTitle sits in the
            // picture box's own coordinates, so the label lands at Top -1 + 10 = 9 and Left -2 +
            // 20 = 18 inside the box.
            this.lblTitle.Top = this.PbxTitleBar.Top + 10;
            this.lblTitle.Left = this.PbxTitleBar.Left + 20;
            this.lblTitle.AutoSize = true;

            // Must be set before SetDisp, which chooses every text from the state.
            wizardStateNow = WizardState.Start;

            this.SetDisp();

        }

        /// --------------------------------------------
        /// <summary>
        /// ■ボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// --------------------------------------------
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Only Start and DiscSet advance; in DispSerial and Error the button is hidden by
            // SetDisp, and any other state falls through unchanged to the redraw.
            switch (wizardStateNow)
            {
                case WizardState.Start:
                    wizardStateNow = WizardState.DiscSet;
                    break;

                case WizardState.DiscSet:
                    // シリアルキー番号を表示
                    var discLabels = GetDiscLabelList();
                    // Error is set first so that an empty drive list, or labels that match no
                    // table, leave the wizard in Error without further checks.
                    this.wizardStateNow = WizardState.Error;

                    // Labels are tried in DriveInfo.GetDrives order and the loop stops at the
                    // first hit; if the first drive's label is in no table and the second's is,
                    // the second drive's key is shown and later drives are never looked up.
                    foreach (string label in discLabels)
                    {
                        // GetSerial returns an empty string for an unknown label, which is why the
                        // result is tested with IsNullOrEmpty rather than null.
                        string serial = GetSerial(label);
                        if (!string.IsNullOrEmpty(serial))
                        {
                            this.wizardStateNow = WizardState.DispSerial;
                            // This is the only place lblSerial.Text is written; SetDisp only
                            // toggles its visibility.
                            this.lblSerial.Text = serial;
                            break;
                        }
                    }
                    break;
            }

            // Redraw runs after every click, including in states the switch above leaves
            // untouched.
            this.SetDisp();
        }

        /// <summary>
        /// The same button reads Cancel or Finish depending on state, and both simply close the
        /// dialog.
        /// </summary>
        private void btnCancelFinish_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// --------------------------------------------
        /// <summary>
        /// 状態に合わせて表示
        /// </summary>
        /// --------------------------------------------
        private void SetDisp()
        {
            #region タイトル文字列設定

            //-------------------------------------
            // ダイアログタイトル
            //-------------------------------------
            this.Text = GetCultureMessage("FineCut9 シリアルキー発行・ウィザード", "FineCut9 Serial Key Issuance Wizard");

            //-------------------------------------
            // 画像上の文字列
            //-------------------------------------
            switch (wizardStateNow)
            {
                case WizardState.Start:
                    lblTitle.Text = GetCultureMessage("ウィザードスタート", "Start Wizard");
                    break;

                case WizardState.DiscSet:
                    lblTitle.Text = GetCultureMessage("FineCutのCD-ROMをセット", "Insert FineCut CD-ROM");
                    break;

                // DispSerial and Error share one title; they differ only in the body text and
                // whether lblSerial shows.
                case WizardState.DispSerial:
                case WizardState.Error:
                    lblTitle.Text = GetCultureMessage("FineCut9 シリアルキー", "FineCut9 Serial Key");
                    break;
            }

            //-------------------------------------
            // シリアルキー
            //-------------------------------------
            switch (wizardStateNow)
            {
                // The key label is shown only in DispSerial, so in Error neither its designer text
                // nor any earlier value appears.
                case WizardState.DispSerial:
                    lblSerial.Visible = true;
                    break;

                case WizardState.Start:
                case WizardState.DiscSet:
                case WizardState.Error:
                    lblSerial.Visible = false;
                    break;
            }

            //-------------------------------------
            // 本文
            //-------------------------------------
            switch (wizardStateNow)
            {
                case WizardState.Start:
                    LblDescription1.Text = GetCultureMessage("FineCut9用のシリアルキーを発行します。", "Issue a serial key for FineCut9.");
                    LblDescription2.Text = GetCultureMessage("Galtenex FineCut8 for Illustrator Ver8.0以降が対象となります。", "Galtenex FineCut for Illustrator / CorelDRAW in all versions are supported.");
                    LblDescription3.Text = GetCultureMessage("Ver8.0以降のFineCut 製品CD-ROMをご準備ください。", "Please prepare the FineCut product CD-ROM.");
                    break;

                case WizardState.DiscSet:
                    LblDescription1.Text = GetCultureMessage("Galtenex FineCut8 for Illustrator Ver8.0以降のFineCut 製品CD-ROMを", "Insert Galtenex FineCut product CD-ROM,");
                    LblDescription2.Text = GetCultureMessage("入れ、[次へ]ボタンをクリックして下さい。", "and then click the [Next] button.");
                    // Cleared explicitly because the labels keep their previous text; without this
                    // the third line from Start would remain on the DiscSet page.
                    LblDescription3.Text = string.Empty;
                    break;

                case WizardState.DispSerial:
                    LblDescription1.Text = GetCultureMessage("FineCut9 シリアルキー", "FineCut9 Serial Key");
                    LblDescription2.Text = string.Empty;
                    LblDescription3.Text = string.Empty;
                    break;

                case WizardState.Error:
                    LblDescription1.Text = GetCultureMessage("認証に失敗しました。", "Authentication failed.");
                    LblDescription2.Text = string.Empty;
                    LblDescription3.Text = string.Empty;
                    break;
            }

            //-------------------------------------
            // ボタン
            //-------------------------------------
            switch (wizardStateNow)
            {
                case WizardState.Start:
                case WizardState.DiscSet:
                    btnNext.Visible = true;
                    btnCancelFinish.Visible = true;

                    this.btnNext.Text = GetCultureMessage("次へ  >", "Next  >");
                    this.btnCancelFinish.Text = GetCultureMessage("キャンセル", "Cancel");
                    break;

                // Hiding Next in the final states keeps btnNext_Click from being entered again,
                // leaving the Cancel/Finish button as the only way out.
                case WizardState.DispSerial:
                case WizardState.Error:
                    btnNext.Visible = false;
                    btnCancelFinish.Visible = true;

                    // The text is cleared as well as hidden so no stale caption remains if the
                    // button is shown again.
                    this.btnNext.Text = string.Empty;
                    this.btnCancelFinish.Text = GetCultureMessage("完了", "Finish");
                    break;

            }
            #endregion
        }


        /// --------------------------------------------
        /// <summary>
        /// PCドライブより、CDから読み込んだディスクラベルリストを返す
        /// </summary>
        /// <returns>PCドライブより、CDから読み込んだディスクラベルリスト</returns>
        /// --------------------------------------------
        private List<string> GetDiscLabelList()
        {
            // Stays empty when no optical drive is ready; the caller then ends in Error.
            List<string> discLabelList = new List<string>();

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // IsReady is checked first because reading VolumeLabel on an optical drive with no
                // disc throws an IOException.
                if (drive.DriveType == DriveType.CDRom && drive.IsReady)
                {
                    // A disc without a label adds an empty string, which matches no table key, so
                    // GetSerial returns empty for it.
                    discLabelList.Add(drive.VolumeLabel);
                }
            }

            return discLabelList;
        }

        /// --------------------------------------------
        /// <summary>
        /// ディスクラベルに対応するシリアルキー番号を返す
        /// </summary>
        /// <param name="pDiscLabel">シリアルキー番号を知りたいディスクラベル</param>
        /// <returns>対応するシリアルキー番号</returns>
        /// --------------------------------------------
        private string GetSerial(string pDiscLabel)
        {
            // The three tables are searched in a fixed order and the first one holding the label
            // wins. Lookup uses the dictionary's default comparer, so it is exact and
            // case-sensitive: "FINECUTLE" and "FineCutLE" are separate entries with different
            // keys.
            if (this.serialListIllustratorJP.ContainsKey(pDiscLabel))
            {
                return this.serialListIllustratorJP[pDiscLabel];
            }

            if (this.serialListIllustratorNJP.ContainsKey(pDiscLabel))
            {
                return this.serialListIllustratorNJP[pDiscLabel];
            }

            if (this.serialListCorel.ContainsKey(pDiscLabel))
            {
                return this.serialListCorel[pDiscLabel];
            }

            // 空を返す
            return string.Empty;
        }

        /// --------------------------------------------
        /// <summary>
        /// カルチャ情報により処理を分岐し、メッセージを返す
        /// </summary>
        /// <param name="pMessageJPN">カルチャが日本の場合のメッセージ</param>
        /// <param name="pMessageOther">カルチャが海外の場合のメッセージ</param>
        /// <returns></returns>
        /// --------------------------------------------
        private string GetCultureMessage(string pMessageJPN, string pMessageOther)
        {
            // The culture is read on every call, so texts follow the culture in effect when
            // SetDisp runs. Only the exact name "ja-JP" selects Japanese; the neutral "ja" or any
            // other name gets the second, English argument.
            string culture = CultureInfo.CurrentCulture.Name;
         
            // カルチャが ja-JP の場合、日本語メッセージ
            if (culture == "ja-JP")
            {
                return pMessageJPN;
            }
            
            // 海外カルチャの場合、English message
            return pMessageOther;
        }



    }
}
