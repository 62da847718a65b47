namespace NORLELIO.GPLX.DM
{
    partial class ucMenuDanhMuc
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuDanhMuc));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnNoiDungSH = new System.Windows.Forms.Button();
            this.btnHangDaoTaoLaiXe = new System.Windows.Forms.Button();
            this.btnQuocTich = new System.Windows.Forms.Button();
            this.btnGiayTo = new System.Windows.Forms.Button();
            this.btnDonViGiaoThongVanTai = new System.Windows.Forms.Button();
            this.btnMonHoc = new System.Windows.Forms.Button();
            this.btnDonViHanhChinh = new System.Windows.Forms.Button();
            this.btnLoaiHsoGiayto = new System.Windows.Forms.Button();
            this.btnLyDoTuChoi = new System.Windows.Forms.Button();
            this.btnLoaiHS = new System.Windows.Forms.Button();
            this.btnViPham = new System.Windows.Forms.Button();
            this.btnNguoiKy = new System.Windows.Forms.Button();
            this.btnHinhThucCap = new System.Windows.Forms.Button();
            this.btnHangGPLX = new System.Windows.Forms.Button();
            this.btnChuongTrinhHoc = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnNoiDungSH
            // 
            this.btnNoiDungSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNoiDungSH.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNoiDungSH.FlatAppearance.BorderSize = 0;
            this.btnNoiDungSH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoiDungSH.Image = ((System.Drawing.Image)(resources.GetObject("btnNoiDungSH.Image")));
            this.btnNoiDungSH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoiDungSH.Location = new System.Drawing.Point(0, 320);
            this.btnNoiDungSH.Name = "btnNoiDungSH";
            this.btnNoiDungSH.Size = new System.Drawing.Size(218, 32);
            this.btnNoiDungSH.TabIndex = 35;
            this.btnNoiDungSH.Tag = "1304";
            this.btnNoiDungSH.Text = "     Nội dung sát hạch";
            this.btnNoiDungSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnNoiDungSH, "Nội dung sát hạch");
            this.btnNoiDungSH.UseVisualStyleBackColor = true;
            this.btnNoiDungSH.Click += new System.EventHandler(this.btnNoiDungSH_Click);
            // 
            // btnHangDaoTaoLaiXe
            // 
            this.btnHangDaoTaoLaiXe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHangDaoTaoLaiXe.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHangDaoTaoLaiXe.FlatAppearance.BorderSize = 0;
            this.btnHangDaoTaoLaiXe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHangDaoTaoLaiXe.Image = ((System.Drawing.Image)(resources.GetObject("btnHangDaoTaoLaiXe.Image")));
            this.btnHangDaoTaoLaiXe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHangDaoTaoLaiXe.Location = new System.Drawing.Point(0, 416);
            this.btnHangDaoTaoLaiXe.Name = "btnHangDaoTaoLaiXe";
            this.btnHangDaoTaoLaiXe.Size = new System.Drawing.Size(218, 32);
            this.btnHangDaoTaoLaiXe.TabIndex = 45;
            this.btnHangDaoTaoLaiXe.Tag = "1306";
            this.btnHangDaoTaoLaiXe.Text = "     Hạng đào tạo";
            this.btnHangDaoTaoLaiXe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHangDaoTaoLaiXe.UseVisualStyleBackColor = true;
            this.btnHangDaoTaoLaiXe.Click += new System.EventHandler(this.btnHangDaoTaoLaiXe_Click);
            // 
            // btnQuocTich
            // 
            this.btnQuocTich.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuocTich.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuocTich.FlatAppearance.BorderSize = 0;
            this.btnQuocTich.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuocTich.Image = ((System.Drawing.Image)(resources.GetObject("btnQuocTich.Image")));
            this.btnQuocTich.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuocTich.Location = new System.Drawing.Point(0, 64);
            this.btnQuocTich.Name = "btnQuocTich";
            this.btnQuocTich.Size = new System.Drawing.Size(218, 32);
            this.btnQuocTich.TabIndex = 32;
            this.btnQuocTich.Tag = "1301";
            this.btnQuocTich.Text = "     Quốc tịch";
            this.btnQuocTich.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuocTich.UseVisualStyleBackColor = true;
            this.btnQuocTich.Click += new System.EventHandler(this.btnQuocTich_Click);
            // 
            // btnGiayTo
            // 
            this.btnGiayTo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGiayTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGiayTo.FlatAppearance.BorderSize = 0;
            this.btnGiayTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiayTo.Image = ((System.Drawing.Image)(resources.GetObject("btnGiayTo.Image")));
            this.btnGiayTo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiayTo.Location = new System.Drawing.Point(0, 384);
            this.btnGiayTo.Name = "btnGiayTo";
            this.btnGiayTo.Size = new System.Drawing.Size(218, 32);
            this.btnGiayTo.TabIndex = 40;
            this.btnGiayTo.Tag = "1310";
            this.btnGiayTo.Text = "     Giấy tờ";
            this.btnGiayTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiayTo.UseVisualStyleBackColor = true;
            this.btnGiayTo.Click += new System.EventHandler(this.btnGiayTo_Click);
            // 
            // btnDonViGiaoThongVanTai
            // 
            this.btnDonViGiaoThongVanTai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDonViGiaoThongVanTai.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDonViGiaoThongVanTai.FlatAppearance.BorderSize = 0;
            this.btnDonViGiaoThongVanTai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDonViGiaoThongVanTai.Image = ((System.Drawing.Image)(resources.GetObject("btnDonViGiaoThongVanTai.Image")));
            this.btnDonViGiaoThongVanTai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDonViGiaoThongVanTai.Location = new System.Drawing.Point(0, 32);
            this.btnDonViGiaoThongVanTai.Name = "btnDonViGiaoThongVanTai";
            this.btnDonViGiaoThongVanTai.Size = new System.Drawing.Size(218, 32);
            this.btnDonViGiaoThongVanTai.TabIndex = 39;
            this.btnDonViGiaoThongVanTai.Tag = "1309";
            this.btnDonViGiaoThongVanTai.Text = "     Đơn vị giao thông vận tải";
            this.btnDonViGiaoThongVanTai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDonViGiaoThongVanTai.UseVisualStyleBackColor = true;
            this.btnDonViGiaoThongVanTai.Click += new System.EventHandler(this.btnDonViGiaoThongVanTai_Click);
            // 
            // btnMonHoc
            // 
            this.btnMonHoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonHoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMonHoc.FlatAppearance.BorderSize = 0;
            this.btnMonHoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonHoc.Image = ((System.Drawing.Image)(resources.GetObject("btnMonHoc.Image")));
            this.btnMonHoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMonHoc.Location = new System.Drawing.Point(0, 352);
            this.btnMonHoc.Name = "btnMonHoc";
            this.btnMonHoc.Size = new System.Drawing.Size(218, 32);
            this.btnMonHoc.TabIndex = 42;
            this.btnMonHoc.Tag = "1311";
            this.btnMonHoc.Text = "     Môn học";
            this.btnMonHoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMonHoc.UseVisualStyleBackColor = true;
            this.btnMonHoc.Click += new System.EventHandler(this.btnMonHoc_Click);
            // 
            // btnDonViHanhChinh
            // 
            this.btnDonViHanhChinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDonViHanhChinh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDonViHanhChinh.FlatAppearance.BorderSize = 0;
            this.btnDonViHanhChinh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDonViHanhChinh.Image = ((System.Drawing.Image)(resources.GetObject("btnDonViHanhChinh.Image")));
            this.btnDonViHanhChinh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDonViHanhChinh.Location = new System.Drawing.Point(0, 0);
            this.btnDonViHanhChinh.Name = "btnDonViHanhChinh";
            this.btnDonViHanhChinh.Size = new System.Drawing.Size(218, 32);
            this.btnDonViHanhChinh.TabIndex = 38;
            this.btnDonViHanhChinh.Tag = "1308";
            this.btnDonViHanhChinh.Text = "     Đơn vị hành chính";
            this.btnDonViHanhChinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDonViHanhChinh.UseVisualStyleBackColor = true;
            this.btnDonViHanhChinh.Click += new System.EventHandler(this.btnDonViHanhChinh_Click);
            // 
            // btnLoaiHsoGiayto
            // 
            this.btnLoaiHsoGiayto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoaiHsoGiayto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLoaiHsoGiayto.FlatAppearance.BorderSize = 0;
            this.btnLoaiHsoGiayto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoaiHsoGiayto.Image = ((System.Drawing.Image)(resources.GetObject("btnLoaiHsoGiayto.Image")));
            this.btnLoaiHsoGiayto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoaiHsoGiayto.Location = new System.Drawing.Point(0, 288);
            this.btnLoaiHsoGiayto.Name = "btnLoaiHsoGiayto";
            this.btnLoaiHsoGiayto.Size = new System.Drawing.Size(218, 32);
            this.btnLoaiHsoGiayto.TabIndex = 44;
            this.btnLoaiHsoGiayto.Tag = "1315";
            this.btnLoaiHsoGiayto.Text = "     Loại hồ sơ - Giấy tờ";
            this.btnLoaiHsoGiayto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoaiHsoGiayto.UseVisualStyleBackColor = true;
            this.btnLoaiHsoGiayto.Click += new System.EventHandler(this.btnLoaiHsoGiayto_Click);
            // 
            // btnLyDoTuChoi
            // 
            this.btnLyDoTuChoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLyDoTuChoi.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLyDoTuChoi.FlatAppearance.BorderSize = 0;
            this.btnLyDoTuChoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLyDoTuChoi.Image = ((System.Drawing.Image)(resources.GetObject("btnLyDoTuChoi.Image")));
            this.btnLyDoTuChoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLyDoTuChoi.Location = new System.Drawing.Point(0, 256);
            this.btnLyDoTuChoi.Name = "btnLyDoTuChoi";
            this.btnLyDoTuChoi.Size = new System.Drawing.Size(218, 32);
            this.btnLyDoTuChoi.TabIndex = 34;
            this.btnLyDoTuChoi.Tag = "1303";
            this.btnLyDoTuChoi.Text = "     Lý do từ chối đăng ký sát hạch";
            this.btnLyDoTuChoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLyDoTuChoi.UseVisualStyleBackColor = true;
            this.btnLyDoTuChoi.Click += new System.EventHandler(this.btnLyDoTuChoi_Click);
            // 
            // btnLoaiHS
            // 
            this.btnLoaiHS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoaiHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLoaiHS.FlatAppearance.BorderSize = 0;
            this.btnLoaiHS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoaiHS.Image = ((System.Drawing.Image)(resources.GetObject("btnLoaiHS.Image")));
            this.btnLoaiHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoaiHS.Location = new System.Drawing.Point(0, 224);
            this.btnLoaiHS.Name = "btnLoaiHS";
            this.btnLoaiHS.Size = new System.Drawing.Size(218, 32);
            this.btnLoaiHS.TabIndex = 36;
            this.btnLoaiHS.Tag = "1305";
            this.btnLoaiHS.Text = "     Loại hồ sơ GPLX";
            this.btnLoaiHS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoaiHS.UseVisualStyleBackColor = true;
            this.btnLoaiHS.Click += new System.EventHandler(this.btnLoaiHS_Click);
            // 
            // btnViPham
            // 
            this.btnViPham.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViPham.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnViPham.FlatAppearance.BorderSize = 0;
            this.btnViPham.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViPham.Image = ((System.Drawing.Image)(resources.GetObject("btnViPham.Image")));
            this.btnViPham.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViPham.Location = new System.Drawing.Point(0, 192);
            this.btnViPham.Name = "btnViPham";
            this.btnViPham.Size = new System.Drawing.Size(218, 32);
            this.btnViPham.TabIndex = 33;
            this.btnViPham.Tag = "1302";
            this.btnViPham.Text = "     Hình thức vi phạm";
            this.btnViPham.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViPham.UseVisualStyleBackColor = true;
            this.btnViPham.Click += new System.EventHandler(this.btnViPham_Click);
            // 
            // btnNguoiKy
            // 
            this.btnNguoiKy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNguoiKy.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNguoiKy.FlatAppearance.BorderSize = 0;
            this.btnNguoiKy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNguoiKy.Image = ((System.Drawing.Image)(resources.GetObject("btnNguoiKy.Image")));
            this.btnNguoiKy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNguoiKy.Location = new System.Drawing.Point(0, 96);
            this.btnNguoiKy.Name = "btnNguoiKy";
            this.btnNguoiKy.Size = new System.Drawing.Size(218, 32);
            this.btnNguoiKy.TabIndex = 43;
            this.btnNguoiKy.Tag = "1314";
            this.btnNguoiKy.Text = "     Người ký";
            this.btnNguoiKy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNguoiKy.UseVisualStyleBackColor = true;
            this.btnNguoiKy.Click += new System.EventHandler(this.btnNguoiKy_Click);
            // 
            // btnHinhThucCap
            // 
            this.btnHinhThucCap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHinhThucCap.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHinhThucCap.FlatAppearance.BorderSize = 0;
            this.btnHinhThucCap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHinhThucCap.Image = ((System.Drawing.Image)(resources.GetObject("btnHinhThucCap.Image")));
            this.btnHinhThucCap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHinhThucCap.Location = new System.Drawing.Point(0, 160);
            this.btnHinhThucCap.Name = "btnHinhThucCap";
            this.btnHinhThucCap.Size = new System.Drawing.Size(218, 32);
            this.btnHinhThucCap.TabIndex = 41;
            this.btnHinhThucCap.Tag = "1312";
            this.btnHinhThucCap.Text = "     Hình thức cấp";
            this.btnHinhThucCap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHinhThucCap.UseVisualStyleBackColor = true;
            this.btnHinhThucCap.Click += new System.EventHandler(this.btnHinhThucCap_Click);
            // 
            // btnHangGPLX
            // 
            this.btnHangGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHangGPLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHangGPLX.FlatAppearance.BorderSize = 0;
            this.btnHangGPLX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHangGPLX.Image = ((System.Drawing.Image)(resources.GetObject("btnHangGPLX.Image")));
            this.btnHangGPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHangGPLX.Location = new System.Drawing.Point(0, 128);
            this.btnHangGPLX.Name = "btnHangGPLX";
            this.btnHangGPLX.Size = new System.Drawing.Size(218, 32);
            this.btnHangGPLX.TabIndex = 37;
            this.btnHangGPLX.Tag = "1306";
            this.btnHangGPLX.Text = "    Hạng GPLX";
            this.btnHangGPLX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHangGPLX.UseVisualStyleBackColor = true;
            this.btnHangGPLX.Click += new System.EventHandler(this.btnHangGPLX_Click);
            // 
            // btnChuongTrinhHoc
            // 
            this.btnChuongTrinhHoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChuongTrinhHoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnChuongTrinhHoc.FlatAppearance.BorderSize = 0;
            this.btnChuongTrinhHoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChuongTrinhHoc.Image = ((System.Drawing.Image)(resources.GetObject("btnChuongTrinhHoc.Image")));
            this.btnChuongTrinhHoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChuongTrinhHoc.Location = new System.Drawing.Point(0, 448);
            this.btnChuongTrinhHoc.Name = "btnChuongTrinhHoc";
            this.btnChuongTrinhHoc.Size = new System.Drawing.Size(218, 32);
            this.btnChuongTrinhHoc.TabIndex = 46;
            this.btnChuongTrinhHoc.Tag = "1313";
            this.btnChuongTrinhHoc.Text = "    Chương trình học";
            this.btnChuongTrinhHoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChuongTrinhHoc.UseVisualStyleBackColor = true;
            this.btnChuongTrinhHoc.Click += new System.EventHandler(this.btnChuongTrinhHoc_Click);
            // 
            // ucMenuDanhMuc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.btnChuongTrinhHoc);
            this.Controls.Add(this.btnHangDaoTaoLaiXe);
            this.Controls.Add(this.btnGiayTo);
            this.Controls.Add(this.btnMonHoc);
            this.Controls.Add(this.btnNoiDungSH);
            this.Controls.Add(this.btnLoaiHsoGiayto);
            this.Controls.Add(this.btnLyDoTuChoi);
            this.Controls.Add(this.btnLoaiHS);
            this.Controls.Add(this.btnViPham);
            this.Controls.Add(this.btnHinhThucCap);
            this.Controls.Add(this.btnHangGPLX);
            this.Controls.Add(this.btnNguoiKy);
            this.Controls.Add(this.btnQuocTich);
            this.Controls.Add(this.btnDonViGiaoThongVanTai);
            this.Controls.Add(this.btnDonViHanhChinh);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuDanhMuc";
            this.Size = new System.Drawing.Size(218, 589);
            this.Load += new System.EventHandler(this.ucMenuDanhMuc_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnHangDaoTaoLaiXe;
        private System.Windows.Forms.Button btnQuocTich;
        private System.Windows.Forms.Button btnGiayTo;
        private System.Windows.Forms.Button btnDonViGiaoThongVanTai;
        private System.Windows.Forms.Button btnMonHoc;
        private System.Windows.Forms.Button btnDonViHanhChinh;
        private System.Windows.Forms.Button btnNoiDungSH;
        private System.Windows.Forms.Button btnLoaiHsoGiayto;
        private System.Windows.Forms.Button btnLyDoTuChoi;
        private System.Windows.Forms.Button btnLoaiHS;
        private System.Windows.Forms.Button btnViPham;
        private System.Windows.Forms.Button btnNguoiKy;
        private System.Windows.Forms.Button btnHinhThucCap;
        private System.Windows.Forms.Button btnHangGPLX;
        private System.Windows.Forms.Button btnChuongTrinhHoc;



    }
}
