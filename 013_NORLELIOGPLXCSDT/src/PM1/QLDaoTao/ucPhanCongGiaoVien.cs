using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM1.QLDaoTao
{
    /// <summary>
    /// The instructors (and their practice vehicle) assigned to a course (KhoaHoc_GiaoVienBO): pick
    /// the course to list its instructors, then save an instructor's assignment (insert, or update
    /// when already in the course) or delete the one chosen in the grid.
    /// </summary>
    public class ucPhanCongGiaoVien : UserControl
    {
        private ComboBox cboKhoaHoc, cboGiaoVien, cboLoaiGV, cboXeTap;
        private NumericUpDown nudSoHV;
        private DateTimePicker dtpNgayHL, dtpNgayHetHL;
        private TextBox txtGhiChu;
        private DataGridView grdPhanCong;

        public ucPhanCongGiaoVien()
        {
            Name = "ucPhanCongGiaoVien";
            Dock = DockStyle.Fill;
            FlowLayoutPanel kh = ManHinhPM1.Hang(this);
            cboKhoaHoc = ManHinhPM1.Truong(kh, "Khóa học", new ComboBox { Name = "cboKhoaHoc", DropDownStyle = ComboBoxStyle.DropDownList }, 300);
            FlowLayoutPanel nhap = ManHinhPM1.Hang(this);
            cboGiaoVien = ManHinhPM1.Truong(nhap, "Giáo viên", new ComboBox { Name = "cboGiaoVien", DropDownStyle = ComboBoxStyle.DropDownList }, 200);
            cboLoaiGV = ManHinhPM1.Truong(nhap, "Dạy", new ComboBox { Name = "cboLoaiGV", DropDownStyle = ComboBoxStyle.DropDownList }, 50);
            cboLoaiGV.Items.AddRange(new object[] { "LT", "TH" });
            cboLoaiGV.SelectedIndex = 1;
            cboXeTap = ManHinhPM1.Truong(nhap, "Xe tập", new ComboBox { Name = "cboXeTap", DropDownStyle = ComboBoxStyle.DropDownList }, 100);
            nudSoHV = ManHinhPM1.Truong(nhap, "Số học viên", new NumericUpDown { Name = "nudSoHV", Maximum = 1000 }, 60);
            dtpNgayHL = ManHinhPM1.Truong(nhap, "Từ ngày", ManHinhPM1.Ngay("dtpNgayHL"), 100);
            dtpNgayHetHL = ManHinhPM1.Truong(nhap, "Đến ngày", ManHinhPM1.Ngay("dtpNgayHetHL"), 100);
            txtGhiChu = ManHinhPM1.Truong(nhap, "Ghi chú", new TextBox { Name = "txtGhiChu" }, 200);
            FlowLayoutPanel nut = ManHinhPM1.Hang(this);
            ManHinhPM1.Nut(nut, "btnLuu", "&Lưu", delegate { Luu(); });
            ManHinhPM1.Nut(nut, "btnXoa", "&Xóa", delegate { Xoa(); });
            grdPhanCong = ManHinhPM1.Luoi(this, "grdPhanCong", "MaGV|Mã GV", "TenGV|Giáo viên", "LoaiGV|Dạy", "BienSoXe|Xe tập", "SoHV|Số học viên",
                "NgayHL|Từ ngày", "NgayHetHL|Đến ngày", "GhiChu|Ghi chú");
            Load += delegate { NapDanhMuc(); };
            cboKhoaHoc.SelectedIndexChanged += delegate { NapPhanCong(); };
        }

        private void NapDanhMuc()
        {
            try
            {
                cboGiaoVien.DisplayMember = "HoVaTen";
                cboGiaoVien.ValueMember = "MaGV";
                cboGiaoVien.DataSource = KhoaHoc_GiaoVienBO.selectAllGiaoVien();
                List<string> xe = new List<string> { "" };
                xe.AddRange(KhoaHoc_GiaoVienBO.selectAllXeTap().Select(x => x.BienSoXe));
                cboXeTap.DataSource = xe;
                cboKhoaHoc.DisplayMember = "TenKH";
                cboKhoaHoc.ValueMember = "MaKH";
                cboKhoaHoc.DataSource = KhoaHoc_GiaoVienBO.selectAllKhoaHoc();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private string MaKH { get { return cboKhoaHoc.SelectedValue as string; } }

        private void NapPhanCong()
        {
            if (MaKH == null) return;
            try
            {
                grdPhanCong.DataSource = KhoaHoc_GiaoVienBO.selectAllGiaoVienTrongKhoaHoc(MaKH);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Luu()
        {
            GiaoVienEntity gv = cboGiaoVien.SelectedItem as GiaoVienEntity;
            if (MaKH == null || gv == null)
            {
                ManHinhPM1.ThongBao("Yêu cầu chọn khóa học và giáo viên");
                return;
            }
            try
            {
                string nguoi = ManHinhPM1.NguoiDung(this);
                KhoaHoc_GiaoVienEntity pc = new KhoaHoc_GiaoVienEntity
                {
                    MaKH = MaKH, MaGV = gv.MaGV, TenGV = gv.HoVaTen, LoaiGV = (string)cboLoaiGV.SelectedItem,
                    BienSoXe = string.IsNullOrEmpty(cboXeTap.Text) ? null : cboXeTap.Text, SoHV = (int)nudSoHV.Value,
                    NgayHL = dtpNgayHL.Value.Date, NgayHetHL = dtpNgayHetHL.Value.Date, GhiChu = txtGhiChu.Text.Trim(), TrangThai = true,
                    NguoiTao = nguoi, NguoiSua = nguoi, NgayTao = DateTime.Now, NgaySua = DateTime.Now
                };
                KhoaHoc_GiaoVienEntity cu = ((IList<KhoaHoc_GiaoVienEntity>)grdPhanCong.DataSource ?? new List<KhoaHoc_GiaoVienEntity>()).FirstOrDefault(p => p.MaGV == pc.MaGV);
                if (cu == null)
                    KhoaHoc_GiaoVienBO.InsertRecord(pc);
                else
                {
                    pc.NguoiTao = cu.NguoiTao;
                    pc.NgayTao = cu.NgayTao;
                    KhoaHoc_GiaoVienBO.UpdateRecord(pc);
                }
                NapPhanCong();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Xoa()
        {
            KhoaHoc_GiaoVienEntity pc = ManHinhPM1.Chon<KhoaHoc_GiaoVienEntity>(grdPhanCong);
            if (pc == null || !COMMON.Utils.MessageBoxConfirm("giáo viên " + pc.TenGV + " khỏi khóa học")) return;
            try
            {
                KhoaHoc_GiaoVienBO.DeleteRecord(new KhoaHoc_GiaoVienEntity { MaKH = pc.MaKH, MaGV = pc.MaGV });
                NapPhanCong();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
