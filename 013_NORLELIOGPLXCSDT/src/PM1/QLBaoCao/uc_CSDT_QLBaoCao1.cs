using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM1.QLBaoCao
{
    /// <summary>
    /// "Quản lý báo cáo 1": the first report (BC1) of a course to the department: pick the course
    /// to list its trainees (BaoCaoIBO.SearchDSHS), enter the report's number and date and the
    /// centre's training licence, and "Lưu báo cáo 1" records it (BaoCaoIBO.InsertRecord), not yet
    /// sent; "Danh sách báo cáo 1" exports it.
    /// </summary>
    public class uc_CSDT_QLBaoCao1 : UserControl
    {
        /// <summary>The learner list the first report carries (usp_BaoCao1_DSHS @LoaiBC).</summary>
        private const int LOAI_BC1 = 1;

        private ComboBox cboKhoaHoc;
        private TextBox txtSoBaoCao, txtSoGP, txtGhiChu;
        private DateTimePicker dtpNgayBaoCao, dtpNgayCapGP;
        private NumericUpDown nudLuuLuongGP;
        private DataGridView grdHocVien;

        public uc_CSDT_QLBaoCao1()
        {
            Name = "uc_CSDT_QLBaoCao1";
            Dock = DockStyle.Fill;
            FlowLayoutPanel kh = ManHinhPM1.Hang(this);
            cboKhoaHoc = ManHinhPM1.Truong(kh, "Khóa học", new ComboBox { Name = "cboKhoaHoc", DropDownStyle = ComboBoxStyle.DropDownList }, 300);
            FlowLayoutPanel bc = ManHinhPM1.Hang(this);
            txtSoBaoCao = ManHinhPM1.Truong(bc, "Số báo cáo", new TextBox { Name = "txtSoBaoCao", MaxLength = 20 }, 100);
            dtpNgayBaoCao = ManHinhPM1.Truong(bc, "Ngày báo cáo", ManHinhPM1.Ngay("dtpNgayBaoCao"), 100);
            txtSoGP = ManHinhPM1.Truong(bc, "Số giấy phép đào tạo", new TextBox { Name = "txtSoGP", MaxLength = 20 }, 100);
            dtpNgayCapGP = ManHinhPM1.Truong(bc, "Ngày cấp", ManHinhPM1.Ngay("dtpNgayCapGP"), 100);
            nudLuuLuongGP = ManHinhPM1.Truong(bc, "Lưu lượng", new NumericUpDown { Name = "nudLuuLuongGP", Maximum = 100000 }, 70);
            txtGhiChu = ManHinhPM1.Truong(bc, "Ghi chú", new TextBox { Name = "txtGhiChu" }, 200);
            FlowLayoutPanel nut = ManHinhPM1.Hang(this);
            ManHinhPM1.Nut(nut, "btnLuu", "&Lưu báo cáo 1", delegate { Luu(); });
            grdHocVien = ManHinhPM1.Luoi(this, "grdHocVien", "STT|STT", "HoVaTen|Họ và tên", "NgaySinh|Ngày sinh", "SoCMT|Số CMND", "NoiCT|Nơi cư trú",
                "CNSH|Giấy CNSK", "HangGPLXDaCo|Hạng GPLX đã có", "SoNamLX|Số năm lái xe", "SoKmLXAnToan|Số km an toàn", "GhiChu|Ghi chú");
            Load += delegate
            {
                try
                {
                    cboKhoaHoc.DisplayMember = "TenKH";
                    cboKhoaHoc.DataSource = KhoaHocBOBase.SelectAll();
                }
                catch (Exception ex) { ManHinhPM1.Loi(ex); }
            };
            cboKhoaHoc.SelectedIndexChanged += delegate { NapHocVien(); };
        }

        private KhoaHocEntity KhoaHoc { get { return cboKhoaHoc.SelectedItem as KhoaHocEntity; } }

        private void NapHocVien()
        {
            if (KhoaHoc == null) return;
            try
            {
                grdHocVien.DataSource = BaoCaoIBO.SearchDSHS(KhoaHoc.MaKH, 1000, 1, LOAI_BC1);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Luu()
        {
            if (KhoaHoc == null || txtSoBaoCao.Text.Trim().Length == 0)
            {
                ManHinhPM1.ThongBao("Yêu cầu chọn khóa học và nhập số báo cáo");
                return;
            }
            if (grdHocVien.Rows.Count == 0)
            {
                ManHinhPM1.ThongBao("Khóa học chưa có học viên");
                return;
            }
            try
            {
                string nguoi = ManHinhPM1.NguoiDung(this), maCSDT = ManHinhPM1.ThamSo("MA_CSDT");
                BaoCaoIEntity bc = new BaoCaoIEntity
                {
                    // The centre's code and the time of saving (to the millisecond) make the report's code.
                    MaBCI = (maCSDT.Length > 3 ? maCSDT.Substring(0, 3) : maCSDT) + DateTime.Now.ToString("yyMMddHHmmssfff"),
                    MaCSDT = maCSDT, MaKH = KhoaHoc.MaKH, SoBaoCao = txtSoBaoCao.Text.Trim(), NgayBaoCao = dtpNgayBaoCao.Value.Date,
                    SoGP = txtSoGP.Text.Trim(), NgayCapGP = dtpNgayCapGP.Value.Date, LuuLuongGP = (int)nudLuuLuongGP.Value,
                    SoHocSinh = grdHocVien.Rows.Count, NgayKG = KhoaHoc.NgayKG, NgayBG = KhoaHoc.NgayBG, GhiChu = txtGhiChu.Text.Trim(),
                    TrangThai = false, NguoiTao = nguoi, NguoiSua = nguoi, NgayTao = DateTime.Now, NgaySua = DateTime.Now
                };
                BaoCaoIBO.InsertRecord(bc);
                QTHT.Common.WriteLog(this, "Tổng hợp báo cáo 1 " + bc.MaBCI, "Thành công", nguoi);
                ManHinhPM1.ThongBao("Lưu báo cáo 1 thành công: " + bc.MaBCI);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
