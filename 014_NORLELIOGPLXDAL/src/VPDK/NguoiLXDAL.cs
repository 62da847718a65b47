/*
 * Wraps stored procedures on the inherited ctx to delete and insert NguoiLX records, list them by
 * MaKhoaHoc, and fetch rows for sync. Each method calls one procedure, and either calls
 * SubmitChanges afterwards (for writes) or turns the rows into a list. The delete, insert and two
 * search methods rethrow any exception. The three sync selectors instead catch every exception and
 * return null, so callers must tell null apart from an empty list. Apart from the ctx that
 * NguoiLXDALBase supplies, no state is kept here, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class NguoiLXDAL:NguoiLXDALBase
    {
        /// <summary>
        /// Only obj.MaDK is sent to usp_NguoiLX_Delete2, and the other fields of obj are ignored.
        /// The method returns true on success and has no path that returns false: failures reach
        /// the caller as exceptions.
        /// </summary>
        public bool DeleteRecord2(NguoiLX_HoSoEntity obj)
        {
            try
            {
                ctx.usp_NguoiLX_Delete2(obj.MaDK);
                // This runs after the procedure call, so a failure in either step skips the return
                // true.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the fields of obj to usp_NguoiLX_Insert2 and returns the MaDK that the procedure
        /// hands back through its ref parameter.
        /// </summary>
        public string InsertRecord2(NguoiLXEntity obj)
        {
            // Gets the procedure's MaDK output through the ref argument below. If the procedure
            // never assigns it, it stays empty.
            string strMaDK = string.Empty;
            try
            {

                // The arguments are positional, so their order must match the procedure's
                // parameter order exactly. obj.MaDK itself is not sent, only obj.MaDK_DVCC3.
                ctx.usp_NguoiLX_Insert2(ref strMaDK, obj.MaDK_DVCC3, obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT, obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT, obj.NoiCapCMT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.GioiTinh, obj.HoVaTenIn, obj.SO_CMND_CU);
                ctx.SubmitChanges();
                // Reached only after both the procedure call and SubmitChanges succeed.
                return strMaDK;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lay danh sach ho so de tim kiem
        /// </summary>
        public IList<usp_NguoiLX_Select_By_MaKHResult> SearchDSHS(string MaKhoaHoc)
        {
            try
            {
                // Passes MaKhoaHoc to the procedure unchanged. The projection below builds a new
                // result object for each row.
                var x = ctx.usp_NguoiLX_Select_By_MaKH(MaKhoaHoc);
                // Only the properties listed here are set on each new object; any other properties
                // of the result type keep their default values.
                var y = x
                 .Select(e =>
                                 new usp_NguoiLX_Select_By_MaKHResult
                                 {
                                     MaDK = e.MaDK,
                                     HoDemNLX = e.HoDemNLX,
                                     TenNLX = e.TenNLX,
                                     HoVaTen = e.HoVaTen,
                                     NgaySinh = e.NgaySinh,
                                     MaQuocTich = e.MaQuocTich,
                                     NoiTT = e.NoiTT,
                                     NoiTT_MaDVHC = e.NoiTT_MaDVHC,
                                     NoiTT_MaDVQL = e.NoiTT_MaDVQL,
                                     NoiCT = e.NoiCT,
                                     NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                                     NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                                     SoCMT = e.SoCMT,
                                     NgayCapCMT = e.NgayCapCMT,
                                     NoiCapCMT = e.NoiCapCMT,
                                     GioiTinh = e.GioiTinh,
                                     SoHoSo = e.SoHoSo,
                                     MaDVNhanHSo = e.MaDVNhanHSo,
                                     NgayNhanHSo = e.NgayNhanHSo,
                                     NguoiNhanHSo = e.NguoiNhanHSo,
                                     MaLoaiHs = e.MaLoaiHs,
                                     DuongDanAnh = e.DuongDanAnh,
                                     ChatLuongAnh = e.ChatLuongAnh,
                                     NgayThuNhanAnh = e.NgayThuNhanAnh,
                                     NguoiThuNhanAnh = e.NguoiThuNhanAnh,
                                     SoGPLXDaCo = e.SoGPLXDaCo,
                                     HangGPLXDaCo = e.HangGPLXDaCo,
                                     DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                                     NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                                     NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                                     NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                                     DonViHocLX = e.DonViHocLX,
                                     NamHocLX = e.NamHocLX,
                                     SoNamLX = e.SoNamLX,
                                     SoKmLXAnToan = e.SoKmLXAnToan,
                                     GiayCNSK = e.GiayCNSK
                                 }
                 );
                // ToList runs the projection over every row before returning, giving the caller an
                // indexable list.
                return y.ToList();
            }
            catch (Exception tmpe)
            {
                throw tmpe;
            }
        }
        /// <summary>
        /// Follows the same pattern as SearchDSHS but calls a different procedure and copies a
        /// narrower set of properties. These include SoGiayCNTN, SoCCN and GhiChu, which SearchDSHS
        /// does not copy.
        /// </summary>
        public IList<usp_NguoiLX_Select_By_MaKH2Result> SearchDSHS2(string MaKhoaHoc)
        {
            try
            {
                var x = ctx.usp_NguoiLX_Select_By_MaKH2(MaKhoaHoc);
                var y = x
                 .Select(e =>
                                 new usp_NguoiLX_Select_By_MaKH2Result
                                 {
                                     MaDK = e.MaDK,
                                     HoDemNLX = e.HoDemNLX,
                                     TenNLX = e.TenNLX,
                                     HoVaTen = e.HoVaTen,
                                     NgaySinh = e.NgaySinh,
                                     NoiCT = e.NoiCT,
                                     NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                                     NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                                     SoCMT = e.SoCMT,
                                     SoHoSo = e.SoHoSo,
                                     SoGPLXDaCo = e.SoGPLXDaCo,
                                     HangGPLXDaCo = e.HangGPLXDaCo,
                                     NamHocLX = e.NamHocLX,
                                     SoNamLX = e.SoNamLX,
                                     SoKmLXAnToan = e.SoKmLXAnToan,
                                     GiayCNSK = e.GiayCNSK,
                                     SoGiayCNTN = e.SoGiayCNTN,
                                     SoCCN = e.SoCCN,
                                     GhiChu = e.GhiChu
                                 }
                 );
                // ToList runs the projection here, so the caller receives a fully built list.
                return y.ToList();
            }
            catch (Exception tmpe)
            {
                throw tmpe;
            }
        }
        /// <summary>
        /// Lay danh sach rang buoc du lieu de dong bo
        /// </summary>
        /// <returns></returns>
        public List<usp_NguoiLX_Hoso_SelectForSyncResult> SelectForSync()
        {
            try
            {
                // Calls the procedure with no arguments.
                var h = ctx.usp_NguoiLX_Hoso_SelectForSync();
                // This identity projection passes each row through unchanged, unlike the search
                // methods, which rebuild each row.
                var x = h.Select(item => item);

                return x.ToList();
            }
            catch (Exception ex)
            {
                // Any failure, in the call or while building the list, becomes null instead of an
                // exception.
                return null;
            }
        }
        /// <summary>
        /// Lay du lieu rang buoc theo ma dang ky
        /// </summary>
        /// <returns></returns>
        public List<usp_NguoiLX_Hoso_SelectForSyncOptionResult> SelectForSyncOption(string strMaDangKy)
        {
            try
            {
                // Passes strMaDangKy to the procedure as given.
                var h = ctx.usp_NguoiLX_Hoso_SelectForSyncOption(strMaDangKy);
                var x = h.Select(item => item);

                return x.ToList();
            }
            catch (Exception ex)
            {
                // Returns null on any failure, the same as SelectForSync.
                return null;
            }
        }

        /// <summary>
        /// Has the same shape as SelectForSyncOption but calls the Talvovik procedure and returns
        /// that procedure's own result type.
        /// </summary>
        public List<usp_NguoiLX_Hoso_Talvovik_SelectForSyncOptionResult> SelectForSyncOption_Talvovik(string strMaDangKy)
        {
            try
            {
                var h = ctx.usp_NguoiLX_Hoso_Talvovik_SelectForSyncOption(strMaDangKy);
                var x = h.Select(item => item);

                // ToList reads all the rows before returning.
                return x.ToList();
            }
            catch (Exception ex)
            {
                // Talvovik variant with the same contract: null on failure, empty list when no rows.
                return null;
            }
        }
    }
}
