using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using NORLELIO.GPLX.XML.VpdkAndJaltaVo;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Receives the issue/renewal applications a registration office (VPDK) sends offline in its
    /// signed file: each driver and application is written (or rewritten) in the province
    /// database at the intake step "32", and its portrait is written to the portrait folder.
    /// </summary>
    public class TiepnhanBaocaoBO
    {
        private const string TT_XULY_TIEPNHAN = "32";

        /// <summary>
        /// All the file's applications are saved together: one failure saves none and returns
        /// false with the reason in strErro.
        /// </summary>
        public bool TiepnhanHosoCapdoiOffline(List<VpdkAndJaltaVoEntity> lstHoSos, string connectionString, string pathFileAnh, string userLogin, string tenTepDuLieu, ref string strErro)
        {
            try
            {
                using (var db = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    foreach (var item in lstHoSos)
                    {
                        DateTime now = DateTime.Now;
                        var nguoiLx = db.NguoiLXes.FirstOrDefault(x => x.MaDK == item.MaDK);
                        if (nguoiLx == null)
                        {
                            nguoiLx = new NguoiLX { MaDK = item.MaDK, NguoiTao = userLogin, NgayTao = now, TrangThai = true };
                            db.NguoiLXes.InsertOnSubmit(nguoiLx);
                        }
                        nguoiLx.DonViNhanHSo = item.DonViNhanHSo ?? item.MaDVNhanHSo;
                        nguoiLx.HoDemNLX = item.HoDemNLX;
                        nguoiLx.TenNLX = item.TenNLX;
                        nguoiLx.HoVaTen = item.HoVaTen;
                        nguoiLx.HoVaTenIn = item.HoVaTenIn;
                        nguoiLx.MaQuocTich = item.MaQuocTich;
                        nguoiLx.NgaySinh = item.NgaySinh;
                        nguoiLx.GioiTinh = string.IsNullOrEmpty(item.GioiTinh) ? 'M' : item.GioiTinh[0];
                        nguoiLx.NoiTT = item.NoiTT;
                        nguoiLx.NoiTT_MaDVHC = item.NoiTT_MaDVHC;
                        nguoiLx.NoiTT_MaDVQL = item.NoiTT_MaDVQL;
                        nguoiLx.NoiCT = item.NoiCT;
                        nguoiLx.NoiCT_MaDVHC = item.NoiCT_MaDVHC;
                        nguoiLx.NoiCT_MaDVQL = item.NoiCT_MaDVQL;
                        nguoiLx.SoCMT = item.SoCMT;
                        nguoiLx.NgayCapCMT = ToDate(item.NgayCapCMT);
                        nguoiLx.NoiCapCMT = item.NoiCapCMT;
                        nguoiLx.GhiChu = item.GhiChu;
                        nguoiLx.NguoiSua = userLogin;
                        nguoiLx.NgaySua = now;

                        var hoSo = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == item.MaDK);
                        if (hoSo == null)
                        {
                            hoSo = new NguoiLX_HoSo { MaDK = item.MaDK };
                            db.NguoiLX_HoSos.InsertOnSubmit(hoSo);
                        }
                        hoSo.SoHoSo = item.SoHoSo;
                        hoSo.MaCSDT = item.MaCSDT ?? "";
                        hoSo.MaJaltaVo = item.MaJaltaVo;
                        hoSo.MaDVNhanHSo = item.MaDVNhanHSo;
                        hoSo.NgayNhanHSo = ToDate(item.NgayNhanHSo) ?? now;
                        hoSo.NguoiNhanHSo = item.NguoiNhanHSo;
                        hoSo.MaLoaiHs = Convert.ToInt32(item.MaLoaiHs);
                        hoSo.TT_XuLy = TT_XULY_TIEPNHAN;
                        hoSo.SoGPLXDaCo = item.SoGPLXDaCo;
                        hoSo.HangGPLXDaCo = item.HangGPLXDaCo;
                        hoSo.DonViCapGPLXDaCo = item.DonViCapGPLXDaCo;
                        hoSo.NoiCapGPLXDaCo = item.NoiCapGPLXDaCo;
                        hoSo.NgayCapGPLXDaCo = item.NgayCapGPLXDaCo;
                        hoSo.NgayHHGPLXDaCo = item.NgayHHGPLXDaCo;
                        hoSo.NgayTTGPLXDaCo = item.NgayTTGPLXDaCo;
                        hoSo.DonViHocLX = item.DonViHocLX;
                        hoSo.NamHocLX = ToInt(item.NamHocLX);
                        hoSo.HangGPLX = item.HangGPLX;
                        hoSo.SoNamLX = ToInt(item.SoNamLX);
                        hoSo.SoKmLXAnToan = ToInt(item.SoKmLXAnToan);
                        hoSo.GiayCNSK = string.IsNullOrEmpty(item.GiayCNSK) ? (bool?)null : (item.GiayCNSK == "1" || item.GiayCNSK.ToLower() == "true");
                        hoSo.NoiDungSH = ToInt(item.NoiDungSH);
                        hoSo.MaKySH = string.IsNullOrEmpty(item.MaKySH) ? null : item.MaKySH;
                        hoSo.MaHTCap = item.MaHTCap;
                        hoSo.NamcapLandau = item.NamcapLandau;
                        hoSo.GhiChu = item.GhiChu;
                        hoSo.NguoiSua = userLogin;
                        hoSo.NgaySua = now;
                        if (!string.IsNullOrEmpty(item.AnhChanDung))
                        {
                            string duongDanAnh = Path.Combine(pathFileAnh, item.MaDK + ".jp2");
                            File.WriteAllBytes(duongDanAnh, Convert.FromBase64String(item.AnhChanDung));
                            hoSo.DuongDanAnh = duongDanAnh;
                        }
                    }
                    db.SubmitChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                strErro = string.Format("Tiếp nhận tệp dữ liệu {0} không thành công: {1}", tenTepDuLieu, ex.Message);
                return false;
            }
        }

        private static DateTime? ToDate(string value)
        {
            DateTime ret;
            if (string.IsNullOrWhiteSpace(value)) return null;
            foreach (string fmt in new[] { "yyyyMMdd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "dd/MM/yyyy", "yyyyMMddHHmmss" })
                if (DateTime.TryParseExact(value.Trim(), fmt, CultureInfo.InvariantCulture, DateTimeStyles.None, out ret)) return ret;
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        private static int? ToInt(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? (int?)null : Convert.ToInt32(value);
        }
    }
}
