/*
 * Reads catalogue tables through DanhMucDbDataClassesDataContext and projects rows into DTO lists.
 * Each database method opens its own context from the connection string passed in. Each query runs
 * when ToList is called, so no state is shared between calls.
 * VPDK_GET_ListHangGplxDuocLaiByHangGplx builds on VPDK_GET_ListHangGplxes by reading the
 * comma-separated GhiChu text of one row. VPDK_GET_ListHangGplxDaCoByHangGplxXinCap touches no
 * database and only filters the static DmCboHangGplxDto.ListAlls by fixed code sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
namespace LORMETEC.GPLX.DAL.DanhMuc.BO
{
    /// <summary>
    /// A static-only class: every method takes its inputs as arguments and returns a new list, so
    /// callers need no instance.
    /// </summary>
    public class DanhMucBO
    {
        #region Get_ListData
        public static List<DanhMucDto> GetList_HangGplx(string dbConnectionString, string loaiDonvi)
        {
            var danhmucList = new List<DanhMucDto>();

            try
            {
                // A null or empty loaiDonvi returns the empty list before any database work is
                // done.
                if(string.IsNullOrEmpty(loaiDonvi)) { return danhmucList; }
                // ToUpper makes the match case-insensitive, so "vpdk" also matches. Any other
                // non-empty value falls through and returns the empty list.
                if ("VPDK".Equals(loaiDonvi.ToUpper()))
                {
                    var context = new DanhMucDbDataClassesDataContext(dbConnectionString);
                    var result = from q in context.DM_HangGPLXes
                        select new DanhMucDto { CODE = q.MaHang, NAME = q.TenHang};
                    danhmucList = result.ToList();
                }
                return danhmucList;
            }
            catch (Exception)
            {
                // Any exception gives null, not an empty list. Callers must tell null (failure)
                // apart from empty (missing or non-VPDK type).
                return null;
            }
        }
        #endregion
        #region VPDK
        /// <summary>
        /// There is no try/catch here, unlike GetList_HangGplx, so database exceptions reach the
        /// caller. The using block disposes the context after ToList has materialised the rows.
        /// </summary>
        public static List<DmCboQuocGiaDto> VPDK_GET_ListQuocGias(string connectionString)
        {
            List<DmCboQuocGiaDto> lstQuocGias = new List<DmCboQuocGiaDto>();

            using (DanhMucDbDataClassesDataContext db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                lstQuocGias = (from q in db.DM_QuocTiches
                               select new DmCboQuocGiaDto()
                               {
                                   MaQuocGia = q.Ma,
                                   TenQuocGia = q.TenVN,
                                   UseFlag = q.TrangThai
                               }).ToList();
            }
            return lstQuocGias;
        }
        public static List<DmDonViGtvtDto> VPDK_GET_ListDonviGtvts(string connectionString, string strLoaiDonviGtvt)
        {
            List<DmDonViGtvtDto> lstDonviGtvtDtos = new List<DmDonViGtvtDto>();
            using (DanhMucDbDataClassesDataContext db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // Rows whose MaDV is "00" are always dropped, even when their LoaiDV matches
                // strLoaiDonviGtvt.
                lstDonviGtvtDtos = (from q in db.DM_DonViGTVTs
                                    where q.LoaiDV == strLoaiDonviGtvt && q.MaDV != "00"
                                    select new DmDonViGtvtDto()
                                    {
                                        MaDV = q.MaDV,
                                        TenDV = q.TenDV,
                                        TrangThai = q.TrangThai
                                    }).ToList();
            }
            return lstDonviGtvtDtos;
        }

        public static List<DmCboHangGplxDto> VPDK_GET_ListHangGplxes(string connectionString)
        {
            var lstHangGplxes = new List<DmCboHangGplxDto>();
            using (DanhMucDbDataClassesDataContext db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // GhiChu is copied into ListHangQuanLy. VPDK_GET_ListHangGplxDuocLaiByHangGplx
                // later splits that field on commas and treats the parts as MaHang codes.
                lstHangGplxes = (from q in db.DM_HangGPLXes
                                 select new DmCboHangGplxDto
                                 {
                                     MaHang = q.MaHang,
                                     TenHang = q.TenHang,
                                     ListHangQuanLy = q.GhiChu,
                                     UseFlag = q.TrangThai
                                 }).ToList();
            }
            return lstHangGplxes;
        }
        /// <summary>
        /// Lay danh sach hang GPLX theo ma loai ho so
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="maLoaiHoso"></param>
        /// <returns></returns>
        public static List<DmCboHangGplxDto> VPDK_GET_ListHangGplxByMaLoaiHoso(string connectionString, int maLoaiHoso)
        {
            var lstHangGplxes = new List<DmCboHangGplxDto>();
            using (DanhMucDbDataClassesDataContext db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // The join yields one row per DM_LoaiHSo_GiayTos row. When a MaLoaiHS has several
                // rows with the same MaHangGPLX, the join repeats that code.
                var innerJoin = from q in db.DM_LoaiHSo_GiayTos
                                join h in db.DM_HangGPLXes on q.MaHangGPLX equals h.MaHang
                                where q.MaLoaiHS==maLoaiHoso
                                select new
                                {
                                    q,
                                    h
                                };
                // Grouping by MaHangGPLX and taking the first row of each group keeps one entry
                // per code. For example, rows (B2,GT1), (B2,GT2), (C,GT1) for maLoaiHoso 3 reduce
                // to B2 and C. The query is still deferred at this point.
                var groupBy = innerJoin
                    .GroupBy(q => new { q.q.MaHangGPLX })
                    .Select(qg => new
                     {
                         key = qg.Key.MaHangGPLX,
                         q = qg.FirstOrDefault().q,
                         h = qg.FirstOrDefault().h
                     });
                // Only the joined DM_HangGPLXes row h feeds the DTO. The q part of each group is
                // carried along but never read.
                var items = from q in groupBy
                    select new DmCboHangGplxDto()
                    {
                        MaHang = q.h.MaHang,
                        TenHang = q.h.TenHang,
                        ListHangQuanLy = q.h.GhiChu,
                        UseFlag = q.h.TrangThai
                    };
                lstHangGplxes = items.ToList();
            }
            return lstHangGplxes;
        }
        /// <summary>
        /// Lay danh sach giay to theo ma loai ho so va hang GPLX
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="iMaLoaiHS"></param>
        /// <param name="sMaHangGPLX"></param>
        /// <returns></returns>
        public static List<DmGiayTo> VPDK_GET_ListGiayToTheoHangMaLoaiHoso(string connectionString,int iMaLoaiHS,string sMaHangGPLX)
        {
            List<DmGiayTo> lstGiayTos = new List<DmGiayTo>();
            using (DanhMucDbDataClassesDataContext db = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // Both MaLoaiHS and MaHangGPLX must match. No grouping is done, so each matching
                // row becomes one entry.
                lstGiayTos = (from q in db.DM_LoaiHSo_GiayTos
                    where q.MaLoaiHS == iMaLoaiHS && q.MaHangGPLX==sMaHangGPLX
                    select new DmGiayTo
                    {
                        MaGT = q.MaGT,
                        TenGT = q.TenGT,
                        UseFlag = true
                    }).ToList();
            }
            return lstGiayTos;
        }
        /// <summary>
        /// Lấy danh sách hạng bằng có thể LM được theo HangGPLX
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="strHangGplx"></param>
        /// <returns></returns>
        public static List<DmCboHangGplxDto> VPDK_GET_ListHangGplxDuocLaiByHangGplx(string connectionString, string strHangGplx)
        {
            List<DmCboHangGplxDto> result = new List<DmCboHangGplxDto>();
            // The whole list is loaded once and then searched in memory, both for strHangGplx and
            // for every code in its GhiChu.
            var lst = VPDK_GET_ListHangGplxes(connectionString);
            var item = lst.FirstOrDefault(q => q.MaHang == strHangGplx);
            // An unknown strHangGplx, or a row with blank GhiChu, skips the parsing and returns
            // the empty list.
            var ghiChu = item != null ? item.ListHangQuanLy : "";
            if (!string.IsNullOrWhiteSpace(ghiChu))
            {
                // The split does not trim, so "B2,C" yields B2 and C, but "B2, C" yields "B2" and
                // " C". Only B2 would then match.
                var split = ghiChu.Split(',').ToList();
                if (split != null && split.Count > 0)
                {
                    // Result order follows the order of codes in GhiChu. Codes missing from the
                    // list are dropped, and a code written twice is added twice.
                    foreach (var sp in split)
                    {
                        var hangGplx = lst.FirstOrDefault(q => q.MaHang == sp);
                        if (hangGplx != null)
                            result.Add(hangGplx);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Lấy danh sách hạng bằng đã được cấp theo hạng GPLX xin cấp) dùng trong việc cấp GPLX mà không cần thi
        /// </summary>
        /// <returns></returns>
        public static List<DmCboHangGplxDto> VPDK_GET_ListHangGplxDaCoByHangGplxXinCap(string strHangGplx)
        {
            var result = new List<DmCboHangGplxDto>();
            // strHangGplx must not be null, because ToUpper is called on it. A code with no case
            // leaves result as the empty list.
            switch (strHangGplx.ToUpper())
            {
                case "A1":
                    // Each case filters the static ListAlls, so result order follows ListAlls, and
                    // codes absent from it are simply not returned. A1 returns A1, A2 and A3.
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "A1" || q.MaHang == "A2" || q.MaHang == "A3")
                        .ToList();
                    break;
                case "A11":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "A11")
                        .ToList();
                    break;
                case "A2":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "A2")
                        .ToList();
                    break;
                case "A3":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "A3")
                        .ToList();
                    break;
                case "A4":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "A4")
                        .ToList();
                    break;
                case "B12":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "B12")
                        .ToList();
                    break;
                case "B13":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "B13")
                        .ToList();
                    break;
                case "B14":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "B14")
                        .ToList();
                    break;
                case "B15":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "B15")
                        .ToList();
                    break;
                case "B11":
                    // B11 returns its own code plus every code that B1 returns. Each step down the
                    // B11, B1, B2, C, D, E chain drops its own leading code and keeps the F codes.
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "B11" || q.MaHang == "B1" || q.MaHang == "B2" || q.MaHang == "C" || q.MaHang == "D" || q.MaHang == "E" || q.MaHang == "FB2" || q.MaHang == "FC" || q.MaHang == "FD" || q.MaHang == "FE")
                        .ToList();
                    break;
                case "B1":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "B1" || q.MaHang == "B2" || q.MaHang == "C" || q.MaHang == "D" || q.MaHang == "E" || q.MaHang == "FB2" || q.MaHang == "FC" || q.MaHang == "FD" || q.MaHang == "FE")
                        .ToList();
                    break;
                case "B2":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "B2" || q.MaHang == "C" || q.MaHang == "D" || q.MaHang == "E" || q.MaHang == "FB2" || q.MaHang == "FC" || q.MaHang == "FD" || q.MaHang == "FE")
                        .ToList();
                    break;
                case "C":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "C" || q.MaHang == "D" || q.MaHang == "E" || q.MaHang == "FB2" || q.MaHang == "FC" || q.MaHang == "FD" || q.MaHang == "FE")
                        .ToList();
                    break;
                case "D":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "D" || q.MaHang == "E" || q.MaHang == "FB2" || q.MaHang == "FC" || q.MaHang == "FD" || q.MaHang == "FE")
                        .ToList();
                    break;
                case "E":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "E" || q.MaHang == "FB2" || q.MaHang == "FC" || q.MaHang == "FD" || q.MaHang == "FE")
                        .ToList();
                    break;
                case "FB2":
                    // FB2 returns FB2, FD and FE, but not FC, unlike the C to E cases, which
                    // include FC.
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "FB2" || q.MaHang == "FD" || q.MaHang == "FE")
                        .ToList();
                    break;
                case "FC":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "FC")
                        .ToList();
                    break;
                case "FD":
                    // FD returns FD and FE. FC and FE each return only themselves.
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "FD" || q.MaHang == "FE")
                        .ToList();
                    break;
                case "FE":
                    result = DmCboHangGplxDto.ListAlls
                        .Where(q => q.MaHang == "FE")
                        .ToList();
                    break;

            }
            return result;
        }
        #endregion
    }
}
