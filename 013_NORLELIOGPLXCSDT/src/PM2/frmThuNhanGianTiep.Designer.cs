namespace NORLELIO.GPLX.CSDT.PM2
{
    partial class frmThuNhanGianTiep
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThuNhanGianTiep));
            this.pnMainTakePicture = new NORLELIO.GPLX.Controls.exPictureBox();
            this.cmdCatAnh = new System.Windows.Forms.Button();
            this.grbLiveFrame = new System.Windows.Forms.GroupBox();
            this.txtDevice = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.grbPortrait = new System.Windows.Forms.GroupBox();
            this.pibPortrait = new System.Windows.Forms.PictureBox();
            this.gbTangCuongCL = new System.Windows.Forms.GroupBox();
            this.cmdDone = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.cmdReset = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarBrightness = new System.Windows.Forms.TrackBar();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.ttiThuNhanGianTiep = new System.Windows.Forms.ToolTip(this.components);
            this.cmdExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pnMainTakePicture)).BeginInit();
            this.grbLiveFrame.SuspendLayout();
            this.grbPortrait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).BeginInit();
            this.gbTangCuongCL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).BeginInit();
            this.SuspendLayout();
            // 
            // pnMainTakePicture
            // 
            this.pnMainTakePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMainTakePicture.BackColor = System.Drawing.Color.White;
            this.pnMainTakePicture.BaseChieuCaoChuan = 4;
            this.pnMainTakePicture.BaseChieuRongChuan = 3;
            this.pnMainTakePicture.BaseHeight = 90;
            this.pnMainTakePicture.BaseLeft = 0;
            this.pnMainTakePicture.BaseMoveAble = true;
            this.pnMainTakePicture.BaseResizeAble = true;
            this.pnMainTakePicture.BaseTop = 0;
            this.pnMainTakePicture.BaseWidth = 60;
            this.pnMainTakePicture.EyeDetected = false;
            this.pnMainTakePicture.FaceDetected = false;
            this.pnMainTakePicture.FillColor = true;
            this.pnMainTakePicture.LeftEyePos = new System.Drawing.Point(0, 0);
            this.pnMainTakePicture.Location = new System.Drawing.Point(7, 56);
            this.pnMainTakePicture.MinHight = 30;
            this.pnMainTakePicture.MinWidth = 25;
            this.pnMainTakePicture.Name = "pnMainTakePicture";
            this.pnMainTakePicture.RightEyePos = new System.Drawing.Point(0, 0);
            this.pnMainTakePicture.Size = new System.Drawing.Size(391, 312);
            this.pnMainTakePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnMainTakePicture.TabIndex = 18;
            this.pnMainTakePicture.TabStop = false;
            this.pnMainTakePicture.SelectionChanged += new System.EventHandler(this.pnMainTakePicture_SelectionChanged);
            // 
            // cmdCatAnh
            // 
            this.cmdCatAnh.Enabled = false;
            this.cmdCatAnh.Image = ((System.Drawing.Image)(resources.GetObject("cmdCatAnh.Image")));
            this.cmdCatAnh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCatAnh.Location = new System.Drawing.Point(430, 231);
            this.cmdCatAnh.Name = "cmdCatAnh";
            this.cmdCatAnh.Size = new System.Drawing.Size(124, 34);
            this.cmdCatAnh.TabIndex = 74;
            this.cmdCatAnh.Text = "Cắt ả&nh";
            this.cmdCatAnh.UseVisualStyleBackColor = true;
            this.cmdCatAnh.Click += new System.EventHandler(this.cmdCatAnh_Click);
            // 
            // grbLiveFrame
            // 
            this.grbLiveFrame.Controls.Add(this.pnMainTakePicture);
            this.grbLiveFrame.Controls.Add(this.txtDevice);
            this.grbLiveFrame.Controls.Add(this.btnConnect);
            this.grbLiveFrame.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbLiveFrame.Location = new System.Drawing.Point(9, 11);
            this.grbLiveFrame.Name = "grbLiveFrame";
            this.grbLiveFrame.Size = new System.Drawing.Size(405, 377);
            this.grbLiveFrame.TabIndex = 70;
            this.grbLiveFrame.TabStop = false;
            this.grbLiveFrame.Text = "Khung điều khiển máy quét";
            // 
            // txtDevice
            // 
            this.txtDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDevice.BackColor = System.Drawing.SystemColors.Window;
            this.txtDevice.Location = new System.Drawing.Point(7, 26);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.ReadOnly = true;
            this.txtDevice.Size = new System.Drawing.Size(343, 22);
            this.txtDevice.TabIndex = 17;
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnConnect.Image")));
            this.btnConnect.Location = new System.Drawing.Point(359, 25);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(35, 27);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // grbPortrait
            // 
            this.grbPortrait.Controls.Add(this.pibPortrait);
            this.grbPortrait.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbPortrait.Location = new System.Drawing.Point(420, 11);
            this.grbPortrait.Name = "grbPortrait";
            this.grbPortrait.Size = new System.Drawing.Size(146, 173);
            this.grbPortrait.TabIndex = 69;
            this.grbPortrait.TabStop = false;
            this.grbPortrait.Text = "Ảnh chân dung";
            // 
            // pibPortrait
            // 
            this.pibPortrait.BackColor = System.Drawing.Color.White;
            this.pibPortrait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibPortrait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pibPortrait.Location = new System.Drawing.Point(7, 17);
            this.pibPortrait.Name = "pibPortrait";
            this.pibPortrait.Size = new System.Drawing.Size(133, 150);
            this.pibPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pibPortrait.TabIndex = 0;
            this.pibPortrait.TabStop = false;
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
            this.gbTangCuongCL.Location = new System.Drawing.Point(9, 394);
            this.gbTangCuongCL.Name = "gbTangCuongCL";
            this.gbTangCuongCL.Size = new System.Drawing.Size(562, 126);
            this.gbTangCuongCL.TabIndex = 75;
            this.gbTangCuongCL.TabStop = false;
            this.gbTangCuongCL.Text = "Tăng cường chất lượng ảnh";
            // 
            // cmdDone
            // 
            this.cmdDone.Image = ((System.Drawing.Image)(resources.GetObject("cmdDone.Image")));
            this.cmdDone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDone.Location = new System.Drawing.Point(421, 61);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(124, 34);
            this.cmdDone.TabIndex = 78;
            this.cmdDone.Text = "  Chấ&p nhận";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "Gamma";
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.AutoSize = false;
            this.trackBarGamma.Location = new System.Drawing.Point(124, 80);
            this.trackBarGamma.Maximum = 49;
            this.trackBarGamma.Minimum = 1;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.Size = new System.Drawing.Size(293, 32);
            this.trackBarGamma.TabIndex = 76;
            this.trackBarGamma.Value = 25;
            this.trackBarGamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarGamma_MouseUp);
            // 
            // cmdReset
            // 
            this.cmdReset.Image = ((System.Drawing.Image)(resources.GetObject("cmdReset.Image")));
            this.cmdReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset.Location = new System.Drawing.Point(421, 20);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(124, 34);
            this.cmdReset.TabIndex = 75;
            this.cmdReset.Text = "&Hủy bỏ";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 14);
            this.label2.TabIndex = 73;
            this.label2.Text = "Độ tương phản:";
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.AutoSize = false;
            this.trackBarContrast.Location = new System.Drawing.Point(124, 48);
            this.trackBarContrast.Maximum = 25;
            this.trackBarContrast.Minimum = -25;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.Size = new System.Drawing.Size(293, 32);
            this.trackBarContrast.TabIndex = 74;
            this.trackBarContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarContrast_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "Độ sáng:";
            // 
            // trackBarBrightness
            // 
            this.trackBarBrightness.AutoSize = false;
            this.trackBarBrightness.Location = new System.Drawing.Point(124, 14);
            this.trackBarBrightness.Maximum = 25;
            this.trackBarBrightness.Minimum = -25;
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.Size = new System.Drawing.Size(293, 32);
            this.trackBarBrightness.TabIndex = 71;
            this.trackBarBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarBrightness_MouseUp);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Enabled = false;
            this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(430, 313);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(124, 34);
            this.cmdCancel.TabIndex = 73;
            this.cmdCancel.Text = "Q&uét lại";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapture.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Scanner16x16;
            this.btnCapture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapture.Location = new System.Drawing.Point(430, 190);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(124, 34);
            this.btnCapture.TabIndex = 68;
            this.btnCapture.Text = "&Quét ảnh";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(430, 272);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(124, 34);
            this.cmdSave.TabIndex = 71;
            this.cmdSave.Text = "&Lưu ảnh";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // ttiThuNhanGianTiep
            // 
            this.ttiThuNhanGianTiep.AutoPopDelay = 8000;
            this.ttiThuNhanGianTiep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ttiThuNhanGianTiep.InitialDelay = 100;
            this.ttiThuNhanGianTiep.ReshowDelay = 100;
            this.ttiThuNhanGianTiep.ShowAlways = true;
            this.ttiThuNhanGianTiep.StripAmpersands = true;
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExit.Location = new System.Drawing.Point(430, 354);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(124, 34);
            this.cmdExit.TabIndex = 72;
            this.cmdExit.Text = "&Thoát";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // frmThuNhanGianTiep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 530);
            this.Controls.Add(this.cmdCatAnh);
            this.Controls.Add(this.grbLiveFrame);
            this.Controls.Add(this.grbPortrait);
            this.Controls.Add(this.gbTangCuongCL);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdExit);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmThuNhanGianTiep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thu nhận ảnh gián tiếp";
            this.Load += new System.EventHandler(this.frmThuNhanGianTiep_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmThuNhanGianTiep_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pnMainTakePicture)).EndInit();
            this.grbLiveFrame.ResumeLayout(false);
            this.grbLiveFrame.PerformLayout();
            this.grbPortrait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).EndInit();
            this.gbTangCuongCL.ResumeLayout(false);
            this.gbTangCuongCL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).EndInit();
            this.ResumeLayout(false);

        }

        private NORLELIO.GPLX.Controls.exPictureBox pnMainTakePicture;
        private System.Windows.Forms.Button cmdCatAnh;
        private System.Windows.Forms.GroupBox grbLiveFrame;
        private System.Windows.Forms.TextBox txtDevice;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.GroupBox grbPortrait;
        private System.Windows.Forms.PictureBox pibPortrait;
        private System.Windows.Forms.GroupBox gbTangCuongCL;
        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackBarGamma;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBarBrightness;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.ToolTip ttiThuNhanGianTiep;
        private System.Windows.Forms.Button cmdExit;
    }
}
