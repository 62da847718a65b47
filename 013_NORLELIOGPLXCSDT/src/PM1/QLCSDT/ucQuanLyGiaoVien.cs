using System;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM1.QLCSDT
{
    /// <summary>
    /// The centre's instructors (GiaoVienBO): search by name and identity number, pick one in the
    /// grid to edit it, save (new code: insert, known code: update) and delete.
    /// </summary>
    public class ucQuanLyGiaoVien : UserControl
    {
        private TextBox txtTimTen, txtTimCMT, txtMaGV, txtHoTenDem, txtTenGV, txtSoCMT, txtHangGPLX, txtChuyenMon, txtGhiChu;
        private DateTimePicker dtpNgaySinh, dtpNgayCapGPLX;
        private ComboBox cboGioiTinh, cboLoaiHinh;
        private DataGridView grdGiaoVien;
        /// <summary>The instructor loaded for editing; "Lưu" updates it, any other code is inserted.</summary>
        private GiaoVienEntity _dangSua;

        public ucQuanLyGiaoVien()
        {
            Name = "ucQuanLyGiaoVien";
            Dock = DockStyle.Fill;
            FlowLayoutPanel tim = ManHinhPM1.Hang(this);
            txtTimTen = ManHinhPM1.Truong(tim, "Tên giáo viên", new TextBox { Name = "txtTimTen" }, 150);
            txtTimCMT = ManHinhPM1.Truong(tim, "Số CMT", new TextBox { Name = "txtTimCMT" }, 110);
            ManHinhPM1.Nut(tim, "btnTimKiem", "Tìm &kiếm", delegate { TimKiem(); });
            FlowLayoutPanel nhap = ManHinhPM1.Hang(this);
            txtMaGV = ManHinhPM1.Truong(nhap, "Mã GV", new TextBox { Name = "txtMaGV", MaxLength = 8 }, 80);
            txtHoTenDem = ManHinhPM1.Truong(nhap, "Họ đệm", new TextBox { Name = "txtHoTenDem" }, 130);
            txtTenGV = ManHinhPM1.Truong(nhap, "Tên", new TextBox { Name = "txtTenGV" }, 80);
            dtpNgaySinh = ManHinhPM1.Truong(nhap, "Ngày sinh", ManHinhPM1.Ngay("dtpNgaySinh"), 100);
            cboGioiTinh = ManHinhPM1.Truong(nhap, "Giới tính", new ComboBox { Name = "cboGioiTinh", DropDownStyle = ComboBoxStyle.DropDownList }, 60);
            cboGioiTinh.Items.AddRange(new object[] { "M", "F" });
            txtSoCMT = ManHinhPM1.Truong(nhap, "Số CMT", new TextBox { Name = "txtSoCMT" }, 110);
            txtHangGPLX = ManHinhPM1.Truong(nhap, "Hạng GPLX", new TextBox { Name = "txtHangGPLX", MaxLength = 3 }, 50);
            dtpNgayCapGPLX = ManHinhPM1.Truong(nhap, "Ngày cấp GPLX", ManHinhPM1.Ngay("dtpNgayCapGPLX"), 100);
            // LT lý thuyết, TH thực hành, AL both, as GiaoVienDAL reads them.
            cboLoaiHinh = ManHinhPM1.Truong(nhap, "Loại hình ĐT", new ComboBox { Name = "cboLoaiHinh", DropDownStyle = ComboBoxStyle.DropDownList }, 60);
            cboLoaiHinh.Items.AddRange(new object[] { "LT", "TH", "AL" });
            txtChuyenMon = ManHinhPM1.Truong(nhap, "Trình độ chuyên môn", new TextBox { Name = "txtChuyenMon" }, 150);
            txtGhiChu = ManHinhPM1.Truong(nhap, "Ghi chú", new TextBox { Name = "txtGhiChu" }, 200);
            FlowLayoutPanel nut = ManHinhPM1.Hang(this);
            ManHinhPM1.Nut(nut, "btnNhapMoi", "&Nhập mới", delegate { NhapMoi(); });
            ManHinhPM1.Nut(nut, "btnLuu", "&Lưu", delegate { Luu(); });
            ManHinhPM1.Nut(nut, "btnXoa", "&Xóa", delegate { Xoa(); });
            grdGiaoVien = ManHinhPM1.Luoi(this, "grdGiaoVien", "STT|STT", "MaGV|Mã GV", "HoVaTen|Họ và tên", "SoCMT|Số CMT", "HangGPLX|Hạng GPLX",
                "LoaiHinh_DaoTao|Loại hình đào tạo", "TrinhDo_ChuyenMon|Trình độ chuyên môn");
            grdGiaoVien.SelectionChanged += delegate { ChonGiaoVien(); };
            Load += delegate { TimKiem(); };
        }

        private void TimKiem()
        {
            try
            {
                GiaoVienEntity dk = new GiaoVienEntity { MaCSDT = ManHinhPM1.ThamSo("MA_CSDT"), TenGV = txtTimTen.Text.Trim(), SoCMT = txtTimCMT.Text.Trim() };
                grdGiaoVien.DataSource = new GiaoVienBO().usp_GiaoVien_SelectItems_Paging(dk, 1000, 1);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void ChonGiaoVien()
        {
            GiaoVienEntity dong = ManHinhPM1.Chon<GiaoVienEntity>(grdGiaoVien);
            if (dong == null) return;
            try
            {
                GiaoVienEntity gv = GiaoVienBOBase.SelectById(new GiaoVienEntity { MaGV = dong.MaGV });
                _dangSua = gv;
                txtMaGV.Text = gv.MaGV;
                txtHoTenDem.Text = gv.HoTenDem;
                txtTenGV.Text = gv.TenGV;
                DateTime ngaySinh;
                if (DateTime.TryParseExact(gv.NgaySinh, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out ngaySinh))
                    dtpNgaySinh.Value = ngaySinh;
                cboGioiTinh.SelectedItem = gv.GioiTinh.HasValue ? gv.GioiTinh.Value.ToString() : null;
                txtSoCMT.Text = gv.SoCMT;
                txtHangGPLX.Text = gv.HangGPLX;
                dtpNgayCapGPLX.Value = gv.NgayCapGPLX;
                cboLoaiHinh.SelectedItem = gv.LoaiHinh_DaoTao;
                txtChuyenMon.Text = gv.TrinhDo_ChuyenMon;
                txtGhiChu.Text = gv.GhiChu;
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void NhapMoi()
        {
            foreach (TextBox t in new[] { txtMaGV, txtHoTenDem, txtTenGV, txtSoCMT, txtHangGPLX, txtChuyenMon, txtGhiChu })
                t.Clear();
            cboGioiTinh.SelectedIndex = cboLoaiHinh.SelectedIndex = -1;
            _dangSua = null;
            txtMaGV.Focus();
        }

        private void Luu()
        {
            if (txtMaGV.Text.Trim().Length == 0 || txtTenGV.Text.Trim().Length == 0 || txtSoCMT.Text.Trim().Length == 0 || txtHangGPLX.Text.Trim().Length == 0)
            {
                ManHinhPM1.ThongBao("Yêu cầu nhập mã, tên, số CMT và hạng GPLX của giáo viên");
                return;
            }
            try
            {
                string nguoi = ManHinhPM1.NguoiDung(this);
                GiaoVienEntity gv = new GiaoVienEntity
                {
                    MaGV = txtMaGV.Text.Trim(), MaJaltaVo = ManHinhPM1.ThamSo("MA_SO_GTVT"), MaCSDT = ManHinhPM1.ThamSo("MA_CSDT"),
                    HoTenDem = txtHoTenDem.Text.Trim(), TenGV = txtTenGV.Text.Trim(), NgaySinh = dtpNgaySinh.Value.ToString("yyyyMMdd"),
                    GioiTinh = cboGioiTinh.SelectedItem == null ? (char?)null : cboGioiTinh.SelectedItem.ToString()[0],
                    SoCMT = txtSoCMT.Text.Trim(), HangGPLX = txtHangGPLX.Text.Trim(), NgayCapGPLX = dtpNgayCapGPLX.Value.Date,
                    LoaiHinh_DaoTao = (string)cboLoaiHinh.SelectedItem, TrinhDo_ChuyenMon = txtChuyenMon.Text.Trim(), GhiChu = txtGhiChu.Text.Trim(),
                    TrangThai = true, NguoiTao = nguoi, NguoiSua = nguoi, NgayTao = DateTime.Now, NgaySua = DateTime.Now
                };
                if (_dangSua == null || _dangSua.MaGV != gv.MaGV)
                    new GiaoVienBO().InsertRecord(gv);
                else
                {
                    gv.NguoiTao = _dangSua.NguoiTao;
                    gv.NgayTao = _dangSua.NgayTao;
                    GiaoVienBOBase.UpdateRecord(gv);
                }
                ManHinhPM1.ThongBao("Lưu thông tin giáo viên thành công");
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Xoa()
        {
            GiaoVienEntity dong = ManHinhPM1.Chon<GiaoVienEntity>(grdGiaoVien);
            if (dong == null || !COMMON.Utils.MessageBoxConfirm("giáo viên " + dong.HoVaTen)) return;
            try
            {
                new GiaoVienBO().DeleteRecord(dong.MaGV);
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
