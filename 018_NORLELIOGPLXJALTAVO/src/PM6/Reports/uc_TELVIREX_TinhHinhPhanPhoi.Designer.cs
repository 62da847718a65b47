namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    partial class uc_TELVIREX_TinhHinhPhanPhoi
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_TELVIREX_TinhHinhPhanPhoi));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNguoiNhan = new System.Windows.Forms.TextBox();
            this.lblNguoiNhan = new System.Windows.Forms.Label();
            this.txtNguoiBanGiao = new System.Windows.Forms.TextBox();
            this.lblNguoiBanGiao = new System.Windows.Forms.Label();
            this.dtpNgayTo = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.lblNgayTo = new System.Windows.Forms.Label();
            this.dtpNgayFrom = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.lblNgayFrom = new System.Windows.Forms.Label();
            this.cmdTinhTrangPhanPhoi = new System.Windows.Forms.Button();
            this.txtNguoiLap = new System.Windows.Forms.TextBox();
            this.lblNguoiLap = new System.Windows.Forms.Label();
            this.txtNguoiKy = new System.Windows.Forms.TextBox();
            this.lblNguoiKy = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNguoiNhan);
            this.groupBox1.Controls.Add(this.lblNguoiNhan);
            this.groupBox1.Controls.Add(this.txtNguoiBanGiao);
            this.groupBox1.Controls.Add(this.lblNguoiBanGiao);
            this.groupBox1.Controls.Add(this.dtpNgayTo);
            this.groupBox1.Controls.Add(this.lblNgayTo);
            this.groupBox1.Controls.Add(this.dtpNgayFrom);
            this.groupBox1.Controls.Add(this.lblNgayFrom);
            this.groupBox1.Controls.Add(this.cmdTinhTrangPhanPhoi);
            this.groupBox1.Controls.Add(this.txtNguoiLap);
            this.groupBox1.Controls.Add(this.lblNguoiLap);
            this.groupBox1.Controls.Add(this.txtNguoiKy);
            this.groupBox1.Controls.Add(this.lblNguoiKy);
            this.groupBox1.Location = new System.Drawing.Point(3, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(793, 327);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtNguoiNhan
            // 
            this.txtNguoiNhan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiNhan.Location = new System.Drawing.Point(284, 115);
            this.txtNguoiNhan.MaxLength = 100;
            this.txtNguoiNhan.Name = "txtNguoiNhan";
            this.txtNguoiNhan.Size = new System.Drawing.Size(316, 22);
            this.txtNguoiNhan.TabIndex = 97;
            // 
            // lblNguoiNhan
            // 
            this.lblNguoiNhan.AutoSize = true;
            this.lblNguoiNhan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiNhan.Location = new System.Drawing.Point(161, 121);
            this.lblNguoiNhan.Name = "lblNguoiNhan";
            this.lblNguoiNhan.Size = new System.Drawing.Size(70, 14);
            this.lblNguoiNhan.TabIndex = 98;
            this.lblNguoiNhan.Text = "Người nhận";
            // 
            // txtNguoiBanGiao
            // 
            this.txtNguoiBanGiao.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiBanGiao.Location = new System.Drawing.Point(284, 81);
            this.txtNguoiBanGiao.MaxLength = 100;
            this.txtNguoiBanGiao.Name = "txtNguoiBanGiao";
            this.txtNguoiBanGiao.Size = new System.Drawing.Size(316, 22);
            this.txtNguoiBanGiao.TabIndex = 95;
            // 
            // lblNguoiBanGiao
            // 
            this.lblNguoiBanGiao.AutoSize = true;
            this.lblNguoiBanGiao.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiBanGiao.Location = new System.Drawing.Point(161, 87);
            this.lblNguoiBanGiao.Name = "lblNguoiBanGiao";
            this.lblNguoiBanGiao.Size = new System.Drawing.Size(89, 14);
            this.lblNguoiBanGiao.TabIndex = 96;
            this.lblNguoiBanGiao.Text = "Người bàn giao";
            // 
            // dtpNgayTo
            // 
            this.dtpNgayTo.DateTime = new System.DateTime(0L);
            this.dtpNgayTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayTo.Location = new System.Drawing.Point(501, 42);
            this.dtpNgayTo.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayTo.Name = "dtpNgayTo";
            this.dtpNgayTo.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayTo.TabIndex = 89;
            this.dtpNgayTo.Value = new System.DateTime(0L);
            // 
            // lblNgayTo
            // 
            this.lblNgayTo.AutoSize = true;
            this.lblNgayTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayTo.Location = new System.Drawing.Point(438, 45);
            this.lblNgayTo.Name = "lblNgayTo";
            this.lblNgayTo.Size = new System.Drawing.Size(59, 14);
            this.lblNgayTo.TabIndex = 94;
            this.lblNgayTo.Text = "Đến ngày";
            // 
            // dtpNgayFrom
            // 
            this.dtpNgayFrom.DateTime = new System.DateTime(0L);
            this.dtpNgayFrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayFrom.Location = new System.Drawing.Point(284, 42);
            this.dtpNgayFrom.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayFrom.Name = "dtpNgayFrom";
            this.dtpNgayFrom.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayFrom.TabIndex = 88;
            this.dtpNgayFrom.Value = new System.DateTime(0L);
            // 
            // lblNgayFrom
            // 
            this.lblNgayFrom.AutoSize = true;
            this.lblNgayFrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayFrom.Location = new System.Drawing.Point(161, 45);
            this.lblNgayFrom.Name = "lblNgayFrom";
            this.lblNgayFrom.Size = new System.Drawing.Size(53, 14);
            this.lblNgayFrom.TabIndex = 93;
            this.lblNgayFrom.Text = "Từ ngày";
            // 
            // cmdTinhTrangPhanPhoi
            // 
            this.cmdTinhTrangPhanPhoi.Image = ((System.Drawing.Image)(resources.GetObject("cmdTinhTrangPhanPhoi.Image")));
            this.cmdTinhTrangPhanPhoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTinhTrangPhanPhoi.Location = new System.Drawing.Point(285, 253);
            this.cmdTinhTrangPhanPhoi.Name = "cmdTinhTrangPhanPhoi";
            this.cmdTinhTrangPhanPhoi.Size = new System.Drawing.Size(212, 32);
            this.cmdTinhTrangPhanPhoi.TabIndex = 90;
            this.cmdTinhTrangPhanPhoi.Text = "&Báo cáo tình trạng phân phối";
            this.cmdTinhTrangPhanPhoi.UseVisualStyleBackColor = true;
            this.cmdTinhTrangPhanPhoi.Click += new System.EventHandler(this.cmdTinhTrangPhanPhoi_Click);
            // 
            // txtNguoiLap
            // 
            this.txtNguoiLap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiLap.Location = new System.Drawing.Point(284, 143);
            this.txtNguoiLap.MaxLength = 100;
            this.txtNguoiLap.Name = "txtNguoiLap";
            this.txtNguoiLap.Size = new System.Drawing.Size(316, 22);
            this.txtNguoiLap.TabIndex = 86;
            // 
            // lblNguoiLap
            // 
            this.lblNguoiLap.AutoSize = true;
            this.lblNguoiLap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiLap.Location = new System.Drawing.Point(161, 149);
            this.lblNguoiLap.Name = "lblNguoiLap";
            this.lblNguoiLap.Size = new System.Drawing.Size(58, 14);
            this.lblNguoiLap.TabIndex = 92;
            this.lblNguoiLap.Text = "Người lập";
            // 
            // txtNguoiKy
            // 
            this.txtNguoiKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiKy.Location = new System.Drawing.Point(284, 172);
            this.txtNguoiKy.MaxLength = 200;
            this.txtNguoiKy.Name = "txtNguoiKy";
            this.txtNguoiKy.Size = new System.Drawing.Size(316, 22);
            this.txtNguoiKy.TabIndex = 87;
            // 
            // lblNguoiKy
            // 
            this.lblNguoiKy.AutoSize = true;
            this.lblNguoiKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiKy.Location = new System.Drawing.Point(161, 178);
            this.lblNguoiKy.Name = "lblNguoiKy";
            this.lblNguoiKy.Size = new System.Drawing.Size(55, 14);
            this.lblNguoiKy.TabIndex = 91;
            this.lblNguoiKy.Text = "Người ký";
            // 
            // uc_TELVIREX_TinhHinhPhanPhoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "uc_TELVIREX_TinhHinhPhanPhoi";
            this.Size = new System.Drawing.Size(800, 600);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtNguoiNhan;
        private System.Windows.Forms.Label lblNguoiNhan;
        private System.Windows.Forms.TextBox txtNguoiBanGiao;
        private System.Windows.Forms.Label lblNguoiBanGiao;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTo;
        private System.Windows.Forms.Label lblNgayTo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayFrom;
        private System.Windows.Forms.Label lblNgayFrom;
        private System.Windows.Forms.Button cmdTinhTrangPhanPhoi;
        private System.Windows.Forms.TextBox txtNguoiLap;
        private System.Windows.Forms.Label lblNguoiLap;
        private System.Windows.Forms.TextBox txtNguoiKy;
        private System.Windows.Forms.Label lblNguoiKy;

    }
}
