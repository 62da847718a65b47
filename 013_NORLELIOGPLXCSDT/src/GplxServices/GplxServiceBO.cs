/*
 * Four internal searches each fetch driving-licence records from one source and copy each record
 * into a new GplxDacoViewModel whose values are all strings. SearchGplxDacoInTelvirex and
 * SearchGplxMatInTelvirex call the TraCuuGPLXSo web service, SearchGplxDacoInLormetecTw calls
 * TraCuuGPLXTw, and SearchGplxRegisOnline reads through HosoGplxBO.GplxDVCC3TracuuCapDoi. Before
 * each web call, the service address is read from a system parameter and set on a fresh proxy.
 * Dates in yyyyMMdd form pass through ChuanHoaNgay, DateTime values are written as dd/MM/yyyy, and
 * missing values mostly become empty strings. Nothing is shared between calls: each search builds
 * and returns its own list.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.CSDT.PM4.DVCC3;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.CSDT.GplxServices
{
    /// <summary>
    /// Lớp tổng hợp một số hàm cần dùng gọi đến service của telvirex, lormetec, ...
    /// </summary>
    public class GplxServiceBO
    {
        /// <summary>
        /// Hàm tìm kiếm gplx b1 đã có ở Sở
        /// </summary>
        /// <returns></returns>
        internal static List<GplxDacoViewModel> SearchGplxDacoInTelvirex(string txtSoGPLX, string strCSDL, string strMaJaltaVo, string txtHoTen, string sNgaySinh, string txtSoCMT)
        {
            List<GplxDacoViewModel> data = new List<GplxDacoViewModel>();
            // The address is looked up from the system parameter URL_TRACUU_JALTAVO on every call
            // and assigned to the proxy before the request is sent.
            string urlService = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
            TraCuuGPLXSo wsTracuuSo = new TraCuuGPLXSo();
            wsTracuuSo.Url = urlService;
            // The last argument is the same inputs concatenated without separators in the order
            // MaJaltaVo, CSDL, SoGPLX, HoTen, NgaySinh, SoCMT, then passed through
            // Utils.EncodeTo64. This order differs from the parameter order of the call, so
            // reordering either one alone changes the encoded value.
            ObjTraCuuCapDoiSo[] lstTracuuSo = wsTracuuSo.TraCuuCapDoiGPLXBySo(txtHoTen, sNgaySinh, txtSoCMT, txtSoGPLX
                                    , strCSDL, strMaJaltaVo, Utils.EncodeTo64(string.Format("{0}{1}{2}{3}{4}{5}", strMaJaltaVo, strCSDL, txtSoGPLX, txtHoTen, sNgaySinh, txtSoCMT)));
            // A null reply from the service gives an empty list, never null, so callers can always
            // iterate the result.
            if (lstTracuuSo != null)
            {
                foreach (ObjTraCuuCapDoiSo ctDS in lstTracuuSo)
                {
                    GplxDacoViewModel gplxInfo = new GplxDacoViewModel();
                    // PageNumber is nullable in the service record, and a missing value becomes
                    // "".
                    gplxInfo.PageNumber = ctDS.PageNumber == null ? "" : ctDS.PageNumber.Value.ToString();
                    // The service's MaDK is stored in MaDKOld. None of the four searches sets the
                    // view model's MaDK.
                    gplxInfo.MaDKOld = ctDS.MaDK;
                    gplxInfo.SoGPLX = ctDS.SoGPLX;
                    gplxInfo.SoSeri = ctDS.SoSeri;
                    gplxInfo.HoVaTen = ctDS.HoVaTen;
                    gplxInfo.HoVaTenIn = ctDS.HoVaTenIn;
                    gplxInfo.NgaySinh = ctDS.NgaySinh;
                    gplxInfo.GioiTinh = ctDS.GioiTinh.ToString();
                    gplxInfo.SoCMT = ctDS.SoCMT;
                    gplxInfo.MaQuocTich = ctDS.MaQuocTich;
                    gplxInfo.QuocTich = ctDS.QuocTich;
                    gplxInfo.DiaChi = ctDS.DiaChi;
                    gplxInfo.NoiCT = ctDS.NoiCT;
                    gplxInfo.NoiCT_MaDVHC = ctDS.NoiCT_MaDVHC;
                    gplxInfo.NoiCT_MaDVQL = ctDS.NoiCT_MaDVQL;
                    gplxInfo.HangGPLX = ctDS.HangGPLX;
                    // NgayTTGPLX arrives in yyyyMMdd form and may hold several dates joined by
                    // '|'. ChuanHoaNgay converts each one.
                    gplxInfo.NgayTTGPLX = ChuanHoaNgay(ctDS.NgayTTGPLX);
                    gplxInfo.NoiCapGPLX = ctDS.NoiCapGPLX;
                    gplxInfo.NoiCapGPLXText = ctDS.NoiCapGPLXText;
                    gplxInfo.NgayCapGPLX = CommonBO.SetValueToGridFromDateNullable(ctDS.NgayCapGPLX).Equals(DateTime.MinValue) ? "" : ctDS.NgayCapGPLX.ToString("dd/MM/yyyy"); ;
                    // A null expiry date becomes "", and otherwise the date is written as
                    // dd/MM/yyyy.
                    gplxInfo.NgayHHGPLX = ctDS.NgayHHGPLX == null ? "" : ctDS.NgayHHGPLX.Value.ToString("dd/MM/yyyy");
                    // This search maps no photo or violation data, so these fields are set to
                    // empty strings rather than left null.
                    gplxInfo.AnhChanDung = "";
                    gplxInfo.MaViPham = "";
                    gplxInfo.TenViPham = "";
                    // The comparison is exact and case-sensitive. Only the string "OLD" gives
                    // "OLD", while any other value, including null or "old", gives "NEW".
                    gplxInfo.LoaiGplx = "OLD".Equals(strCSDL) ? "OLD" : "NEW";
                    data.Add(gplxInfo);
                }
            }
            return data;
        }
        /// <summary>
        /// Hàm tìm kiếm gplx b1 đã có ở Tổng cục
        /// </summary>
        /// <returns></returns>
        internal static List<GplxDacoViewModel> SearchGplxDacoInLormetecTw(string txtSoGPLX, string strCSDL, string strMaTinh, string strMaDonvi, string txtHoTen, string sNgaySinh, string txtSoCMT)
        {
            List<GplxDacoViewModel> data = new List<GplxDacoViewModel>();
            // The address comes from the system parameter URL_TRACUU_TW, which is separate from
            // the one the two TraCuuGPLXSo searches use.
            string urlService = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_TW");
            TraCuuGPLXTw.TraCuuGPLXTw wsTracuuTw = new TraCuuGPLXTw.TraCuuGPLXTw();
            wsTracuuTw.Url = urlService;
            // Here the encoded argument concatenates SoGPLX, MaTinh, CSDL, MaDonvi, HoTen,
            // NgaySinh, SoCMT in that order. This again differs from the parameter order of the
            // call.
            ObjTraCuuCapDoiTw[] lstTracuuTw = wsTracuuTw.TraCuuCapDoiTW(txtHoTen, sNgaySinh, txtSoCMT, txtSoGPLX, strMaTinh
                        , strCSDL, strMaDonvi, Utils.EncodeTo64(string.Format("{0}{1}{2}{3}{4}{5}{6}", txtSoGPLX, strMaTinh, strCSDL, strMaDonvi, txtHoTen, sNgaySinh, txtSoCMT)));
            if (lstTracuuTw != null)
            {
                foreach (ObjTraCuuCapDoiTw ctTw in lstTracuuTw)
                {
                    // The violation text starts as TenViPham and is extended only when MaViPham is
                    // present. For example, a name X with both dates becomes "X (Có hiệu lực từ
                    // ngày: d1 đến ngày: d2)", each date written as dd/MM/yyyy.
                    string sMaViPham = ctTw.TenViPham;
                    if (ctTw.MaViPham != null)
                    {
                        if (ctTw.NgayBDViPham != null)
                            sMaViPham = string.Format("{0} (Có hiệu lực từ ngày: {1}", sMaViPham, ctTw.NgayBDViPham.Value.ToString("dd/MM/yyyy"));
                        if (ctTw.NgayHHViPham != null)
                            sMaViPham = string.Format("{0} đến ngày: {1})", sMaViPham, ctTw.NgayHHViPham.Value.ToString("dd/MM/yyyy"));
                    }
                    GplxDacoViewModel gplxInfo = new GplxDacoViewModel();
                    gplxInfo.PageNumber = ctTw.PageNumber == null ? "" : ctTw.PageNumber.ToString();
                    gplxInfo.MaDKOld = ctTw.MaDangKy;
                    gplxInfo.SoGPLX = ctTw.SoGPLX;
                    gplxInfo.SoSeri = ctTw.SoSeri;
                    gplxInfo.HoVaTen = ctTw.HoVaTen;
                    gplxInfo.HoVaTenIn = ctTw.HoVaTenIn;
                    gplxInfo.NgaySinh = ctTw.NgaySinh;
                    // GioiTinh can be null in this record type and becomes "" in that case.
                    gplxInfo.GioiTinh = ctTw.GioiTinh == null ? "" : ctTw.GioiTinh.ToString();
                    gplxInfo.GioiTinhString = ctTw.GioiTinhString;
                    gplxInfo.SoCMT = ctTw.SoCMT;
                    gplxInfo.MaQuocTich = ctTw.QuocTich;
                    gplxInfo.QuocTich = ctTw.QuocTich;
                    gplxInfo.DiaChi = ctTw.DiaChi;
                    gplxInfo.NoiCT = ctTw.NoiCT;
                    gplxInfo.NoiCT_MaDVHC = ctTw.NoiCT_MaDVHC;
                    gplxInfo.NoiCT_MaDVQL = ctTw.NoiCT_MaDVQL;
                    gplxInfo.HangGPLX = ctTw.HangGPLX;
                    gplxInfo.NgayTTGPLX = ChuanHoaNgay(ctTw.NgayTTGPLX);
                    gplxInfo.NoiCapGPLXText = ctTw.NoiCapGPLXText;
                    gplxInfo.NoiCapGPLX = ctTw.NoiCapGPLX;
                    gplxInfo.NgayCapGPLX = ctTw.NgayCapGPLX == null ? "" : ctTw.NgayCapGPLX.Value.ToString("dd/MM/yyyy");
                    gplxInfo.NgayHHGPLX = ctTw.NgayHHGPLX == null ? "" : ctTw.NgayHHGPLX.Value.ToString("dd/MM/yyyy");
                    gplxInfo.AnhChanDung = "";
                    // Both violation fields depend on MaViPham, so a record that has TenViPham but
                    // no MaViPham shows no violation at all.
                    gplxInfo.MaViPham = ctTw.MaViPham == null ? "" : ctTw.MaViPham.Value.ToString();
                    gplxInfo.TenViPham = ctTw.MaViPham == null ? "" : sMaViPham;
                    gplxInfo.LoaiGplx = "OLD".Equals(strCSDL) ? "OLD" : "NEW";
                    data.Add(gplxInfo);
                }
            }
            return data;
        }
        /// <summary>
        /// Hàm tìm kiếm gplx đã mất ở Sở
        /// </summary>
        /// <returns></returns>
        internal static List<GplxDacoViewModel> SearchGplxMatInTelvirex(string txtSoGPLX, string strCSDL, string strMaJaltaVo, string txtHoTen, string sNgaySinh, string txtSoCMT)
        {
            List<GplxDacoViewModel> data = new List<GplxDacoViewModel>();
            string urlService = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
            TraCuuGPLXSo wsTracuuSo = new TraCuuGPLXSo();
            wsTracuuSo.Url = urlService;
            // TraCuuMatGPLX2 takes no CSDL argument. Its encoded string concatenates SoGPLX,
            // MaJaltaVo, HoTen, NgaySinh, SoCMT in that order.
            ObjTraCuuCapDoiSo[] lstTracuuSo = wsTracuuSo.TraCuuMatGPLX2(
                                                    txtHoTen
                                                    , sNgaySinh
                                                    , txtSoCMT
                                                    , txtSoGPLX
                                                    , strMaJaltaVo
                                                    , Utils.EncodeTo64(string.Format("{0}{1}{2}{3}{4}", txtSoGPLX, strMaJaltaVo, txtHoTen, sNgaySinh, txtSoCMT))
                                                );
            if (lstTracuuSo != null)
            {
                foreach (ObjTraCuuCapDoiSo ctDS in lstTracuuSo)
                {
                    string[] sMaDkNew = ctDS.MaDK.Split('-');
                    string sNgayCap = (sMaDkNew[1].Substring(6, 2) + "/"
                                        + sMaDkNew[1].Substring(4, 2) + "/"
                                        + sMaDkNew[1].Substring(0, 4));

                    GplxDacoViewModel gplxInfo = new GplxDacoViewModel();
                    gplxInfo.PageNumber = ctDS.PageNumber == null ? "" : ctDS.PageNumber.Value.ToString();
                    gplxInfo.MaDKOld = ctDS.MaDK;
                    gplxInfo.SoGPLX = ctDS.SoGPLX;
                    gplxInfo.SoSeri = ctDS.SoSeri;
                    gplxInfo.HoVaTen = ctDS.HoVaTen;
                    gplxInfo.HoVaTenIn = ctDS.HoVaTenIn;
                    gplxInfo.NgaySinh = ctDS.NgaySinh;
                    gplxInfo.GioiTinh = ctDS.GioiTinh.ToString();
                    gplxInfo.SoCMT = ctDS.SoCMT;
                    gplxInfo.MaQuocTich = ctDS.MaQuocTich;
                    gplxInfo.QuocTich = ctDS.QuocTich;
                    gplxInfo.DiaChi = ctDS.DiaChi;
                    gplxInfo.NoiCT = ctDS.NoiCT;
                    gplxInfo.NoiCT_MaDVHC = ctDS.NoiCT_MaDVHC;
                    gplxInfo.NoiCT_MaDVQL = ctDS.NoiCT_MaDVQL;
                    gplxInfo.HangGPLX = ctDS.HangGPLX;
                    gplxInfo.NgayTTGPLX = ChuanHoaNgay(ctDS.NgayTTGPLX);
                    gplxInfo.NoiCapGPLX = ctDS.NoiCapGPLX;
                    gplxInfo.NoiCapGPLXText = ctDS.NoiCapGPLXText;
                    gplxInfo.NgayCapGPLX = CommonBO.SetValueToGridFromDateNullable(ctDS.NgayCapGPLX).Equals(DateTime.MinValue) ? "" : ctDS.NgayCapGPLX.ToString("dd/MM/yyyy"); ;
                    gplxInfo.NgayHHGPLX = ctDS.NgayHHGPLX == null ? "" : ctDS.NgayHHGPLX.Value.ToString("dd/MM/yyyy");
                    gplxInfo.AnhChanDung = "";
                    gplxInfo.MaViPham = "";
                    gplxInfo.TenViPham = "NEW";
                    data.Add(gplxInfo);
                }
            }
            return data;
        }
        /// <summary>
        /// Hàm tìm kiếm gplx B1 đã có ở PM đăng ký trực tuyến
        /// </summary>
        /// <returns></returns>
        internal static List<GplxDacoViewModel> SearchGplxRegisOnline(string txtSoGPLX, string strCSDL, string txtHoTen, string sNgaySinh, string txtSoCMT)
        {
            List<GplxDacoViewModel> data = new List<GplxDacoViewModel>();            
            // Records come through HosoGplxBO rather than a web service proxy, and no URL
            // parameter is read.
            IList<GplxDvcc3SerchResultsEntity> lst = HosoGplxBO.GplxDVCC3TracuuCapDoi(txtHoTen, sNgaySinh, txtSoCMT, txtSoGPLX);
            // This source supplies no page number, so rows are numbered locally from 1 in the
            // order the list returns them.
            int stt = 0;
            foreach (GplxDvcc3SerchResultsEntity ctDS in lst)
            {
                GplxDacoViewModel gplxInfo = new GplxDacoViewModel();
                gplxInfo.PageNumber = (++stt).ToString();
                gplxInfo.MaDKOld = ctDS.MaDK;
                gplxInfo.SoGPLX = ctDS.SoGplx;
                gplxInfo.SoSeri = ctDS.SO_SERI;
                gplxInfo.HoVaTen = ctDS.HoVaTen;
                gplxInfo.HoVaTenIn = ctDS.HoVaTenIn;
                // Only this search passes NgaySinh through ChuanHoaNgay. The other three copy the
                // birth date as the service returns it.
                gplxInfo.NgaySinh = ChuanHoaNgay(ctDS.NgaySinh);
                gplxInfo.GioiTinh = ctDS.GioiTinh.ToString();
                gplxInfo.SoCMT = ctDS.SoCMT;
                gplxInfo.MaQuocTich = ctDS.MaQuocTich;
                gplxInfo.QuocTich = ctDS.QuocTich;
                gplxInfo.DiaChi = ctDS.NoiCtChiTiet;
                gplxInfo.NoiCT = ctDS.NoiCT;
                gplxInfo.NoiCT_MaDVHC = ctDS.NoiCT_MaDVHC;
                gplxInfo.NoiCT_MaDVQL = ctDS.NoiCT_MaDVQL;
                gplxInfo.HangGPLX = ctDS.HangGPLX;
                // These date fields are copied unchanged, in whatever string form the entity holds
                // them.
                gplxInfo.NgayTTGPLX = ctDS.NgayTTGplx;
                gplxInfo.NoiCapGPLX = ctDS.NoiCapGplx;
                // The text field receives the same value as the code field, because this entity
                // has no separate text for the issuing place.
                gplxInfo.NoiCapGPLXText = ctDS.NoiCapGplx;
                gplxInfo.NgayCapGPLX = ctDS.NgayCapGPLX;
                gplxInfo.NgayHHGPLX = ctDS.NgayHHGplx;
                gplxInfo.AnhChanDung = "";
                gplxInfo.MaViPham = "";
                gplxInfo.TenViPham = "";
                // LoaiGplx takes strCSDL verbatim, unlike the web service searches, which reduce
                // it to "OLD" or "NEW".
                gplxInfo.LoaiGplx = strCSDL;

                // Only this search fills the international and postal fields, and SO_SERI is
                // stored both here and in SoSeri.
                gplxInfo.QUOC_TE = ctDS.QUOC_TE;
                gplxInfo.QUOCTE_NOI_SINH = ctDS.QUOCTE_NOI_SINH;
                gplxInfo.SO_SERI = ctDS.SO_SERI;
                gplxInfo.BUUCHINH_DIACHI = ctDS.BUUCHINH_DIACHI;
                gplxInfo.BUUCHINH_DIACHI_CODE = ctDS.BUUCHINH_DIACHI_CODE;
                gplxInfo.BUUCHINH_DIENTHOAI = ctDS.BUUCHINH_DIENTHOAI;
                gplxInfo.BUUCHINH_TEN = ctDS.BUUCHINH_TEN;

                data.Add(gplxInfo);
            }            
            return data;
        }
        /// <summary>
        /// chuẩn hóa ngày định dang: yyyyMMdd thanh dd/MM/yyyy
        /// </summary>
        /// <param name="yyyyMMdd"></param>
        /// <returns></returns>
        public static string ChuanHoaNgay(string yyyyMMdd)
        {
            // Null or empty input returns "".
            if (string.IsNullOrEmpty(yyyyMMdd))
                return "";
            else if (yyyyMMdd.Length == 8)
            {
                return (yyyyMMdd.Substring(6, 2)
                                    + "/" + yyyyMMdd.Substring(4, 2)
                                    + "/" + yyyyMMdd.Substring(0, 4));
            }
            else
            {
                // Any other length is split on '|', and each part is rearranged from its first 8
                // characters, then the parts are rejoined with '|'. "12345678|87654321" gives
                // "78/56/1234|21/43/8765", and a single 10-character value keeps only its first 8.
                // A part shorter than 8 characters makes Substring throw
                // ArgumentOutOfRangeException.
                string[] arrDateSplit = yyyyMMdd.Split('|');
                string dateReturn = "";
                for (int i = 0; i < arrDateSplit.Length; i++)
                {
                    dateReturn += (arrDateSplit[i].Substring(6, 2)
                                    + "/" + arrDateSplit[i].Substring(4, 2)
                                    + "/" + arrDateSplit[i].Substring(0, 4)) + "|";
                }
                // Each part appends a trailing '|', so the last one is removed before returning.
                if (dateReturn.Length > 0)
                    dateReturn = dateReturn.Substring(0, dateReturn.Length - 1);
                return dateReturn;
            }
        }
    }
}
