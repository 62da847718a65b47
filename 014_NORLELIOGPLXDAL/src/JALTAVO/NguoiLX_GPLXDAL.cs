/**
 * DAL Thao tác với CSDL bằng LINQ TO SQL
 * Phần thao tác với CSDL tập trung tại đây
*/
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    /// <summary>
    /// Adds GPLX search, detail, print-sync and duplicate-check queries on top of the base class.
    /// It creates its own data context, separate from any context held by the base class. The
    /// connection string it uses is strConn, which is not declared here and so comes from the base.
    /// </summary>
    public class NguoiLX_GPLXDAL : NguoiLX_GPLXDALBase
    {
        GPLX_JALTAVODataContext ctx = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public NguoiLX_GPLXDAL()
        {
            // The base constructor runs before this body, so strConn is already set when this
            // context is created.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Danh sách Phân trang
        /// </summary>
        /// <returns>IList NguoiLX_GPLXEntity</returns>
        public IList<NguoiLX_GPLXEntity> usp_NguoiLX_GPLX_SelectDanhSachGPLX(NguoiLX_GPLXEntity inf, DateTime? dtNgayHHGPLXTu, DateTime? dtNgayHHGPLXDen, string strMaTP, int? intNamCapGPLX)
        {
            try
            {
                // The procedure takes 12 arguments. Eight are filter fields read from inf; the
                // other four come from the separate parameters: the expiry date range, strMaTP and
                // the issue year. All go in by position.
                ISingleResult<usp_NguoiLX_GPLX_SelectDanhSachGPLXResult> result = ctx.usp_NguoiLX_GPLX_SelectDanhSachGPLX(inf.SoGPLX, inf.HangGPLX, inf.HoVaTen, inf.NoiCT, inf.NgaySinh, inf.MaQuocTich, dtNgayHHGPLXTu, dtNgayHHGPLXDen, strMaTP, inf.NoiCT_MaDVQL, inf.NoiCT_MaDVHC, intNamCapGPLX);
                var query = from e in result
                            select new NguoiLX_GPLXEntity()
                            {
                                SoGPLX = e.SoGPLX,
                                HangGPLX = e.HangGPLX,
                                MaDK = e.MaDK,
                                SoHoSo = e.SoHoSo,
                                SoGPLXCu = e.SoGPLXCu,
                                NoiCapGPLX = e.NoiCapGPLX,
                                NgayCapGPLX = e.NgayCapGPLX ?? DateTime.MaxValue,
                                CoQuanQLGPLX = e.CoQuanQLGPLX,
                                NgayHHGPLX = e.NgayHHGPLX,
                                NgayTTGPLX = e.NgayTTGPLX ?? DateTime.MaxValue,
                                MoTaVN = e.MoTaVN,
                                MoTaEN = e.MoTaEN,
                                NguoiKy = e.NguoiKy,
                                MaHTCap = e.MaHTCap,
                                NoiHocGPLX = e.NoiHocGPLX,
                                NamHocGPLX = e.NamHocGPLX ?? int.MaxValue,
                                DuongDanAnh = e.DuongDanAnh,

                                HoTenDem = e.HoTenDem,
                                TenNLX = e.TenNLX,
                                HoVaTen = e.HoVaTen,
                                NgaySinh = e.NgaySinh,
                                MaQuocTich = e.MaQuocTich,
                                NoiCT = e.NoiCT,
                                NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                                NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                                SoCMT = e.SoCMT,
                                SoSeri = e.SoSeri,
                                NoiIn = e.NoiIn,
                                NgayIn = e.NgayIn,
                                NgayTra = e.NgayTra,
                                NguoiTra = e.NguoiTra,
                                NoiTra = e.NoiTra,
                                GhiChu = e.GhiChu,
                                NguoiTao = e.NguoiTao,
                                NguoiSua = e.NguoiSua,
                                NgayTao = e.NgayTao ?? DateTime.MaxValue,
                                NgaySua = e.NgaySua ?? DateTime.MaxValue,
                                TrangThai = e.TrangThai,

                                GioiTinh = e.GioiTinh ?? char.MaxValue,
                                QuocTich = e.QuocTich,
                                STT = (int?)e.PageNumber.Value,
                                NgaySinh_View = e.NgaySinh_View
                            };
                // The rows are read once into a list, because a procedure result cannot be
                // enumerated a second time.
                return (query).ToList();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Lấy thông tin chi tiết GPLX
        /// </summary>
        /// <returns>NguoiLX_GPLXEntity</returns>
        public NguoiLX_GPLXEntity usp_NguoiLX_GPLX_SelectThongTinChiTietGPLX(NguoiLX_GPLXEntity inf)
        {
            try
            {
                // The record is looked up by the pair SoGPLX and HangGPLX; no other field of inf
                // is read.
                ISingleResult<usp_NguoiLX_GPLX_SelectThongTinChiTietGPLXResult> result = ctx.usp_NguoiLX_GPLX_SelectThongTinChiTietGPLX(inf.SoGPLX, inf.HangGPLX);
                var query = from e in result
                            select new NguoiLX_GPLXEntity()
                            {
                                SoGPLX = e.SoGPLX,
                                HangGPLX = e.HangGPLX,
                                MaDK = e.MaDK,
                                SoHoSo = e.SoHoSo,
                                SoGPLXCu = e.SoGPLXCu,
                                NoiCapGPLX = e.NoiCapGPLX,
                                NgayCapGPLX = e.NgayCapGPLX ?? DateTime.MinValue,
                                CoQuanQLGPLX = e.CoQuanQLGPLX,
                                NgayHHGPLX = e.NgayHHGPLX,
                                NgayTTGPLX = e.NgayTTGPLX ?? DateTime.MinValue,
                                MoTaVN = e.MoTaVN,
                                MoTaEN = e.MoTaEN,
                                NguoiKy = e.NguoiKy,
                                MaHTCap = e.MaHTCap,
                                NoiHocGPLX = e.NoiHocGPLX,
                                NamHocGPLX = e.NamHocGPLX ?? int.MinValue,
                                DuongDanAnh = e.DuongDanAnh,

                                HoTenDem = e.HoTenDem,
                                TenNLX = e.TenNLX,
                                HoVaTen = e.HoVaTen,
                                NgaySinh = e.NgaySinh,
                                MaQuocTich = e.MaQuocTich,
                                NoiCT = e.NoiCT,
                                NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                                NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                                SoCMT = e.SoCMT,
                                SoSeri = e.SoSeri,
                                NoiIn = e.NoiIn,
                                NgayIn = e.NgayIn,
                                NgayTra = e.NgayTra,
                                NguoiTra = e.NguoiTra,
                                NoiTra = e.NoiTra,
                                GhiChu = e.GhiChu,
                                NguoiTao = e.NguoiTao,
                                NguoiSua = e.NguoiSua,
                                NgayTao = e.NgayTao ?? DateTime.MinValue,
                                NgaySua = e.NgaySua ?? DateTime.MinValue,
                                TrangThai = e.TrangThai,

                                GioiTinh = e.GioiTinh ?? char.MinValue,
                                QuocTich = e.QuocTich
                            };
                // FirstOrDefault returns null when no row matches, so callers must handle a null
                // result. Any rows after the first are ignored.
                return query.FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Danh sách Tb_In_GPLX all
        /// </summary>
        /// <returns>List usp_GPLX_SyncDataPrintToTWResult</returns>
        public List<usp_GPLX_SyncDataPrintToTWResult> usp_GPLX_SyncDataPrintToTWResult()
        {
            try
            {
                // The generated result rows are returned as they are, with no mapping to an
                // entity. The method has the same name as the result type it returns.
                ISingleResult<usp_GPLX_SyncDataPrintToTWResult> result = ctx.usp_GPLX_SyncDataPrintToTW();
                var query = from e in result
                            select e;
                return (query).ToList();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Danh sách Tb_In_GPLX theo mã đăng ký
        /// </summary>
        /// <returns>List usp_GPLX_SyncDataPrintToTW_SelectedResult</returns>
        public List<usp_GPLX_SyncDataPrintToTW_SelectedResult> GPLX_SyncDataPrintToTW_Selected(string maDK)
        {
            try
            {
                // Only rows for the given maDK are returned, as generated result objects.
                ISingleResult<usp_GPLX_SyncDataPrintToTW_SelectedResult> result = ctx.usp_GPLX_SyncDataPrintToTW_Selected(maDK);
                var query = from e in result
                            select e;
                return (query).ToList();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Kiểm tra số GPLX đã tồn tại
        /// </summary>
        /// <returns>true|false</returns>
        public bool usp_NguoiLX_GPLX_CheckSoGPLX(string strSoGPLX, string strHangGPLX, ref int? IsExist)
        {
            try
            {
                // IsExist is passed by reference to the generated method, which sets it from the
                // procedure's output. The caller must read IsExist for the answer, because the
                // bool return is true whenever no exception is thrown.
                ctx.usp_NguoiLX_GPLX_CheckSoGPLX(strSoGPLX, strHangGPLX, ref IsExist);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
