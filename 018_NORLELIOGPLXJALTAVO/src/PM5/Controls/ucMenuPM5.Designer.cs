namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    partial class ucMenuPM5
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuPM5));
            this.cmdQuanLyDaoTao = new System.Windows.Forms.Button();
            this.cmdQuanLySatHach = new System.Windows.Forms.Button();
            this.cmdQuanLyGPLX = new System.Windows.Forms.Button();
            this.cmdBaoCaoThongKe = new System.Windows.Forms.Button();
            this.menuHosoDoiDvcm4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSoCai = new System.Windows.Forms.Button();
            this.btnBangKe = new System.Windows.Forms.Button();
            this.btnNhatKyTiepNhan = new System.Windows.Forms.Button();
            this.btnXacMinh = new System.Windows.Forms.Button();
            this.btnTrinhKy = new System.Windows.Forms.Button();
            this.btn050301_QLHSCDGPLX = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdQuanLyDaoTao
            // 
            this.cmdQuanLyDaoTao.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLyDaoTao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLyDaoTao.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLyDaoTao.FlatAppearance.BorderSize = 0;
            this.cmdQuanLyDaoTao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLyDaoTao.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuanLyDaoTao.Image")));
            this.cmdQuanLyDaoTao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyDaoTao.Location = new System.Drawing.Point(0, 0);
            this.cmdQuanLyDaoTao.Name = "cmdQuanLyDaoTao";
            this.cmdQuanLyDaoTao.Size = new System.Drawing.Size(218, 32);
            this.cmdQuanLyDaoTao.TabIndex = 0;
            this.cmdQuanLyDaoTao.Tag = "0501";
            this.cmdQuanLyDaoTao.Text = "Quản lý đào &tạo";
            this.cmdQuanLyDaoTao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyDaoTao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdQuanLyDaoTao.UseVisualStyleBackColor = false;
            this.cmdQuanLyDaoTao.Click += new System.EventHandler(this.btnQuanLyDaoTao_Click);
            // 
            // cmdQuanLySatHach
            // 
            this.cmdQuanLySatHach.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLySatHach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLySatHach.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLySatHach.FlatAppearance.BorderSize = 0;
            this.cmdQuanLySatHach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLySatHach.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuanLySatHach.Image")));
            this.cmdQuanLySatHach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLySatHach.Location = new System.Drawing.Point(0, 32);
            this.cmdQuanLySatHach.Name = "cmdQuanLySatHach";
            this.cmdQuanLySatHach.Size = new System.Drawing.Size(218, 32);
            this.cmdQuanLySatHach.TabIndex = 1;
            this.cmdQuanLySatHach.Tag = "0502";
            this.cmdQuanLySatHach.Text = " Quản lý &sát hạch";
            this.cmdQuanLySatHach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLySatHach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdQuanLySatHach.UseVisualStyleBackColor = false;
            this.cmdQuanLySatHach.Click += new System.EventHandler(this.cmdQuanLySatHach_Click);
            // 
            // cmdQuanLyGPLX
            // 
            this.cmdQuanLyGPLX.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLyGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLyGPLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLyGPLX.FlatAppearance.BorderSize = 0;
            this.cmdQuanLyGPLX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLyGPLX.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.gplx_key;
            this.cmdQuanLyGPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyGPLX.Location = new System.Drawing.Point(0, 64);
            this.cmdQuanLyGPLX.Name = "cmdQuanLyGPLX";
            this.cmdQuanLyGPLX.Size = new System.Drawing.Size(218, 32);
            this.cmdQuanLyGPLX.TabIndex = 3;
            this.cmdQuanLyGPLX.Tag = "0503";
            this.cmdQuanLyGPLX.Text = "Quản lý &GPLX";
            this.cmdQuanLyGPLX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyGPLX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdQuanLyGPLX.UseVisualStyleBackColor = false;
            this.cmdQuanLyGPLX.Click += new System.EventHandler(this.cmdQuanLyGPLX_Click);
            // 
            // cmdBaoCaoThongKe
            // 
            this.cmdBaoCaoThongKe.BackColor = System.Drawing.SystemColors.Control;
            this.cmdBaoCaoThongKe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBaoCaoThongKe.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdBaoCaoThongKe.FlatAppearance.BorderSize = 0;
            this.cmdBaoCaoThongKe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBaoCaoThongKe.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaoCaoThongKe.Image")));
            this.cmdBaoCaoThongKe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBaoCaoThongKe.Location = new System.Drawing.Point(0, 96);
            this.cmdBaoCaoThongKe.Name = "cmdBaoCaoThongKe";
            this.cmdBaoCaoThongKe.Size = new System.Drawing.Size(218, 32);
            this.cmdBaoCaoThongKe.TabIndex = 4;
            this.cmdBaoCaoThongKe.Tag = "0504";
            this.cmdBaoCaoThongKe.Text = "&Báo cáo thống kê";
            this.cmdBaoCaoThongKe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBaoCaoThongKe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBaoCaoThongKe.UseVisualStyleBackColor = false;
            this.cmdBaoCaoThongKe.Click += new System.EventHandler(this.cmdBaoCaoThongKe_Click);
            // 
            // menuHosoDoiDvcm4
            // 
            this.menuHosoDoiDvcm4.BackColor = System.Drawing.SystemColors.Control;
            this.menuHosoDoiDvcm4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuHosoDoiDvcm4.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuHosoDoiDvcm4.FlatAppearance.BorderSize = 0;
            this.menuHosoDoiDvcm4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menuHosoDoiDvcm4.Image = ((System.Drawing.Image)(resources.GetObject("menuHosoDoiDvcm4.Image")));
            this.menuHosoDoiDvcm4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuHosoDoiDvcm4.Location = new System.Drawing.Point(0, 128);
            this.menuHosoDoiDvcm4.Name = "menuHosoDoiDvcm4";
            this.menuHosoDoiDvcm4.Size = new System.Drawing.Size(218, 32);
            this.menuHosoDoiDvcm4.TabIndex = 5;
            this.menuHosoDoiDvcm4.Tag = "0599";
            this.menuHosoDoiDvcm4.Text = "Hồ sơ dịch vụ công mức 4";
            this.menuHosoDoiDvcm4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuHosoDoiDvcm4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.menuHosoDoiDvcm4.UseVisualStyleBackColor = false;
            this.menuHosoDoiDvcm4.Click += new System.EventHandler(this.menuHosoDoiDvcm4_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(0, 160);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(218, 32);
            this.button1.TabIndex = 6;
            this.button1.Tag = "0506";
            this.button1.Text = "Trích &ngang Hồ sơ";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSoCai
            // 
            this.btnSoCai.BackColor = System.Drawing.SystemColors.Control;
            this.btnSoCai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSoCai.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSoCai.FlatAppearance.BorderSize = 0;
            this.btnSoCai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSoCai.Image = ((System.Drawing.Image)(resources.GetObject("btnSoCai.Image")));
            this.btnSoCai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSoCai.Location = new System.Drawing.Point(0, 192);
            this.btnSoCai.Name = "btnSoCai";
            this.btnSoCai.Size = new System.Drawing.Size(218, 32);
            this.btnSoCai.TabIndex = 7;
            this.btnSoCai.Tag = "0508";
            this.btnSoCai.Text = "In sổ cái";
            this.btnSoCai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSoCai.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSoCai.UseVisualStyleBackColor = false;
            this.btnSoCai.Visible = false;
            this.btnSoCai.Click += new System.EventHandler(this.btnSoCai_Click);
            // 
            // btnBangKe
            // 
            this.btnBangKe.BackColor = System.Drawing.SystemColors.Control;
            this.btnBangKe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBangKe.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBangKe.FlatAppearance.BorderSize = 0;
            this.btnBangKe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBangKe.Image = ((System.Drawing.Image)(resources.GetObject("btnBangKe.Image")));
            this.btnBangKe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBangKe.Location = new System.Drawing.Point(0, 224);
            this.btnBangKe.Name = "btnBangKe";
            this.btnBangKe.Size = new System.Drawing.Size(218, 32);
            this.btnBangKe.TabIndex = 8;
            this.btnBangKe.Tag = "0509";
            this.btnBangKe.Text = "In bảng kê";
            this.btnBangKe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBangKe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBangKe.UseVisualStyleBackColor = false;
            this.btnBangKe.Visible = false;
            this.btnBangKe.Click += new System.EventHandler(this.btnBangKe_Click);
            // 
            // btnNhatKyTiepNhan
            // 
            this.btnNhatKyTiepNhan.BackColor = System.Drawing.SystemColors.Control;
            this.btnNhatKyTiepNhan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNhatKyTiepNhan.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNhatKyTiepNhan.FlatAppearance.BorderSize = 0;
            this.btnNhatKyTiepNhan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNhatKyTiepNhan.Image = ((System.Drawing.Image)(resources.GetObject("btnNhatKyTiepNhan.Image")));
            this.btnNhatKyTiepNhan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhatKyTiepNhan.Location = new System.Drawing.Point(0, 256);
            this.btnNhatKyTiepNhan.Name = "btnNhatKyTiepNhan";
            this.btnNhatKyTiepNhan.Size = new System.Drawing.Size(218, 32);
            this.btnNhatKyTiepNhan.TabIndex = 9;
            this.btnNhatKyTiepNhan.Tag = "0510";
            this.btnNhatKyTiepNhan.Text = "In nhật ký tiếp nhận";
            this.btnNhatKyTiepNhan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhatKyTiepNhan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNhatKyTiepNhan.UseVisualStyleBackColor = false;
            this.btnNhatKyTiepNhan.Visible = false;
            this.btnNhatKyTiepNhan.Click += new System.EventHandler(this.btnNhatKyTiepNhan_Click);
            // 
            // btnXacMinh
            // 
            this.btnXacMinh.BackColor = System.Drawing.SystemColors.Control;
            this.btnXacMinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXacMinh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnXacMinh.FlatAppearance.BorderSize = 0;
            this.btnXacMinh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXacMinh.Image = ((System.Drawing.Image)(resources.GetObject("btnXacMinh.Image")));
            this.btnXacMinh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXacMinh.Location = new System.Drawing.Point(0, 288);
            this.btnXacMinh.Name = "btnXacMinh";
            this.btnXacMinh.Size = new System.Drawing.Size(218, 32);
            this.btnXacMinh.TabIndex = 10;
            this.btnXacMinh.Tag = "0511";
            this.btnXacMinh.Text = "In xác minh";
            this.btnXacMinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXacMinh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXacMinh.UseVisualStyleBackColor = false;
            this.btnXacMinh.Visible = false;
            this.btnXacMinh.Click += new System.EventHandler(this.btnXacMinh_Click);
            // 
            // btnTrinhKy
            // 
            this.btnTrinhKy.BackColor = System.Drawing.SystemColors.Control;
            this.btnTrinhKy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrinhKy.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTrinhKy.FlatAppearance.BorderSize = 0;
            this.btnTrinhKy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrinhKy.Image = ((System.Drawing.Image)(resources.GetObject("btnTrinhKy.Image")));
            this.btnTrinhKy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrinhKy.Location = new System.Drawing.Point(0, 320);
            this.btnTrinhKy.Name = "btnTrinhKy";
            this.btnTrinhKy.Size = new System.Drawing.Size(218, 32);
            this.btnTrinhKy.TabIndex = 11;
            this.btnTrinhKy.Tag = "0512";
            this.btnTrinhKy.Text = "Trình ký in gplx";
            this.btnTrinhKy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrinhKy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTrinhKy.UseVisualStyleBackColor = false;
            this.btnTrinhKy.Visible = false;
            this.btnTrinhKy.Click += new System.EventHandler(this.btnTrinhKy_Click);
            // 
            // btn050301_QLHSCDGPLX
            // 
            this.btn050301_QLHSCDGPLX.BackColor = System.Drawing.SystemColors.Control;
            this.btn050301_QLHSCDGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn050301_QLHSCDGPLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn050301_QLHSCDGPLX.FlatAppearance.BorderSize = 0;
            this.btn050301_QLHSCDGPLX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn050301_QLHSCDGPLX.Image = ((System.Drawing.Image)(resources.GetObject("btn050301_QLHSCDGPLX.Image")));
            this.btn050301_QLHSCDGPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn050301_QLHSCDGPLX.Location = new System.Drawing.Point(0, 352);
            this.btn050301_QLHSCDGPLX.Name = "btn050301_QLHSCDGPLX";
            this.btn050301_QLHSCDGPLX.Size = new System.Drawing.Size(218, 32);
            this.btn050301_QLHSCDGPLX.TabIndex = 2;
            this.btn050301_QLHSCDGPLX.Tag = "050301";
            this.btn050301_QLHSCDGPLX.Text = " &Quản lý hồ sơ cấp, đổi GPLX";
            this.btn050301_QLHSCDGPLX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn050301_QLHSCDGPLX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn050301_QLHSCDGPLX.UseVisualStyleBackColor = false;
            this.btn050301_QLHSCDGPLX.Click += new System.EventHandler(this.btn050301_QLHSCDGPLX_Click);
            // 
            // ucMenuPM5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btn050301_QLHSCDGPLX);
            this.Controls.Add(this.btnTrinhKy);
            this.Controls.Add(this.btnXacMinh);
            this.Controls.Add(this.btnNhatKyTiepNhan);
            this.Controls.Add(this.btnBangKe);
            this.Controls.Add(this.btnSoCai);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.menuHosoDoiDvcm4);
            this.Controls.Add(this.cmdBaoCaoThongKe);
            this.Controls.Add(this.cmdQuanLyGPLX);
            this.Controls.Add(this.cmdQuanLySatHach);
            this.Controls.Add(this.cmdQuanLyDaoTao);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuPM5";
            this.Size = new System.Drawing.Size(218, 406);
            this.Tag = "05";
            this.Load += new System.EventHandler(this.ucMenuPM5_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdQuanLyDaoTao;
        private System.Windows.Forms.Button cmdQuanLySatHach;
        private System.Windows.Forms.Button cmdQuanLyGPLX;
        private System.Windows.Forms.Button cmdBaoCaoThongKe;
        private System.Windows.Forms.Button menuHosoDoiDvcm4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSoCai;
        private System.Windows.Forms.Button btnBangKe;
        private System.Windows.Forms.Button btnNhatKyTiepNhan;
        private System.Windows.Forms.Button btnXacMinh;
        private System.Windows.Forms.Button btnTrinhKy;
        private System.Windows.Forms.Button btn050301_QLHSCDGPLX;
    }
}
