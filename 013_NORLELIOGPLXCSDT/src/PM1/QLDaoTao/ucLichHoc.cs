using System;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM1.QLDaoTao
{
    /// <summary>
    /// A course's timetable (LichHocBO): pick the course to list its weeks, add a week, change the
    /// one chosen in the grid or delete it.
    /// </summary>
    public class ucLichHoc : UserControl
    {
        private ComboBox cboKhoaHoc;
        private NumericUpDown nudThang, nudTuan;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private TextBox txtGiaiDoan, txtKiemTra, txtGhiChu;
        private DataGridView grdLichHoc;

        public ucLichHoc()
        {
            Name = "ucLichHoc";
            Dock = DockStyle.Fill;
            FlowLayoutPanel kh = ManHinhPM1.Hang(this);
            cboKhoaHoc = ManHinhPM1.Truong(kh, "Khóa học", new ComboBox { Name = "cboKhoaHoc", DropDownStyle = ComboBoxStyle.DropDownList }, 300);
            FlowLayoutPanel nhap = ManHinhPM1.Hang(this);
            nudThang = ManHinhPM1.Truong(nhap, "Tháng", new NumericUpDown { Name = "nudThang", Minimum = 1, Maximum = 12, Value = DateTime.Today.Month }, 50);
            nudTuan = ManHinhPM1.Truong(nhap, "Tuần", new NumericUpDown { Name = "nudTuan", Minimum = 1, Maximum = 60 }, 50);
            dtpTuNgay = ManHinhPM1.Truong(nhap, "Từ ngày", ManHinhPM1.Ngay("dtpTuNgay"), 100);
            dtpDenNgay = ManHinhPM1.Truong(nhap, "Đến ngày", ManHinhPM1.Ngay("dtpDenNgay"), 100);
            txtGiaiDoan = ManHinhPM1.Truong(nhap, "Giai đoạn", new TextBox { Name = "txtGiaiDoan", MaxLength = 2 }, 40);
            txtKiemTra = ManHinhPM1.Truong(nhap, "Kiểm tra", new TextBox { Name = "txtKiemTra", MaxLength = 2 }, 40);
            txtGhiChu = ManHinhPM1.Truong(nhap, "Ghi chú", new TextBox { Name = "txtGhiChu" }, 200);
            FlowLayoutPanel nut = ManHinhPM1.Hang(this);
            ManHinhPM1.Nut(nut, "btnThem", "&Thêm", delegate { Luu(null); });
            ManHinhPM1.Nut(nut, "btnLuu", "&Lưu", delegate
            {
                LichHocEntity lh = ManHinhPM1.Chon<LichHocEntity>(grdLichHoc);
                if (lh != null) Luu(lh.MaLichHoc);
            });
            ManHinhPM1.Nut(nut, "btnXoa", "&Xóa", delegate { Xoa(); });
            grdLichHoc = ManHinhPM1.Luoi(this, "grdLichHoc", "Thang|Tháng", "Tuan|Tuần", "TuNgay|Từ ngày", "DenNgay|Đến ngày", "GiaiDoan|Giai đoạn",
                "KiemTra|Kiểm tra", "GhiChu|Ghi chú");
            grdLichHoc.SelectionChanged += delegate { ChonTuan(); };
            Load += delegate
            {
                try
                {
                    cboKhoaHoc.DisplayMember = "TenKH";
                    cboKhoaHoc.ValueMember = "MaKH";
                    cboKhoaHoc.DataSource = KhoaHoc_GiaoVienBO.selectAllKhoaHoc();
                }
                catch (Exception ex) { ManHinhPM1.Loi(ex); }
            };
            cboKhoaHoc.SelectedIndexChanged += delegate { NapLichHoc(); };
        }

        private string MaKH { get { return cboKhoaHoc.SelectedValue as string; } }

        private void NapLichHoc()
        {
            if (MaKH == null) return;
            try
            {
                grdLichHoc.DataSource = LichHocBO.SearchLH_By_MaKH(MaKH);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void ChonTuan()
        {
            LichHocEntity lh = ManHinhPM1.Chon<LichHocEntity>(grdLichHoc);
            if (lh == null) return;
            nudThang.Value = Math.Max(nudThang.Minimum, Math.Min(nudThang.Maximum, lh.Thang));
            nudTuan.Value = Math.Max(nudTuan.Minimum, Math.Min(nudTuan.Maximum, lh.Tuan));
            dtpTuNgay.Value = lh.TuNgay;
            dtpDenNgay.Value = lh.DenNgay;
            txtGiaiDoan.Text = (lh.GiaiDoan ?? "").Trim();
            txtKiemTra.Text = (lh.KiemTra ?? "").Trim();
            txtGhiChu.Text = lh.GhiChu;
        }

        /// <summary>maLichHoc null adds a week under a new code (the time it is added); otherwise updates that week.</summary>
        private void Luu(long? maLichHoc)
        {
            if (MaKH == null)
            {
                ManHinhPM1.ThongBao("Yêu cầu chọn khóa học");
                return;
            }
            if (dtpDenNgay.Value.Date < dtpTuNgay.Value.Date)
            {
                ManHinhPM1.ThongBao("Yêu cầu nhập đến ngày '>=' từ ngày");
                return;
            }
            try
            {
                LichHocEntity lh = new LichHocEntity
                {
                    MaLichHoc = maLichHoc ?? long.Parse(DateTime.Now.ToString("yyyyMMddHHmmssfff")), MaKH = MaKH,
                    Thang = (int)nudThang.Value, Tuan = (int)nudTuan.Value, TuNgay = dtpTuNgay.Value.Date, DenNgay = dtpDenNgay.Value.Date,
                    GiaiDoan = txtGiaiDoan.Text.Trim(), KiemTra = txtKiemTra.Text.Trim(), GhiChu = txtGhiChu.Text.Trim()
                };
                if (maLichHoc.HasValue)
                    LichHocBO.UpdateRecord(lh);
                else
                    LichHocBO.InsertRecord(lh);
                NapLichHoc();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Xoa()
        {
            LichHocEntity lh = ManHinhPM1.Chon<LichHocEntity>(grdLichHoc);
            if (lh == null || !COMMON.Utils.MessageBoxConfirm("lịch học tuần " + lh.Tuan)) return;
            try
            {
                LichHocBO.DeleteRecord(new LichHocEntity { MaLichHoc = lh.MaLichHoc });
                NapLichHoc();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
