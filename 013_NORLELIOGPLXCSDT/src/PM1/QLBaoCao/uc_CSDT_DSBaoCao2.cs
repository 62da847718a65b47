using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.PM1AndPM5;

namespace NORLELIO.GPLX.CSDT.PM1.QLBaoCao
{
    /// <summary>
    /// "Danh sách báo cáo 2": the centre's second reports (BaoCaoIIBO.SearchBC2). "Kết xuất XML"
    /// writes the chosen report and its candidates (NguoiLXDAL.SearchDSHS2_ByMaBC2) as the signed
    /// BAO_CAO2 file for the department (BC2DAL.WriteXMLBC2) and marks it sent; "Xóa" deletes a
    /// report.
    /// </summary>
    public class uc_CSDT_DSBaoCao2 : UserControl
    {
        private TextBox txtMaBCII, txtSoBaoCao, txtThuMuc;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private DataGridView grdBaoCao;

        public uc_CSDT_DSBaoCao2()
        {
            Name = "uc_CSDT_DSBaoCao2";
            Dock = DockStyle.Fill;
            FlowLayoutPanel tim = ManHinhPM1.Hang(this);
            txtMaBCII = ManHinhPM1.Truong(tim, "Mã báo cáo", new TextBox { Name = "txtMaBCII" }, 120);
            txtSoBaoCao = ManHinhPM1.Truong(tim, "Số báo cáo", new TextBox { Name = "txtSoBaoCao" }, 100);
            dtpTuNgay = ManHinhPM1.Truong(tim, "Từ ngày", ManHinhPM1.Ngay("dtpTuNgay"), 120);
            dtpDenNgay = ManHinhPM1.Truong(tim, "Đến ngày", ManHinhPM1.Ngay("dtpDenNgay"), 120);
            dtpTuNgay.ShowCheckBox = dtpDenNgay.ShowCheckBox = true;
            dtpTuNgay.Checked = dtpDenNgay.Checked = false;
            ManHinhPM1.Nut(tim, "btnTimKiem", "Tìm &kiếm", delegate { TimKiem(); });
            FlowLayoutPanel xuat = ManHinhPM1.Hang(this);
            txtThuMuc = ManHinhPM1.Truong(xuat, "Thư mục kết xuất", new TextBox { Name = "txtThuMuc", Text = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "XML") }, 350);
            ManHinhPM1.Nut(xuat, "btnKetXuat", "Kết xuất &XML", delegate { KetXuat(); });
            ManHinhPM1.Nut(xuat, "btnXoa", "&Xóa", delegate { Xoa(); });
            grdBaoCao = ManHinhPM1.Luoi(this, "grdBaoCao", "STT|STT", "MaBCII|Mã báo cáo 2", "MaBCI|Mã báo cáo 1", "SoBaoCao|Số báo cáo", "NgayBaoCao|Ngày báo cáo",
                "TongSoThiSinh|Số thí sinh", "GhiChu|Ghi chú");
            Load += delegate { TimKiem(); };
        }

        private void TimKiem()
        {
            try
            {
                BaoCaoIIEntity dk = new BaoCaoIIEntity
                {
                    MaCSDT = ManHinhPM1.ThamSo("MA_CSDT"), MaBCII = txtMaBCII.Text.Trim(), SoBaoCao = txtSoBaoCao.Text.Trim(),
                    NgayBCTu = dtpTuNgay.Checked ? dtpTuNgay.Value.Date : (DateTime?)null,
                    NgayBCDen = dtpDenNgay.Checked ? dtpDenNgay.Value.Date : (DateTime?)null
                };
                grdBaoCao.DataSource = BaoCaoIIBO.SearchBC2(dk, 1000, 1);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void KetXuat()
        {
            BaoCaoIIEntity dong = ManHinhPM1.Chon<BaoCaoIIEntity>(grdBaoCao);
            if (dong == null) return;
            try
            {
                BaoCaoIIEntity bc = BaoCaoIIBOBase.SelectById(new BaoCaoIIEntity { MaBCII = dong.MaBCII });
                string maSo = ManHinhPM1.ThamSo("MA_SO_GTVT"), nguoi = ManHinhPM1.NguoiDung(this);
                List<XMLNguoiLX> nguoiLX = new NguoiLXDAL().SearchDSHS2_ByMaBC2(bc.MaBCII).Select((e, i) => new XMLNguoiLX
                {
                    SoTT = (i + 1).ToString(), MaDK = e.MaDK, HoTenDem = e.HoDemNLX, Ten = e.TenNLX, HoVaTen = e.HoVaTen, NgaySinh = e.NgaySinh,
                    NoiCT = e.NoiCT, NoiCTMaDVHC = e.NoiCT_MaDVHC, NoiCTMaDVQL = e.NoiCT_MaDVQL, SoCMT = e.SoCMT,
                    HoSo = new XMLNguoiLXHoSo
                    {
                        SoHoso = e.SoHoSo, SoGPLXDaco = e.SoGPLXDaCo, HangGPLXDaco = e.HangGPLXDaCo, NamHocLaixe = Convert.ToString(e.NamHocLX),
                        SoNamLaixe = Convert.ToString(e.SoNamLX), SoKmLaixeAntoan = Convert.ToString(e.SoKmLXAnToan),
                        GiayCNSK = e.GiayCNSK.HasValue ? (e.GiayCNSK.Value ? "1" : "0") : "", SoGiayCNTN = e.SoGiayCNTN, SoCCN = e.SoCCN, BC2GhiChu = e.GhiChu
                    }
                }).ToList();
                BC2Entity baoCao2 = new BC2Entity
                {
                    MaBC2 = bc.MaBCII, MaBC1 = bc.MaBCI, MaCSDT = bc.MaCSDT, SoCVBC2 = bc.SoBaoCao,
                    NgayCVBC2 = bc.NgayBaoCao.HasValue ? bc.NgayBaoCao.Value.ToString("yyyy-MM-dd") : "", SoThiSinh = nguoiLX.Count.ToString()
                };
                HeaderXML header = new HeaderXML
                {
                    MaGiaoDich = Guid.NewGuid().ToString(), MaDvGui = bc.MaCSDT, NgayGui = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    NguoiGui = nguoi, TongSoBanGhi = nguoiLX.Count.ToString()
                };
                Directory.CreateDirectory(txtThuMuc.Text.Trim());
                string tep = Path.Combine(txtThuMuc.Text.Trim(), string.Format("{0}_{1}_BC2_{2}.xml", maSo, bc.MaCSDT, bc.MaBCII));
                BC2DAL.WriteXMLBC2(tep, header, baoCao2, nguoiLX);
                bc.TrangThai = true;
                bc.NguoiSua = nguoi;
                bc.NgaySua = DateTime.Now;
                BaoCaoIIBOBase.UpdateRecord(bc);
                ManHinhPM1.ThongBao("Kết xuất báo cáo 2 thành công: " + tep);
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Xoa()
        {
            BaoCaoIIEntity bc = ManHinhPM1.Chon<BaoCaoIIEntity>(grdBaoCao);
            if (bc == null || !COMMON.Utils.MessageBoxConfirm("báo cáo 2 " + bc.MaBCII)) return;
            try
            {
                BaoCaoIIBOBase.DeleteRecord(new BaoCaoIIEntity { MaBCII = bc.MaBCII });
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
