namespace Edge1
{
    partial class frmMain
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnGrab = new System.Windows.Forms.Button();
            this.btnLoadImage = new System.Windows.Forms.Button();
            this.cmbEdgeColor = new System.Windows.Forms.ComboBox();
            this.cmbEdgeStartPos = new System.Windows.Forms.ComboBox();
            this.cmbEdgePoint = new System.Windows.Forms.ComboBox();
            this.txtThreshold = new System.Windows.Forms.TextBox();
            this.txtLineWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSetEdgeScanLine = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.axZenlanoEdge1 = new AxZenlaTo.AxZenlanoEdge();
            this.axZenlanoROI1 = new AxFVXCOMROILib.AxZenlanoROI();
            this.axZenlanoPerformanceCounter1 = new AxFVXCOMPERFORMANCECOUNTERLib.AxZenlanoPerformanceCounter();
            this.axZenlanoVideo1 = new AxFVXCOMVIDEOLib.AxZenlanoVideo();
            this.axZenlanoImage1 = new AxFVXCOMIMAGELib.AxZenlanoImage();
            this.axZenlanoFileAccess1 = new AxFVXCOMFILEACCESSLib.AxZenlanoFileAccess();
            this.axZenlanoDisplayEx1 = new AxFVXCOMDISPLAYEXLib.AxZenlanoDisplayEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoEdge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoROI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoPerformanceCounter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoVideo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoFileAccess1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoDisplayEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGrab
            // 
            this.btnGrab.Location = new System.Drawing.Point(12, 12);
            this.btnGrab.Name = "btnGrab";
            this.btnGrab.Size = new System.Drawing.Size(101, 44);
            this.btnGrab.TabIndex = 7;
            this.btnGrab.Text = "Grab";
            this.btnGrab.UseVisualStyleBackColor = true;
            this.btnGrab.Click += new System.EventHandler(this.btnGrab_Click);
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(119, 12);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(101, 44);
            this.btnLoadImage.TabIndex = 8;
            this.btnLoadImage.Text = "画像ファイル読込";
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // cmbEdgeColor
            // 
            this.cmbEdgeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEdgeColor.FormattingEnabled = true;
            this.cmbEdgeColor.Location = new System.Drawing.Point(91, 22);
            this.cmbEdgeColor.Name = "cmbEdgeColor";
            this.cmbEdgeColor.Size = new System.Drawing.Size(90, 20);
            this.cmbEdgeColor.TabIndex = 9;
            // 
            // cmbEdgeStartPos
            // 
            this.cmbEdgeStartPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEdgeStartPos.FormattingEnabled = true;
            this.cmbEdgeStartPos.Location = new System.Drawing.Point(91, 48);
            this.cmbEdgeStartPos.Name = "cmbEdgeStartPos";
            this.cmbEdgeStartPos.Size = new System.Drawing.Size(90, 20);
            this.cmbEdgeStartPos.TabIndex = 10;
            // 
            // cmbEdgePoint
            // 
            this.cmbEdgePoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEdgePoint.FormattingEnabled = true;
            this.cmbEdgePoint.Location = new System.Drawing.Point(91, 74);
            this.cmbEdgePoint.Name = "cmbEdgePoint";
            this.cmbEdgePoint.Size = new System.Drawing.Size(90, 20);
            this.cmbEdgePoint.TabIndex = 11;
            // 
            // txtThreshold
            // 
            this.txtThreshold.Location = new System.Drawing.Point(91, 121);
            this.txtThreshold.Name = "txtThreshold";
            this.txtThreshold.Size = new System.Drawing.Size(75, 19);
            this.txtThreshold.TabIndex = 12;
            this.txtThreshold.Text = "70";
            this.txtThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThreshold_KeyPress);
            // 
            // txtLineWidth
            // 
            this.txtLineWidth.Location = new System.Drawing.Point(91, 146);
            this.txtLineWidth.Name = "txtLineWidth";
            this.txtLineWidth.Size = new System.Drawing.Size(75, 19);
            this.txtLineWidth.TabIndex = 13;
            this.txtLineWidth.Text = "0";
            this.txtLineWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLineWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLineWidth_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "エッジ極性";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "検出方向";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "エッジ位置";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "しきい値";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "片幅";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSetEdgeScanLine);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtLineWidth);
            this.groupBox1.Controls.Add(this.txtThreshold);
            this.groupBox1.Controls.Add(this.cmbEdgePoint);
            this.groupBox1.Controls.Add(this.cmbEdgeStartPos);
            this.groupBox1.Controls.Add(this.cmbEdgeColor);
            this.groupBox1.Location = new System.Drawing.Point(12, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(207, 225);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "エッジ計測";
            // 
            // btnSetEdgeScanLine
            // 
            this.btnSetEdgeScanLine.Location = new System.Drawing.Point(88, 183);
            this.btnSetEdgeScanLine.Name = "btnSetEdgeScanLine";
            this.btnSetEdgeScanLine.Size = new System.Drawing.Size(101, 32);
            this.btnSetEdgeScanLine.TabIndex = 19;
            this.btnSetEdgeScanLine.Text = "検出ライン設定";
            this.btnSetEdgeScanLine.UseVisualStyleBackColor = true;
            this.btnSetEdgeScanLine.Click += new System.EventHandler(this.btnSetEdgeScanLine_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(100, 313);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(100, 35);
            this.btnExecute.TabIndex = 20;
            this.btnExecute.Text = "実行";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(100, 354);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(100, 35);
            this.btnSaveImage.TabIndex = 21;
            this.btnSaveImage.Text = "画像ファイル保存";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(12, 410);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(206, 155);
            this.txtResult.TabIndex = 22;
            // 
            // axZenlanoEdge1
            // 
            this.axZenlanoEdge1.Enabled = true;
            this.axZenlanoEdge1.Location = new System.Drawing.Point(729, 539);
            this.axZenlanoEdge1.Name = "axZenlanoEdge1";
            this.axZenlanoEdge1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoEdge1.OcxState")));
            this.axZenlanoEdge1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoEdge1.TabIndex = 6;
            // 
            // axZenlanoROI1
            // 
            this.axZenlanoROI1.Enabled = true;
            this.axZenlanoROI1.Location = new System.Drawing.Point(691, 539);
            this.axZenlanoROI1.Name = "axZenlanoROI1";
            this.axZenlanoROI1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoROI1.OcxState")));
            this.axZenlanoROI1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoROI1.TabIndex = 5;
            // 
            // axZenlanoPerformanceCounter1
            // 
            this.axZenlanoPerformanceCounter1.Enabled = true;
            this.axZenlanoPerformanceCounter1.Location = new System.Drawing.Point(653, 539);
            this.axZenlanoPerformanceCounter1.Name = "axZenlanoPerformanceCounter1";
            this.axZenlanoPerformanceCounter1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoPerformanceCounter1.OcxState")));
            this.axZenlanoPerformanceCounter1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoPerformanceCounter1.TabIndex = 4;
            // 
            // axZenlanoVideo1
            // 
            this.axZenlanoVideo1.Enabled = true;
            this.axZenlanoVideo1.Location = new System.Drawing.Point(615, 539);
            this.axZenlanoVideo1.Name = "axZenlanoVideo1";
            this.axZenlanoVideo1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoVideo1.OcxState")));
            this.axZenlanoVideo1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoVideo1.TabIndex = 3;
            // 
            // axZenlanoImage1
            // 
            this.axZenlanoImage1.Enabled = true;
            this.axZenlanoImage1.Location = new System.Drawing.Point(577, 539);
            this.axZenlanoImage1.Name = "axZenlanoImage1";
            this.axZenlanoImage1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoImage1.OcxState")));
            this.axZenlanoImage1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoImage1.TabIndex = 2;
            // 
            // axZenlanoFileAccess1
            // 
            this.axZenlanoFileAccess1.Enabled = true;
            this.axZenlanoFileAccess1.Location = new System.Drawing.Point(539, 539);
            this.axZenlanoFileAccess1.Name = "axZenlanoFileAccess1";
            this.axZenlanoFileAccess1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoFileAccess1.OcxState")));
            this.axZenlanoFileAccess1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoFileAccess1.TabIndex = 1;
            // 
            // axZenlanoDisplayEx1
            // 
            this.axZenlanoDisplayEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.axZenlanoDisplayEx1.Enabled = true;
            this.axZenlanoDisplayEx1.Location = new System.Drawing.Point(226, 12);
            this.axZenlanoDisplayEx1.Name = "axZenlanoDisplayEx1";
            this.axZenlanoDisplayEx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoDisplayEx1.OcxState")));
            this.axZenlanoDisplayEx1.Size = new System.Drawing.Size(545, 521);
            this.axZenlanoDisplayEx1.TabIndex = 0;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 577);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnSaveImage);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnLoadImage);
            this.Controls.Add(this.btnGrab);
            this.Controls.Add(this.axZenlanoEdge1);
            this.Controls.Add(this.axZenlanoROI1);
            this.Controls.Add(this.axZenlanoPerformanceCounter1);
            this.Controls.Add(this.axZenlanoVideo1);
            this.Controls.Add(this.axZenlanoImage1);
            this.Controls.Add(this.axZenlanoFileAccess1);
            this.Controls.Add(this.axZenlanoDisplayEx1);
            this.Name = "frmMain";
            this.Text = "ZENLANOSample - エッジ検出(1点)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoEdge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoROI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoPerformanceCounter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoVideo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoFileAccess1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoDisplayEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxFVXCOMDISPLAYEXLib.AxZenlanoDisplayEx axZenlanoDisplayEx1;
        private AxFVXCOMFILEACCESSLib.AxZenlanoFileAccess axZenlanoFileAccess1;
        private AxFVXCOMIMAGELib.AxZenlanoImage axZenlanoImage1;
        private AxFVXCOMVIDEOLib.AxZenlanoVideo axZenlanoVideo1;
        private AxFVXCOMPERFORMANCECOUNTERLib.AxZenlanoPerformanceCounter axZenlanoPerformanceCounter1;
        private AxFVXCOMROILib.AxZenlanoROI axZenlanoROI1;
        private AxZenlaTo.AxZenlanoEdge axZenlanoEdge1;
        private System.Windows.Forms.Button btnGrab;
        private System.Windows.Forms.Button btnLoadImage;
        private System.Windows.Forms.ComboBox cmbEdgeColor;
        private System.Windows.Forms.ComboBox cmbEdgeStartPos;
        private System.Windows.Forms.ComboBox cmbEdgePoint;
        private System.Windows.Forms.TextBox txtThreshold;
        private System.Windows.Forms.TextBox txtLineWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSetEdgeScanLine;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
