using System;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM1.QLCSDT
{
    /// <summary>
    /// The centre's practice vehicles (XeTapBOBase, XeTapDAL): search by plate and whether in use, pick one in the grid
    /// to edit it, save (a plate not yet held is inserted, a known one updated) and delete; the
    /// count of vehicles whose permit has expired (XeTapDAL.XeTapHetHan) is shown above the grid.
    /// </summary>
    public class ucQuanLyXeTap : UserControl
    {
        private TextBox txtTimBienSo, txtBienSoXe, txtNhanHieu, txtLoaiXe, txtHangXe, txtMacXe, txtGhiChu;
        private NumericUpDown nudNamSX;
        private CheckBox chkTimTrangThai, chkSoHuu, chkTrangThai;
        private Label lblHetHan;
        private DataGridView grdXeTap;

        public ucQuanLyXeTap()
        {
            Name = "ucQuanLyXeTap";
            Dock = DockStyle.Fill;
            FlowLayoutPanel tim = ManHinhPM1.Hang(this);
            txtTimBienSo = ManHinhPM1.Truong(tim, "Biển số", new TextBox { Name = "txtTimBienSo" }, 100);
            chkTimTrangThai = ManHinhPM1.Truong(tim, "", new CheckBox { Name = "chkTimTrangThai", Text = "Đang sử dụng", Checked = true }, 110);
            ManHinhPM1.Nut(tim, "btnTimKiem", "Tìm &kiếm", delegate { TimKiem(); });
            lblHetHan = ManHinhPM1.Truong(tim, "", new Label { Name = "lblHetHan", AutoSize = true, Margin = new Padding(12, 7, 0, 0) }, 300);
            FlowLayoutPanel nhap = ManHinhPM1.Hang(this);
            txtBienSoXe = ManHinhPM1.Truong(nhap, "Biển số xe", new TextBox { Name = "txtBienSoXe", MaxLength = 10 }, 100);
            txtNhanHieu = ManHinhPM1.Truong(nhap, "Nhãn hiệu", new TextBox { Name = "txtNhanHieu" }, 100);
            txtLoaiXe = ManHinhPM1.Truong(nhap, "Loại xe", new TextBox { Name = "txtLoaiXe" }, 100);
            txtHangXe = ManHinhPM1.Truong(nhap, "Hạng xe", new TextBox { Name = "txtHangXe" }, 50);
            txtMacXe = ManHinhPM1.Truong(nhap, "Mác xe", new TextBox { Name = "txtMacXe" }, 100);
            nudNamSX = ManHinhPM1.Truong(nhap, "Năm SX", new NumericUpDown { Name = "nudNamSX", Minimum = 1950, Maximum = 2100, Value = DateTime.Today.Year }, 60);
            chkSoHuu = ManHinhPM1.Truong(nhap, "", new CheckBox { Name = "chkSoHuu", Text = "Xe sở hữu", Checked = true }, 90);
            chkTrangThai = ManHinhPM1.Truong(nhap, "", new CheckBox { Name = "chkTrangThai", Text = "Đang sử dụng", Checked = true }, 110);
            txtGhiChu = ManHinhPM1.Truong(nhap, "Ghi chú", new TextBox { Name = "txtGhiChu" }, 200);
            FlowLayoutPanel nut = ManHinhPM1.Hang(this);
            ManHinhPM1.Nut(nut, "btnNhapMoi", "&Nhập mới", delegate { NhapMoi(); });
            ManHinhPM1.Nut(nut, "btnLuu", "&Lưu", delegate { Luu(); });
            ManHinhPM1.Nut(nut, "btnXoa", "&Xóa", delegate { Xoa(); });
            grdXeTap = ManHinhPM1.Luoi(this, "grdXeTap", "SoTT|STT", "BienSoXe|Biển số xe", "MacXe|Mác xe", "TrangThai|Đang sử dụng", "GhiChu|Ghi chú");
            grdXeTap.SelectionChanged += delegate { ChonXe(); };
            Load += delegate { TimKiem(); };
        }

        private void TimKiem()
        {
            try
            {
                XeTapDAL dal = new XeTapDAL();
                string maCSDT = ManHinhPM1.ThamSo("MA_CSDT");
                grdXeTap.DataSource = dal.SelectPaging(1000, 1, new XeTapEntity { BienSoXe = txtTimBienSo.Text.Trim(), MaJaltaVo = ManHinhPM1.ThamSo("MA_SO_GTVT"), MaCSDT = maCSDT, TrangThai = chkTimTrangThai.Checked });
                lblHetHan.Text = "Số xe hết hạn giấy phép xe tập lái: " + dal.XeTapHetHan(maCSDT);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void ChonXe()
        {
            XeTapEntity dong = ManHinhPM1.Chon<XeTapEntity>(grdXeTap);
            if (dong == null) return;
            try
            {
                XeTapEntity xe = XeTapBOBase.SelectById(new XeTapEntity { BienSoXe = dong.BienSoXe });
                txtBienSoXe.Text = xe.BienSoXe;
                txtNhanHieu.Text = xe.NhanHieu;
                txtLoaiXe.Text = xe.LoaiXe;
                txtHangXe.Text = xe.HangXe;
                txtMacXe.Text = xe.MacXe;
                if (xe.NamSX.HasValue && xe.NamSX.Value >= nudNamSX.Minimum && xe.NamSX.Value <= nudNamSX.Maximum)
                    nudNamSX.Value = xe.NamSX.Value;
                chkSoHuu.Checked = xe.SoHuu;
                chkTrangThai.Checked = xe.TrangThai;
                txtGhiChu.Text = xe.GhiChu;
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void NhapMoi()
        {
            foreach (TextBox t in new[] { txtBienSoXe, txtNhanHieu, txtLoaiXe, txtHangXe, txtMacXe, txtGhiChu })
                t.Clear();
            chkSoHuu.Checked = chkTrangThai.Checked = true;
            txtBienSoXe.Focus();
        }

        private void Luu()
        {
            if (txtBienSoXe.Text.Trim().Length == 0)
            {
                ManHinhPM1.ThongBao("Yêu cầu nhập biển số xe");
                return;
            }
            try
            {
                string nguoi = ManHinhPM1.NguoiDung(this);
                XeTapEntity xe = new XeTapEntity
                {
                    BienSoXe = txtBienSoXe.Text.Trim(), MaJaltaVo = ManHinhPM1.ThamSo("MA_SO_GTVT"), MaCSDT = ManHinhPM1.ThamSo("MA_CSDT"),
                    NhanHieu = txtNhanHieu.Text.Trim(), LoaiXe = txtLoaiXe.Text.Trim(), HangXe = txtHangXe.Text.Trim(), MacXe = txtMacXe.Text.Trim(),
                    NamSX = (int)nudNamSX.Value, SoHuu = chkSoHuu.Checked, TrangThai = chkTrangThai.Checked, GhiChu = txtGhiChu.Text.Trim(),
                    NguoiTao = nguoi, NguoiSua = nguoi, NgayTao = DateTime.Now, NgaySua = DateTime.Now
                };
                if (new XeTapDAL().SelectByBienSoXe(xe.BienSoXe))
                {
                    XeTapEntity cu = XeTapBOBase.SelectById(new XeTapEntity { BienSoXe = xe.BienSoXe });
                    xe.NguoiTao = cu.NguoiTao;
                    xe.NgayTao = cu.NgayTao;
                    XeTapBOBase.UpdateRecord(xe);
                }
                else
                    XeTapBOBase.InsertRecord(xe);
                ManHinhPM1.ThongBao("Lưu thông tin xe tập thành công");
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Xoa()
        {
            XeTapEntity xe = ManHinhPM1.Chon<XeTapEntity>(grdXeTap);
            if (xe == null || !COMMON.Utils.MessageBoxConfirm("xe tập " + xe.BienSoXe)) return;
            try
            {
                XeTapBOBase.DeleteRecord(new XeTapEntity { BienSoXe = xe.BienSoXe });
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
