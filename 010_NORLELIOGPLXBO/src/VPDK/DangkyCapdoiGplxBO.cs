/*
 * Reads lookup tables through a LINQ to SQL data context that the caller supplies and owns, and
 * returns the rows as lists of plain objects. Each method is static and independent, with no
 * shared state, so they can be called in any order. Most queries keep only rows whose TrangThai is
 * true. The query runs inside a try block, and any exception inside it gives an empty list, so an
 * empty result can mean either no matching rows or a failed query.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Collections.Generic;
using System.Linq;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class DangkyCapdoiGplxBO
    {
        /// <summary>
        /// Keeps only active administrative units whose MaDV is exactly 2 or 10 characters long.
        /// For example, "01" passes, while a 5-character code is dropped. The query is translated
        /// to SQL and runs only when ToList is called, so database errors surface inside the try
        /// block.
        /// </summary>
        public static List<ObjDVHC> GetList_DVHC(GPLX_VPDKDataContext _dbCtx)
        {
            try
            {
                var lstTran = (from a in _dbCtx.DM_DVHCs
                               where (a.MaDV.Length.Equals(10) || a.MaDV.Length.Equals(2)) && a.TrangThai.Equals(true)
                               select new ObjDVHC
                               {
                                   MADV = a.MaDV,
                                   MA_DVHC = a.MaDvhc,
                                   MA_DVQL = a.MaDVQL,
                                   TEN_DAY_DU = a.TenDayDu
                               }).ToList();

                if (lstTran != null)
                    return lstTran;
                else
                    return new List<ObjDVHC>();
            }
            catch
            {
                // Any error, such as a lost connection or a query that cannot be translated, is
                // swallowed here. The caller sees an empty list rather than an exception.
                return new List<ObjDVHC>();
            }
        }
        public static List<ObjLoaiHoso> GetList_LoaiHoso(GPLX_VPDKDataContext _dbCtx)
        {
            try
            {
                // Only active record types with MaLoaiHs greater than 3 are returned. Codes 1, 2
                // and 3 are left out, and 4 is the first code included.
                var lstTran = (from a in _dbCtx.DM_LoaiHSos
                               where a.MaLoaiHs > 3 && a.TrangThai.Equals(true)
                               select new ObjLoaiHoso
                               {
                                   MA_HTCAP = a.MaHTCap,
                                   MA_LOAI_HOSO = a.MaLoaiHs,
                                   NHOM= a.Nhom,
                                   TEN_LOAI_HOSO = a.TenLoaiHs
                               }).ToList();

                if (lstTran != null)
                    return lstTran;
                else
                    return new List<ObjLoaiHoso>();
            }
            catch
            {
                return new List<ObjLoaiHoso>();
            }
        }       

        public static List<ObjHang> GetList_HangGplx(GPLX_VPDKDataContext _dbCtx)
        {
            try
            {
                // All active licence classes are returned, with no ordering applied, so their
                // order is whatever the database returns.
                var lstTran = (from a in _dbCtx.DM_HangGPLXes
                               where a.TrangThai.Equals(true)
                               select new ObjHang
                               {
                                   MA_HANG = a.MaHang,
                                   TEN_HANG = a.TenHang
                               }).ToList();

                if (lstTran != null)
                    return lstTran;
                else
                    return new List<ObjHang>();
            }
            catch
            {
                return new List<ObjHang>();
            }
        }

        public static List<ObjQuocTich> GetList_QuocGia(GPLX_VPDKDataContext _dbCtx)
        {
            try
            {
                var lstTran = (from a in _dbCtx.DM_QuocTiches
                               where a.TrangThai.Equals(true)
                               select new ObjQuocTich
                               {
                                   MA_QUOC_TICH = a.Ma,
                                   TEN_QUOC_TICH_VN = a.TenVN,
                                   TEN_QUOC_TICH_EN = a.TenEN
                               }).ToList();

                if (lstTran != null)
                    return lstTran;
                else
                    return new List<ObjQuocTich>();
            }
            catch
            {
                return new List<ObjQuocTich>();
            }
        }

        public static List<ObjDonviGTVT> GetList_DonViGTVT(GPLX_VPDKDataContext _dbCtx)
        {
            try
            {
                // The local array is matched against LoaiDV after upper-casing, so a stored "dt"
                // matches "DT". Unlike the other methods, this one has no TrangThai filter:
                // inactive units are returned too, and their status is carried in USE_FLAG.
                string[] varLoaiDV = { "DT", "DS", "SH" ,"VP" };
                var lstTran = (from a in _dbCtx.DM_DonViGTVTs
                               where varLoaiDV.Contains(a.LoaiDV.ToUpper())
                               select new ObjDonviGTVT
                               {
                                   MADV = a.MaDV,
                                   MADVQL = a.MaDVQL,
                                   LOAI_DONVI = a.LoaiDV,
                                   TEN_DONVI = a.TenDV,
                                   USE_FLAG = a.TrangThai
                               }).ToList();

                if (lstTran != null)
                    return lstTran;
                else
                    return new List<ObjDonviGTVT>();
            }
            catch
            {
                return new List<ObjDonviGTVT>();
            }
        }

        public static List<ObjGiayTo> GetList_GiayTo(GPLX_VPDKDataContext _dbCtx)
        {
            try
            {
                // Rows are neither grouped nor deduplicated. Each active row becomes one item that
                // keeps both its record-type key and its licence-class key, so a caller can filter
                // the document list per type and class.
                var lstTran = (from a in _dbCtx.DM_LoaiHSo_GiayTos
                               where a.TrangThai.Equals(true)
                               select new ObjGiayTo
                               {
                                   MaGT = a.MaGT,
                                   MaLoaiHS = a.MaLoaiHS,
                                   MaHangGPLX = a.MaHangGPLX,
                                   TenGT = a.TenGT
                               }).ToList();

                if (lstTran != null)
                    return lstTran;
                else
                    return new List<ObjGiayTo>();
            }
            catch
            {
                return new List<ObjGiayTo>();
            }
        }
    }
}
