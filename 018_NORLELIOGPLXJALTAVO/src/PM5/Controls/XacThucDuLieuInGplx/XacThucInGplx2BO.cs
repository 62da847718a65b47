/*
 * Static helpers that back a screen for verifying records before printing: they write verification
 * results onto NguoiLX_HoSo rows, fill and merge "already held" GPLX details, delete records and
 * run filtered, paged searches. Each method opens its own LINQ to SQL data context
 * (TelvirexDbDataClassesDataContext for records, DanhMucDbDataClassesDataContext for catalogues),
 * queues its edits and calls SubmitChanges once at the end, so one call saves all of its edits
 * together or none. Records move through TT_XuLy status codes:
 * CapNhatTrangThaiSauKhiKetXuatDuLieuXacThuc sets "34" and a batch code,
 * CapNhatKetquaXacThucInGplx acts only on "34" rows and turns valid ones into "33", and
 * CapNhatGplxDaCo acts on "34" or "46" rows and leaves them at "46". The grid view models passed
 * in are changed in place, so callers see the new values in their own lists. The only static state
 * is the logger and the table of result codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using log4net;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx
{
    public class XacThucInGplx2BO
    {
        /// <summary>
        /// Used only by CapNhatGplxDaCo, which logs a failed entry during the merge and goes on,
        /// and which also logs the merged entry count.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Templates numbered 1000 to 1008 pair with the KQTW_ERRORCODE_ values below; the numbered
        /// placeholders give the order in which values must be passed when formatting.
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
        /// Holds one flag for each result code; only "1000" maps to true. Being a public static
        /// mutable dictionary, it is shared by every caller in the process.
        /// </summary>
        public static Dictionary<string, bool> dicKqtwErrorCodes = new Dictionary<string, bool>()
        {
            { KQTW_ERRORCODE_1000, true },
            { KQTW_ERRORCODE_1001, false },
            { KQTW_ERRORCODE_1002, false },
            { KQTW_ERRORCODE_1003, false },
            { KQTW_ERRORCODE_1004, false },
            { KQTW_ERRORCODE_1005, false },
            { KQTW_ERRORCODE_1006, false },
            { KQTW_ERRORCODE_1007, false },
            { KQTW_ERRORCODE_1008, false },
        };
        

        /// <summary>
        /// Writes each model's verification result back to its NguoiLX_HoSo row and returns the
        /// models enriched with driver details. A null or empty list returns an empty list without
        /// opening a connection.
        /// </summary>
        internal static List<XacThucInGplxGridViewModel> CapNhatKetquaXacThucInGplx(string connectionString, string userLogin, List<XacThucInGplxGridViewModel> lstHoSos)
        {
            List<XacThucInGplxGridViewModel> lstResults = new List<XacThucInGplxGridViewModel>();
            if (lstHoSos != null && lstHoSos.Count > 0)
            {
                using (var _db = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    foreach (var model in lstHoSos)
                    {
                        // Rows are found by MaDK; if several exist, FirstOrDefault takes the first
                        // and the others stay untouched.
                        NguoiLX_HoSo hs_Domain = _db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == model.MaDK);
                        if (hs_Domain != null)
                        {
                            // Only rows still in status "34" take a result. A valid result moves
                            // the row to "33" and keeps the model's MaIn, while an invalid one
                            // leaves it at "34" with MaIn cleared and the rejection reason stored
                            // in GhiChuKQDSTW.
                            if (hs_Domain.TT_XuLy == "34")
                            {
                                hs_Domain.KetQuaDoiSanhTW = model.KetQuaXacThuc;
                                hs_Domain.MaIn = model.KetQuaXacThuc ? model.MaIn : "";
                                hs_Domain.TT_XuLy = model.KetQuaXacThuc ? "33" : "34";
                                hs_Domain.MaLo = model.MaLo;
                                hs_Domain.GhiChuKQDSTW = model.LydoTuChoi;
                                hs_Domain.NgaySua = DateTime.Now;
                                hs_Domain.NguoiSua = userLogin;
                            }
                        }
                        // The return list holds only models whose MaDK has a NguoiLX row. A model
                        // without one is dropped from the result, but its record update above is
                        // still saved.
                        NguoiLX nguoiLx = _db.NguoiLXes.FirstOrDefault(x => x.MaDK == model.MaDK);
                        if (nguoiLx != null)
                        {
                            model.HoVaTen = nguoiLx.HoVaTen;
                            model.NgaySinh = nguoiLx.NgaySinh;
                            model.SoCmnd = nguoiLx.SoCMT;
                            model.KetQuaXacThucText = model.KetQuaXacThuc ? "Hợp lệ" : "Không hợp lệ";
                            // NgaySinh must be blank or exactly yyyyMMdd. Any other value makes
                            // ParseExact throw before SubmitChanges, which discards every change
                            // in this call.
                            model.NgaySinhText = string.IsNullOrWhiteSpace(model.NgaySinh) ? "" : DateTime.ParseExact(model.NgaySinh, "yyyyMMdd", null).ToString("yyyy-MM-dd");
                            lstResults.Add(model);
                        }
                    }
                    // A single submit after the loop saves all status updates together.
                    _db.SubmitChanges();
                }
            }
            return lstResults;
        }

        //Lay danh sach trung tam don vi GTVT theo TELVIREX
        internal static List<DmDonViGtvtDto> GetDonviGtvtByMaTelvirex(string _ConnectionString, string _MaDonVi)
        {
            // Returns the active units under _MaDonVi whose LoaiDV is "DT", "DS" or "VP". TenDV is
            // given as code and name joined by a pipe, so code "AB" with name "N" shows as "AB|N".
            List<DmDonViGtvtDto> lstResults = new List<DmDonViGtvtDto>();
            using (var _db = new DanhMucDbDataClassesDataContext(_ConnectionString))
            {
                var query = from q in _db.DM_DonViGTVTs
                            where q.MaDVQL == _MaDonVi && (q.LoaiDV == "DT" || q.LoaiDV == "DS" || q.LoaiDV == "VP") && q.TrangThai == true
                            select new DmDonViGtvtDto
                            {
                                MaDV = q.MaDV,
                                TenDV = q.MaDV + "|" + q.TenDV,
                                MaDVQL = q.MaDVQL
                            };
                lstResults = query.ToList();
            }
            return lstResults;
        }

        //Lay danh sach truyen TT sat hach theo TELVIREX
        internal static List<DmDonViGtvtDto> GetListTTSH(string _ConnectionString, string _MaDonVi)
        {
            List<DmDonViGtvtDto> lstResults = new List<DmDonViGtvtDto>();
            using (var _db = new DanhMucDbDataClassesDataContext(_ConnectionString))
            {
                // Same query shape as GetDonviGtvtByMaTelvirex but keeps LoaiDV "SH" or "DS", so a
                // "DS" unit appears in both lists.
                var query = from q in _db.DM_DonViGTVTs
                            where q.MaDVQL == _MaDonVi && (q.LoaiDV == "SH" || q.LoaiDV == "DS") && q.TrangThai == true
                            select new DmDonViGtvtDto
                            {
                                MaDV = q.MaDV,
                                TenDV = q.MaDV + "|" + q.TenDV,
                                MaDVQL = q.MaDVQL
                            };
                lstResults = query.ToList();
            }
            return lstResults;
        }

        /// <summary>
        /// Returns every active record type as code and name, unordered, straight from DM_LoaiHSos.
        /// </summary>
        internal static List<DmLoaiHosoDto> GetDmLoaiHosoCapDoiGplx(string _ConnectionString)
        {
            List<DmLoaiHosoDto> lstResults = new List<DmLoaiHosoDto>();
            using (var _db = new DanhMucDbDataClassesDataContext(_ConnectionString))
            {
                var query = from q in _db.DM_LoaiHSos
                            where q.TrangThai == true
                            select new DmLoaiHosoDto
                            {
                                MaLoaiHs = q.MaLoaiHs,
                                TenLoaiHs = q.TenLoaiHs
                            };
                lstResults = query.ToList();
            }
            return lstResults;
        }

        internal static List<DmCboHangGplxDto> GetDmHangGplx()
        {
            // Reads the in-memory DmCboHangGplxDto.ListAlls with no database call and sorts it by
            // MaHang.
            return DmCboHangGplxDto.ListAlls.OrderBy(x => x.MaHang).ToList();
        }

        /// <summary>
        /// Fills the already-held GPLX fields for rows that have a MaDkGplxDaco but no
        /// SoGplxGplxDaco, looking each one up either locally or centrally. The rows are updated in
        /// place and the same input list is returned in every case.
        /// </summary>
        internal static List<XacThucInGplxGridViewModel> GetThongTinGplxDaCoTuGplxTw(string connectionString, string userLogin, string maDonVi, List<XacThucInGplxGridViewModel> lstDgv3)
        {
            if (lstDgv3 != null && lstDgv3.Count > 0)
            {
                List<XacThucInGplxGridViewModel> lstResult = new List<XacThucInGplxGridViewModel>();
                List<GplxInfo> lstFromTw = new List<GplxInfo>();
                List<GplxInfo> lstFromTelvirex = new List<GplxInfo>();
                foreach (var viewModel in lstDgv3)
                {
                    // Rows that already carry a number, or have no MaDK, are skipped and keep
                    // their values.
                    if (!string.IsNullOrWhiteSpace(viewModel.MaDkGplxDaco) && string.IsNullOrWhiteSpace(viewModel.SoGplxGplxDaco))
                    {
                        GplxInfo domain = new GplxInfo() { Id = viewModel.Id, MaDK = viewModel.MaDkGplxDaco, SoGplx = "" };
                        // The first two characters of MaDK decide the source: if they equal
                        // maDonVi the record is searched locally, otherwise centrally. A
                        // MaDkGplxDaco shorter than two characters makes Substring throw.
                        if (maDonVi == viewModel.MaDkGplxDaco.Substring(0, 2))
                        {
                            lstFromTelvirex.Add(domain);
                        }
                        else
                        {
                            lstFromTw.Add(domain);
                        }
                    }
                }
                if (lstFromTw != null && lstFromTw.Count > 0)
                {
                    // The central search takes the GplxInfo objects, so each returned entry keeps
                    // the Id of the row it came from.
                    lstFromTw = XacThucDulieuInGplxBO.SearchSoGplxDaCoFromTw(connectionString, userLogin, maDonVi, lstFromTw);
                }
                if (lstFromTelvirex != null && lstFromTelvirex.Count > 0)
                {
                    List<string> lstMaDk = lstFromTelvirex.Select(q => q.MaDK).ToList();
                    // The local search takes only MaDK strings, so its results carry no row Id and
                    // are matched back by MaDK below.
                    lstFromTelvirex = XacThucDulieuInGplxBO.SearchSoGplxDaCoFromTelvirex(connectionString, userLogin, maDonVi, lstMaDk);
                }
                List<GplxInfo> lstDomain = new List<GplxInfo>();
                lstDomain.AddRange(lstFromTelvirex);
                lstDomain.AddRange(lstFromTw);

                // Results from both the central and the local lookup are written back to their
                // rows, and the whole input list is returned.
                if (lstDomain.Count > 0)
                {
                    foreach (GplxInfo domain in lstDomain)
                    {
                        // Entries found in lstFromTelvirex go to the first row with that MaDK
                        // whose number is still blank; because that row's number is filled next, a
                        // second result for the same MaDK reaches the next such row. Other entries
                        // go to the row whose Id matches.
                        XacThucInGplxGridViewModel model = lstFromTelvirex.Contains(domain) ? lstDgv3.FirstOrDefault(x => x.MaDkGplxDaco == domain.MaDK && string.IsNullOrWhiteSpace(x.SoGplxGplxDaco)) : lstDgv3.FirstOrDefault(x => x.Id == domain.Id);
                        if (model != null)
                        {
                            // Every GplxInfo field overwrites the row's value, including blanks,
                            // so an empty lookup result clears what the row showed.
                            model.MaDkGplxDaco = domain.MaDK;
                            model.SoGplxGplxDaco = domain.SoGplx;
                            model.NgayTTGplxDaco = domain.NgayTT;
                            model.NgayCapGplxDaco = domain.NgayCap;
                            model.NgayHHGplxDaco = domain.NgayHH;
                            model.HangGplxDaco = domain.Hang;
                            model.SoSeriGplxDaco = domain.SoSeri;
                            model.NoiCapGplxDaco = domain.NoiCap;
                            model.NoiCapNNGplxDaco = domain.NoiCapNN;
                            lstResult.Add(model);
                        }
                    }
                    return lstDgv3;
                }
            }
            return lstDgv3;
        }

        /// <summary>
        /// Parses the bracketed key=value part of each rejected row's LydoTuChoi into the
        /// already-held GPLX fields. Rows are updated in place; a null or empty input is returned
        /// as is.
        /// </summary>
        public static List<XacThucInGplxGridViewModel> GetThongTinGplxDaCo(List<XacThucInGplxGridViewModel> lstDgv3)
        {
            List<XacThucInGplxGridViewModel> lstResult = new List<XacThucInGplxGridViewModel>();
            if (lstDgv3 != null && lstDgv3.Count > 0)
            {
                foreach (var viewModel in lstDgv3)
                {
                    XacThucInGplxGridViewModel model = viewModel;
                    // Only rows with a failed result and a non-blank reason are parsed; all other
                    // rows pass through unchanged.
                    if (!viewModel.KetQuaXacThuc && !string.IsNullOrWhiteSpace(model.LydoTuChoi))
                    {
                        try
                        {
                            string strkqtw = viewModel.LydoTuChoi;
                            // Only the text between the first "[" and the first "]" is read. With
                            // no "[" the start is 0, and with no "]" the end is -1, so Substring
                            // throws, the catch swallows it and any field already set stays set.
                            int start = strkqtw.IndexOf("[") + 1, end = strkqtw.IndexOf("]");
                            var strSub = strkqtw.Substring(start, end - start);
                            // Pairs are separated by ';'. For "[MaDK=AB1;SoGPLX=9;Hang=B2]" the
                            // row gets MaDK "AB1", number "9" and class "B2"; unknown keys are
                            // ignored.
                            var subarr = strSub.Split(';');
                            foreach (string strPair in subarr)
                            {
                                // Replace removes every occurrence of the key text, not just the
                                // leading one, so a value that contains its own key text loses
                                // that part too.
                                if (strPair.StartsWith("MaDK="))
                                    model.MaDkGplxDaco = strPair.Replace("MaDK=", "");
                                else if (strPair.StartsWith("SoGPLX="))
                                    model.SoGplxGplxDaco = strPair.Replace("SoGPLX=", "");
                                else if (strPair.StartsWith("SoSeri="))
                                    model.SoSeriGplxDaco = strPair.Replace("SoSeri=", "");
                                else if (strPair.StartsWith("Hang="))
                                    model.HangGplxDaco = strPair.Replace("Hang=", "");
                                else if (strPair.StartsWith("NgayTT="))
                                    model.NgayTTGplxDaco = FormatDateToString(strPair.Replace("NgayTT=", ""));
                                else if (strPair.StartsWith("NgayCap="))
                                    model.NgayCapGplxDaco = FormatDateToString(strPair.Replace("NgayCap=", ""));
                                else if (strPair.StartsWith("NgayHH="))
                                    model.NgayHHGplxDaco = FormatDateToString(strPair.Replace("NgayHH=", ""));
                                else if (strPair.StartsWith("LoaiGplx="))
                                    model.LoaiGplxDaco = strPair.Replace("LoaiGplx=", "");
                            }
                            // The issuing place is the first two characters of the parsed MaDK, or
                            // blank when none was found.
                            model.NoiCapGplxDaco = string.IsNullOrWhiteSpace(model.MaDkGplxDaco) ? "" : model.MaDkGplxDaco.Substring(0, 2);
                        }
                        catch { }
                    }
                    lstResult.Add(model);
                }
            }
            else
                lstResult = lstDgv3;
            return lstResult;
        }

        /// <summary>
        /// Turns a yyyyMMdd value into yyyy-MM-dd. Blank or unparsable input gives "" and never
        /// throws.
        /// </summary>
        private static string FormatDateToString(string input)
        {
            string dob = "";
            if (!string.IsNullOrWhiteSpace(input))
            {
                try
                {
                    dob = DateTime.ParseExact(input, "yyyyMMdd", null).ToString("yyyy-MM-dd");
                }
                catch { }
            }
            return dob;
        }

        /// <summary>
        /// Merges each row's new already-held GPLX into the pipe-joined columns of its NguoiLX_HoSo
        /// record, keeping one entry per class. It returns false for a null or empty list, true
        /// after a save, and wraps any failure in a new exception.
        /// </summary>
        internal static bool CapNhatGplxDaCo(string connectionString, string userLogin, List<XacThucInGplxGridViewModel> lstDgv3)
        {
            bool bRet = false;
            try
            {
                using (var _db = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    if (lstDgv3 != null && lstDgv3.Count > 0)
                    {
                        foreach (var obj in lstDgv3)
                        {
                            // Index 0 of each parallel list is the row's new entry, so it comes
                            // first in the saved columns and wins over a stored entry of the same
                            // class.
                            List<string> arrSogplxes = new List<string>() { obj.SoGplxGplxDaco };
                            List<string> arrHangs = new List<string>() { obj.HangGplxDaco };
                            List<string> arrNgayCaps = new List<string>() { obj.NgayCapGplxDaco };
                            List<string> arrNgayTTs = new List<string>() { obj.NgayTTGplxDaco };
                            List<string> arrNgayHHs = new List<string>() { obj.NgayHHGplxDaco };
                            // The issuing unit of the new entry is derived from the first two
                            // characters of its MaDK, while the stored ones come from
                            // DonViCapGPLXDaCo.
                            List<string> arrDvCaps = new List<string>() { string.IsNullOrWhiteSpace(obj.MaDkGplxDaco) ? "" : obj.MaDkGplxDaco.Substring(0, 2) };
                            List<string> arrHoSoNgoaiNuocs = new List<string>() { obj.NoiCapNNGplxDaco };
                            //Process
                            NguoiLX_HoSo domain = _db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == obj.MaDK);
                            if (domain != null)
                            {
                                // Stored entries are merged only when both the number and class
                                // columns are non-blank. Otherwise the new entry alone is written.
                                if (!string.IsNullOrWhiteSpace(domain.SoGPLXDaCo) && !string.IsNullOrWhiteSpace(domain.HangGPLXDaCo))
                                {
                                    var arrs = domain.SoGPLXDaCo.Split('|');
                                    if (arrs != null || arrs.Length > 0)
                                    {
                                        int i = 0;
                                        foreach (string strSogplx in arrs)
                                        {
                                            if (!string.IsNullOrWhiteSpace(strSogplx))
                                            {
                                                try
                                                {
                                                    // Each column is split separately and read at the
                                                    // same index i, so a column with fewer items gives
                                                    // "" for that entry instead of failing.
                                                    string nHang = GetValueSplit(domain.HangGPLXDaCo, i);
                                                    if (!string.IsNullOrWhiteSpace(nHang))
                                                    {
                                                        // Classes are compared case-insensitively with null
                                                        // as "". Stored "A1|B2" with numbers "111|222" plus
                                                        // a new "333" of class "b2" gives numbers "333,111"
                                                        // and classes "b2,A1".
                                                        if (arrHangs.Exists(x => (x ?? "").ToUpper() == nHang.ToUpper()) == false)
                                                        {
                                                            arrHangs.Add(nHang);
                                                            arrSogplxes.Add(strSogplx);
                                                            arrNgayCaps.Add(GetValueSplit(domain.NgayCapGPLXDaCo, i));
                                                            arrNgayTTs.Add(GetValueSplit(domain.NgayTTGPLXDaCo, i));
                                                            arrNgayHHs.Add(GetValueSplit(domain.NgayHHGPLXDaCo, i));
                                                            arrDvCaps.Add(GetValueSplit(domain.DonViCapGPLXDaCo, i));
                                                            arrHoSoNgoaiNuocs.Add(GetValueSplit(domain.NoiCapGPLXDaCo, i));
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A failing entry is logged with its index and
                                                    // number, and the merge continues with the next one.
                                                    logger.ErrorFormat("{0}.{1}.error:{2}", i, strSogplx, ex.Message);
                                                }
                                            }
                                            // i advances even for blank numbers so that it keeps
                                            // pointing at the same position in every stored
                                            // column.
                                            i++;
                                        }
                                    }
                                }
                                string strSogplxes = "";
                                string strhangs = "";
                                string strNgayCaps = "";
                                string strNgayTts = "";
                                string strNgayHhs = "";
                                string strDoncapGplx = "";
                                string strHsNgoaiNuocs = "";
                                logger.Info("arrSogplxes:" + arrSogplxes.Count.ToString());
                                // Only records in status "34" or "46" are rewritten. Others keep
                                // their columns and status, though the merge above still ran for
                                // them.
                                if (domain.TT_XuLy == "34" || domain.TT_XuLy == "46")
                                {
                                    int jj = 0;
                                    foreach (string sogplxText in arrSogplxes)
                                    {
                                        // Entries with a blank number are left out of all columns
                                        // together, which keeps the columns the same length.
                                        if (string.IsNullOrWhiteSpace(sogplxText))
                                        {

                                        }
                                        else
                                        {
                                            // The first non-blank number starts every column
                                            // without a leading pipe; later ones are appended
                                            // after "|".
                                            bool bFirst = string.IsNullOrWhiteSpace(strSogplxes);
                                            strSogplxes = string.IsNullOrWhiteSpace(strSogplxes) ? string.Format("{0}", sogplxText) : string.Format("{0}|{1}", strSogplxes, sogplxText);
                                            // Blank values are written as empty slots, so after a
                                            // save the pipe-joined columns hold as many items as
                                            // SoGPLXDaCo and keep index alignment.
                                            strhangs = bFirst ? string.Format("{0}", arrHangs[jj]) : string.Format("{0}|{1}", strhangs, arrHangs[jj]);
                                            // Dates are stored without dashes, so a yyyy-MM-dd
                                            // value is saved as yyyyMMdd; null becomes "".
                                            strNgayCaps = bFirst ? string.Format("{0}", (arrNgayCaps[jj] ?? "").Replace("-", "")) : string.Format("{0}|{1}", strNgayCaps, (arrNgayCaps[jj] ?? "").Replace("-", ""));
                                            strNgayTts = bFirst ? string.Format("{0}", (arrNgayTTs[jj] ?? "").Replace("-", "")) : string.Format("{0}|{1}", strNgayTts, (arrNgayTTs[jj] ?? "").Replace("-", ""));
                                            strNgayHhs = bFirst ? string.Format("{0}", (arrNgayHHs[jj] ?? "").Replace("-", "")) : string.Format("{0}|{1}", strNgayHhs, (arrNgayHHs[jj] ?? "").Replace("-", ""));
                                            strDoncapGplx = bFirst ? string.Format("{0}", arrDvCaps[jj]) : string.Format("{0}|{1}", strDoncapGplx, arrDvCaps[jj]);
                                            strHsNgoaiNuocs = bFirst ? string.Format("{0}", arrHoSoNgoaiNuocs[jj]) : string.Format("{0}|{1}", strHsNgoaiNuocs, arrHoSoNgoaiNuocs[jj]);
                                        }
                                        jj++;
                                    }

                                    // All seven columns are replaced with the merged strings, not
                                    // appended to.
                                    domain.SoGPLXDaCo = strSogplxes;
                                    domain.HangGPLXDaCo = strhangs;
                                    domain.NgayCapGPLXDaCo = strNgayCaps;
                                    domain.NgayTTGPLXDaCo = strNgayTts;
                                    domain.NgayHHGPLXDaCo = strNgayHhs;
                                    domain.DonViCapGPLXDaCo = strDoncapGplx;
                                    domain.NoiCapGPLXDaCo = strHsNgoaiNuocs;

                                    // The record loses its earlier verification result and print
                                    // code, moves to "46", and takes the new number as SoGPLXTmp,
                                    // which is the field the export search filters on by number.
                                    domain.KetQuaDoiSanhTW = false;
                                    domain.MaIn = "";
                                    domain.TT_XuLy = "46";
                                    domain.GhiChuKQDSTW = "";
                                    domain.SoGPLXTmp = obj.SoGplxGplxDaco;
                                    domain.NgaySua = DateTime.Now;
                                    domain.NguoiSua = userLogin;
                                }
                            }
                        }
                        // One submit after the loop saves the records of all rows together.
                        _db.SubmitChanges();
                        bRet = true;
                    }
                }
                return bRet;
            }
            catch (Exception ex)
            {
                // Any failure, including from SubmitChanges, is rethrown as a plain Exception
                // whose message is the method name followed by the original message; the original
                // is not attached as the inner exception.
                throw new Exception(string.Format("XacThucInGplx2BO.CapNhatGplxDaCo() => {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns the pipe-separated item at idx, or "" when values is null or idx is out of
        /// range. For "A1|B2", idx 1 gives "B2" and idx 2 gives "".
        /// </summary>
        private static string GetValueSplit(string values, int idx)
        {
            try
            {
                var arrValues = values.Split('|');
                return arrValues[idx];
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Marks each listed record as exported for verification by setting its batch code to
        /// maGiaoDich and its status to "34". Unknown MaDK values are skipped, and true is returned
        /// whenever no exception occurs.
        /// </summary>
        internal static bool CapNhatTrangThaiSauKhiKetXuatDuLieuXacThuc(string _ConnectionString, string _UserLogin, List<string> lstMaDks, string maGiaoDich)
        {
            using (var _db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                foreach (string maDk in lstMaDks)
                {
                    NguoiLX_HoSo domain = _db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == maDk);
                    if (domain != null)
                    {
                        domain.MaLo = maGiaoDich;
                        domain.TT_XuLy = "34";
                    }
                }
                // A single submit covers every record in the list.
                _db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Removes every trace of one MaDK: its documents, its record row and its driver row. It
        /// returns true once the submit succeeds, even when nothing was found to delete.
        /// </summary>
        internal static bool XoaHoso(string _ConnectionString, string _UserLogin, string _MaDonVi, XacThucInGplxGridViewModel objHoso)
        {
            bool bRet = false;
            using (var _db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                NguoiLX_HoSo objHosoDomain = _db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == objHoso.MaDK);
                NguoiLX objNguoiLx = _db.NguoiLXes.FirstOrDefault(x => x.MaDK == objHoso.MaDK);
                // Where(...).ToList() gives an empty list rather than null when nothing matches,
                // so the delete below is always queued, possibly with no items.
                List<NguoiLXHS_GiayTo> lstGiaytos = _db.NguoiLXHS_GiayTos.Where(t1 => t1.MaDK == objHoso.MaDK).ToList();
                if (lstGiaytos != null)
                {
                    _db.NguoiLXHS_GiayTos.DeleteAllOnSubmit(lstGiaytos);
                }
                if (objHosoDomain != null)
                    _db.NguoiLX_HoSos.DeleteOnSubmit(objHosoDomain);
                if (objNguoiLx != null)
                    _db.NguoiLXes.DeleteOnSubmit(objNguoiLx);
                // Every queued delete is sent in a single SubmitChanges call.
                _db.SubmitChanges();
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// Returns the distinct exam-period codes of records in the statuses chosen by
        /// selectedIndex, skipping records with a null code.
        /// </summary>
        internal static List<string> SearchListKySathach(string _ConnectionString, int selectedIndex)
        {
            List<string> lstResult = new List<string>();
            List<string> lstTTxulys = new List<string>();
            // Index 0 means "46" or "47", 1 and 2 both mean "34", and 3 means "33". Any other
            // index leaves the list empty, so the query matches nothing and an empty list is
            // returned.
            if (selectedIndex == 0)
            {
                lstTTxulys = new List<string>() { "46", "47" };
            }
            else if (1 == selectedIndex || 2 == selectedIndex)
            {
                lstTTxulys = new List<string>() { "34" };
            }
            else if (3 == selectedIndex)
            {
                lstTTxulys = new List<string>() { "33" };
            }

            using (var _db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                var query = from q in _db.NguoiLX_HoSos
                            where q.MaKySH != null && lstTTxulys.Contains(q.TT_XuLy)
                            select new
                            {
                                MaKySH = q.MaKySH
                            };
                // Grouping by MaKySH and taking each group's first item leaves one entry per code.
                var results = query.GroupBy(x => x.MaKySH).Select(x2 => x2.First()).ToList();
                if (results != null && results.Count > 0)
                {
                    foreach (var item in results)
                    {
                        lstResult.Add(item.MaKySH);
                    }
                }
            }
            return lstResult;
        }
        /// <summary>
        /// Joins the old and new values with a pipe, so "111" and "222" give "111|222".
        /// </summary>
        private static string FormatGplxDaCo(string strOld, string strNew)
        {
            string rs = "";
            try
            {
                rs = string.Format("{0}|{1}", strOld, strNew);
            }
            catch { }
            return rs;
        }

        /// <summary>
        /// Finds records to export for verification, filtered by status, record type and optional
        /// field values, and returns one page with running numbers. totalRows receives the match
        /// count before paging.
        /// </summary>
        internal static List<HosoGplxDto> SearchHosoForExportDsXacThucInGplx(string _ConnectionString, int iLoaiHoso, int iTrangThai,
           string strMaNoiNhanHoso, string strNgayNhanHosoFrom, string strNgayNhanHosoTo, string strMaKySh, string strHang, string strSoGplx, string strHoTen, string strNgaySinh,
           string strSoCMT, string strMaLo, string strMaDk, int hosoDvcc4, int pageIdx, int pageSize, ref int totalRows)
        {
            List<HosoGplxDto> lstResults = new List<HosoGplxDto>();
            // Status mapping matches SearchListKySathach: default "46" or "47", 1 and 2 give "34",
            // and 3 gives "33". The batch code filter applies only for statuses 1 to 3.
            List<string> lstTTxulys = new List<string>() { "46", "47" };
            List<int> lstMaLoaiHosos = GetListMaLoaiHosos(iLoaiHoso);
            string strMaLoSeach = "";
            if (1 == iTrangThai)
            {
                lstTTxulys = new List<string>() { "34" };
                strMaLoSeach = strMaLo;
            }
            else if (2 == iTrangThai)
            {
                lstTTxulys = new List<string>() { "34" };
                strMaLoSeach = strMaLo;
            }
            else if (3 == iTrangThai)
            {
                lstTTxulys = new List<string>() { "33" };
                strMaLoSeach = strMaLo;
            }
            string kySH = strMaKySh;
            // For the KhongXuLy record type the exam-period filter is dropped.
            if (iLoaiHoso == (int)ELoaiHoSoGplxXuLy.KhongXuLy)
                kySH = "";
            using (var _db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                // The inner join keeps only records that have both a driver row and a record row
                // under the same MaDK.
                var query = (from t1 in _db.NguoiLXes
                             join t2 in _db.NguoiLX_HoSos
                               on t1.MaDK equals t2.MaDK
                             where lstTTxulys.Contains(t2.TT_XuLy)
                             select new { t1, t2 });
                if (iLoaiHoso == (int)ELoaiHoSoGplxXuLy.CapMoi)
                {
                    query = query.Where(q => q.t2.MaKySH != null || q.t2.MaKySH != "");
                }
                else if (iLoaiHoso == (int)ELoaiHoSoGplxXuLy.KhongXuLy)
                {
                    // For KhongXuLy only records with MaLoaiHs above 3 are kept.
                    query = query.Where(q => q.t2.MaLoaiHs > 3);
                }
                // Status 2 further keeps only records whose verification result is false.
                if (2 == iTrangThai)
                {
                    query = query.Where(q => q.t2.KetQuaDoiSanhTW == false && (q.t2.GhiChuKQDSTW != null || q.t2.GhiChuKQDSTW != ""));
                }
                // Each non-blank text argument adds an exact-equality filter; blank ones are
                // ignored.
                if (!string.IsNullOrWhiteSpace(strMaNoiNhanHoso))
                {
                    query = query.Where(q => strMaNoiNhanHoso == q.t2.MaDVNhanHSo);
                }
                if (!string.IsNullOrWhiteSpace(kySH))
                {
                    query = query.Where(q => kySH == q.t2.MaKySH);

                }
                if (!string.IsNullOrWhiteSpace(strHang))
                {
                    query = query.Where(q => strHang == q.t2.HangGPLX);
                }
                if (!string.IsNullOrWhiteSpace(strSoGplx))
                {
                    query = query.Where(q => strSoGplx == q.t2.SoGPLXTmp);
                }
                if (!string.IsNullOrWhiteSpace(strHoTen))
                {
                    query = query.Where(q => strHoTen == q.t1.HoVaTen);
                }
                if (!string.IsNullOrWhiteSpace(strNgaySinh))
                {
                    query = query.Where(q => strNgaySinh == q.t1.NgaySinh);
                }
                if (!string.IsNullOrWhiteSpace(strSoCMT))
                {
                    query = query.Where(q => strSoCMT == q.t1.SoCMT);
                }
                if (!string.IsNullOrWhiteSpace(strMaLoSeach))
                {
                    query = query.Where(q => strMaLoSeach == q.t2.MaLo);
                }
                if (!string.IsNullOrWhiteSpace(strMaDk))
                {
                    query = query.Where(q => strMaDk == q.t2.MaDK);
                }

                if (!string.IsNullOrWhiteSpace(strNgayNhanHosoFrom))
                {
                    // The start bound begins at 00:00:00 of its day and the end bound at 23:59:59
                    // of its day, both inclusive. Both must be yyyyMMdd or ParseExact throws.
                    DateTime dtFrom = DateTime.ParseExact(strNgayNhanHosoFrom + " 00:00:00", "yyyyMMdd HH:mm:ss", null);
                    query = query.Where(q => q.t2.NgayNhanHSo >= dtFrom);
                }

                if (!string.IsNullOrWhiteSpace(strNgayNhanHosoTo))
                {
                    DateTime dtTo = DateTime.ParseExact(strNgayNhanHosoTo + " 23:59:59", "yyyyMMdd HH:mm:ss", null);
                    query = query.Where(q => q.t2.NgayNhanHSo <= dtTo);
                }
                // TUSGTVT also matches records with a null HosoDvcc4; any other value keeps only
                // TUTRUNGTAM records.
                if (hosoDvcc4 == (int)ECoQuanCapBanHoSoGPLX.TUSGTVT)
                    query = query.Where(x => x.t2.HosoDvcc4 == (int)ECoQuanCapBanHoSoGPLX.TUSGTVT || x.t2.HosoDvcc4 == null);
                else
                    query = query.Where(x => x.t2.HosoDvcc4 == (int)ECoQuanCapBanHoSoGPLX.TUTRUNGTAM);
                var newquery = from q in query
                               select new
                               {
                                   MaDK = q.t1.MaDK,
                                   HoVaTen = q.t1.HoVaTen,
                                   HoVaTenIn = q.t1.HoVaTenIn,
                                   TenNLX = q.t1.TenNLX,
                                   NgaySinh = q.t1.NgaySinh,
                                   SoCMT = q.t1.SoCMT,
                                   SO_CMND_CU = q.t1.SO_CMND_CU,
                                   GioiTinh = q.t1.GioiTinh,
                                   MaQuocTich = q.t1.MaQuocTich,
                                   NoiCT = q.t1.NoiCT,
                                   NoiCT_MaDVHC = q.t1.NoiCT_MaDVHC,
                                   NoiCT_MaDVQL = q.t1.NoiCT_MaDVQL,
                                   HoDemNLX = q.t1.HoDemNLX,
                                   NgayCapCMT = q.t1.NgayCapCMT,
                                   NoiCapCMT = q.t1.NoiCapCMT,
                                   SoGPLXTmp = q.t2.SoGPLXTmp,
                                   HangGPLX = q.t2.HangGPLX,
                                   MaDVNhanHSo = q.t2.MaDVNhanHSo,
                                   MaLo = q.t2.MaLo,
                                   NgayNhanHSo = q.t2.NgayNhanHSo,
                                   NgayTT = q.t2.NgayTT,
                                   HangGPLXDaCo = q.t2.HangGPLXDaCo,
                                   NgayTTGPLXDaCo = q.t2.NgayTTGPLXDaCo,
                                   DuongDanAnh = q.t2.DuongDanAnh,
                                   SoGPLXDaCo = q.t2.SoGPLXDaCo,
                                   SoHoSo = q.t2.SoHoSo,
                                   MaHTCap = q.t2.MaHTCap,
                                   MaLoaiHs = q.t2.MaLoaiHs,
                                   MaCSDT = q.t2.MaCSDT,
                                   NamHocLX = q.t2.NamHocLX,
                                   NgayHHGPLXDaCo = q.t2.NgayHHGPLXDaCo,
                                   NgayHHGplxNN = q.t2.NgayHHGplxNN
                               };
                // The count runs as its own query before paging so callers can size the pager.
                totalRows = newquery.Count();
                // pageIdx is 1-based: page 3 with pageSize 20 skips 40 rows and takes rows 41 to
                // 60, sorted by TenNLX descending.
                int skipRow = (pageIdx - 1) * pageSize;
                var results = newquery.OrderByDescending(q => q.TenNLX).Skip(skipRow).Take(pageSize).ToList();
                if (results != null && results.Count > 0)
                {
                    lstResults = new List<HosoGplxDto>();
                    // Running numbers continue across pages, so the first row of page 3 above gets
                    // STT 41.
                    int i = skipRow;
                    foreach (var item in results)
                    {
                        HosoGplxDto dto = new HosoGplxDto
                        {
                            STT = i + 1,
                            MaDK = item.MaDK,
                            NguoiLx = new NguoiLxDto
                            {
                                MaDK = item.MaDK,
                                HoVaTen = item.HoVaTen,
                                HoVaTenIn = item.HoVaTenIn,
                                TenNLX = item.TenNLX,
                                NgaySinh = item.NgaySinh,
                                SoCMT = item.SoCMT,
                                SO_CMND_CU = item.SO_CMND_CU,
                                GioiTinh = item.GioiTinh,
                                MaQuocTich = item.MaQuocTich,
                                NoiCT = item.NoiCT,
                                NoiCT_MaDVHC = item.NoiCT_MaDVHC,
                                NoiCT_MaDVQL = item.NoiCT_MaDVQL,
                                HoDemNLX = item.HoDemNLX,
                                NgayCapCMT = item.NgayCapCMT,
                                NoiCapCMT = item.NoiCapCMT,
                            },
                            NguoiLxHoso = new NguoiLxHosoDto
                            {
                                MaDK = item.MaDK,
                                SoGPLXTmp = item.SoGPLXTmp,
                                HangGPLX = item.HangGPLX,
                                MaDVNhanHSo = item.MaDVNhanHSo,
                                MaLo = item.MaLo,
                                NgayNhanHSo = item.NgayNhanHSo,
                                NgayTT = item.NgayTT,
                                HangGPLXDaCo = item.HangGPLXDaCo,
                                NgayTTGPLXDaCo = item.NgayTTGPLXDaCo,
                                DuongDanAnh = item.DuongDanAnh,
                                SoGPLXDaCo = item.SoGPLXDaCo,
                                SoHoSo = item.SoHoSo,
                                MaHTCap = item.MaHTCap,
                                MaLoaiHs = item.MaLoaiHs,
                                MaCSDT = item.MaCSDT,
                                NamHocLX = item.NamHocLX,
                                NgayHHGPLXDaCo = item.NgayHHGPLXDaCo,
                                NgayHHGplxNN = item.NgayHHGplxNN
                            }
                        };
                        lstResults.Add(dto);
                        i++;
                    }
                }
            }
            return lstResults;
        }

        /// <summary>
        /// KhongXuLy selects record types whose IsCapMoiPhucHoi is false; every other value selects
        /// those where it is true.
        /// </summary>
        private static List<int> GetListMaLoaiHosos(int iLoaiHoso)
        {
            List<int> arrs = new List<int>();
            if (iLoaiHoso == (int)ELoaiHoSoGplxXuLy.KhongXuLy)
            {
                arrs = LoaiHoSoGplxBO.GetAlls().Where(x => x.IsCapMoiPhucHoi == false).Select(x1 => x1.MaLoaiHs).ToList();
            }
            else
            {
                arrs = LoaiHoSoGplxBO.GetAlls().Where(x => x.IsCapMoiPhucHoi == true).Select(x1 => x1.MaLoaiHs).ToList();
            }
            return arrs;
        }

        /// <summary>
        /// Returns the full administrative-unit name that matches both codes, or "" when none
        /// matches.
        /// </summary>
        internal static string GetTenDvhc(string _ConnectionString, string noiCT_MaDVHC, string noiCT_MaDVQL)
        {
            string result = "";
            using (var _db = new DanhMucDbDataClassesDataContext(_ConnectionString))
            {
                DM_DVHC dvhc = _db.DM_DVHCs.FirstOrDefault(x => x.MaDvhc == noiCT_MaDVHC && x.MaDVQL == noiCT_MaDVQL);
                if (dvhc != null)
                {
                    result = dvhc.TenDayDu;
                }
            }
            return result;
        }
    }
}
