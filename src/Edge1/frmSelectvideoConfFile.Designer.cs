namespace Edge1
{
    partial class frmSelectvideoConfFile
    {
        /// <summary>
        /// 必要なデザイナー参照変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false を</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtVideoConfFilePath = new System.Windows.Forms.TextBox();
            this.chkNotUseCamera = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "ビデオ設定ファイルのパス";
            // 
            // txtVideoConfFilePath
            // 
            this.txtVideoConfFilePath.Location = new System.Drawing.Point(14, 34);
            this.txtVideoConfFilePath.Name = "txtVideoConfFilePath";
            this.txtVideoConfFilePath.Size = new System.Drawing.Size(360, 19);
            this.txtVideoConfFilePath.TabIndex = 1;
            // 
            // chkNotUseCamera
            // 
            this.chkNotUseCamera.AutoSize = true;
            this.chkNotUseCamera.Location = new System.Drawing.Point(14, 64);
            this.chkNotUseCamera.Name = "chkNotUseCamera";
            this.chkNotUseCamera.TabIndex = 2;
            this.chkNotUseCamera.Text = "カメラを使用しない";
            this.chkNotUseCamera.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(218, 94);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(299, 94);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSelectvideoConfFile
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 129);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtVideoConfFilePath);
            this.Controls.Add(this.chkNotUseCamera);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectvideoConfFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ビデオ設定ファイルの選択";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVideoConfFilePath;
        public System.Windows.Forms.CheckBox chkNotUseCamera;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
