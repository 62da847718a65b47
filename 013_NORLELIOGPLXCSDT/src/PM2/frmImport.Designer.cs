namespace NORLELIO.GPLX.CSDT.PM2
{
    partial class frmImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
            this.cmdDone = new System.Windows.Forms.Button();
            this.cmdCatAnh = new System.Windows.Forms.Button();
            this.pibPortrait = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCapture = new System.Windows.Forms.Button();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.cmdReset = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.grbPortrait = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbTangCuongCL = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarBrightness = new System.Windows.Forms.TrackBar();
            this.grbLiveFrame = new System.Windows.Forms.GroupBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.pnMainTakePicture = new NORLELIO.GPLX.Controls.exPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            this.grbPortrait.SuspendLayout();
            this.gbTangCuongCL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).BeginInit();
            this.grbLiveFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnMainTakePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdDone
            // 
            this.cmdDone.Image = ((System.Drawing.Image)(resources.GetObject("cmdDone.Image")));
            this.cmdDone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDone.Location = new System.Drawing.Point(426, 71);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(124, 35);
            this.cmdDone.TabIndex = 78;
            this.cmdDone.Text = "  Chấ&p nhận";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // cmdCatAnh
            // 
            this.cmdCatAnh.Enabled = false;
            this.cmdCatAnh.Image = ((System.Drawing.Image)(resources.GetObject("cmdCatAnh.Image")));
            this.cmdCatAnh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCatAnh.Location = new System.Drawing.Point(434, 235);
            this.cmdCatAnh.Name = "cmdCatAnh";
            this.cmdCatAnh.Size = new System.Drawing.Size(124, 35);
            this.cmdCatAnh.TabIndex = 72;
            this.cmdCatAnh.Text = "Cắt ả&nh";
            this.cmdCatAnh.UseVisualStyleBackColor = true;
            this.cmdCatAnh.Click += new System.EventHandler(this.cmdCatAnh_Click);
            // 
            // pibPortrait
            // 
            this.pibPortrait.BackColor = System.Drawing.Color.White;
            this.pibPortrait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibPortrait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pibPortrait.Location = new System.Drawing.Point(8, 20);
            this.pibPortrait.Name = "pibPortrait";
            this.pibPortrait.Size = new System.Drawing.Size(135, 154);
            this.pibPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pibPortrait.TabIndex = 0;
            this.pibPortrait.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "Gamma";
            // 
            // btnCapture
            // 
            this.btnCapture.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapture.Image = ((System.Drawing.Image)(resources.GetObject("btnCapture.Image")));
            this.btnCapture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapture.Location = new System.Drawing.Point(434, 194);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(124, 35);
            this.btnCapture.TabIndex = 67;
            this.btnCapture.Text = "&Chọn ảnh";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.AutoSize = false;
            this.trackBarGamma.Location = new System.Drawing.Point(122, 82);
            this.trackBarGamma.Maximum = 49;
            this.trackBarGamma.Minimum = 1;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.Size = new System.Drawing.Size(293, 33);
            this.trackBarGamma.TabIndex = 76;
            this.trackBarGamma.Value = 25;
            this.trackBarGamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarGamma_MouseUp);
            // 
            // cmdReset
            // 
            this.cmdReset.Image = ((System.Drawing.Image)(resources.GetObject("cmdReset.Image")));
            this.cmdReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset.Location = new System.Drawing.Point(426, 30);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(124, 35);
            this.cmdReset.TabIndex = 75;
            this.cmdReset.Text = "&Hủy bỏ";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExit.Location = new System.Drawing.Point(434, 316);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(124, 35);
            this.cmdExit.TabIndex = 71;
            this.cmdExit.Text = "&Thoát";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.AutoSize = false;
            this.trackBarContrast.Location = new System.Drawing.Point(122, 50);
            this.trackBarContrast.Maximum = 25;
            this.trackBarContrast.Minimum = -25;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.Size = new System.Drawing.Size(293, 33);
            this.trackBarContrast.TabIndex = 74;
            this.trackBarContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarContrast_MouseUp);
            // 
            // grbPortrait
            // 
            this.grbPortrait.Controls.Add(this.pibPortrait);
            this.grbPortrait.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbPortrait.Location = new System.Drawing.Point(420, 7);
            this.grbPortrait.Name = "grbPortrait";
            this.grbPortrait.Size = new System.Drawing.Size(150, 181);
            this.grbPortrait.TabIndex = 68;
            this.grbPortrait.TabStop = false;
            this.grbPortrait.Text = "Ảnh chân dung";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 14);
            this.label2.TabIndex = 73;
            this.label2.Text = "Độ tương phản:";
            // 
            // gbTangCuongCL
            // 
            this.gbTangCuongCL.Controls.Add(this.cmdDone);
            this.gbTangCuongCL.Controls.Add(this.label3);
            this.gbTangCuongCL.Controls.Add(this.trackBarGamma);
            this.gbTangCuongCL.Controls.Add(this.cmdReset);
            this.gbTangCuongCL.Controls.Add(this.label2);
            this.gbTangCuongCL.Controls.Add(this.trackBarContrast);
            this.gbTangCuongCL.Controls.Add(this.label1);
            this.gbTangCuongCL.Controls.Add(this.trackBarBrightness);
            this.gbTangCuongCL.Location = new System.Drawing.Point(8, 367);
            this.gbTangCuongCL.Name = "gbTangCuongCL";
            this.gbTangCuongCL.Size = new System.Drawing.Size(562, 126);
            this.gbTangCuongCL.TabIndex = 73;
            this.gbTangCuongCL.TabStop = false;
            this.gbTangCuongCL.Text = "Tăng cường chất lượng ảnh";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "Độ sáng:";
            // 
            // trackBarBrightness
            // 
            this.trackBarBrightness.AutoSize = false;
            this.trackBarBrightness.Location = new System.Drawing.Point(122, 15);
            this.trackBarBrightness.Maximum = 25;
            this.trackBarBrightness.Minimum = -25;
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.Size = new System.Drawing.Size(293, 33);
            this.trackBarBrightness.TabIndex = 71;
            this.trackBarBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarBrightness_MouseUp);
            // 
            // grbLiveFrame
            // 
            this.grbLiveFrame.AutoSize = true;
            this.grbLiveFrame.Controls.Add(this.pnMainTakePicture);
            this.grbLiveFrame.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbLiveFrame.Location = new System.Drawing.Point(8, 7);
            this.grbLiveFrame.Name = "grbLiveFrame";
            this.grbLiveFrame.Size = new System.Drawing.Size(405, 355);
            this.grbLiveFrame.TabIndex = 69;
            this.grbLiveFrame.TabStop = false;
            this.grbLiveFrame.Text = "Ảnh import";
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(434, 275);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(124, 35);
            this.cmdSave.TabIndex = 70;
            this.cmdSave.Text = "&Lưu ảnh";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // pnMainTakePicture
            // 
            this.pnMainTakePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMainTakePicture.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pnMainTakePicture.BaseChieuCaoChuan = 4;
            this.pnMainTakePicture.BaseChieuRongChuan = 3;
            this.pnMainTakePicture.BaseHeight = 90;
            this.pnMainTakePicture.BaseLeft = 0;
            this.pnMainTakePicture.BaseMoveAble = true;
            this.pnMainTakePicture.BaseResizeAble = true;
            this.pnMainTakePicture.BaseTop = 0;
            this.pnMainTakePicture.BaseWidth = 60;
            this.pnMainTakePicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMainTakePicture.EyeDetected = false;
            this.pnMainTakePicture.FaceDetected = false;
            this.pnMainTakePicture.FillColor = true;
            this.pnMainTakePicture.LeftEyePos = new System.Drawing.Point(0, 0);
            this.pnMainTakePicture.Location = new System.Drawing.Point(8, 19);
            this.pnMainTakePicture.MinHight = 30;
            this.pnMainTakePicture.MinWidth = 25;
            this.pnMainTakePicture.Name = "pnMainTakePicture";
            this.pnMainTakePicture.RightEyePos = new System.Drawing.Point(0, 0);
            this.pnMainTakePicture.Size = new System.Drawing.Size(386, 326);
            this.pnMainTakePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnMainTakePicture.TabIndex = 18;
            this.pnMainTakePicture.TabStop = false;
            this.pnMainTakePicture.SelectionChanged += new System.EventHandler(this.pnMainTakePicture_SelectionChanged);
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 505);
            this.Controls.Add(this.cmdCatAnh);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.grbPortrait);
            this.Controls.Add(this.gbTangCuongCL);
            this.Controls.Add(this.grbLiveFrame);
            this.Controls.Add(this.cmdSave);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import ảnh chân dung";
            this.Load += new System.EventHandler(this.frmImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            this.grbPortrait.ResumeLayout(false);
            this.gbTangCuongCL.ResumeLayout(false);
            this.gbTangCuongCL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).EndInit();
            this.grbLiveFrame.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnMainTakePicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Button cmdCatAnh;
        private System.Windows.Forms.PictureBox pibPortrait;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.TrackBar trackBarGamma;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.GroupBox grbPortrait;
        private System.Windows.Forms.Label label2;
        private NORLELIO.GPLX.Controls.exPictureBox pnMainTakePicture;
        private System.Windows.Forms.GroupBox gbTangCuongCL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBarBrightness;
        private System.Windows.Forms.GroupBox grbLiveFrame;
        private System.Windows.Forms.Button cmdSave;
    }
}
