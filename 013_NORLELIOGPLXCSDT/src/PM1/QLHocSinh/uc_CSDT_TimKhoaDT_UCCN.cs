using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM1.QLHocSinh
{
    /// <summary>
    /// "Cập nhật KQ tốt nghiệp và CCN": finds the trainees of a course (NguoiLX_HoSoBO.SearchTN;
    /// "Tốt nghiệp" 0 = graduation not yet entered, 1 = entered) and opens frmCapNhatCCN on the
    /// trainees found, in the grid's order, to step through them entering their graduation and
    /// vocational certificates.
    /// </summary>
    public class uc_CSDT_TimKhoaDT_UCCN : UserControl
    {
        private TextBox txtMaKH, txtTenKH, txtHoTen, txtSoCMND;
        private ComboBox cboTotNghiep;
        private DataGridView grdHocVien;

        public uc_CSDT_TimKhoaDT_UCCN()
        {
            Name = "uc_CSDT_TimKhoaDT_UCCN";
            Dock = DockStyle.Fill;
            FlowLayoutPanel tim = ManHinhPM1.Hang(this);
            txtMaKH = ManHinhPM1.Truong(tim, "Mã khóa học", new TextBox { Name = "txtMaKH" }, 110);
            txtTenKH = ManHinhPM1.Truong(tim, "Tên khóa học", new TextBox { Name = "txtTenKH" }, 150);
            txtHoTen = ManHinhPM1.Truong(tim, "Họ tên học viên", new TextBox { Name = "txtHoTen" }, 150);
            txtSoCMND = ManHinhPM1.Truong(tim, "Số CMND", new TextBox { Name = "txtSoCMND" }, 110);
            cboTotNghiep = ManHinhPM1.Truong(tim, "Tốt nghiệp", new ComboBox { Name = "cboTotNghiep", DropDownStyle = ComboBoxStyle.DropDownList }, 120);
            cboTotNghiep.Items.AddRange(new object[] { "Chưa cập nhật", "Đã cập nhật" });
            cboTotNghiep.SelectedIndex = 0;
            FlowLayoutPanel nut = ManHinhPM1.Hang(this);
            ManHinhPM1.Nut(nut, "btnTimKiem", "Tìm &kiếm", delegate { TimKiem(); });
            ManHinhPM1.Nut(nut, "btnCapNhat", "&Cập nhật KQ tốt nghiệp, CCN", delegate { CapNhat(); });
            grdHocVien = ManHinhPM1.Luoi(this, "grdHocVien", "PageNumber|STT", "MaKH|Mã khóa học", "TenKH|Khóa học", "HoVaTen|Họ và tên", "NgaySinh|Ngày sinh",
                "SoCMT|Số CMND", "HangDaoTao|Hạng đào tạo", "SoGiayCNTN|Số giấy CNTN", "SoCCN|Số CCN");
        }

        private void TimKiem()
        {
            try
            {
                grdHocVien.DataSource = NguoiLX_HoSoBO.SearchTN(txtMaKH.Text.Trim(), txtTenKH.Text.Trim(), txtHoTen.Text.Trim(), txtSoCMND.Text.Trim(), "",
                    cboTotNghiep.SelectedIndex.ToString(), 1000, 1);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void CapNhat()
        {
            List<frmCapNhatCCN.DanhSach> lst = grdHocVien.Rows.Cast<DataGridViewRow>().Select(r => (usp_NguoiLX_HoSo_Search_TNResult)r.DataBoundItem)
                .Select(hv => new frmCapNhatCCN.DanhSach { MaDK = hv.MaDK, SoHs = hv.SoHoSo }).ToList();
            if (lst.Count == 0)
            {
                ManHinhPM1.ThongBao("Không có học viên để cập nhật");
                return;
            }
            using (frmCapNhatCCN frm = new frmCapNhatCCN { Lst = lst })
                frm.ShowDialog(this);
            TimKiem();
        }
    }
}
