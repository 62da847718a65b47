/*
 * Searches driver records joined with their dossiers for the licence-number creation screen, and
 * supplies lookup lists for that screen. SearchHoSoChoTaoSo filters by processing state in the
 * database, narrows the rows in memory, counts and pages them, and maps each row to a grid model,
 * calling the name lookups and the birth-date formatter once per row. Each name lookup and the
 * unit list open their own data context, catch their own failures, and return an empty string,
 * empty list or null instead of throwing. Errors in the search itself reach the caller.
 */
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.QTHT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using System.Data.Linq;
using LORMETEC.GPLX.DAL.QTHT.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.SoGplx
{
    /// <summary>
    /// Static helpers only; no state is shared between calls, and every database access creates and
    /// disposes its own context.
    /// </summary>
    public class TaoSoGplxBO
    {
        #region SearchHoSoChoTaoSo

        /// <summary>
        /// Lay danh sach loai ho so cap moi, phuc hoi
        /// </summary>
        /// <param name="iLoaiHoso"></param>
        /// <returns></returns>
        private static List<int> GetListMaLoaiHosos(int iLoaiHoso)
        {
            // A value of 0 selects dossier types whose IsCapMoiPhucHoi is false; any other value,
            // not just 1, selects those where it is true.
            List<int> listLoaiHoso = new List<int>();

            if (iLoaiHoso == 0)
            {
                listLoaiHoso = (from p in LoaiHoSoGplxBO.GetAlls()
                                where p.IsCapMoiPhucHoi == false
                                select p.MaLoaiHs).ToList<int>();
            }
            else
            {
                listLoaiHoso = (from p in LoaiHoSoGplxBO.GetAlls()
                                where p.IsCapMoiPhucHoi == true
                                select p.MaLoaiHs).ToList<int>();
            }

            return listLoaiHoso;
        }

        /// <summary>
        /// Returns one page of matching rows and reports through iTotalRows how many rows matched
        /// across all pages, so the caller can build the pager. When nothing matches, the result is
        /// an empty list and iTotalRows is 0.
        /// </summary>
        internal static List<TaoSoGplxGridViewModel> SearchHoSoChoTaoSo(TaoSoGplxSearchConditionModel model, out int iTotalRows)
        {
            List<TaoSoGplxGridViewModel> lstUsers = new List<TaoSoGplxGridViewModel>();

            iTotalRows = 0;

            try
            {
                string connectionString = ConnectionBO.GetConnectionString();

                // Every enumeration of result, including the Count and the paging, happens inside
                // this block, because the deferred query needs the context to still be open.
                using (TelvirexDbDataClassesDataContext dbContext = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    // Only the join, the state filter and the name ordering run in SQL;
                    // AsEnumerable makes every Where added below run in memory over the rows
                    // fetched for that state.
                    var result = (from t1 in dbContext.NguoiLXes
                                 join t2 in dbContext.NguoiLX_HoSos on t1.MaDK equals t2.MaDK
                                 where t2.TT_XuLy == model.TTXuly // Trang thai NLXHS
                                 orderby t1.TenNLX
                                 select new
                                 {
                                     MaDK = t1.MaDK,
                                     HoDemNLX = t1.HoDemNLX,
                                     TenNLX = t1.TenNLX,
                                     HoVaTen = t1.HoVaTen,
                                     MaQuocTich = t1.MaQuocTich,
                                     NgaySinh = t1.NgaySinh,
                                     NoiCT = t1.NoiCT,
                                     NoiCT_MaDVHC = t1.NoiCT_MaDVHC,
                                     NoiCT_MaDVQL = t1.NoiCT_MaDVQL,
                                     SoCMT = t1.SoCMT,
                                     GioiTinh = t1.GioiTinh.ToString(),
                                     HoVaTenIn = t1.HoVaTenIn,
                                     SO_CMND_CU = t1.SO_CMND_CU,
                                     MaDVNhanHSo = t2.MaDVNhanHSo,
                                     NgayNhanHSo = t2.NgayNhanHSo,
                                     MaLoaiHs = t2.MaLoaiHs,
                                     TT_XuLy = t2.TT_XuLy,
                                     DuongDanAnh = t2.DuongDanAnh,
                                     SoGPLXDaCo = t2.SoGPLXDaCo,
                                     HangGPLXDaCo = t2.HangGPLXDaCo,
                                     DonViCapGPLXDaCo = t2.DonViCapGPLXDaCo,
                                     NoiCapGPLXDaCo = t2.NoiCapGPLXDaCo,
                                     NgayCapGPLXDaCo = t2.NgayCapGPLXDaCo,
                                     NgayHHGPLXDaCo = t2.NgayHHGPLXDaCo,
                                     NgayTTGPLXDaCo = t2.NgayTTGPLXDaCo,
                                     HangGPLX = t2.HangGPLX,
                                     NoiDungSH = t2.NoiDungSH,
                                     MaKhoaHoc = t2.MaKhoaHoc,
                                     HangDaoTao = t2.HangDaoTao,
                                     NgayQDTT = t2.NgayQDTT,
                                     SoGPLXTmp = t2.SoGPLXTmp,
                                     MaHTCap = t2.MaHTCap,
                                     NgayTT = t2.NgayTT,
                                     NamcapLandau = t2.NamcapLandau,
                                     IN_GPLX = t2.IN_GPLX,
                                     MaKySH = t2.MaKySH,
                                     HosoDvcc4 = t2.HosoDvcc4

                                 }).AsEnumerable();

                    // Each optional filter is applied only when its field has text, so a blank
                    // field means no restriction, and filters combine with AND.
                    if (!string.IsNullOrWhiteSpace(model.MaDvNhanHoSo))
                    {
                        result = result.Where(q => model.MaDvNhanHoSo == q.MaDVNhanHSo);
                    }

                    // The signing-period filter is honoured only when the requested state code is
                    // "44"; for any other state MaKySh is ignored even when it is set.
                    if (!string.IsNullOrWhiteSpace(model.MaKySh) && model.TTXuly == "44")
                    {
                        result = result.Where(q => model.MaKySh == q.MaKySH);
                    }

                    // Dates arrive as yyyyMMdd text. The From bound gets midnight appended and the
                    // To bound gets 23:59:59 appended, so both end days are included in full.
                    // Parsing runs inside the lambda once per row, so a badly formatted value
                    // throws a FormatException when the sequence is first enumerated at Count.
                    if (!string.IsNullOrWhiteSpace(model.NgayNhanHoSoFrom))
                    {
                        result = result.Where(q => q.NgayNhanHSo >= DateTime.ParseExact(model.NgayNhanHoSoFrom + " 00:00:00", "yyyyMMdd HH:mm:ss", null));
                    }

                    if (!string.IsNullOrWhiteSpace(model.NgayNhanHoSoTo))
                    {
                        result = result.Where(q => q.NgayNhanHSo <= DateTime.ParseExact(model.NgayNhanHoSoTo + " 23:59:59", "yyyyMMdd HH:mm:ss", null));
                    }

                    if (!string.IsNullOrWhiteSpace(model.MaDK))
                    {
                        result = result.Where(q => model.MaDK == q.MaDK);
                    }

                    // Name and ID number matches are exact string equality, not partial matches.
                    if (!string.IsNullOrWhiteSpace(model.HoTen))
                    {
                        result = result.Where(q => model.HoTen == q.HoVaTen);
                    }

                    if (!string.IsNullOrWhiteSpace(model.SoCmnd))
                    {
                        result = result.Where(q => model.SoCmnd == q.SoCMT);
                    }

                    // A requested value of 0 also accepts rows where HosoDvcc4 is null, so rows
                    // that never had the flag set count as 0. Any other value needs an exact
                    // match.
                    if (model.HosoDvcc4 == 0)
                    {
                        result = result.Where(q => model.HosoDvcc4 == q.HosoDvcc4 || q.HosoDvcc4 == null);
                    }
                    else
                    {
                        result = result.Where(q => model.HosoDvcc4 == q.HosoDvcc4);
                    }

                    // Count walks the whole filtered sequence, and the paging below walks it
                    // again, so the underlying query runs once for each.
                    iTotalRows = result.Count();

                    if (iTotalRows > 0)
                    {
                        // PageIndex is 1-based. For example, PageSize 20 and PageIndex 3 skip 40
                        // rows and take rows 41 to 60. A page past the end gives an empty list
                        // while iTotalRows stays non-zero.
                        var db = result.Skip(model.PageSize * (model.PageIndex - 1)).Take(model.PageSize).ToList();

                        lstUsers = db.Select(q =>
                        {
                            TaoSoGplxGridViewModel item = new TaoSoGplxGridViewModel()
                            {
                                MaDK = q.MaDK,
                                HoDemNLX = q.HoDemNLX,
                                TenNLX = q.TenNLX,
                                HoVaTen = q.HoVaTen,
                                MaQuocTich = q.MaQuocTich,
                                NgaySinh = q.NgaySinh,
                                NgaySinhText = FormatNgaySinh(q.NgaySinh),
                                NoiCT = q.NoiCT,
                                NoiCT_MaDVHC = q.NoiCT_MaDVHC,
                                NoiCT_MaDVQL = q.NoiCT_MaDVQL,
                                SoCMT = q.SoCMT,
                                GioiTinh = q.GioiTinh
                            };

                            // Only the exact value "M" shows as "Nam"; anything else, including
                            // null or an empty value, shows as "Nữ".
                            item.GioiTinhText = "M" == q.GioiTinh ? "Nam" : "Nữ";
                            item.HoVaTenIn = q.HoVaTenIn;
                            item.SO_CMND_CU = q.SO_CMND_CU;
                            item.MaDVNhanHSo = q.MaDVNhanHSo;
                            // Both name lookups query the catalogue database separately for every
                            // row on the page, and each falls back to an empty string when the
                            // code is not found.
                            item.TenDVNhanHSo = GetTenDonViNhanHoSo(q.MaDVNhanHSo);
                            item.NgayNhanHSo = q.NgayNhanHSo;
                            item.MaLoaiHs = q.MaLoaiHs;
                            item.TenLoaiHs = GetTenLoaiHoSo(q.MaLoaiHs);
                            item.TT_XuLy = q.TT_XuLy;
                            item.DuongDanAnh = q.DuongDanAnh;
                            item.SoGPLXDaCo = q.SoGPLXDaCo;
                            item.HangGPLXDaCo = q.HangGPLXDaCo;
                            item.DonViCapGPLXDaCo = q.DonViCapGPLXDaCo;
                            item.NoiCapGPLXDaCo = q.NoiCapGPLXDaCo;
                            item.NgayCapGPLXDaCo = q.NgayCapGPLXDaCo;
                            item.NgayHHGPLXDaCo = q.NgayHHGPLXDaCo;
                            item.NgayTTGPLXDaCo = q.NgayTTGPLXDaCo;
                            item.HangGPLX = q.HangGPLX;
                            item.NoiDungSH = q.NoiDungSH;
                            item.MaKhoaHoc = q.MaKhoaHoc;
                            item.HangDaoTao = q.HangDaoTao;
                            item.NgayQDTT = q.NgayQDTT;
                            item.SoGPLXTmp = q.SoGPLXTmp;
                            item.MaHTCap = q.MaHTCap;
                            item.NgayTT = q.NgayTT;
                            // A null date gives an empty string. Otherwise "/" in the format is
                            // the current culture's date separator, so output depends on the
                            // thread culture.
                            item.NgayTTText = q.NgayTT == null ? "" : ((DateTime)q.NgayTT).ToString("dd/MM/yyyy");
                            item.NamcapLandau = q.NamcapLandau;
                            item.IN_GPLX = q.IN_GPLX;

                            return item;
                        }).ToList();
                    }
                }
            }
            catch
            {
                
                throw;
            }

            return lstUsers;
        }

        /// <summary>
        /// Lay danh sách Donvi, Trungtam SHT phuc vu Tao so GPLX
        /// </summary>
        /// <param name="_MaTelvirex"></param>
        /// <returns></returns>
        internal static List<DmDonViGtvtDto> GetListDmDonviGtvt(string _MaTelvirex)
        {
            List<DmDonViGtvtDto> lstDvGtvt = new List<DmDonViGtvtDto>();

            try
            {
                string connectionString = Common.GetConnectionString();

                using (DanhMucDbDataClassesDataContext dbContext = new DanhMucDbDataClassesDataContext(connectionString))
                {
                    var result = from t1 in dbContext.DM_DonViGTVTs
                                 where t1.TrangThai == true && t1.MaDVQL == _MaTelvirex
                                 select new
                                 {
                                     MaDV = t1.MaDV,
                                     TenDV = t1.TenDV,
                                     LoaiDV = t1.LoaiDV
                                 };

                var db = result.ToList();

                    // The list is already non-null after ToList, so this check only skips the
                    // mapping when there are no rows, leaving the empty list created above.
                    if (db != null && db.Count > 0)
                    {
                        lstDvGtvt = db.Select(q => new DmDonViGtvtDto
                        {
                            MaDV = q.MaDV,
                            TenDV = q.TenDV,
                            LoaiDV = q.LoaiDV
                        }).ToList();
                    }
                }
            }
            catch
            {
                return null;
            }

            return lstDvGtvt;
        }

        /// <summary>
        /// Lay ten loai ho so
        /// </summary>
        /// <param name="maLoaiHs"></param>
        /// <returns></returns>
        private static string GetTenLoaiHoSo(int maLoaiHs)
        {
            string tenLhs = "";

            try
            {
                string connectionString = Common.GetConnectionString();
                string maDonviXuLy = AppConfigUtils.GetValue("MA_DONVI");

                using (DanhMucDbDataClassesDataContext dbContext = new DanhMucDbDataClassesDataContext(connectionString))
                {
                    // If several rows share the code, the name of the first one the database
                    // returns is used.
                    tenLhs = dbContext.DM_LoaiHSos.First(x => x.MaLoaiHs == maLoaiHs).TenLoaiHs;
                }
            }
            catch
            {
                return tenLhs;
            }


            return tenLhs;
        }

        /// <summary>
        /// Lay ten don vi nhan ho so
        /// </summary>
        /// <param name="maDVNhanHSo"></param>
        /// <returns></returns>
        private static string GetTenDonViNhanHoSo(string maDVNhanHSo)
        {
            string tenDv = "";

            try
            {
                string connectionString = Common.GetConnectionString();
                string maDonviXuLy = AppConfigUtils.GetValue("MA_DONVI");
                 
                using (DanhMucDbDataClassesDataContext dbContext = new DanhMucDbDataClassesDataContext(connectionString))
                {
                    tenDv = dbContext.DM_DonViGTVTs.First(x => x.MaDV == maDVNhanHSo).TenDV;
                }
            }
            catch
            {
                return tenDv;
            }

           
            return tenDv;
        }

        /// <summary>
        /// Format ngày sinh để hiển thị dd/mm/yyyy
        /// </summary>
        /// <param name="ngaySinh"></param>
        /// <returns></returns>
        private static string FormatNgaySinh(string ngaySinh)
        {
            try
            {
                // A null provider means the current culture is used for parsing and for the "/"
                // separator in the output.
                DateTime dt = DateTime.ParseExact(ngaySinh, "yyyyMMdd", null);
                return dt.ToString("dd/MM/yyyy");
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Lấy danh sách ký số + sát hạch thỏa điều kiện để trả danh sách cho sinh số GPLX
        /// </summary>
        /// <returns></returns>
        internal static List<KyShDto> GetListKySathachChoSinhSoGplx(string maDonviNhanHoso)
        {

            try
            {
                KyShBO ksBO = new KyShBO();

                return ksBO.GetListKySathachByTTXuly("44", maDonviNhanHoso);

            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is prefixed with this
                // method's name. Only the original message is carried over; the original exception
                // and its type are not attached.
                throw new Exception($"TaoSoGplxBO.GetListKySathachChoSinhSoGplx() => {ex.Message}");
            }
        }
        #endregion
    }
}
