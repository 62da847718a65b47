using System;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM1.QLCSDT
{
    /// <summary>
    /// The centre's classrooms (PhongHocBO): search by code and name, pick one in the grid to edit
    /// it, save (a new code is inserted, a known one updated) and delete.
    /// </summary>
    public class ucQuanLyPhongHoc : UserControl
    {
        private TextBox txtTimMa, txtTimTen, txtMaPH, txtTenPH, txtGhiChu;
        private NumericUpDown nudDienTich;
        private CheckBox chkTrangThietBi;
        private DataGridView grdPhongHoc;

        public ucQuanLyPhongHoc()
        {
            Name = "ucQuanLyPhongHoc";
            Dock = DockStyle.Fill;
            FlowLayoutPanel tim = ManHinhPM1.Hang(this);
            txtTimMa = ManHinhPM1.Truong(tim, "Mã phòng", new TextBox { Name = "txtTimMa" }, 90);
            txtTimTen = ManHinhPM1.Truong(tim, "Tên phòng", new TextBox { Name = "txtTimTen" }, 200);
            ManHinhPM1.Nut(tim, "btnTimKiem", "Tìm &kiếm", delegate { TimKiem(); });
            FlowLayoutPanel nhap = ManHinhPM1.Hang(this);
            txtMaPH = ManHinhPM1.Truong(nhap, "Mã phòng", new TextBox { Name = "txtMaPH", MaxLength = 10 }, 90);
            txtTenPH = ManHinhPM1.Truong(nhap, "Tên phòng", new TextBox { Name = "txtTenPH" }, 200);
            nudDienTich = ManHinhPM1.Truong(nhap, "Diện tích (m²)", new NumericUpDown { Name = "nudDienTich", Maximum = 100000 }, 70);
            chkTrangThietBi = ManHinhPM1.Truong(nhap, "", new CheckBox { Name = "chkTrangThietBi", Text = "Đủ trang thiết bị" }, 130);
            txtGhiChu = ManHinhPM1.Truong(nhap, "Ghi chú", new TextBox { Name = "txtGhiChu" }, 200);
            FlowLayoutPanel nut = ManHinhPM1.Hang(this);
            ManHinhPM1.Nut(nut, "btnNhapMoi", "&Nhập mới", delegate { NhapMoi(); });
            ManHinhPM1.Nut(nut, "btnLuu", "&Lưu", delegate { Luu(); });
            ManHinhPM1.Nut(nut, "btnXoa", "&Xóa", delegate { Xoa(); });
            grdPhongHoc = ManHinhPM1.Luoi(this, "grdPhongHoc", "MaPH|Mã phòng", "TenPH|Tên phòng", "DienTich|Diện tích", "duTrangThietBi|Đủ trang thiết bị", "GhiChu|Ghi chú");
            grdPhongHoc.SelectionChanged += delegate { ChonPhongHoc(); };
            Load += delegate { TimKiem(); };
        }

        /// <summary>The code and name searched for; both empty lists every room.</summary>
        private void TimKiem()
        {
            try
            {
                grdPhongHoc.DataSource = PhongHocBO.Search(new PhongHocEntity { MaPH = txtTimMa.Text.Trim(), TenPH = txtTimTen.Text.Trim() });
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void ChonPhongHoc()
        {
            PhongHocEntity ph = ManHinhPM1.Chon<PhongHocEntity>(grdPhongHoc);
            if (ph == null) return;
            txtMaPH.Text = ph.MaPH;
            txtTenPH.Text = ph.TenPH;
            nudDienTich.Value = ph.DienTich ?? 0;
            chkTrangThietBi.Checked = ph.TrangThietBi == true;
            txtGhiChu.Text = ph.GhiChu;
        }

        private void NhapMoi()
        {
            txtMaPH.Clear();
            txtTenPH.Clear();
            txtGhiChu.Clear();
            nudDienTich.Value = 0;
            chkTrangThietBi.Checked = false;
            txtMaPH.Focus();
        }

        private void Luu()
        {
            if (txtMaPH.Text.Trim().Length == 0 || txtTenPH.Text.Trim().Length == 0)
            {
                ManHinhPM1.ThongBao("Yêu cầu nhập mã và tên phòng học");
                return;
            }
            try
            {
                PhongHocEntity ph = new PhongHocEntity
                {
                    MaPH = txtMaPH.Text.Trim(), TenPH = txtTenPH.Text.Trim(), DienTich = (int)nudDienTich.Value,
                    TrangThietBi = chkTrangThietBi.Checked, GhiChu = txtGhiChu.Text.Trim()
                };
                if (PhongHocBO.SelectById(new PhongHocEntity { MaPH = ph.MaPH }) == null)
                    PhongHocBO.InsertRecord(ph);
                else
                    PhongHocBO.UpdateRecord(ph);
                ManHinhPM1.ThongBao("Lưu thông tin phòng học thành công");
                NhapMoi();
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Xoa()
        {
            PhongHocEntity ph = ManHinhPM1.Chon<PhongHocEntity>(grdPhongHoc);
            if (ph == null || !COMMON.Utils.MessageBoxConfirm("phòng học " + ph.TenPH)) return;
            try
            {
                PhongHocBO.DeleteRecord(ph);
                NhapMoi();
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
