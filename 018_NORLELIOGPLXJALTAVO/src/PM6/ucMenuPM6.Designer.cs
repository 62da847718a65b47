namespace NORLELIO.GPLX.JALTAVO.PM6
{
    partial class ucMenuPM6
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuPM6));
            this.cmdQuanLyNguoiKy = new System.Windows.Forms.Button();
            this.cmdQuanLyInGPLX = new System.Windows.Forms.Button();
            this.cmdInPhieuBanGiao = new System.Windows.Forms.Button();
            this.cmdInMaLo = new System.Windows.Forms.Button();
            this.cmdBaoCao = new System.Windows.Forms.Button();
            this.cmdQuanLyPhoiHong = new System.Windows.Forms.Button();
            this.cmdPhanQuyenIn = new System.Windows.Forms.Button();
            this.cmdQuanLyDongBo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdQuanLyNguoiKy
            // 
            this.cmdQuanLyNguoiKy.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLyNguoiKy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLyNguoiKy.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLyNguoiKy.FlatAppearance.BorderSize = 0;
            this.cmdQuanLyNguoiKy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLyNguoiKy.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuanLyNguoiKy.Image")));
            this.cmdQuanLyNguoiKy.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdQuanLyNguoiKy.Location = new System.Drawing.Point(0, 0);
            this.cmdQuanLyNguoiKy.Name = "cmdQuanLyNguoiKy";
            this.cmdQuanLyNguoiKy.Size = new System.Drawing.Size(223, 32);
            this.cmdQuanLyNguoiKy.TabIndex = 12;
            this.cmdQuanLyNguoiKy.Tag = "0601";
            this.cmdQuanLyNguoiKy.Text = "      Quản lý người ký GPLX";
            this.cmdQuanLyNguoiKy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyNguoiKy.UseVisualStyleBackColor = false;
            this.cmdQuanLyNguoiKy.Click += new System.EventHandler(this.cmdQuanLyNguoiKy_Click);
            // 
            // cmdQuanLyInGPLX
            // 
            this.cmdQuanLyInGPLX.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLyInGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLyInGPLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLyInGPLX.FlatAppearance.BorderSize = 0;
            this.cmdQuanLyInGPLX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLyInGPLX.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuanLyInGPLX.Image")));
            this.cmdQuanLyInGPLX.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdQuanLyInGPLX.Location = new System.Drawing.Point(0, 32);
            this.cmdQuanLyInGPLX.Name = "cmdQuanLyInGPLX";
            this.cmdQuanLyInGPLX.Size = new System.Drawing.Size(223, 32);
            this.cmdQuanLyInGPLX.TabIndex = 13;
            this.cmdQuanLyInGPLX.Tag = "0602";
            this.cmdQuanLyInGPLX.Text = "      Quản lý in GPLX";
            this.cmdQuanLyInGPLX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyInGPLX.UseVisualStyleBackColor = false;
            this.cmdQuanLyInGPLX.Click += new System.EventHandler(this.cmdQuanLyInGPLX_Click);
            // 
            // cmdInPhieuBanGiao
            // 
            this.cmdInPhieuBanGiao.BackColor = System.Drawing.SystemColors.Control;
            this.cmdInPhieuBanGiao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdInPhieuBanGiao.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdInPhieuBanGiao.FlatAppearance.BorderSize = 0;
            this.cmdInPhieuBanGiao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdInPhieuBanGiao.Image = ((System.Drawing.Image)(resources.GetObject("cmdInPhieuBanGiao.Image")));
            this.cmdInPhieuBanGiao.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdInPhieuBanGiao.Location = new System.Drawing.Point(0, 128);
            this.cmdInPhieuBanGiao.Name = "cmdInPhieuBanGiao";
            this.cmdInPhieuBanGiao.Size = new System.Drawing.Size(223, 32);
            this.cmdInPhieuBanGiao.TabIndex = 14;
            this.cmdInPhieuBanGiao.Tag = "0603";
            this.cmdInPhieuBanGiao.Text = "      In phiếu bàn giao";
            this.cmdInPhieuBanGiao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdInPhieuBanGiao.UseVisualStyleBackColor = false;
            this.cmdInPhieuBanGiao.Click += new System.EventHandler(this.cmdInPhieuBanGiao_Click);
            // 
            // cmdInMaLo
            // 
            this.cmdInMaLo.BackColor = System.Drawing.SystemColors.Control;
            this.cmdInMaLo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdInMaLo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdInMaLo.FlatAppearance.BorderSize = 0;
            this.cmdInMaLo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdInMaLo.Image = ((System.Drawing.Image)(resources.GetObject("cmdInMaLo.Image")));
            this.cmdInMaLo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdInMaLo.Location = new System.Drawing.Point(0, 96);
            this.cmdInMaLo.Name = "cmdInMaLo";
            this.cmdInMaLo.Size = new System.Drawing.Size(223, 32);
            this.cmdInMaLo.TabIndex = 15;
            this.cmdInMaLo.Tag = "0605";
            this.cmdInMaLo.Text = "      In mã lô";
            this.cmdInMaLo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdInMaLo.UseVisualStyleBackColor = false;
            this.cmdInMaLo.Click += new System.EventHandler(this.cmdInMaLo_Click);
            // 
            // cmdBaoCao
            // 
            this.cmdBaoCao.BackColor = System.Drawing.SystemColors.Control;
            this.cmdBaoCao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBaoCao.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdBaoCao.FlatAppearance.BorderSize = 0;
            this.cmdBaoCao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBaoCao.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaoCao.Image")));
            this.cmdBaoCao.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdBaoCao.Location = new System.Drawing.Point(0, 160);
            this.cmdBaoCao.Name = "cmdBaoCao";
            this.cmdBaoCao.Size = new System.Drawing.Size(223, 32);
            this.cmdBaoCao.TabIndex = 16;
            this.cmdBaoCao.Tag = "0604";
            this.cmdBaoCao.Text = "      Báo cáo";
            this.cmdBaoCao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBaoCao.UseVisualStyleBackColor = false;
            this.cmdBaoCao.Click += new System.EventHandler(this.cmdBaoCao_Click);
            // 
            // cmdQuanLyPhoiHong
            // 
            this.cmdQuanLyPhoiHong.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLyPhoiHong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLyPhoiHong.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLyPhoiHong.FlatAppearance.BorderSize = 0;
            this.cmdQuanLyPhoiHong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLyPhoiHong.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuanLyPhoiHong.Image")));
            this.cmdQuanLyPhoiHong.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdQuanLyPhoiHong.Location = new System.Drawing.Point(0, 64);
            this.cmdQuanLyPhoiHong.Name = "cmdQuanLyPhoiHong";
            this.cmdQuanLyPhoiHong.Size = new System.Drawing.Size(223, 32);
            this.cmdQuanLyPhoiHong.TabIndex = 17;
            this.cmdQuanLyPhoiHong.Tag = "0606";
            this.cmdQuanLyPhoiHong.Text = "      Quản lý phôi hỏng";
            this.cmdQuanLyPhoiHong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyPhoiHong.UseVisualStyleBackColor = false;
            this.cmdQuanLyPhoiHong.Click += new System.EventHandler(this.cmdQuanLyPhoiHong_Click);
            // 
            // cmdPhanQuyenIn
            // 
            this.cmdPhanQuyenIn.BackColor = System.Drawing.SystemColors.Control;
            this.cmdPhanQuyenIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPhanQuyenIn.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdPhanQuyenIn.FlatAppearance.BorderSize = 0;
            this.cmdPhanQuyenIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPhanQuyenIn.Image = ((System.Drawing.Image)(resources.GetObject("cmdPhanQuyenIn.Image")));
            this.cmdPhanQuyenIn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdPhanQuyenIn.Location = new System.Drawing.Point(0, 192);
            this.cmdPhanQuyenIn.Name = "cmdPhanQuyenIn";
            this.cmdPhanQuyenIn.Size = new System.Drawing.Size(223, 32);
            this.cmdPhanQuyenIn.TabIndex = 19;
            this.cmdPhanQuyenIn.Tag = "0607";
            this.cmdPhanQuyenIn.Text = "     Phân quyền in GPLX";
            this.cmdPhanQuyenIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPhanQuyenIn.UseVisualStyleBackColor = false;
            this.cmdPhanQuyenIn.Click += new System.EventHandler(this.cmdPhanQuyenIn_Click);
            // 
            // cmdQuanLyDongBo
            // 
            this.cmdQuanLyDongBo.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLyDongBo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLyDongBo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLyDongBo.FlatAppearance.BorderSize = 0;
            this.cmdQuanLyDongBo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLyDongBo.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuanLyDongBo.Image")));
            this.cmdQuanLyDongBo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdQuanLyDongBo.Location = new System.Drawing.Point(0, 224);
            this.cmdQuanLyDongBo.Name = "cmdQuanLyDongBo";
            this.cmdQuanLyDongBo.Size = new System.Drawing.Size(223, 32);
            this.cmdQuanLyDongBo.TabIndex = 20;
            this.cmdQuanLyDongBo.Tag = "0608";
            this.cmdQuanLyDongBo.Text = "      Đồng bộ thông tin GPLX đã in";
            this.cmdQuanLyDongBo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyDongBo.UseVisualStyleBackColor = false;
            this.cmdQuanLyDongBo.Click += new System.EventHandler(this.cmdQuanLyDongBo_Click);
            // 
            // ucMenuPM6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.cmdQuanLyDongBo);
            this.Controls.Add(this.cmdPhanQuyenIn);
            this.Controls.Add(this.cmdBaoCao);
            this.Controls.Add(this.cmdInPhieuBanGiao);
            this.Controls.Add(this.cmdInMaLo);
            this.Controls.Add(this.cmdQuanLyPhoiHong);
            this.Controls.Add(this.cmdQuanLyInGPLX);
            this.Controls.Add(this.cmdQuanLyNguoiKy);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuPM6";
            this.Size = new System.Drawing.Size(223, 678);
            this.Load += new System.EventHandler(this.ucMenuPM6_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdQuanLyNguoiKy;
        private System.Windows.Forms.Button cmdQuanLyInGPLX;
        private System.Windows.Forms.Button cmdInPhieuBanGiao;
        private System.Windows.Forms.Button cmdInMaLo;
        private System.Windows.Forms.Button cmdBaoCao;
        private System.Windows.Forms.Button cmdQuanLyPhoiHong;
        private System.Windows.Forms.Button cmdPhanQuyenIn;
        private System.Windows.Forms.Button cmdQuanLyDongBo;
    }
}
