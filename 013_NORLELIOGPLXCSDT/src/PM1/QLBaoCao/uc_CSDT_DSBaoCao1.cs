using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.PM1AndPM5;
using KhoaHocXML = NORLELIO.GPLX.XML.PM1AndPM5.KhoaHocEntity;

namespace NORLELIO.GPLX.CSDT.PM1.QLBaoCao
{
    /// <summary>
    /// "Danh sách báo cáo 1": the centre's first reports (BaoCaoIBO.SearchBC1). "Kết xuất XML" writes
    /// the chosen report with its course and trainees as the signed BAO_CAO1 file for the department
    /// (BC1DAL.WriteXML, which first checks the required fields) and marks it sent; "Nhập kết quả"
    /// reads the department's result file (BC1DAL.GetKQBC1KhoaHoc/GetKQBC1HoSo) onto the report and
    /// each trainee (BaoCaoIBO.UpdateKQ); "Xóa" deletes a report.
    /// </summary>
    public class uc_CSDT_DSBaoCao1 : UserControl
    {
        private TextBox txtMaBCI, txtThuMuc, txtDuongDan;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ComboBox cboTrangThai;
        private DataGridView grdBaoCao;

        public uc_CSDT_DSBaoCao1()
        {
            Name = "uc_CSDT_DSBaoCao1";
            Dock = DockStyle.Fill;
            FlowLayoutPanel tim = ManHinhPM1.Hang(this);
            txtMaBCI = ManHinhPM1.Truong(tim, "Mã báo cáo", new TextBox { Name = "txtMaBCI" }, 140);
            dtpTuNgay = ManHinhPM1.Truong(tim, "Từ ngày", ManHinhPM1.Ngay("dtpTuNgay"), 120);
            dtpDenNgay = ManHinhPM1.Truong(tim, "Đến ngày", ManHinhPM1.Ngay("dtpDenNgay"), 120);
            dtpTuNgay.ShowCheckBox = dtpDenNgay.ShowCheckBox = true;
            dtpTuNgay.Checked = dtpDenNgay.Checked = false;
            // usp_BaoCaoI_Search: 0 not sent, 1 sent, 4 all.
            cboTrangThai = ManHinhPM1.Truong(tim, "Trạng thái", new ComboBox { Name = "cboTrangThai", DropDownStyle = ComboBoxStyle.DropDownList }, 100);
            cboTrangThai.Items.AddRange(new object[] { "Chưa gửi", "Đã gửi", "Tất cả" });
            cboTrangThai.SelectedIndex = 2;
            ManHinhPM1.Nut(tim, "btnTimKiem", "Tìm &kiếm", delegate { TimKiem(); });
            FlowLayoutPanel xuat = ManHinhPM1.Hang(this);
            txtThuMuc = ManHinhPM1.Truong(xuat, "Thư mục kết xuất", new TextBox { Name = "txtThuMuc", Text = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "XML") }, 350);
            ManHinhPM1.Nut(xuat, "btnKetXuat", "Kết xuất &XML", delegate { KetXuat(); });
            ManHinhPM1.Nut(xuat, "btnXoa", "&Xóa", delegate { Xoa(); });
            FlowLayoutPanel nhap = ManHinhPM1.Hang(this);
            txtDuongDan = ManHinhPM1.TepDuLieu(nhap);
            ManHinhPM1.Nut(nhap, "btnNhapKetQua", "&Nhập kết quả", delegate { NhapKetQua(); });
            grdBaoCao = ManHinhPM1.Luoi(this, "grdBaoCao", "STT|STT", "MaBCI|Mã báo cáo", "MaKH|Mã khóa học", "SoBaoCao|Số báo cáo", "NgayBaoCao|Ngày báo cáo",
                "dagui|Đã gửi", "KQThoiGianDaoTao|Thời gian đào tạo", "KQLuuLuong|Lưu lượng", "KQBoTriHocVienXeTap|Bố trí học viên - xe tập", "GhiChu|Ghi chú");
            Load += delegate { TimKiem(); };
        }

