namespace NORLELIO.GPLX.JALTAVO
{
    partial class frmInGPLXSR300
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInGPLXSR300));
            this.lbTrangThai = new System.Windows.Forms.Label();
            this.lbnhanTrangThai = new System.Windows.Forms.Label();
            this.cbChonMayIn = new System.Windows.Forms.ComboBox();
            this.cmdInGPLX = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new NORLELIO.GPLX.Controls.ProgressBar();
            this.lbTongSoHS = new System.Windows.Forms.Label();
            this.lbDaIn = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTrangThai
            // 
            this.lbTrangThai.AutoSize = true;
            this.lbTrangThai.Location = new System.Drawing.Point(12, 116);
            this.lbTrangThai.Name = "lbTrangThai";
            this.lbTrangThai.Size = new System.Drawing.Size(38, 14);
            this.lbTrangThai.TabIndex = 9;
            this.lbTrangThai.Text = "label4";
            // 
            // lbnhanTrangThai
            // 
            this.lbnhanTrangThai.AutoSize = true;
            this.lbnhanTrangThai.Location = new System.Drawing.Point(12, 93);
            this.lbnhanTrangThai.Name = "lbnhanTrangThai";
            this.lbnhanTrangThai.Size = new System.Drawing.Size(67, 14);
            this.lbnhanTrangThai.TabIndex = 8;
            this.lbnhanTrangThai.Text = "Trạng thái:";
            // 
            // cbChonMayIn
            // 
            this.cbChonMayIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChonMayIn.FormattingEnabled = true;
            this.cbChonMayIn.Location = new System.Drawing.Point(96, 26);
            this.cbChonMayIn.Name = "cbChonMayIn";
            this.cbChonMayIn.Size = new System.Drawing.Size(216, 22);
            this.cbChonMayIn.TabIndex = 11;
            this.cbChonMayIn.SelectedIndexChanged += new System.EventHandler(this.cbChonMayIn_SelectedIndexChanged);
            // 
            // cmdInGPLX
            // 
            this.cmdInGPLX.Image = ((System.Drawing.Image)(resources.GetObject("cmdInGPLX.Image")));
            this.cmdInGPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdInGPLX.Location = new System.Drawing.Point(329, 20);
            this.cmdInGPLX.Name = "cmdInGPLX";
            this.cmdInGPLX.Size = new System.Drawing.Size(105, 32);
            this.cmdInGPLX.TabIndex = 12;
            this.cmdInGPLX.Text = "&In GPLX";
            this.cmdInGPLX.UseVisualStyleBackColor = true;
            this.cmdInGPLX.Click += new System.EventHandler(this.cmdInGPLX_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "Chọn máy in:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.Transparent;
            this.progressBar1.Location = new System.Drawing.Point(15, 140);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(419, 24);
            this.progressBar1.TabIndex = 10;
            // 
            // lbTongSoHS
            // 
            this.lbTongSoHS.AutoSize = true;
            this.lbTongSoHS.Location = new System.Drawing.Point(12, 69);
            this.lbTongSoHS.Name = "lbTongSoHS";
            this.lbTongSoHS.Size = new System.Drawing.Size(103, 14);
            this.lbTongSoHS.TabIndex = 14;
            this.lbTongSoHS.Text = "Tổng số hồ sơ in:";
            // 
            // lbDaIn
            // 
            this.lbDaIn.AutoSize = true;
            this.lbDaIn.Location = new System.Drawing.Point(258, 69);
            this.lbDaIn.Name = "lbDaIn";
            this.lbDaIn.Size = new System.Drawing.Size(38, 14);
            this.lbDaIn.TabIndex = 15;
            this.lbDaIn.Text = "Đã in:";
            // 
            // frmInGPLXSR300
            // 
            this.AcceptButton = this.cmdInGPLX;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 179);
            this.Controls.Add(this.lbDaIn);
            this.Controls.Add(this.lbTongSoHS);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdInGPLX);
            this.Controls.Add(this.cbChonMayIn);
            this.Controls.Add(this.lbTrangThai);
            this.Controls.Add(this.lbnhanTrangThai);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmInGPLXSR300";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "In giấy phép lái xe cho các hồ sơ đã được mã hóa ảnh chân dung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInGPLXSR300_FormClosing);
            this.Load += new System.EventHandler(this.frmInGPLXSR300_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInGPLXSR300_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTrangThai;
        private System.Windows.Forms.Label lbnhanTrangThai;
        private NORLELIO.GPLX.Controls.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cbChonMayIn;
        private System.Windows.Forms.Button cmdInGPLX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbTongSoHS;
        private System.Windows.Forms.Label lbDaIn;
    }
}
