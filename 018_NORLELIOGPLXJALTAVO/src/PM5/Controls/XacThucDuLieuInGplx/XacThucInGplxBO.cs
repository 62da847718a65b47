/*
 * Business logic for the GPLX print-verification screen. It reads unit, record-type and
 * licence-class lists from the DanhMuc database, searches and pages driver records in the Telvirex
 * database for export, and writes verification results back onto NguoiLX_HoSo rows. Records move
 * through processing-state codes in TT_XuLy: one method stamps records "34" with a batch code, an
 * accepted result moves a "34" record to "33", and an existing-licence result moves a record to
 * "46". Existing-licence details travel as pipe-separated lists in HoSo columns and as key=value
 * text inside the rejection reason. Each writing method opens its own data context and sends all
 * changes with one SubmitChanges at the end, so an exception inside its loop saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using NORLELIO.GPLX.JALTAVO.PM5;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx
{
    public class XacThucInGplxBO
    {
        /// <summary>
        /// Maps each central result code to a flag; only code 1000 maps to true and codes 1001 to
        /// 1008 map to false. The initializer can use constants declared further down because const
        /// values are fixed at compile time.
        /// </summary>
        public static Dictionary<string, bool> dicKqtwErrorCodes = new Dictionary<string, bool>
        {
            { KQTW_ERRORCODE_1000, true }, { KQTW_ERRORCODE_1001,false }, { KQTW_ERRORCODE_1002,false }, { KQTW_ERRORCODE_1003,false }, { KQTW_ERRORCODE_1004,false},
               { KQTW_ERRORCODE_1005,false },{KQTW_ERRORCODE_1006,false }, {KQTW_ERRORCODE_1007,false}, {KQTW_ERRORCODE_1008,false}
        };
        /// <summary>
        /// Message templates for the central result codes, each starting with its code. The
        /// numbered placeholders are filled with driver and licence details by whatever formats
        /// them.
        /// </summary>
        public const string KQTW_ERRORMESSAGE_1000 = "1000 - Từ chối cấp do Người lái xe (Họ tên:{0};Ngày sinh:{1};Số CMND:{2}) đã có GPLX:[{MaDK: {3},SoGPLX: {4},SoSeri: {5},Hang: {6},NgayTT: {7},NgayCap: {8},NgayHH: {9}}] trong CSDL TW";
        public const string KQTW_ERRORMESSAGE_1001 = "1001 - Từ chối cấp do Số GPLX '{0}' đã được cấp cho Người lái xe(Họ và tên:'{1}'; Ngày sinh:'{2}'; Số CMT:'{3}'; Số Seri:'{4}'";
        public const string KQTW_ERRORMESSAGE_1002 = "1002 - Cấp đổi/Cấp lại GPLX  do công an/quân đội cấp: Tìm thấy Số GPLX trong CSDL TW";
        public const string KQTW_ERRORMESSAGE_1003 = "1003 - Cấp đổi/Cấp lại: Không tìm thấy Số GPLX trong CSDL mới";
        public const string KQTW_ERRORMESSAGE_1004 = "1004 - Cấp đổi/Cấp lại có Số GPLX cũ theo khuôn dạng cũ: Không tìm thấy số GPLX hoặc Số CMND trong CSDL cũ";
        public const string KQTW_ERRORMESSAGE_1005 = "1005 - Cấp đổi/Cấp lại GPLX cho người nước ngoài: Số GPLX không đúng định dạng";
        public const string KQTW_ERRORMESSAGE_1006 = "1006 - Cấp mới GPLX: Tìm thấy số GPLX trong CSDL mới";
        public const string KQTW_ERRORMESSAGE_1007 = "1007 - Cấp mới GPLX: Không tìm thấy số GPLX trong CSDL mới";
        public const string KQTW_ERRORMESSAGE_1008 = "1008 - Từ chối cấp do Người lái xe(Họ tên:'{0}'; Ngày sinh:'{1}'; Số CMND:'{2}') có Số GPLX:'{3}' không đúng định dạnh theo quy định!";


        /// <summary>
        /// Result codes as strings; they are the keys of dicKqtwErrorCodes above.
        /// </summary>
        public const string KQTW_ERRORCODE_1000 = "1000";
        public const string KQTW_ERRORCODE_1001 = "1001";
        public const string KQTW_ERRORCODE_1002 = "1002";
        public const string KQTW_ERRORCODE_1003 = "1003";
        public const string KQTW_ERRORCODE_1004 = "1004";
        public const string KQTW_ERRORCODE_1005 = "1005";
        public const string KQTW_ERRORCODE_1006 = "1006";
        public const string KQTW_ERRORCODE_1007 = "1007";
        public const string KQTW_ERRORCODE_1008 = "1008";

        /// <summary>
        /// Applies verification results to stored records and returns the rows enriched for
        /// display. A null or empty input returns an empty list without opening the database. Only
        /// rows that have a NguoiLX record are returned, whether or not their HoSo row was updated.
        /// </summary>
        internal static List<XacThucInGplxGridViewModel> CapNhatKetquaXacThucInGplx(string connectionString, string userLogin, List<XacThucInGplxGridViewModel> lstHoSos)
        {
            var rs = new List<XacThucInGplxGridViewModel>();
            if (lstHoSos != null && lstHoSos.Count > 0)
            {
                using (var dbTelvirex = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    foreach (var model in lstHoSos)
                    {
                        // One query per row; a MaDK with no HoSo row is skipped for the update but
                        // can still be returned below.
                        var hoso = dbTelvirex.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == model.MaDK);
                        if (hoso != null)
                        {
                            // Only records still in state "34" take the result, so records already
                            // moved to another state keep their values. An accepted result sets
                            // state "33" and keeps the print code; a rejected one stays at "34"
                            // with MaIn cleared and the reason saved in GhiChuKQDSTW.
                            if (hoso.TT_XuLy == "34")
                            {
                                hoso.KetQuaDoiSanhTW = model.KetQuaXacThuc;
                                hoso.MaIn = (model.KetQuaXacThuc) ? model.MaIn : "";
                                hoso.TT_XuLy = (model.KetQuaXacThuc) ? "33" : "34";
                                hoso.MaLo = model.MaLo;
                                hoso.GhiChuKQDSTW = model.LydoTuChoi;
                                hoso.NgaySua = DateTime.Now;
                                hoso.NguoiSua = userLogin;
                            }
                        }

                        var nguoilx = dbTelvirex.NguoiLXes.FirstOrDefault(x => x.MaDK == model.MaDK);
                        if (nguoilx != null)
                        {
                            model.HoVaTen = nguoilx.HoVaTen;
                            model.NgaySinh = nguoilx.NgaySinh;
                            model.SoCmnd = nguoilx.SoCMT;
                            model.KetQuaXacThucText = (model.KetQuaXacThuc)?"Hợp lệ":"Không hợp lệ";
                            // NgaySinh must be empty or exactly yyyyMMdd; it is rewritten as
                            // yyyy-MM-dd. Any other text makes ParseExact throw, which leaves the
                            // loop before SubmitChanges, so no record in the batch is saved.
                            model.NgaySinhText = string.IsNullOrWhiteSpace(model.NgaySinh)? "":DateTime.ParseExact( model.NgaySinh,"yyyyMMdd",null).ToString("yyyy-MM-dd");
                            rs.Add(model);
                        }
                    }
                    // A single submit after the loop writes every tracked change together.
                    dbTelvirex.SubmitChanges();
                }
            }
            return rs;
        }
        /// <summary>
        /// Lists active units under the given managing unit whose type is DT, DS or VP. TenDV is
        /// built as code and name joined by '|', so code "A1" with name "Name" shows as "A1|Name".
        /// </summary>
        internal static List<DmDonViGtvtDto> GetDonviGtvtByMaTelvirex(string _ConnectionString, string _MaDonVi)
        {
            var rs = new List<DmDonViGtvtDto>();
            using (var dbDanhMuc = new DanhMucDbDataClassesDataContext(_ConnectionString))
            {
                var allData = from q in dbDanhMuc.DM_DonViGTVTs
                              where q.MaDVQL == _MaDonVi && (q.LoaiDV == "DT" || q.LoaiDV == "DS" || q.LoaiDV == "VP") && q.TrangThai == true
                              select new DmDonViGtvtDto
                              {
                                  MaDV = q.MaDV,
                                  TenDV = q.MaDV + "|" + q.TenDV,
                                  MaDVQL = q.MaDVQL
                              };

                rs = allData.ToList();
            }

            return rs;
        }

        /// <summary>
        /// Same query shape as GetDonviGtvtByMaTelvirex but keeps unit types SH and DS, so DS units
        /// appear in both lists.
        /// </summary>
        internal static List<DmDonViGtvtDto> GetListTTSH(string _ConnectionString, string _MaDonVi)
        {
            var rs = new List<DmDonViGtvtDto>();
            using (var dbDanhMuc = new DanhMucDbDataClassesDataContext(_ConnectionString))
            {
                var allData = from q in dbDanhMuc.DM_DonViGTVTs
                              where q.MaDVQL == _MaDonVi && (q.LoaiDV == "SH" || q.LoaiDV == "DS") && q.TrangThai == true
                              select new DmDonViGtvtDto
                              {
                                  MaDV = q.MaDV,
                                  TenDV = q.MaDV + "|" + q.TenDV,
                                  MaDVQL = q.MaDVQL
                              };

                rs = allData.ToList();
            }

            return rs;
        }

        /// <summary>
        /// Returns every active record type with no other filter and no ordering.
        /// </summary>
        internal static List<DmLoaiHosoDto> GetDmLoaiHosoCapDoiGplx(string _ConnectionString)
        {
            var rs = new List<DmLoaiHosoDto>();
            using (var dbDanhMuc = new DanhMucDbDataClassesDataContext(_ConnectionString))
            {
                var allData = from q in dbDanhMuc.DM_LoaiHSos
                              where q.TrangThai == true
                              select new DmLoaiHosoDto
                              {
                                  MaLoaiHs = q.MaLoaiHs,
                                  TenLoaiHs = q.TenLoaiHs
                              };

                rs = allData.ToList();
            }
            return rs;
        }

        /// <summary>
        /// ToList builds a new list sorted by MaHang, so reordering the result leaves the static
        /// ListAlls order unchanged.
        /// </summary>
        internal static List<DmCboHangGplxDto> GetDmHangGplx()
        {
            return DmCboHangGplxDto.ListAlls.OrderBy(x => x.MaHang).ToList();
        }

        /// <summary>
        /// Fills existing-licence details for grid rows that have a MaDkGplxDaco but no
        /// SoGplxGplxDaco yet. Rows are split by the first two characters of MaDkGplxDaco: those
        /// equal to maDonVi are looked up in the local Telvirex data by MaDK, the rest go to the
        /// central search keyed by Id. A null or empty list is returned unchanged.
        /// </summary>
        internal static List<XacThucInGplxGridViewModel> GetThongTinGplxDaCoTuGplxTw(string connectionString, string userLogin, string maDonVi, List<XacThucInGplxGridViewModel> lstDgv3)
        {
            if (lstDgv3!=null && lstDgv3.Count >0)
            {
                var newLstDgv3 = new List<XacThucInGplxGridViewModel>();
                var lstGplxDaCo =new List<GplxInfo>();
                var lstGplxDaCoSaiDvqlTw = new List<GplxInfo>();
                foreach (var hoso in lstDgv3)
                {
                    // Rows that already have a licence number are left out of both lookups.
                    if (!string.IsNullOrWhiteSpace(hoso.MaDkGplxDaco) && string.IsNullOrWhiteSpace(hoso.SoGplxGplxDaco))
                    {
                        var domain = new GplxInfo() {Id = hoso.Id, MaDK = hoso.MaDkGplxDaco, SoGplx = ""};
                        // MaDkGplxDaco needs at least two characters here, or Substring throws
                        // ArgumentOutOfRangeException and the whole call fails.
                        if (maDonVi == hoso.MaDkGplxDaco.Substring(0,2))
                        {
                            lstGplxDaCoSaiDvqlTw.Add(domain);
                        }
                        else
                        {
                            lstGplxDaCo.Add(domain);    
                        }
                    }
                }

                if (lstGplxDaCo != null && lstGplxDaCo.Count>0)
                    lstGplxDaCo = XacThucDulieuInGplxBO.SearchSoGplxDaCoFromTw(connectionString, userLogin, maDonVi, lstGplxDaCo);

                if (lstGplxDaCoSaiDvqlTw != null && lstGplxDaCoSaiDvqlTw.Count > 0)
                {
                    var lstMaDk = lstGplxDaCoSaiDvqlTw.Select(q => q.MaDK).ToList();
                    // The local search takes only MaDK values, so its results are matched back to
                    // rows by MaDK instead of Id.
                    lstGplxDaCoSaiDvqlTw = XacThucDulieuInGplxBO.SearchSoGplxDaCoFromTelvirex(connectionString, userLogin, maDonVi, lstMaDk);
                }

                var mergeGplxInfos = new List<GplxInfo>();
                mergeGplxInfos.AddRange(lstGplxDaCoSaiDvqlTw);
                mergeGplxInfos.AddRange(lstGplxDaCo);

                // Rows found by either lookup are filled in place, and the whole input list comes
                // back, including rows that were never queried.
                if (mergeGplxInfos.Count>0)
                {
                    foreach (var domain in mergeGplxInfos)
                    {
                        // Results from the local search are placed on the first row with that MaDK
                        // whose licence number is still blank; once that row is filled, a second
                        // result with the same MaDK lands on the next such row. Central results
                        // are matched by Id.
                        var hoso = lstGplxDaCoSaiDvqlTw.Contains(domain)
                            ? lstDgv3.FirstOrDefault(x => x.MaDkGplxDaco == domain.MaDK && string.IsNullOrWhiteSpace(x.SoGplxGplxDaco))
                            : lstDgv3.FirstOrDefault(x => x.Id == domain.Id);
                        if (hoso != null)
                        {
                            hoso.MaDkGplxDaco = domain.MaDK;
                            hoso.SoGplxGplxDaco = domain.SoGplx;
                            hoso.NgayTTGplxDaco = domain.NgayTT;
                            hoso.NgayCapGplxDaco = domain.NgayCap;
                            hoso.NgayHHGplxDaco = domain.NgayHH;
                            hoso.HangGplxDaco = domain.Hang;
                            hoso.SoSeriGplxDaco = domain.SoSeri;
                            hoso.NoiCapGplxDaco = domain.NoiCap;
                            hoso.NoiCapNNGplxDaco = domain.NoiCapNN;
                            newLstDgv3.Add(hoso);
                        }
                    }
                    return lstDgv3;
                }
                return lstDgv3;
            }
            return lstDgv3;
        }

        /// <summary>
        /// Rebuilds existing-licence fields from the rejection text of rows that failed
        /// verification. The objects are updated in place and the returned list holds the same
        /// instances; a null or empty input is returned as-is, so null stays null.
        /// </summary>
        public static List<XacThucInGplxGridViewModel> GetThongTinGplxDaCo(List<XacThucInGplxGridViewModel> lstDgv3)
        {
            var rs = new List<XacThucInGplxGridViewModel>();
            if (lstDgv3 != null && lstDgv3.Count > 0)
            {
                foreach (var model in lstDgv3)
                {
                    var ad = model;
                    if (!model.KetQuaXacThuc && !string.IsNullOrWhiteSpace(ad.LydoTuChoi))
                    {
                        try
                        {
                            var olgdT = model.LydoTuChoi;
                            // Only the text between the first '[' and the first ']' is read. If
                            // either bracket is missing, Substring gets a negative length and
                            // throws; the empty catch leaves the row as it was, plus any fields
                            // set before the failure.
                            var bigin = olgdT.IndexOf("[") + 1;
                            var end = olgdT.IndexOf("]");
                            var substring = olgdT.Substring(bigin, end - bigin);

                            // Entries are separated by ';' and written as Key=Value; for example
                            // "MaDK=AB123;SoGPLX=999" gives MaDkGplxDaco "AB123" and
                            // SoGplxGplxDaco "999". Unknown keys are ignored, and Replace drops
                            // every occurrence of the key text, not only the leading one.
                            var lstatr = substring.Split(';');
                            foreach (var item in lstatr)
                            {

                                if (item.StartsWith("MaDK="))
                                    ad.MaDkGplxDaco = item.Replace("MaDK=", "");
                                else if (item.StartsWith("SoGPLX="))
                                    ad.SoGplxGplxDaco = item.Replace("SoGPLX=", "");
                                else if (item.StartsWith("SoSeri="))
                                    ad.SoSeriGplxDaco = item.Replace("SoSeri=", "");
                                else if (item.StartsWith("Hang="))
                                    ad.HangGplxDaco = item.Replace("Hang=", "");
                                else if (item.StartsWith("NgayTT="))
                                    ad.NgayTTGplxDaco = FormatDateToString(item.Replace("NgayTT=", ""));
                                else if (item.StartsWith("NgayCap="))
                                    ad.NgayCapGplxDaco = FormatDateToString(item.Replace("NgayCap=", ""));
                                else if (item.StartsWith("NgayHH="))
                                    ad.NgayHHGplxDaco = FormatDateToString(item.Replace("NgayHH=", ""));
                                else if (item.StartsWith("LoaiGplx="))
                                    ad.LoaiGplxDaco = item.Replace("LoaiGplx=", "");
                            }
                            // The issuing place is the first two characters of the parsed MaDK, so
                            // "AB123" gives "AB"; a MaDK of one character throws and is swallowed
                            // by the catch.
                            ad.NoiCapGplxDaco = string.IsNullOrWhiteSpace(ad.MaDkGplxDaco) ? "" : ad.MaDkGplxDaco.Substring(0, 2);
                        }
                        catch
                        {
                        }
                    }

                    // Rows that passed or have no reason are added unchanged, so the output keeps
                    // the input order and count.
                    rs.Add(ad);
                }
            }
            else
            {
                rs = lstDgv3;
            }

            return rs;
        }

        /// <summary>
        /// Turns yyyyMMdd into yyyy-MM-dd; blank or unparsable input gives an empty string instead
        /// of an exception.
        /// </summary>
        private static string FormatDateToString(string input)
        {
            var rs = "";
            if (!string.IsNullOrWhiteSpace(input))
            {
                try
                {
                    rs = DateTime.ParseExact(input, "yyyyMMdd", null).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
            }
            return rs;
        }

        /// <summary>
        /// Records an existing licence reported by the central check onto each matching HoSo and
        /// moves it to state "46". Returns false when the list is null or empty, true after a
        /// successful submit. Any error is rethrown as a new Exception carrying the method name and
        /// the original message only; the original exception is not attached as inner.
        /// </summary>
        internal static bool CapNhatGplxDaCo(string connectionString, string userLogin, List<XacThucInGplxGridViewModel> lstDgv3)
        {
            var rs = false;
            try
            {
                using (var db = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    if (lstDgv3 != null && lstDgv3.Count > 0)
                    {
                        foreach (var model in lstDgv3)
                        {
                            var hoso = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == model.MaDK);
                            if (hoso != null)
                            {
                                var exists = false;
                                // HangGPLXDaCo holds classes separated by '|'; the model class is
                                // upper-cased before comparing, while stored parts are compared as
                                // they are.
                                if (!string.IsNullOrWhiteSpace(hoso.HangGPLXDaCo))
                                {
                                    var splits = hoso.HangGPLXDaCo.Split('|');
                                    if (splits.Length > 0)
                                    {
                                        exists = Array.Exists(splits, x => x == (model.HangGplxDaco ?? "").ToUpper());
                                    }
                                }
                                // Licence fields are appended only for states "34" and "46" and
                                // only when the class is not already stored. The state change
                                // further down happens for every found record regardless.
                                if (hoso.TT_XuLy == "34" || hoso.TT_XuLy == "46")
                                {
                                    if (!exists)
                                    {
                              
                                        // Grid dates in yyyy-MM-dd lose their dashes to go back to
                                        // the stored yyyyMMdd form.
                                        var ngayCap = string.IsNullOrWhiteSpace(model.NgayCapGplxDaco) ? "" : model.NgayCapGplxDaco.Replace("-", "");
                                        var ngayTT = string.IsNullOrWhiteSpace(model.NgayTTGplxDaco) ? "" : model.NgayTTGplxDaco.Replace("-", "");
                                        var ngayHH = string.IsNullOrWhiteSpace(model.NgayHHGplxDaco) ? "" : model.NgayHHGplxDaco.Replace("-", "");
                                        // The issuing unit is the first two characters of the
                                        // existing licence's MaDK.
                                        var maDv = string.IsNullOrWhiteSpace(model.MaDkGplxDaco) ? "" : model.MaDkGplxDaco.Substring(0, 2);
                                        // First entry: when either the class list or the number
                                        // list is blank, every field is overwritten with the new
                                        // value followed by '|', and NoiCapGPLXDaCo gets just "|".
                                        if (string.IsNullOrWhiteSpace(hoso.HangGPLXDaCo) ||
                                            string.IsNullOrWhiteSpace(hoso.SoGPLXDaCo))
                                        {
                                            hoso.SoGPLXDaCo = $"{model.SoGplxGplxDaco}|";
                                            hoso.HangGPLXDaCo = $"{model.HangGplxDaco}|";
                                            hoso.NgayCapGPLXDaCo = $"{ngayCap}|";
                                            hoso.NgayTTGPLXDaCo = $"{ngayTT}|";
                                            hoso.NgayHHGPLXDaCo = $"{ngayHH}|";
                                            hoso.DonViCapGPLXDaCo = $"{maDv}|";
                                            hoso.NoiCapGPLXDaCo = $"{""}|";
                                        }
                                        else
                                        {
                                            // Split before HangGPLXDaCo is rewritten below, so it
                                            // counts the classes stored before this append.
                                            var splitsDonVi = hoso.HangGPLXDaCo.Split('|');
                                            var splits2 = hoso.HangGPLXDaCo.Split('|');
                                            // An append needs both a class and a number; otherwise
                                            // nothing is added but the state still changes.
                                            if (!string.IsNullOrWhiteSpace(model.HangGplxDaco) && !string.IsNullOrWhiteSpace(model.SoGplxGplxDaco))
                                            {
                                                // Each column either takes the new value when blank
                                                // or gets '|' plus the new value appended, keeping
                                                // one position per licence across the columns.
                                                hoso.SoGPLXDaCo = string.IsNullOrWhiteSpace(hoso.SoGPLXDaCo)
                                                    ? model.SoGplxGplxDaco
                                                    : $"{hoso.SoGPLXDaCo}|{model.SoGplxGplxDaco}";
                                                hoso.HangGPLXDaCo = string.IsNullOrWhiteSpace(hoso.HangGPLXDaCo)
                                                    ? model.HangGplxDaco
                                                    : $"{hoso.HangGPLXDaCo}|{model.HangGplxDaco}";
                                                hoso.NgayCapGPLXDaCo = string.IsNullOrWhiteSpace(hoso.NgayCapGPLXDaCo)
                                                    ? ngayCap
                                                    : $"{hoso.NgayCapGPLXDaCo}|{ngayCap}";
                                                hoso.NgayTTGPLXDaCo = string.IsNullOrWhiteSpace(hoso.NgayTTGPLXDaCo)
                                                    ? ngayTT
                                                    : $"{hoso.NgayTTGPLXDaCo}|{ngayTT}";
                                                hoso.NgayHHGPLXDaCo = string.IsNullOrWhiteSpace(hoso.NgayHHGPLXDaCo)
                                                    ? ngayHH
                                                    : $"{hoso.NgayHHGPLXDaCo}|{ngayHH}";
                                                var strDonViCap = "";
                                                // When no issuing units are stored yet, one '|' is
                                                // written per existing class segment before the new
                                                // unit; old classes "B2|C" give "||" followed by the
                                                // new unit code.
                                                if (string.IsNullOrWhiteSpace(hoso.DonViCapGPLXDaCo))
                                                {
                                                    if(splitsDonVi.Length>0)
                                                    {
                                                        foreach (var donvicap in splitsDonVi)
                                                        {
                                                            strDonViCap += "|";
                                                        }
                                                    }
                                                } 
                                                if (!string.IsNullOrWhiteSpace(hoso.DonViCapGPLXDaCo))
                                                    strDonViCap = $"{hoso.DonViCapGPLXDaCo}|";
                                                hoso.DonViCapGPLXDaCo = $"{strDonViCap}{maDv}";
                                            }
                                        }
                                    }
                                }

                                // The verification flag, print code and central note are cleared,
                                // and SoGPLXTmp takes the existing licence number.
                                hoso.KetQuaDoiSanhTW = false;
                                hoso.MaIn = "";
                                hoso.TT_XuLy = "46"; //Khi TW trả về kết quả "CÓ GPLX" thì chuyển hồ sơ về trạng thái: "46" CÓ GPLX
                                hoso.GhiChuKQDSTW = "";
                                hoso.SoGPLXTmp = model.SoGplxGplxDaco; //Update SoGplxDaCo vào số GPLXTmp
                                hoso.NgaySua = DateTime.Now;
                                hoso.NguoiSua = userLogin;
                            }
                        }
                        db.SubmitChanges();
                        rs = true;
                    }
                }
                return rs;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("XacThucInGplxBO.CapNhatGplxDaCo() => {0}", ex.Message));
            }
        }

        /// <summary>
        /// Stamps each listed record with the batch code and state "34". Codes with no HoSo row are
        /// skipped; a null list throws in the foreach. It returns true whenever the submit
        /// succeeds.
        /// </summary>
        internal static bool CapNhatTrangThaiSauKhiKetXuatDuLieuXacThuc(string _ConnectionString, string _UserLogin, List<string> lstMaDks, string maGiaoDich)
        {
            using (var db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                foreach (var maDk in lstMaDks)
                {
                    var hoso = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == maDk);
                    if (hoso != null)
                    {
                        hoso.MaLo = maGiaoDich;
                        hoso.TT_XuLy = "34";
                    }
                }
                db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Deletes the documents, the HoSo row and the NguoiLX row for one MaDK in one
        /// SubmitChanges. Missing rows are skipped, so deleting a record that is already gone still
        /// returns true; database errors propagate.
        /// </summary>
        internal static bool XoaHoso(string _ConnectionString, string _UserLogin, string _MaDonVi, XacThucInGplxGridViewModel objHoso)
        {
            var flag = false;
            using (var db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                var data = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == objHoso.MaDK);
                var datanguoiLx = db.NguoiLXes.FirstOrDefault(x => x.MaDK == objHoso.MaDK);

                var removeImages = db.NguoiLXHS_GiayTos.Where(t1 => t1.MaDK == objHoso.MaDK).ToList();
                if (removeImages != null)
                    db.NguoiLXHS_GiayTos.DeleteAllOnSubmit(removeImages);
                if (data != null)
                    db.NguoiLX_HoSos.DeleteOnSubmit(data);
                if (datanguoiLx != null)
                    db.NguoiLXes.DeleteOnSubmit(datanguoiLx);
                db.SubmitChanges();
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Returns the distinct non-null exam-session codes of records in the states chosen by the
        /// combo index. Index 0 means "46" or "47", 1 and 2 mean "34", 3 means "33"; any other
        /// index leaves the state list empty, so nothing matches and the result is empty.
        /// </summary>
        internal static List<string> SearchListKySathach(string _ConnectionString, int selectedIndex)
        {
            var rs = new List<string>();

            var lstTTxulys = new List<string>();
            if (selectedIndex == 0)
            {
                lstTTxulys = new List<string>()
                {
                    "46",
                    "47",
                };
            }
            else if (1 == selectedIndex || 2 == selectedIndex)
            {
                lstTTxulys = new List<string>()
                {
                    "34",
                };
            }
            else if (3 == selectedIndex)
            {
                lstTTxulys = new List<string>()
                {
                    "33",
                };
            }

            using (var db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                var query = from q in db.NguoiLX_HoSos
                    where q.MaKySH != null && lstTTxulys.Contains(q.TT_XuLy) 
                    select new 
                    {
                        MaKySH = q.MaKySH 
                    };

                // Grouping by MaKySH and taking the first of each group gives one entry per code;
                // no order is applied.
                var collectionItems = (from x in query group x by x.MaKySH into x2 select x2.First()).ToList();
                if (collectionItems != null && collectionItems.Count > 0)
                {
                    foreach (var item in collectionItems)
                    {
                        rs.Add(item.MaKySH);
                    }
                }
            }

            return rs;
        }

        /// <summary>
        /// Pages driver records joined to their HoSo rows for export, filtering by state, record
        /// kind and the optional search fields. Blank text filters are skipped and the rest compare
        /// by exact equality. totalRows receives the filtered count before paging.
        /// </summary>
        internal static List<HosoGplxDto> SearchHosoForExportDsXacThucInGplx(string _ConnectionString, int iLoaiHoso, int iTrangThai, string strMaNoiNhanHoso, string strNgayNhanHosoFrom, string strNgayNhanHosoTo, string strMaKySh,
            string strHang, string strSoGplx, string strHoTen, string strNgaySinh, string strSoCMT, string strMaLo, string strMaDk,int hosoDvcc4, int pageIdx, int pageSize, ref int totalRows)
        {
            var rs = new List<HosoGplxDto>();
            // iTrangThai 0 or any value other than 1 to 3 searches states "46" and "47" and
            // ignores strMaLo. Values 1 and 2 search "34", and 3 searches "33", all filtered by
            // strMaLo when given.
            var lstTTxulys = new List<string>() { "46", "47" };
            var lstMaLoaiHosos = GetListMaLoaiHosos(iLoaiHoso);
            string maLo = "";
            if (1 == iTrangThai)
            {
                lstTTxulys = new List<string>() { "34" };
                maLo = strMaLo;
            }
            else if (2 == iTrangThai)
            {
                lstTTxulys = new List<string>() { "34" };
                maLo = strMaLo;
            }
            else if (3 == iTrangThai)
            {
                lstTTxulys = new List<string>() { "33" };
                maLo = strMaLo;
            }

            string kySH = strMaKySh;
            // For iLoaiHoso 0 the exam-session filter is dropped whatever strMaKySh holds.
            if(iLoaiHoso == 0)
            {
                kySH = "";
            }
            using (var db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                var query1 = from t1 in db.NguoiLXes
                    join t2 in db.NguoiLX_HoSos on t1.MaDK equals t2.MaDK
                    where lstTTxulys.Contains(t2.TT_XuLy)
                    select new {t1, t2};

                // Kind 1 keeps records with an exam session and kind 0 keeps record types above 3;
                // any other kind applies neither filter but still uses strMaKySh.
                if (iLoaiHoso == 1)
                {
                    query1 = query1.Where(q => q.t2.MaKySH != null && q.t2.MaKySH != "");
                }
                else if (iLoaiHoso == 0)
                {
                    query1 = query1.Where(q => q.t2.MaLoaiHs > 3);
                }

                if (2 == iTrangThai) 
                {
                    // State 2 narrows state "34" to records rejected by the central check that
                    // carry a note.
                    query1 = query1.Where(q => q.t2.KetQuaDoiSanhTW == false && (q.t2.GhiChuKQDSTW != null && q.t2.GhiChuKQDSTW != ""));
                }
                //+ Nếu EditbNơiNhận có dữ liệu thì Where MaDvNhanHSo = dữ liệu trong EditbNơiNhận.
                if (!string.IsNullOrWhiteSpace(strMaNoiNhanHoso))
                {
                    query1 = query1.Where(q => strMaNoiNhanHoso == q.t2.MaDVNhanHSo);
                }

                //Kỳ sát hạch
                if (!string.IsNullOrWhiteSpace(kySH))
                {
                    query1 = query1.Where(q => kySH == q.t2.MaKySH);
                }

                //Hạng muốn cấp (Hạng cấp đổi do Loại hồ sơ quyết định, Hạng cấp mới/bổ sung/cấp lại)
                if (!string.IsNullOrWhiteSpace(strHang))
                {
                    query1 = query1.Where(q => strHang == q.t2.HangGPLX);
                }

                //Số GPLX
                if (!string.IsNullOrWhiteSpace(strSoGplx))
                {
                    query1 = query1.Where(q => strSoGplx == q.t2.SoGPLXTmp);
                }

                //Họ và tên
                if (!string.IsNullOrWhiteSpace(strHoTen))
                {
                    query1 = query1.Where(q => strHoTen == q.t1.HoVaTen);
                }

                //Ngày sinh
                if (!string.IsNullOrWhiteSpace(strNgaySinh))
                {
                    query1 = query1.Where(q => strNgaySinh == q.t1.NgaySinh);
                }

                //Số CMT
                if (!string.IsNullOrWhiteSpace(strSoCMT))
                {
                    query1 = query1.Where(q => strSoCMT == q.t1.SoCMT);
                }

                //Mã lô
                if (!string.IsNullOrWhiteSpace(maLo))
                {
                    query1 = query1.Where(q => maLo == q.t2.MaLo);
                }

                //Mã đăng ký
                if (!string.IsNullOrWhiteSpace(strMaDk))
                {
                    query1 = query1.Where(q => strMaDk == q.t2.MaDK);
                }

                if (!string.IsNullOrWhiteSpace(strNgayNhanHosoFrom))
                {
                    // Both bounds are yyyyMMdd; the start is taken from midnight and the end runs
                    // through 23:59:59 of its day, so both days are included. Another format makes
                    // ParseExact throw.
                    var dtFrom = DateTime.ParseExact(strNgayNhanHosoFrom + " 00:00:00", "yyyyMMdd HH:mm:ss", null);
                    query1 = query1.Where(q => q.t2.NgayNhanHSo >= dtFrom);
                }

                if (!string.IsNullOrWhiteSpace(strNgayNhanHosoTo))
                {
                    var dtTo = DateTime.ParseExact(strNgayNhanHosoTo + " 23:59:59", "yyyyMMdd HH:mm:ss", null);
                    query1 = query1.Where(q => q.t2.NgayNhanHSo <= dtTo);
                }

                #region Tìm kiếm theo loại tiếp nhận hồ sơ
                // 0 matches records with HosoDvcc4 0 or null; any other value matches only 1.
                if (hosoDvcc4 == 0)
                    query1 = query1.Where(x => x.t2.HosoDvcc4 == 0 || x.t2.HosoDvcc4 == null);
                else
                    query1 = query1.Where(x => x.t2.HosoDvcc4 == 1);
                #endregion

                var query = from q in query1
                    select new 
                    {
                        MaDK = q.t1.MaDK ,
                        HoVaTen = q.t1.HoVaTen ,
                        HoVaTenIn = q.t1.HoVaTenIn ,
                        TenNLX = q.t1.TenNLX ,
                        NgaySinh = q.t1.NgaySinh ,
                        SoCMT = q.t1.SoCMT ,
                        SO_CMND_CU = q.t1.SO_CMND_CU ,
                        GioiTinh = q.t1.GioiTinh ,
                        MaQuocTich = q.t1.MaQuocTich ,
                        NoiCT = q.t1.NoiCT ,
                        NoiCT_MaDVHC = q.t1.NoiCT_MaDVHC ,
                        NoiCT_MaDVQL = q.t1.NoiCT_MaDVQL ,
                        HoDemNLX = q.t1.HoDemNLX ,
                        NgayCapCMT = q.t1.NgayCapCMT ,
                        NoiCapCMT = q.t1.NoiCapCMT ,

                        SoGPLXTmp = q.t2.SoGPLXTmp ,
                        HangGPLX = q.t2.HangGPLX ,
                        MaDVNhanHSo = q.t2.MaDVNhanHSo ,
                        MaLo = q.t2.MaLo ,
                        NgayNhanHSo = q.t2.NgayNhanHSo ,
                        NgayTT = q.t2.NgayTT ,
                        HangGPLXDaCo = q.t2.HangGPLXDaCo ,
                        NgayTTGPLXDaCo = q.t2.NgayTTGPLXDaCo ,
                        DuongDanAnh = q.t2.DuongDanAnh ,
                        SoGPLXDaCo = q.t2.SoGPLXDaCo ,
                        SoHoSo = q.t2.SoHoSo ,
                        MaHTCap = q.t2.MaHTCap ,
                        MaLoaiHs = q.t2.MaLoaiHs ,
                        MaCSDT = q.t2.MaCSDT ,
                        NamHocLX = q.t2.NamHocLX ,
                        NgayHHGPLXDaCo = q.t2.NgayHHGPLXDaCo,
                        NgayHHGplxNN = q.t2.NgayHHGplxNN


                    };

                // Count and page run as separate queries over the same filters.
                totalRows = query.Count();
                // pageIdx starts at 1: page 3 with size 20 skips 40 rows, returns rows 41 to 60
                // ordered by TenNLX, and numbers them STT 41 to 60.
                var skip = (pageIdx - 1) * pageSize;
                var models = query.OrderBy(q => q.TenNLX).Skip(skip).Take(pageSize).ToList();
                if (models != null && models.Count > 0)
                {
                    rs = new List<HosoGplxDto>();
                    int i = skip;
                    foreach (var model in models)
                    {
                        var sc = new HosoGplxDto
                        {
                            STT = i + 1,
                            MaDK = model.MaDK,
                            NguoiLx = new NguoiLxDto()
                            {
                                MaDK = model.MaDK,
                                HoVaTen= model.HoVaTen,
                                HoVaTenIn = model.HoVaTenIn,
                                TenNLX = model.TenNLX,
                                NgaySinh = model.NgaySinh,
                                SoCMT = model.SoCMT,
                                SO_CMND_CU = model.SO_CMND_CU,
                                GioiTinh = model.GioiTinh,
                                MaQuocTich = model.MaQuocTich,
                                NoiCT = model.NoiCT,
                                NoiCT_MaDVHC = model.NoiCT_MaDVHC,
                                NoiCT_MaDVQL = model.NoiCT_MaDVQL,
                                HoDemNLX = model.HoDemNLX,
                                NgayCapCMT = model.NgayCapCMT,
                                NoiCapCMT = model.NoiCapCMT,
                            },
                            NguoiLxHoso = new NguoiLxHosoDto
                        {
                            MaDK = model.MaDK,
                            SoGPLXTmp = model.SoGPLXTmp,
                            HangGPLX = model.HangGPLX,
                            MaDVNhanHSo = model.MaDVNhanHSo,
                            MaLo = model.MaLo,
                            NgayNhanHSo = model.NgayNhanHSo,
                            NgayTT = model.NgayTT,
                            HangGPLXDaCo = model.HangGPLXDaCo,
                            NgayTTGPLXDaCo = model.NgayTTGPLXDaCo,
                            DuongDanAnh = model.DuongDanAnh, 
                            SoGPLXDaCo = model.SoGPLXDaCo,
                            SoHoSo = model.SoHoSo,
                            MaHTCap = model.MaHTCap,
                            MaLoaiHs = model.MaLoaiHs,
                            MaCSDT = model.MaCSDT,
                            NamHocLX = model.NamHocLX,
                            NgayHHGPLXDaCo = model.NgayHHGPLXDaCo,
                            NgayHHGplxNN = model.NgayHHGplxNN
                        }
                        };

                        rs.Add(sc);
                    }
                }
            }

            return rs;
        }

        /// <summary>
        /// Kind 0 returns record-type codes not flagged IsCapMoiPhucHoi; any other value returns
        /// the flagged ones.
        /// </summary>
        private static List<int> GetListMaLoaiHosos(int iLoaiHoso)
        {
            var rs = new List<int>();
            if (iLoaiHoso == 0)
            {
                rs = LoaiHoSoGplxBO.GetAlls().Where(x => !x.IsCapMoiPhucHoi).Select(x1 => x1.MaLoaiHs).ToList();
            }
            else
            {
                rs = LoaiHoSoGplxBO.GetAlls().Where(x => x.IsCapMoiPhucHoi).Select(x1 => x1.MaLoaiHs).ToList();
            }

            return rs;
        }

        /// <summary>
        /// Looks up the full administrative-unit name by both the unit code and its managing code;
        /// returns an empty string when no row matches.
        /// </summary>
        internal static string GetTenDvhc(string _ConnectionString, string noiCT_MaDVHC, string noiCT_MaDVQL)
        {
            var tenDayDu = "";
            using (var db = new DanhMucDbDataClassesDataContext(_ConnectionString))
            {
                var hoso = db.DM_DVHCs.FirstOrDefault(x => x.MaDvhc == noiCT_MaDVHC && x.MaDVQL == noiCT_MaDVQL);
                if (hoso != null)
                {
                    tenDayDu = hoso.TenDayDu;
                }
            }
            return tenDayDu;
        }

        /// <summary>
        /// Joins two values with '|': "A" and "B" give "A|B", and a null part becomes empty, so
        /// null and "B" give "|B".
        /// </summary>
        private static string FormatGplxDaCo(string strOld, string strNew)
        {
            var rs = "";
            try
            {
                rs = $"{strOld}|{strNew}";
            }
            catch
            {
            }
            return rs;
        }
    }
}
