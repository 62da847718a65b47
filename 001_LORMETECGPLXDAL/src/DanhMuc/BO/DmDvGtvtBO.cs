/*
 * Reads transport unit records from the DM_DonViGTVT table and returns them as DmDonViGtvtDto
 * objects, opening and disposing a DanhMucDbDataClassesDataContext inside each call. The methods
 * before the GPLX Logic region find the connection string themselves, load whole rows and copy
 * them through ConvertDomainToDto. The methods in that region take the connection string from the
 * caller and project only code, name and status inside the query. No state is kept between calls,
 * so the methods can be called in any order. When nothing matches, the earlier list methods return
 * null, while the GPLX Logic methods return an empty list.
 */
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using NORLELIO.GPLX.QTHT;
#region import

using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using System;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;

#endregion

namespace LORMETEC.GPLX.DAL.DanhMuc.BO
{
    public class DmDvGtvtBO : DalBase
    {
        /// <summary>
        /// Looks up one unit by its exact code, using the ConnectionString inherited from DalBase.
        /// It returns null both when no row matches and when any exception is thrown, so a null
        /// result does not tell the caller which of the two happened.
        /// </summary>
        public static DmDonViGtvtDto GetOne(string maDV)
        {
            DmDonViGtvtDto dto = null;
            try
            {
                using (DanhMucDbDataClassesDataContext context = new DanhMucDbDataClassesDataContext(ConnectionString))
                {
                    // There is no TrangThai filter here, so inactive units are returned as well.
                    DM_DonViGTVT domain = context.DM_DonViGTVTs.FirstOrDefault(t1 => t1.MaDV == maDV);
                    if(domain != null) 
                    dto = ConvertDomainToDto(domain);
                }
                return dto;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lay danh sách Só giao thong van tai
        /// </summary>
        /// <returns></returns>
        public static List<DmDonViGtvtDto> GetListSgtvts()
        {
            List<DmDonViGtvtDto> list = null;
            try
            {
                string connectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                using (var context = new DanhMucDbDataClassesDataContext(connectionString))
                {
                    // Keeps only active units of type "SO" whose code is exactly two characters
                    // long and is not "00". For example, "29" passes, while "2901" (four
                    // characters) and "00" are dropped.
                    IQueryable<DM_DonViGTVT> domains = context.DM_DonViGTVTs.Where(t1 => t1.TrangThai == true && t1.LoaiDV == "SO"
                                                                                  && t1.MaDV != "00" && t1.MaDV.Length.Equals(2));
                    // Count() runs one query and ToList() below runs a second. When no row
                    // matches, list stays null, so callers get null rather than an empty list.
                    if (domains != null && domains.Count() > 0)
                    {
                        list = new List<DmDonViGtvtDto>();
                        foreach (DM_DonViGTVT itemDomain in domains.ToList())
                        {
                            DmDonViGtvtDto itemDto = ConvertDomainToDto(itemDomain);
                            // ConvertDomainToDto returns null only when copying throws, so such
                            // rows are skipped instead of failing the whole call.
                            if (itemDto != null)
                                list.Add(itemDto);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
               // Any failure is rethrown with the method name put before the message. Only the
               // message text is carried over, not the original exception object or its stack
               // trace.
               throw new Exception("DmDvGtvtBO.GetListSgtvts() => " + ex.Message);
            }
        }

        /// <summary>
        /// Lay danh sách cơ sở đào tạo
        /// </summary>
        /// <returns></returns>
        public static List<DmDonViGtvtDto> GetListCsdts()
        {
            List<DmDonViGtvtDto> list = null;
            try
            {
                string connectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                using (var context = new DanhMucDbDataClassesDataContext(connectionString))
                {
                    // Follows the same pattern as GetListSgtvts, but selects active units whose
                    // type is "DT" or "DTSH" and puts no limit on code length.
                    IQueryable<DM_DonViGTVT> domains = context.DM_DonViGTVTs.Where(t1 => t1.TrangThai == true && (t1.LoaiDV == "DT" || t1.LoaiDV == "DTSH"));
                    if (domains != null && domains.Count() > 0)
                    {
                        list = new List<DmDonViGtvtDto>();
                        foreach (DM_DonViGTVT itemDomain in domains.ToList())
                        {
                            DmDonViGtvtDto itemDto = ConvertDomainToDto(itemDomain);
                            if (itemDto != null)
                                list.Add(itemDto);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("DmDvGtvtBO.GetListCsdts() => " + ex.Message);
            }

        }
        /// <summary>
        /// Returns every active unit of any type, or null when there are none, and wraps errors the
        /// same way as the two methods above.
        /// </summary>
        public static List<DmDonViGtvtDto> GetListDonViGtvts()
        {
            List<DmDonViGtvtDto> list = null;
            try
            {
                string connectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                using (var context = new DanhMucDbDataClassesDataContext(connectionString))
                {
                    IQueryable<DM_DonViGTVT> domains = context.DM_DonViGTVTs.Where(t1 => t1.TrangThai == true);
                    if (domains != null && domains.Count() > 0)
                    {
                        list = new List<DmDonViGtvtDto>();
                        foreach (DM_DonViGTVT itemDomain in domains.ToList())
                        {
                            DmDonViGtvtDto itemDto = ConvertDomainToDto(itemDomain);
                            if (itemDto != null)
                                list.Add(itemDto);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("DmDvGtvtBO.GetListDonViGtvts() => " + ex.Message);
            }

        }

        #region GPLX Logic

        /// <summary>
        /// Lấy tất cả đơn vị GTVT theo cục SH SO
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static List<DmDonViGtvtDto> GetAll(string connectionString)
        {
            // These are the unit types GetAll accepts. LINQ to SQL turns the Contains call below
            // into an IN list in the generated SQL.
            var loaiDonvis = new List<string> { "SO", "VP", "DT", "DS", "SH" };

            List<DmDonViGtvtDto> list = new List<DmDonViGtvtDto>();
            using (var context = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // The display name prefixes the code, e.g. code "29" and name "TalvoVik" give "29.Ha
                // Noi"; results are sorted by code.
                var query = context.DM_DonViGTVTs.Where(q => q.TrangThai == true 
                    && loaiDonvis.Contains(q.LoaiDV)).OrderBy(q => q.MaDV).Select(q => new DmDonViGtvtDto
                    {
                        MaDV = q.MaDV,
                        TenDV = q.MaDV + "." + q.TenDV,
                        TrangThai = q.TrangThai
                    });
                // Only MaDV, TenDV and TrangThai are filled, and every other DTO field keeps its
                // default. An empty result gives an empty list, and exceptions reach the caller
                // unwrapped.
                list = query.ToList();
            }
            return list;
        }

        /// <summary>
        /// Lấy danh sách đơn vị GTVT cho bộ phận SG
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static List<DmDonViGtvtDto> TELVIREX_GET_ListDonViGtvt(string connectionString, string strDonvi)
        {
            List<DmDonViGtvtDto> list = new List<DmDonViGtvtDto>();
            using (var context = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // Matches the code by prefix. With strDonvi "29", active units coded "29" or
                // "2901" of type VP, DT or DS are returned, but "3001" is not. Results are sorted
                // by code, and names get the same code prefix as in GetAll.
                var query = context.DM_DonViGTVTs.Where(q => q.TrangThai == true 
                    && q.MaDV.StartsWith(strDonvi) && ("VP" == q.LoaiDV || "DT" == q.LoaiDV || "DS" == q.LoaiDV)).OrderBy(q => q.MaDV).Select(q => new DmDonViGtvtDto
                    {
                        MaDV = q.MaDV,
                        TenDV = q.MaDV + "." + q.TenDV,
                        TrangThai = q.TrangThai
                    });
                list = query.ToList();
            }
            return list;
        }

        /// <summary>
        /// Lấy ra tên đơn vị theo mã đơn vị
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="strMaDV"></param>
        /// <returns></returns>
        public static List<DmDonViGtvtDto> VPDK_GET_OneDvGtvt(string connectionString, string strMaDV)
        {
            List<DmDonViGtvtDto> list = new List<DmDonViGtvtDto>();
            using (var context = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // Matches the code exactly with no status filter, so inactive units are included.
                // The result is a list of every matching row (empty if none), and TenDV is the
                // plain name without the code prefix that GetAll adds.
                var domains = context.DM_DonViGTVTs.Where(q => q.MaDV == strMaDV);
                var query = domains.Select(q => new DmDonViGtvtDto
                {
                    MaDV = q.MaDV,
                    TenDV = q.TenDV,
                    TrangThai = q.TrangThai
                })
                 ;

                list = query.ToList();
            }
            return list;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Copies every column of the row into a new DTO. Any exception during the copy, including
        /// one caused by a null domain, yields null, and the list methods above skip such results.
        /// </summary>
        internal static DmDonViGtvtDto ConvertDomainToDto(DM_DonViGTVT domain)
        {
            try
            {
                return new DmDonViGtvtDto
                {
                    MaDV = domain.MaDV,
                    MaDVQL = domain.MaDVQL,
                    LoaiDV = domain.LoaiDV,
                    TenDV = domain.TenDV,
                    CoQuanQL = domain.CoQuanQL,
                    LoaiTTSH = domain.LoaiTTSH,
                    CacHangGPLX = domain.CacHangGPLX,
                    DienThoai = domain.DienThoai,
                    Fax = domain.Fax,
                    DiaChi = domain.DiaChi,
                    LuuLuongDT = domain.LuuLuongDT,
                    SoGP = domain.SoGP,
                    NgayGP = domain.NgayGP,
                    LanhDao = domain.LanhDao,
                    GhiChu = domain.GhiChu,
                    TrangThai = domain.TrangThai,
                    NguoiTao = domain.NguoiTao,
                    NguoiSua = domain.NguoiSua,
                    NgayTao = domain.NgayTao,
                    NgaySua = domain.NgaySua,
                    Website = domain.Website,
                    DienTichSanTap = domain.DienTichSanTap,
                    NgayHHGP = domain.NgayHHGP,
                    DiaDiemDaoTao = domain.DiaDiemDaoTao,
                    MaDvOld = domain.MaDvOld
                };
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
