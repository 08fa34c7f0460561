/*
 * Drives a WizardDialog built the same way the program builds it. Each test shows the dialog
 * modelessly under a chosen culture and clicks its buttons with PerformClick to step through
 * screens. Controls are found by name anywhere in the control tree. Each test checks texts and
 * visibility, then either closes the dialog or expects it to be disposed. xUnit creates a new
 * class instance per test, so every test starts with a fresh dialog.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DiscChecker.Tests
{
    /// <summary>
    /// プログラムが作るとおりの WizardDialog を表示し、ボタンを押して各画面を確かめる
    /// </summary>
    public class WizardDialogTests
    {
        private readonly WizardDialog dialog = new WizardDialog();

        private Control Find(string name)
        {
            // Searches all nested children. Index 0 throws IndexOutOfRangeException when no
            // control has that name, which fails the test.
            return dialog.Controls.Find(name, true)[0];
        }

        // タイトルは画像の上に載ったラベル
        private string Title
        {
            // Relies on the label being the picture box's first child control.
            get { return Find("PbxTitleBar").Controls[0].Text; }
        }

        private void Show(string culture)
        {
            // Sets the formatting culture before Show but after the dialog's constructor has run,
            // so only text chosen at showing or later can follow it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            dialog.Show();
        }

        [Fact]
        public void OpensOnTheStartScreen()
        {
            Show("en-US");

            Assert.Equal("Start Wizard", Title);
            Assert.True(Find("btnNext").Visible);
            Assert.Equal("Next  >", Find("btnNext").Text);
            Assert.True(Find("btnCancelFinish").Visible);
            Assert.Equal("Cancel", Find("btnCancelFinish").Text);
            Assert.False(Find("lblSerial").Visible);
            dialog.Close();
        }

        [Fact]
        public void NextShowsTheInsertDiscScreen()
        {
            Show("en-US");
            ((Button)Find("btnNext")).PerformClick();

            Assert.Equal("and then click the [Next] button.", Find("LblDescription2").Text);
            Assert.Equal(string.Empty, Find("LblDescription3").Text);
            Assert.True(Find("btnNext").Visible);
            Assert.True(Find("btnCancelFinish").Visible);
            dialog.Close();
        }

        [Fact]
        public void WithoutAProductDiscAuthenticationFails()
        {
            Show("en-US");
            ((Button)Find("btnNext")).PerformClick();
            ((Button)Find("btnNext")).PerformClick();

            Assert.Equal("Authentication failed.", Find("LblDescription1").Text);
            Assert.False(Find("btnNext").Visible);
            Assert.Equal("Finish", Find("btnCancelFinish").Text);
            Assert.False(Find("lblSerial").Visible);

            ((Button)Find("btnCancelFinish")).PerformClick();
            // A form shown modelessly is disposed when it closes, so disposal shows that the
            // Finish click closed it.
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void CancelClosesTheDialog()
        {
            Show("en-US");
            ((Button)Find("btnCancelFinish")).PerformClick();

            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void JapaneseCultureShowsJapaneseTexts()
        {
            Show("ja-JP");

            Assert.Equal("ウィザードスタート", Title);
            Assert.Equal("キャンセル", Find("btnCancelFinish").Text);
            dialog.Close();
        }
    }
}
