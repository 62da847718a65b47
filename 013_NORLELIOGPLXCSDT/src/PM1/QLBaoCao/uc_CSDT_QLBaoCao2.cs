using System;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM1.QLBaoCao
{
    /// <summary>
    /// "Quản lý báo cáo 2": the second report (BC2, the course's candidates for the exam) of a first
    /// report. Picking the BC1 shows its BC2 (BaoCaoIIBO.SelectByBC1) and candidates
    /// (DanhSachHSBC2); "Tổng hợp" makes the BC2 when there is none, or updates it, and gathers the
    /// course's trainees into it (NguoiLXDAL.TongHopBC2); "Thêm hồ sơ" adds one more file by its
    /// registration code (NguoiLX_HoSoBO.ThemHSBC2, NguoiLXDAL.ThemHSBC2_Update).
    /// </summary>
    public class uc_CSDT_QLBaoCao2 : UserControl
    {
        private ComboBox cboBaoCao1;
        private TextBox txtSoBaoCao, txtGhiChu, txtMaDK;
        private DateTimePicker dtpNgayBaoCao;
        private Label lblMaBCII;
        private DataGridView grdHocVien;
        private BaoCaoIIEntity _baoCao2;

        public uc_CSDT_QLBaoCao2()
        {
            Name = "uc_CSDT_QLBaoCao2";
            Dock = DockStyle.Fill;
            FlowLayoutPanel bc1 = ManHinhPM1.Hang(this);
            cboBaoCao1 = ManHinhPM1.Truong(bc1, "Báo cáo 1", new ComboBox { Name = "cboBaoCao1", DropDownStyle = ComboBoxStyle.DropDownList }, 300);
            lblMaBCII = ManHinhPM1.Truong(bc1, "Mã báo cáo 2:", new Label { Name = "lblMaBCII", AutoSize = true, Margin = new Padding(0, 7, 0, 0) }, 120);
            FlowLayoutPanel bc2 = ManHinhPM1.Hang(this);
            txtSoBaoCao = ManHinhPM1.Truong(bc2, "Số báo cáo", new TextBox { Name = "txtSoBaoCao", MaxLength = 20 }, 100);
            dtpNgayBaoCao = ManHinhPM1.Truong(bc2, "Ngày báo cáo", ManHinhPM1.Ngay("dtpNgayBaoCao"), 100);
            txtGhiChu = ManHinhPM1.Truong(bc2, "Ghi chú", new TextBox { Name = "txtGhiChu" }, 200);
            ManHinhPM1.Nut(bc2, "btnTongHop", "&Tổng hợp", delegate { TongHop(); });
            FlowLayoutPanel them = ManHinhPM1.Hang(this);
            txtMaDK = ManHinhPM1.Truong(them, "Mã đăng ký", new TextBox { Name = "txtMaDK" }, 180);
            ManHinhPM1.Nut(them, "btnThemHoSo", "Thêm &hồ sơ", delegate { ThemHoSo(); });
            grdHocVien = ManHinhPM1.Luoi(this, "grdHocVien", "STT|STT", "MaDK|Mã đăng ký", "HoVaTen|Họ và tên", "NgaySinh|Ngày sinh", "SoCMT|Số CMND",
                "TenKhoaHoc|Khóa học", "HangGPLXDaCo|Hạng GPLX đã có", "GhiChu|Ghi chú");
            Load += delegate
            {
                try
                {
                    cboBaoCao1.DisplayMember = "MaBCI";
                    cboBaoCao1.DataSource = BaoCaoIBO.SearchBC1(new BaoCaoIEntity { MaCSDT = ManHinhPM1.ThamSo("MA_CSDT") }, 1000, 1, 4);
                }
                catch (Exception ex) { ManHinhPM1.Loi(ex); }
            };
            cboBaoCao1.SelectedIndexChanged += delegate { NapBaoCao2(); };
        }

        private BaoCaoIEntity BaoCao1 { get { return cboBaoCao1.SelectedItem as BaoCaoIEntity; } }

        private void NapBaoCao2()
        {
            if (BaoCao1 == null) return;
            try
            {
                _baoCao2 = BaoCaoIIBO.SelectByBC1(new BaoCaoIIEntity { MaBCI = BaoCao1.MaBCI });
                if (_baoCao2 != null)
                    _baoCao2 = BaoCaoIIBOBase.SelectById(_baoCao2);
                lblMaBCII.Text = _baoCao2 == null ? "(chưa tổng hợp)" : _baoCao2.MaBCII;
                txtSoBaoCao.Text = _baoCao2 == null ? "" : _baoCao2.SoBaoCao;
                txtGhiChu.Text = _baoCao2 == null ? "" : _baoCao2.GhiChu;
                if (_baoCao2 != null && _baoCao2.NgayBaoCao.HasValue)
                    dtpNgayBaoCao.Value = _baoCao2.NgayBaoCao.Value;
                grdHocVien.DataSource = _baoCao2 == null ? null : BaoCaoIIBO.DanhSachHSBC2(_baoCao2.MaBCII);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void TongHop()
        {
            if (BaoCao1 == null || txtSoBaoCao.Text.Trim().Length == 0)
            {
                ManHinhPM1.ThongBao("Yêu cầu chọn báo cáo 1 và nhập số báo cáo 2");
                return;
            }
            try
            {
                string nguoi = ManHinhPM1.NguoiDung(this);
                BaoCaoIIEntity bc = _baoCao2 ?? new BaoCaoIIEntity
                {
                    // The time of compiling, to a tenth of a second, makes the report's code.
                    MaBCII = DateTime.Now.ToString("yyMMddHHmmssf"), MaBCI = BaoCao1.MaBCI, MaCSDT = ManHinhPM1.ThamSo("MA_CSDT"),
                    TrangThai = false, NguoiTao = nguoi, NgayTao = DateTime.Now
                };
                bc.SoBaoCao = txtSoBaoCao.Text.Trim();
                bc.NgayBaoCao = dtpNgayBaoCao.Value.Date;
                bc.GhiChu = txtGhiChu.Text.Trim();
                bc.NguoiSua = nguoi;
                bc.NgaySua = DateTime.Now;
                if (_baoCao2 == null)
                    BaoCaoIIBOBase.InsertRecord(bc);
                new NguoiLXDAL().TongHopBC2(BaoCao1.MaKH, bc.MaBCII);
                bc.TongSoThiSinh = BaoCaoIIBO.DanhSachHSBC2(bc.MaBCII).Count;
                BaoCaoIIBOBase.UpdateRecord(bc);
                QTHT.Common.WriteLog(this, "Tổng hợp báo cáo 2 " + bc.MaBCII, "Thành công", nguoi);
                NapBaoCao2();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void ThemHoSo()
        {
            if (_baoCao2 == null || txtMaDK.Text.Trim().Length == 0)
            {
                ManHinhPM1.ThongBao("Yêu cầu tổng hợp báo cáo 2 và nhập mã đăng ký của hồ sơ");
                return;
            }
            try
            {
                var hs = NguoiLX_HoSoBO.ThemHSBC2(txtMaDK.Text.Trim(), "", "", "", "", "", "", 0, _baoCao2.MaBCII).FirstOrDefault();
                if (hs == null)
                {
                    ManHinhPM1.ThongBao("Không tìm thấy hồ sơ để thêm vào báo cáo 2");
                    return;
                }
                new NguoiLXDAL().ThemHSBC2_Update(hs.MaDK, hs.SoHoSo, _baoCao2.MaBCII);
                _baoCao2.TongSoThiSinh = BaoCaoIIBO.DanhSachHSBC2(_baoCao2.MaBCII).Count;
                BaoCaoIIBOBase.UpdateRecord(_baoCao2);
                txtMaDK.Clear();
                NapBaoCao2();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
