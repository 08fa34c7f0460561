namespace DiscChecker
{
    partial class WizardDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardDialog));
            this.PbxTitleBar = new System.Windows.Forms.PictureBox();
            this.LblDescription1 = new System.Windows.Forms.Label();
            this.LblDescription2 = new System.Windows.Forms.Label();
            this.LblDescription3 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancelFinish = new System.Windows.Forms.Button();
            this.lblSerial = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PbxTitleBar)).BeginInit();
            this.SuspendLayout();
            // 
            // PbxTitleBar
            // 
            this.PbxTitleBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PbxTitleBar.Image = ((System.Drawing.Image)(resources.GetObject("PbxTitleBar.Image")));
            this.PbxTitleBar.Location = new System.Drawing.Point(-2, -1);
            this.PbxTitleBar.Name = "PbxTitleBar";
            this.PbxTitleBar.Size = new System.Drawing.Size(460, 72);
            this.PbxTitleBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PbxTitleBar.TabIndex = 0;
            this.PbxTitleBar.TabStop = false;
            // 
            // LblDescription1
            // 
            this.LblDescription1.AutoSize = true;
            this.LblDescription1.Location = new System.Drawing.Point(12, 87);
            this.LblDescription1.Name = "LblDescription1";
            this.LblDescription1.Size = new System.Drawing.Size(84, 12);
            this.LblDescription1.TabIndex = 1;
            this.LblDescription1.Text = "LblDescription1";
            // 
            // LblDescription2
            // 
            this.LblDescription2.AutoSize = true;
            this.LblDescription2.Location = new System.Drawing.Point(12, 111);
            this.LblDescription2.Name = "LblDescription2";
            this.LblDescription2.Size = new System.Drawing.Size(84, 12);
            this.LblDescription2.TabIndex = 2;
            this.LblDescription2.Text = "LblDescription2";
            // 
            // LblDescription3
            // 
            this.LblDescription3.AutoSize = true;
            this.LblDescription3.Location = new System.Drawing.Point(12, 137);
            this.LblDescription3.Name = "LblDescription3";
            this.LblDescription3.Size = new System.Drawing.Size(84, 12);
            this.LblDescription3.TabIndex = 3;
            this.LblDescription3.Text = "LblDescription3";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(234, 261);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(92, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancelFinish
            // 
            this.btnCancelFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelFinish.Location = new System.Drawing.Point(349, 261);
            this.btnCancelFinish.Name = "btnCancelFinish";
            this.btnCancelFinish.Size = new System.Drawing.Size(92, 23);
            this.btnCancelFinish.TabIndex = 5;
            this.btnCancelFinish.Text = "btnCancelFinish";
            this.btnCancelFinish.UseVisualStyleBackColor = true;
            this.btnCancelFinish.Click += new System.EventHandler(this.btnCancelFinish_Click);
            // 
            // lblSerial
            // 
            this.lblSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSerial.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSerial.Location = new System.Drawing.Point(-6, 152);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(460, 45);
            this.lblSerial.TabIndex = 6;
            this.lblSerial.Text = "lblSerial";
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WizardDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 296);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.btnCancelFinish);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.LblDescription3);
            this.Controls.Add(this.LblDescription2);
            this.Controls.Add(this.LblDescription1);
            this.Controls.Add(this.PbxTitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardDialog";
            this.Text = "WizardDialog";
            this.Load += new System.EventHandler(this.WizardDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PbxTitleBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox PbxTitleBar;
        private System.Windows.Forms.Label LblDescription1;
        private System.Windows.Forms.Label LblDescription2;
        private System.Windows.Forms.Label LblDescription3;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancelFinish;
        private System.Windows.Forms.Label lblSerial;
    }
}
