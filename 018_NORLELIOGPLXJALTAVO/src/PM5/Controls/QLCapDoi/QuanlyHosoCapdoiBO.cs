/*
 * Backs a screen that lists application rows (NguoiLX_HoSo) joined with their person rows
 * (NguoiLX), moves selected applications through approval or rejection, and exports them to Excel.
 * SearchHoso turns a search model into a filtered, paged LINQ to SQL query. Its grid rows feed
 * PheDuyetGplxCapDoi, and ExportToExcel reruns the same search with paging opened to every row.
 * Approval and rejection change TT_XuLy on the application and write a Nguoilx_PheduyetCapdoi log
 * row in the same SubmitChanges. The static UserLogin and ConnectionString are read once and
 * shared by most methods, while the lookup methods fill filter combo boxes from catalogue tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Text;
using System.IO;
using ClosedXML.Excel;
using log4net;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.QTHT;
using LORMETEC.GPLX.DAL.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    /// <summary>
    /// Holds only static members, so every call opens and disposes its own DataContext, and nothing
    /// but the two static settings outlives a call.
    /// </summary>
    public class QuanlyHosoCapdoiBO
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Read once at type initialisation, so a later login change in the same process is not
        /// seen. PheDuyetGplxCapDoiQuocTe and TuChoiDuyetHoSoCapDoi record this as the approver,
        /// whereas PheDuyetGplxCapDoi takes the login as an argument.
        /// </summary>
        static string UserLogin = AppConfigUtils.GetUserLogin();
        /// <summary>
        /// Also read once. SearchHoso, both approval methods and ExportToExcel2 open their contexts
        /// with this value, and ExportToExcel passes it on to SearchHoso.
        /// </summary>
        static string ConnectionString = CommonBO.GetConnectionString();

        /// <summary>
        /// Returns one page of matches and sets TotalRows to the count of all matches before
        /// paging. Every filter is appended to the same IQueryable, so the database is hit twice:
        /// once for Count and once for the page.
        /// </summary>
        internal static List<QuanlyHosoCapdoiGridViewModel> SearchHoso(string connectionString, QuanlyHosoCapdoiSearchConditionModel model, ref int TotalRows)
        {
            // Count and ToList both run inside this using block, which they must, because the
            // query cannot execute after the context is disposed.
            using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(ConnectionString))
            {
                var t1 = db.NguoiLXes;
                var t2 = db.NguoiLX_HoSos;
                // The inner join on MaDK is limited to one receiving unit, so a person with no
                // application row, or an application of another unit, never appears.
                var query = (from qry1 in t1
                             join qry2 in t2
                             on qry1.MaDK equals qry2.MaDK
                             where qry2.MaDVNhanHSo == model.MaDVNhanHSo
                             select new QuanlyHosoCapdoiGridViewModel
                             {
                                 MaDK = qry1.MaDK,
                                 SoHoSo = qry2.SoHoSo,
                                 HoVaTen = qry1.HoVaTen,
                                 TenNLX = qry1.TenNLX,
                                 NgaySinh = qry1.NgaySinh,
                                 SoCMT = qry1.SoCMT,
                                 HangGPLX = qry2.HangGPLX,
                                 NgayNhanHso = qry2.NgayNhanHSo,
                                 NguoiNhanHSo = qry2.NguoiNhanHSo,
                                 MaLoaiHs = qry2.MaLoaiHs,
                                 NoiDungSH = qry2.NoiDungSH,
                                 MaJaltaVo = qry2.MaJaltaVo,
                                 MaDVNhanHSo = qry2.MaDVNhanHSo,
                                 DonViHocLX = qry2.DonViHocLX,
                                 TT_XuLy = qry2.TT_XuLy,
                                 MaQuocTich = qry1.MaQuocTich,
                                 HosoDvcc4 = qry2.HosoDvcc4
                             });
                // Blank or whitespace text filters are skipped. The others are exact equality, not
                // partial matches, so a name or ID must be entered in full.
                if (!string.IsNullOrWhiteSpace(model.MaDK))
                {
                    query = query.Where(t => t.MaDK == model.MaDK);
                }
                // MaLoaiHs of 0 or below means no type filter. The -1 "all" entry that
                // GetLoaiHosos puts first falls into this case.
                if (model.MaLoaiHs > 0)
                {
                    query = query.Where(t => t.MaLoaiHs == model.MaLoaiHs);
                }
                if (!string.IsNullOrWhiteSpace(model.NguoiNhanHSo))
                {
                    query = query.Where(t => t.NguoiNhanHSo == model.NguoiNhanHSo);
                }
                if (!string.IsNullOrWhiteSpace(model.HoVaTen))
                {
                    query = query.Where(t => t.HoVaTen == model.HoVaTen);
                }
                // NgaySinh is compared as text, so the filter must use the same text form the
                // column holds.
                if (!string.IsNullOrWhiteSpace(model.NgaySinh))
                {
                    query = query.Where(t => t.NgaySinh == model.NgaySinh);
                }
                if (!string.IsNullOrWhiteSpace(model.SoCMT))
                {
                    query = query.Where(t => t.SoCMT == model.SoCMT);
                }
                // The From value must be yyyy-MM-dd and is widened to the start of that day, while
                // the To value below is widened to 23:59:59, so both end days are included. Any
                // other format makes DateTime.ParseExact fail with a FormatException.
                if (!string.IsNullOrWhiteSpace(model.NgayNhanHSTu))
                {
                    string fromDate = string.Format("{0} 00:00:00", model.NgayNhanHSTu);
                    query = query.Where(t => t.NgayNhanHso >= DateTime.ParseExact(fromDate, "yyyy-MM-dd HH:mm:ss", null));
                }
                if (!string.IsNullOrWhiteSpace(model.NgayNhanHSDen))
                {
                    string toDate = string.Format("{0} 23:59:59", model.NgayNhanHSDen);
                    query = query.Where(t => t.NgayNhanHso <= DateTime.ParseExact(toDate, "yyyy-MM-dd HH:mm:ss", null));
                }
                // Here TT_XuLy is a filter choice, not a status code. GetArrayTTxulys maps it to a
                // set of codes (for example "1" becomes 36 or 44), and Contains turns into a SQL
                // IN list.
                if (!string.IsNullOrWhiteSpace(model.TT_XuLy))
                {
                    var TTxulys = GetArrayTTxulys(model.TT_XuLy);
                    query = query.Where(t => TTxulys.Contains(t.TT_XuLy));
                }
                // A HosoDvcc4 of 0 also picks up rows where the column is null. Any other value
                // must match exactly, so 1 lists only rows flagged 1.
                if (model.HosoDvcc4 == 0)
                    query = query.Where(x => model.HosoDvcc4 == x.HosoDvcc4 || x.HosoDvcc4 == null);
                else
                    query = query.Where(x => model.HosoDvcc4 == x.HosoDvcc4);

                // Counted after all filters but before Skip/Take, so TotalRows is the full match
                // count, not the page size.
                TotalRows = query.Count();
                // ------------  phan trang --------------------
                query = query.OrderBy(x => x.TenNLX).OrderByDescending(q => q.NgayNhanHso).Skip((model.PageIndex - 1) * model.PageSize).Take(model.PageSize);

                // PageIndex is 1-based: with PageIndex 3 and PageSize 20 the query skips 40 sorted
                // rows and returns rows 41 to 60.
                return query.ToList();
            }
        }

        /// <summary>
        /// Approves the given MaDKs in two steps. First a stored procedure receives all of them as
        /// one string. Then each MaDK's log row is created or updated with step 80 and the static
        /// UserLogin.
        /// </summary>
        internal static void PheDuyetGplxCapDoiQuocTe(string connectionString, List<string> lstGplxQuocTe)
        {
            using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(ConnectionString))
            {
                // Builds a pipe-delimited list with a trailing pipe: ["A", "B"] gives "A|B|", and
                // an empty list gives an empty string.
                StringBuilder arrayMadks = new StringBuilder("");
                foreach (var maDk in lstGplxQuocTe)
                {
                    arrayMadks.Append(maDk);
                    arrayMadks.Append("|");
                }
                string madkText = arrayMadks.ToString();
                // A stored procedure method on a LINQ to SQL DataContext runs as soon as it is
                // called, so this work happens before any log row is sent by the SubmitChanges at
                // the end.
                db.usp_HosoGplx_PheDuyetGplxQuocTe(madkText);
                foreach (var maDk in lstGplxQuocTe)
                {
                    // Only the first application row for the MaDK is used. A MaDK with no
                    // application row gets no log entry.
                    var objHsInDb = db.NguoiLX_HoSos.FirstOrDefault(x1 => x1.MaDK == maDk);
                    if (objHsInDb != null)
                    {
                        // Thêm vào bảng NguoiLX_PheduyetCapdoi của CSDL tỉnh để lần sau không bị trừ điểm CBCT duyệt lại hồ sơ
                        var currentRecord = db.Nguoilx_PheduyetCapdois.FirstOrDefault(x1 => x1.MaDK == maDk && x1.NgayTiepnhan == objHsInDb.NgayNhanHSo);
                        if (currentRecord != null)
                        {
                            currentRecord.NgaynhanHoso = objHsInDb.NgayNhanHSo;
                            currentRecord.NgayPheduyet = DateTime.Now;
                            currentRecord.TT_Xuly = 80;
                            currentRecord.NguoiPheduyet = UserLogin;
                        }
                        else
                        {
                            currentRecord = new Nguoilx_PheduyetCapdoi();
                            currentRecord.MaDK = maDk;
                            currentRecord.NgayTiepnhan = objHsInDb.NgayNhanHSo;
                            currentRecord.NgaynhanHoso = objHsInDb.NgayNhanHSo;
                            currentRecord.NgayPheduyet = DateTime.Now;
                            currentRecord.TT_Xuly = 80;
                            currentRecord.NguoiPheduyet = UserLogin;
                            db.Nguoilx_PheduyetCapdois.InsertOnSubmit(currentRecord);
                        }
                    }
                }
                // All log inserts and updates of the batch go to the database in this single
                // SubmitChanges.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Approves grid rows. Each application found gets a new TT_XuLy, approver and edit stamp,
        /// possibly a new MaHTCap and photo path, and a Nguoilx_PheduyetCapdoi log row. Everything
        /// is saved by one SubmitChanges at the end.
        /// </summary>
        internal static void PheDuyetGplxCapDoi(string connectionString, string userLogin, List<QuanlyHosoCapdoiGridViewModel> lstHosos)
        {
            // Only a starting value; it is recomputed for each application that is found.
            string TT_Xuly = "36";
            using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(ConnectionString))
            {
                foreach (var model in lstHosos)
                {
                    var objHsInDb = db.NguoiLX_HoSos.FirstOrDefault(x1 => x1.MaDK == model.MaDK);
                    if (objHsInDb != null)
                    {
                        // Applications with a NoiDungSH go to "04", all others to "36".
                        TT_Xuly = objHsInDb.NoiDungSH != null ? "04" : "36";
                        // The MaLoaiHs 6 plus status "32" case overrides to "36", even when
                        // NoiDungSH is set.
                        TT_Xuly = (objHsInDb.MaLoaiHs.Equals(6) && objHsInDb.TT_XuLy.Equals("32")) ? "36" : TT_Xuly; // neu la hoso giu sat hach + cho bo sung => chuyen sen cho thu truong duyet luon
                        // The log stores the step as a number. "04" starts with 0, so only its
                        // second character is converted, giving 4, while "36" converts whole to
                        // 36.
                        int MaBuocPheDuyet = TT_Xuly.StartsWith("0") ? Convert.ToInt32(TT_Xuly.Substring(1, 1)) : Convert.ToInt32(TT_Xuly);
                        objHsInDb.TT_XuLy = TT_Xuly;
                        objHsInDb.NguoiKTBC2 = userLogin; //Thêm 07-08-13 Để hiển thị ngưòi phê duyệt
                        // GetMaHTCap uses the grid row's MaQuocTich and MaHTCap, not the database
                        // values. When it yields an empty string (blank MaHTCap), the stored
                        // MaHTCap is kept. Both calls get the same inputs and so return the same
                        // result.
                        objHsInDb.MaHTCap = string.IsNullOrWhiteSpace(GetMaHTCap(model.MaQuocTich, model.MaHTCap)) ? objHsInDb.MaHTCap : GetMaHTCap(model.MaQuocTich, model.MaHTCap);
                        // Setting NguoiSua is what lets ExportToExcel2 list this application,
                        // because that export filters on NguoiSua != null.
                        objHsInDb.NguoiSua = userLogin;
                        objHsInDb.NgaySua = DateTime.Now;

                        // Thêm vào bảng NguoiLX_PheduyetCapdoi của CSDL tỉnh để lần sau không bị trừ điểm CBCT duyệt lại hồ sơ
                        var currentRecord = db.Nguoilx_PheduyetCapdois.FirstOrDefault(x1 => x1.MaDK == model.MaDK && x1.NgayTiepnhan == objHsInDb.NgayNhanHSo);
                        // Same MaDK plus receipt-time key as the international approval, so a
                        // repeat approval of one receipt updates its row. The step written here is
                        // 4 or 36, taken from MaBuocPheDuyet.
                        if (currentRecord != null)
                        {
                            currentRecord.NgaynhanHoso = objHsInDb.NgayNhanHSo;
                            currentRecord.NgayPheduyet = DateTime.Now;
                            currentRecord.TT_Xuly = MaBuocPheDuyet;
                            currentRecord.NguoiPheduyet = userLogin;
                        }
                        else
                        {
                            currentRecord = new Nguoilx_PheduyetCapdoi();
                            currentRecord.MaDK = model.MaDK;
                            currentRecord.NgayTiepnhan = objHsInDb.NgayNhanHSo;
                            currentRecord.NgaynhanHoso = objHsInDb.NgayNhanHSo;
                            currentRecord.NgayPheduyet = DateTime.Now;
                            currentRecord.TT_Xuly = MaBuocPheDuyet;
                            currentRecord.NguoiPheduyet = userLogin;
                            db.Nguoilx_PheduyetCapdois.InsertOnSubmit(currentRecord);
                        }

                        // Only for rows flagged HosoDvcc4 = 1, the stored photo path gets a .jp2
                        // extension: dir\p.png becomes dir\p.jp2. Paths that already end in .jp2
                        // (in any letter case) or have no extension are left alone. This method
                        // changes only the path text; it touches no file.
                        if (objHsInDb.HosoDvcc4.HasValue && objHsInDb.HosoDvcc4.Value == 1)
                        {
                            string extension = Path.GetExtension(objHsInDb.DuongDanAnh);
                            if (!string.IsNullOrEmpty(extension) && extension.ToUpper() != ".JP2")
                            {
                                string newAvatarPath = Path.Combine(Path.GetDirectoryName(objHsInDb.DuongDanAnh), Path.GetFileNameWithoutExtension(objHsInDb.DuongDanAnh) + ".jp2");
                                objHsInDb.DuongDanAnh = newAvatarPath;
                            }
                        }
                    }
                }
                // Status, path and log changes for the whole batch are sent together. LINQ to SQL
                // wraps SubmitChanges in a transaction, so a failure saves none of them.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Rejects the given MaDKs. A buocXulyHoso of 0 sets status "00" and log step 0; any other
        /// value sets "32" and 32. Unlike approval, it always inserts a new log row, so every
        /// rejection leaves its own entry.
        /// </summary>
        internal static void TuChoiDuyetHoSoCapDoi(List<string> lstMaDks, int buocXulyHoso)
        {
            try
            {
                #region Ghi DB
                // This method takes its connection string from ConnectionBO rather than from the
                // static field.
                string connectionString = ConnectionBO.GetConnectionString();
                using (var dbTinh = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    foreach (var maDk in lstMaDks)
                    {
                        var objHoSoTinh = dbTinh.NguoiLX_HoSos.FirstOrDefault(x1 => x1.MaDK == maDk);
                        if (objHoSoTinh != null)
                        {
                            objHoSoTinh.TT_XuLy = buocXulyHoso == 0 ? "00" : "32";

                            // Thêm vào bảng NguoiLX_PheduyetCapdoi của CSDL tỉnh để lần sau không bị trừ điểm CBCT duyệt lại hồ sơ
                            Nguoilx_PheduyetCapdoi objNew = new Nguoilx_PheduyetCapdoi();
                            objNew.MaDK = maDk;
                            // NgayTiepnhan is the current time rather than the receipt time, so
                            // these rows never match the approval key. NgayPheduyet is copied from
                            // it, so both fields hold the same instant.
                            objNew.NgayTiepnhan = DateTime.Now;
                            objNew.NgaynhanHoso = objHoSoTinh.NgayNhanHSo;
                            objNew.NgayPheduyet = objNew.NgayTiepnhan;
                            objNew.TT_Xuly = buocXulyHoso == 0 ? 0 : 32;
                            objNew.NguoiPheduyet = UserLogin;
                            dbTinh.Nguoilx_PheduyetCapdois.InsertOnSubmit(objNew);
                        }
                    }
                    dbTinh.SubmitChanges();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception that carries only the message; the original type,
                // inner exception and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
        }

        #region phục vụ combobox filter dataGridView
        /// <summary>
        /// Returns active units of type "VP" whose managing unit MaDVQL equals maJaltaVo, as code
        /// and name pairs, or an empty list when none match.
        /// </summary>
        internal static List<DmDonViGtvtDto> GetDonviNhanHoso(string connectionString, string maJaltaVo)
        {
            List<DmDonViGtvtDto> ret = new List<DmDonViGtvtDto>();
            IQueryable<DmDonViGtvtDto> query;
            using (var db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                query = db.DM_DonViGTVTs.Where(q => q.MaDVQL.Equals(maJaltaVo) && q.LoaiDV == "VP" && q.TrangThai == true).Select(q => new DmDonViGtvtDto { MaDV = q.MaDV, TenDV = q.TenDV });
                ret = query.ToList();
            }
            return ret;
        }
        /// <summary>
        /// Returns active application types with MaLoaiHs above 3. The "--Tất cả--" entry with code
        /// -1 is put first only when at least one type exists. SearchHoso and
        /// ExportToExcelHoSoDaDuyet treat -1 as no filter because they filter only when MaLoaiHs
        /// &gt; 0.
        /// </summary>
        internal static List<DmLoaiHosoDto> GetLoaiHosos(string connectionString)
        {
            List<DmLoaiHosoDto> ret = new List<DmLoaiHosoDto>();
            IQueryable<DmLoaiHosoDto> query;
            using (var db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                query = db.DM_LoaiHSos.Where(q => q.TrangThai == true && q.MaLoaiHs > 3).Select(q => new DmLoaiHosoDto { MaLoaiHs = q.MaLoaiHs, TenLoaiHs = q.TenLoaiHs });
                ret = query.ToList();
                if (ret != null && ret.Count > 0)
                    ret.Insert(0, new DmLoaiHosoDto { MaLoaiHs = -1, TenLoaiHs = "--Tất cả--" });
            }
            return ret;
        }
        /// <summary>
        /// Returns all active test contents as code and name pairs, with no "all" entry added.
        /// </summary>
        internal static List<DmNoiDungSHDto> GetNoiDungSathach(string connectionString)
        {
            List<DmNoiDungSHDto> ret = new List<DmNoiDungSHDto>();
            IQueryable<DmNoiDungSHDto> query;
            using (var db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                query = db.DM_NoiDungSHes.Where(q => q.TrangThai == true).Select(q => new DmNoiDungSHDto { MaNoiDungSH = q.MaNoiDungSH, TenNoiDungSH = q.TenNoiDungSH });
                ret = query.ToList();
            }
            return ret;
        }
        /// <summary>
        /// Returns all active statuses from DM_TrangThais as code and name pairs, with no "all"
        /// entry added.
        /// </summary>
        internal static List<DmTrangThaiHoso> GetTrangThaiXulyHoso(string connectionString)
        {
            List<DmTrangThaiHoso> ret = new List<DmTrangThaiHoso>();
            IQueryable<DmTrangThaiHoso> query;
            using (var db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                query = db.DM_TrangThais.Where(q => q.TrangThai == true).Select(q => new DmTrangThaiHoso { MaTT = q.MaTT, TenTT = q.TenTT });
                ret = query.ToList();
            }
            return ret;
        }
        #endregion
        #region helper
        /// <summary>
        /// Adds a language suffix to short codes. With "AB", a MaQuocTich of "VNM" gives "AB_VN",
        /// and any other nationality, null included, gives "AB_EN". Codes of three or more
        /// characters come back unchanged. A blank code gives an empty string, which
        /// PheDuyetGplxCapDoi takes as keep the stored value.
        /// </summary>
        private static string GetMaHTCap(string maQuocTich, string maHTCap)
        {
            string retMaHTCap = "";
            if (!string.IsNullOrWhiteSpace(maHTCap))
            {
                if (maHTCap.Length <= 2)
                    retMaHTCap = "VNM".Equals(maQuocTich) ? maHTCap + "_VN" : maHTCap + "_EN";
                else
                    retMaHTCap = maHTCap;
            }
            return retMaHTCap;
        }
        /// <summary>
        /// Maps a filter choice to status codes: "0" to 32, "1" to 36 and 44, "2" to 04 and 17, "3"
        /// to 00, and anything else back to 32. Approval writes 04 or 36 and rejection writes 00 or
        /// 32, so these choices cover every outcome of the methods above.
        /// </summary>
        private static string[] GetArrayTTxulys(string ttXulyId)
        {
            string[] ret = new string[] { "32" };
            if ("0".Equals(ttXulyId))
                ret = new string[] { "32" };
            else if ("1".Equals(ttXulyId))
                ret = new string[] { "36", "44" };
            else if ("2".Equals(ttXulyId))
                ret = new string[] { "04", "17" };
            else if ("3".Equals(ttXulyId))
                ret = new string[] { "00" };
            else
                ret = new string[] { "32" };
            return ret;
        }
        #endregion

        #region kết xuất excel
        /// <summary>
        /// Writes the applications matching the search filters (every page, not only the one shown)
        /// to an .xlsx file. loaiKetXuat 1 is the list awaiting approval. False when nothing matches.
        /// </summary>
        internal static bool ExportToExcel(string filePath, QuanlyHosoCapdoiSearchConditionModel model, int loaiKetXuat)
        {
            // PageIndex 1 with PageSize int.MaxValue makes SearchHoso skip nothing and take every
            // match. The caller's model is changed in place and keeps these values after the call.
            int totalRows = 0;
            model.PageIndex = 1;
            model.PageSize = int.MaxValue;
            List<QuanlyHosoCapdoiGridViewModel> lstHoso = SearchHoso(ConnectionString, model, ref totalRows);
            // No file is written when the search finds nothing.
            if (lstHoso == null || lstHoso.Count == 0) return false;
            // ClosedXML adds the DataTable as one sheet named after the table, with these column
            // names as its header row.
            DataTable table = new DataTable("hoso_cho_phe_duyet");
            foreach (string col in new[] { "TT", "Mã đăng ký", "Số hồ sơ", "Họ và tên", "Ngày Sinh", "Số CMND/CCCD/Hộ chiếu", "Hạng GPLX", "Loại hồ sơ", "Người nhận hồ sơ", "Ngày nhận hồ sơ", "Đơn vị nhận hồ sơ" })
                table.Columns.Add(col, typeof(string));
            int count = 1;
            foreach (var obj in lstHoso)
            {
                // TT is a running number starting at 1. MaLoaiHs and MaDVNhanHSo are written as
                // codes, not names, and the receipt time keeps only the day.
                table.Rows.Add(count.ToString(), obj.MaDK, obj.SoHoSo, obj.HoVaTen, obj.NgaySinh, obj.SoCMT, obj.HangGPLX, obj.MaLoaiHs.ToString(), obj.NguoiNhanHSo, obj.NgayNhanHso.ToString("dd/MM/yyyy"), obj.MaDVNhanHSo);
                count++;
            }
            using (XLWorkbook workbook = new XLWorkbook())
            {
                workbook.Worksheets.Add(table);
                // Nothing here catches errors, so a path that cannot be written makes SaveAs throw
                // to the caller.
                workbook.SaveAs(filePath);
            }
            return true;
        }

        /// <summary>
        /// Writes the applications edited and approved between NgayDuyetHosoFrom and NgayDuyetHosoTo
        /// (yyyyMMdd, from the approval log Nguoilx_PheduyetCapdoi) of the receiving unit to an
        /// .xlsx file, with the reason of the edit. False when nothing matches.
        /// </summary>
        internal static bool ExportToExcel2(string filePath, QuanlyHosoCapdoiSearchConditionModel model)
        {
            // Both values must be yyyyMMdd, and the range runs from 00:00:00 of the first day to
            // 23:59:59 of the last. A null or malformed value throws FormatException before the
            // database is opened.
            DateTime fromDate = DateTime.ParseExact(model.NgayDuyetHosoFrom + " 00:00:00", "yyyyMMdd HH:mm:ss", null);
            DateTime toDate = DateTime.ParseExact(model.NgayDuyetHosoTo + " 23:59:59", "yyyyMMdd HH:mm:ss", null);
            using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(ConnectionString))
            {
                // Because the approval log is joined in, an application with several log rows in
                // the range appears once per log row. Only applications whose NguoiSua is set are
                // included.
                var query = (from t1 in db.NguoiLXes
                             join t2 in db.NguoiLX_HoSos on t1.MaDK equals t2.MaDK
                             join t3 in db.Nguoilx_PheduyetCapdois on t2.MaDK equals t3.MaDK
                             where t3.NgayPheduyet >= fromDate && t3.NgayPheduyet <= toDate && t2.NguoiSua != null
                             select new { t1.MaDK, t2.SoHoSo, t1.HoVaTen, t1.NgaySinh, t1.SoCMT, t2.HangGPLX, t2.MaLoaiHs, t2.MaDVNhanHSo, t2.NguoiSua, t2.NgaySua, t3.NgayPheduyet, t3.NguoiPheduyet, t1.GhiChu });
                // Unlike in SearchHoso, the unit filter is optional here, so a blank MaDVNhanHSo
                // exports every unit.
                if (!string.IsNullOrWhiteSpace(model.MaDVNhanHSo))
                    query = query.Where(t => t.MaDVNhanHSo == model.MaDVNhanHSo);
                // Newest approval comes first, and the list is built once so that the empty check
                // and the rows come from the same query.
                var lst = query.OrderByDescending(q => q.NgayPheduyet).ToList();
                if (lst.Count == 0) return false;
                DataTable table = new DataTable("hoso_chinh_sua");
                foreach (string col in new[] { "TT", "Mã đăng ký", "Số hồ sơ", "Họ và tên", "Ngày Sinh", "Số CMND/CCCD/Hộ chiếu", "Hạng GPLX", "Loại hồ sơ", "Người sửa", "Ngày sửa", "Người phê duyệt", "Ngày phê duyệt", "Lý do chỉnh sửa hồ sơ" })
                    table.Columns.Add(col, typeof(string));
                int count = 1;
                foreach (var obj in lst)
                {
                    // A null edit or approval time becomes an empty cell; other times are shown to
                    // the minute. GhiChu from the person row fills the reason column.
                    table.Rows.Add(count.ToString(), obj.MaDK, obj.SoHoSo, obj.HoVaTen, obj.NgaySinh, obj.SoCMT, obj.HangGPLX, obj.MaLoaiHs.ToString(), obj.NguoiSua, obj.NgaySua.HasValue ? obj.NgaySua.Value.ToString("dd/MM/yyyy HH:mm") : "", obj.NguoiPheduyet, obj.NgayPheduyet.HasValue ? obj.NgayPheduyet.Value.ToString("dd/MM/yyyy HH:mm") : "", obj.GhiChu);
                    count++;
                }
                using (XLWorkbook workbook = new XLWorkbook())
                {
                    workbook.Worksheets.Add(table);
                    workbook.SaveAs(filePath);
                }
                return true;
            }
        }

        /// <summary>
        /// Returns an empty string after writing the file, a message when nothing matches, or the
        /// exception message for any failure inside the try, so errors come back as text instead of
        /// exceptions.
        /// </summary>
        internal static string ExportToExcelHoSoDaDuyet(string filePath, QuanlyHosoCapdoiSearchConditionModel model)
        {
            string ret = "";
            try
            {
                // Uses yet another connection-string source, NORLELIO.GPLX.QTHT.Common.
                string connectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    var t1s = db.NguoiLXes;
                    var t2s = db.NguoiLX_HoSos;
                    // Lists every application whose status is neither "32" nor "00", the two
                    // states that TuChoiDuyetHoSoCapDoi writes.
                    var query = (from t1 in t1s
                                 join t2 in t2s
                                 on t1.MaDK equals t2.MaDK
                                 where t2.TT_XuLy != "32" && t2.TT_XuLy != "00"
                                 select new
                                 {
                                     MaDK = t1.MaDK,
                                     HoVaTen = t1.HoVaTen,
                                     HoVaTenIn = t1.HoVaTenIn,
                                     TenNLX = t1.TenNLX,
                                     GioiTinh = t1.GioiTinh,
                                     NgaySinh = t1.NgaySinh,
                                     SoCMT = t1.SoCMT,
                                     SO_CMND_CU = t1.SO_CMND_CU,
                                     NoiCT = t1.NoiCT,
                                     NoiCT_MaDVHC = t1.NoiCT_MaDVHC,
                                     NoiCT_MaDVQL = t1.NoiCT_MaDVQL,
                                     MaQuocTich = t1.MaQuocTich,
                                     GhiChu = t1.GhiChu,
                                     //Hoso
                                     MaDVNhanHSo = t2.MaDVNhanHSo,
                                     NguoiNhanHSo = t2.NguoiNhanHSo,
                                     NgayNhanHSo = t2.NgayNhanHSo,
                                     HangGPLX = t2.HangGPLX,
                                     SoGPLXDaCo = t2.SoGPLXDaCo,
                                     SoGPLX = t2.SoGPLXTmp,
                                     HangGPLXDaCo = t2.HangGPLXDaCo,
                                     NgayTTGPLXDaCo = t2.NgayTTGPLXDaCo,
                                     NgayCapGPLXDaCo = t2.NgayCapGPLXDaCo,
                                     NgayHHGPLXDaCo = t2.NgayHHGPLXDaCo,
                                     NoiCapGPLXDaCo = t2.NoiCapGPLXDaCo,
                                     NoiDungSH = t2.NoiDungSH,
                                     MaLoaiHs = t2.MaLoaiHs
                                 });
                    // Here the receipt dates must be yyyyMMdd, not the yyyy-MM-dd that SearchHoso
                    // expects for the same fields. A value in the wrong form throws, and the
                    // message is returned.
                    if (!string.IsNullOrWhiteSpace(model.NgayNhanHSTu))
                    {
                        string fromDate = string.Format("{0} 00:00:00", model.NgayNhanHSTu);
                        query = query.Where(t => t.NgayNhanHSo >= DateTime.ParseExact(fromDate, "yyyyMMdd HH:mm:ss", null));
                    }
                    if (!string.IsNullOrWhiteSpace(model.NgayNhanHSDen))
                    {
                        string toDate = string.Format("{0} 23:59:59", model.NgayNhanHSDen);
                        query = query.Where(t => t.NgayNhanHSo <= DateTime.ParseExact(toDate, "yyyyMMdd HH:mm:ss", null));
                    }
                    if (model.MaLoaiHs > 0)
                    {
                        query = query.Where(t => t.MaLoaiHs == model.MaLoaiHs);
                    }
                    if (!string.IsNullOrWhiteSpace(model.MaDVNhanHSo))
                    {
                        query = query.Where(t => t.MaDVNhanHSo == model.MaDVNhanHSo);
                    }
                    // Count() and the later ToList() each run this query, so the data is read
                    // twice.
                    var queryNew = query.OrderBy(x => x.TenNLX).OrderByDescending(q => q.NgayNhanHSo);
                    if (queryNew != null && queryNew.Count() > 0)
                    {
                        DataTable table = new DataTable("hoso_da_duyet");
                        #region columns
                        table.Columns.Add("TT", typeof(string));
                        table.Columns.Add("Mã đăng ký", typeof(string));
                        table.Columns.Add("Họ và tên", typeof(string));
                        table.Columns.Add("Họ và tên IN", typeof(string));
                        table.Columns.Add("Giới tính", typeof(string));
                        table.Columns.Add("Ngày Sinh", typeof(string));
                        table.Columns.Add("Số CMND/CCCD/Hộ chiếu", typeof(string));
                        table.Columns.Add("Nơi cư trú", typeof(string));
                        table.Columns.Add("Quốc tịch", typeof(string));
                        table.Columns.Add("Đơn vị nhận hồ sơ", typeof(string));
                        table.Columns.Add("Người nhận hồ sơ", typeof(string));
                        table.Columns.Add("Ngày nhận hồ sơ", typeof(string));
                        table.Columns.Add("Số GPLX đã có", typeof(string));
                        table.Columns.Add("Hạng GPLX đã có", typeof(string));
                        table.Columns.Add("Hạng GPLX IN", typeof(string));
                        table.Columns.Add("Ngày TT GPLX đã có", typeof(string));
                        table.Columns.Add("Ngày cấp GPLX đã có", typeof(string));
                        table.Columns.Add("Nơi cấp GPLX đã có", typeof(string));
                        table.Columns.Add("Loại hồ sơ", typeof(string));
                        table.Columns.Add("Nội dung sát hạch", typeof(string));
                        table.Columns.Add("Lý do chỉnh sửa hồ sơ", typeof(string));
                        #endregion
                        int count = 1;
                        foreach (var obj in queryNew.ToList())
                        {
                            DataRow row = table.NewRow();
                            row["TT"] = count.ToString();
                            row["Mã đăng ký"] = obj.MaDK;
                            row["Họ và tên"] = obj.HoVaTen;
                            row["Họ và tên IN"] = obj.HoVaTenIn;
                            row["Giới tính"] = obj.GioiTinh.ToString();
                            row["Ngày Sinh"] = obj.NgaySinh;
                            row["Số CMND/CCCD/Hộ chiếu"] = obj.SoCMT;
                            // Each row triggers two catalogue queries on the open context. A
                            // missing unit or nationality leaves its name blank, so the cell ends
                            // in ", " or " - ".
                            var objNoiCT_MaDVHC = db.DM_DVHCs.FirstOrDefault(x => x.MaDvhc == obj.NoiCT_MaDVHC && x.MaDVQL == obj.NoiCT_MaDVQL);
                            string tenDvhc = objNoiCT_MaDVHC == null ? "" : objNoiCT_MaDVHC.TenDayDu;
                            row["Nơi cư trú"] = string.Format("{0}, {1}", obj.NoiCT, tenDvhc);
                            var objQuocTich = db.DM_QuocTiches.FirstOrDefault(x => x.Ma == obj.MaQuocTich);
                            string tenQuocTich = objQuocTich == null ? "" : objQuocTich.TenVN;
                            row["Quốc tịch"] = string.Format("{0} - {1}", obj.MaQuocTich, tenQuocTich);
                            row["Đơn vị nhận hồ sơ"] = obj.MaDVNhanHSo;
                            row["Người nhận hồ sơ"] = obj.NguoiNhanHSo;
                            row["Ngày nhận hồ sơ"] = obj.NgayNhanHSo.ToString("yyyy-MM-dd HH:mm:ss");
                            row["Số GPLX đã có"] = obj.SoGPLXDaCo;
                            row["Hạng GPLX đã có"] = obj.HangGPLXDaCo;
                            row["Hạng GPLX IN"] = obj.HangGPLX;
                            row["Ngày TT GPLX đã có"] = obj.NgayTTGPLXDaCo;
                            row["Ngày cấp GPLX đã có"] = obj.NgayCapGPLXDaCo;
                            row["Nơi cấp GPLX đã có"] = obj.NoiCapGPLXDaCo;
                            // First throws when the type or test-content code is missing from its
                            // catalogue. The catch then returns that message, and no file is
                            // written.
                            row["Loại hồ sơ"] = string.Format("{0} - {1}", obj.MaLoaiHs, LORMETEC.GPLX.DAL.DanhMuc.BO.LoaiHoSoGplxBO.GetAlls().First(x => x.MaLoaiHs == obj.MaLoaiHs).TenLoaiHs);
                            row["Nội dung sát hạch"] = obj.NoiDungSH == null ? "" : string.Format("{0} - {1}", obj.NoiDungSH.Value, DmNoiDungSHDto.GetAlls.First(x => x.MaNoiDungSH == obj.NoiDungSH.Value).TenNoiDungSH);
                            row["Lý do chỉnh sửa hồ sơ"] = obj.GhiChu;
                            table.Rows.Add(row);
                            count++;
                        }
                        using (XLWorkbook workbook = new XLWorkbook())
                        {
                            workbook.Worksheets.Add(table);
                            workbook.SaveAs(filePath);
                        }
                        // An empty result string tells the caller the export succeeded.
                        ret = "";
                    }
                    else
                    {
                        ret = "Không có dữ liệu để thực hienj kết xuất";
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion
    }
}