        private void TimKiem()
        {
            try
            {
                BaoCaoIEntity dk = new BaoCaoIEntity
                {
                    MaCSDT = ManHinhPM1.ThamSo("MA_CSDT"), MaBCI = txtMaBCI.Text.Trim(),
                    NgayBCTu = dtpTuNgay.Checked ? dtpTuNgay.Value.Date : (DateTime?)null,
                    NgayBCDen = dtpDenNgay.Checked ? dtpDenNgay.Value.Date : (DateTime?)null
                };
                grdBaoCao.DataSource = BaoCaoIBO.SearchBC1(dk, 1000, 1, new[] { 0, 1, 4 }[cboTrangThai.SelectedIndex]);
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private static string Ngay(DateTime? ngay)
        {
            return ngay.HasValue ? ngay.Value.ToString("yyyy-MM-dd") : "";
        }

        private void KetXuat()
        {
            BaoCaoIEntity dong = ManHinhPM1.Chon<BaoCaoIEntity>(grdBaoCao);
            if (dong == null) return;
            try
            {
                BaoCaoIEntity bc = BaoCaoIBOBase.SelectById(new BaoCaoIEntity { MaBCI = dong.MaBCI });
                DAL.CSDT.Entities.KhoaHocEntity kh = KhoaHocBOBase.SelectById(new DAL.CSDT.Entities.KhoaHocEntity { MaKH = bc.MaKH });
                IList<usp_NguoiLX_Select_By_MaKHResult> hv = new NguoiLXDAL().SearchDSHS(bc.MaKH);
                string maSo = ManHinhPM1.ThamSo("MA_SO_GTVT"), nguoi = ManHinhPM1.NguoiDung(this);
                KhoaHocXML khoaHoc = new KhoaHocXML
                {
                    MaBC1 = bc.MaBCI, MaJaltaVo = maSo, MaCSDT = bc.MaCSDT, MaKhoaHoc = kh.MaKH, TenKhoaHoc = kh.TenKH, HangDaoTao = kh.HangDT,
                    HangGPLX = kh.HangGPLX, SoBC1 = bc.SoBaoCao, NgayBC1 = Ngay(bc.NgayBaoCao), LuuLuong = Convert.ToString(bc.LuuLuongGP),
                    SoHocVien = hv.Count.ToString(), NgayKhaiGiang = Ngay(kh.NgayKG), NgayBeGiang = Ngay(kh.NgayBG), SoQDKG = kh.SoQD_KhaiGiang,
                    NgayQDKG = Ngay(kh.NgayQD_KhaiGiang), NgaySH = Ngay(kh.NgaySH), ThoiGianDT = Convert.ToString(kh.ThoiGianDT), GhiChu = bc.GhiChu
                };
                List<XMLNguoiLX> nguoiLX = hv.Select((e, i) => new XMLNguoiLX
                {
                    SoTT = (i + 1).ToString(), MaDK = e.MaDK, DonViNhanHoso = e.MaDVNhanHSo, HoTenDem = e.HoDemNLX, Ten = e.TenNLX, HoVaTen = e.HoVaTen,
                    NgaySinh = e.NgaySinh, GioiTinh = e.GioiTinh.ToString().Trim(), MaQuocTich = e.MaQuocTich, NoiTT = e.NoiTT, NoiTTMaDVHC = e.NoiTT_MaDVHC,
                    NoiTTMaDVQL = e.NoiTT_MaDVQL, NoiCT = e.NoiCT, NoiCTMaDVHC = e.NoiCT_MaDVHC, NoiCTMaDVQL = e.NoiCT_MaDVQL, SoCMT = e.SoCMT,
                    NgayCapCMT = Ngay(e.NgayCapCMT), NoiCapCMT = e.NoiCapCMT, HoVaTenIn = e.HoVaTenIn, SoCMNDCu = e.SO_CMND_CU,
                    HoSo = new XMLNguoiLXHoSo
                    {
                        SoHoso = e.SoHoSo, MaDvNhanHoso = e.MaDVNhanHSo, NgayNhanHoso = Ngay(e.NgayNhanHSo), NguoiNhanHoso = e.NguoiNhanHSo,
                        MaLoaiHoso = e.MaLoaiHs.ToString(), ChatLuongAnh = Convert.ToString(e.ChatLuongAnh), NgayThuNhanAnh = Ngay(e.NgayThuNhanAnh),
                        NguoiThuNhanAnh = e.NguoiThuNhanAnh, AnhChanDung = File.Exists(e.DuongDanAnh) ? XML.DAL.XMLUtils.GetBase64StringFromImageFile(e.DuongDanAnh) : "",
                        SoGPLXDaco = e.SoGPLXDaCo, HangGPLXDaco = e.HangGPLXDaCo, DonviCapGPLXDaco = e.DonViCapGPLXDaCo, NoiCapGPLXDaco = e.NoiCapGPLXDaCo,
                        NgayCapGPLXDaco = e.NgayCapGPLXDaCo, NgayHHGPLXDaco = e.NgayHHGPLXDaCo, NgayTTGPLXDaco = e.NgayTTGPLXDaCo, MaNoiHocLaixe = e.DonViHocLX,
                        NamHocLaixe = Convert.ToString(e.NamHocLX), SoNamLaixe = Convert.ToString(e.SoNamLX), SoKmLaixeAntoan = Convert.ToString(e.SoKmLXAnToan),
                        GiayCNSK = e.GiayCNSK.HasValue ? (e.GiayCNSK.Value ? "1" : "0") : "", HinhThucCap = e.MaHTCap, HangGPLX = e.HangGPLX,
                        HangDaoTao = e.HangDaoTao, ChonInGplx = e.CHON_IN_GPLX
                    },
                    ListGiayTo = new List<XMLNguoiLXHosoGiayto>()
                }).ToList();
                HeaderXML header = new HeaderXML
                {
                    MaGiaoDich = Guid.NewGuid().ToString(), MaDvGui = bc.MaCSDT, NgayGui = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    NguoiGui = nguoi, TongSoBanGhi = nguoiLX.Count.ToString()
                };
                Directory.CreateDirectory(txtThuMuc.Text.Trim());
                string tep = Path.Combine(txtThuMuc.Text.Trim(), string.Format("{0}_{1}_BC1_{2}.xml", maSo, bc.MaCSDT, bc.MaBCI));
                string loi = string.Empty;
                if (!BC1DAL.WriteXML(tep, header, khoaHoc, new List<BC1GioHocEntity>(), new List<BC1LichHocEntity>(), new List<BC1GiaoVienXeTapEntity>(), nguoiLX, ref loi))
                {
                    COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.Warning, "Báo cáo 1 chưa đủ thông tin. " + loi);
                    return;
                }
                bc.TrangThai = true;
                bc.NguoiSua = nguoi;
                bc.NgaySua = DateTime.Now;
                BaoCaoIBOBase.UpdateRecord(bc);
                ManHinhPM1.ThongBao("Kết xuất báo cáo 1 thành công: " + tep);
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        /// <summary>A result of the department's file: "1" or "true" passes, "0" or "false" fails, empty is not judged.</summary>
        private static bool? KetQua(string giaTri)
        {
            string g = (giaTri ?? "").Trim().ToLowerInvariant();
            return g == "1" || g == "true" ? true : g == "0" || g == "false" ? false : (bool?)null;
        }

        private void NhapKetQua()
        {
            try
            {
                string tep = ManHinhPM1.DocTep(txtDuongDan);
                if (tep == null) return;
                KhoaHocXML kq = BC1DAL.GetKQBC1KhoaHoc(tep);
                BaoCaoIEntity bc = kq == null ? null : BaoCaoIBOBase.SelectById(new BaoCaoIEntity { MaBCI = kq.MaBC1 });
                if (bc == null)
                {
                    ManHinhPM1.ThongBao("Tệp không phải kết quả của một báo cáo 1 của cơ sở đào tạo");
                    return;
                }
                bc.ThoiGianDaoTao = KetQua(kq.KTThoiGianDaoTao);
                bc.LuuLuong = KetQua(kq.KTLuuLuongDaoTao);
                bc.BoTriHocVienXeTap = KetQua(kq.KTHocVienXeTap);
                bc.ThoiGianTiepNhan = KetQua(kq.KTThoiGianTiepNhan);
                bc.NguoiSua = ManHinhPM1.NguoiDung(this);
                bc.NgaySua = DateTime.Now;
                BaoCaoIBOBase.UpdateRecord(bc);
                List<XMLNguoiLXHoSo> lst = BC1DAL.GetKQBC1HoSo(tep);
                foreach (XMLNguoiLXHoSo hs in lst)
                    BaoCaoIBO.UpdateKQ(hs.MaDK, hs.SoHoso, bc.MaBCI, KetQua(hs.KetQuaBC1) == true, KetQua(hs.KetQuaBC1TuoiHV) == true,
                        KetQua(hs.KetQuaBC1ThamNien) == true, hs.KetQuaBC1GhiChu);
                ManHinhPM1.ThongBao(string.Format("Cập nhật kết quả báo cáo 1 {0} của {1} hồ sơ thành công", bc.MaBCI, lst.Count));
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void Xoa()
        {
            BaoCaoIEntity bc = ManHinhPM1.Chon<BaoCaoIEntity>(grdBaoCao);
            if (bc == null || !COMMON.Utils.MessageBoxConfirm("báo cáo 1 " + bc.MaBCI)) return;
            try
            {
                BaoCaoIBOBase.DeleteRecord(new BaoCaoIEntity { MaBCI = bc.MaBCI });
                TimKiem();
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
