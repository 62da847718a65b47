/*
 * Runs insert, update, delete and select for KySH records through usp_KySH_* stored procedures on
 * a single GPLX_VPDKDataContext. The constructor reads the connection string and builds that
 * context, and every method of the instance then uses it. Writes call a procedure and then
 * SubmitChanges. Reads copy each result row field by field into a new KySHEntity. Every method
 * either returns its result or rethrows what was caught, so the bool methods never return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class KySHDALBase
    {
        #region Variables and proreties
        /// <summary>
        /// Shared by all methods of this instance, so any changes tracked in it carry from one call
        /// to the next.
        /// </summary>
        private GPLX_VPDKDataContext _ctx;

        /// <summary>
        /// Replacing ctx redirects every later call to the new context. Setting ConnectionString
        /// does not rebuild the context, so changing it after construction has no effect on ctx.
        /// </summary>
        public GPLX_VPDKDataContext ctx
        {
            get { return _ctx; }
            set { _ctx = value; }
        }
        private string _connectionString;
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }
        #endregion
        #region Constructors and destructors
        public KySHDALBase()
        {
            // Must be set before the next line, because the context is built from this value.
            this.ConnectionString = QTHT.Common.GetConnectionString();
            // Create a common data context for all database operation.
            this.ctx = new GPLX_VPDKDataContext(this.ConnectionString);
        }
        #endregion
        #region interface methods
        /// <summary>
        /// Insert new record into system. 	
        /// </summary>
        /// <param name="obj">KySHEntity.</param>
        /// <returns>Flag of result.</returns>
        public bool InsertRecord(KySHEntity obj)
        {
            try
            {
                // Passes all 40 values by position, so the order must match the procedure's
                // parameter list. TyLeDat and the other counts are passed as given; nothing here
                // computes them.
                ctx.usp_KySH_Insert(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD, 
                                    obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy, 
                                    obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh, 
                                    obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan,
                                    obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet,
                                    obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai,
                                    obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // Flushes every pending change in the shared context, including edits made to
                // other entities through the same ctx, not just this call.
                ctx.SubmitChanges();
                // Reached only if both steps succeed; any failure leaves through the catch block.
                return true;
            }
            catch (Exception ex)
            {
                // Rethrows, so the caller gets the exception instead of a false result.
                throw ex;
            }
        }
        /// <summary>
        /// Update record of system. 	
        /// </summary>
        /// <param name="obj">KySHEntity.</param>
        /// <returns>Flag of result.</returns>
        public bool UpdateRecord(KySHEntity obj)
        {
            try
            {
                // Takes the same 40 positional values as the insert, including NguoiTao and
                // NgayTao, so the entity must carry those fields as well.
                ctx.usp_KySH_Update(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD,
                                    obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy,
                                    obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh,
                                    obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan,
                                    obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet,
                                    obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai,
                                    obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Delete record from system. 	
        /// </summary>
        /// <param name="obj">KySHEntity.</param>
        /// <returns>Flag of result.</returns>
        public bool DeleteRecord(KySHEntity obj)
        {
            try
            {
                // Only MaKySH is read, so an entity with just the key set is enough.
                ctx.usp_KySH_Delete(obj.MaKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SelectById record from system depend on condition. 	
        /// </summary>
        /// <param name="obj">KySHEntity.</param>
        /// <returns>KySHEntity object.</returns>
        public KySHEntity SelectById(KySHEntity obj)
        {
            try
            {
                // Only MaKySH is used as the lookup value.
                var ds = ctx.usp_KySH_Select(obj.MaKySH);
                // The field mapping must stay in step with the one in SelectAll when columns
                // change. First() throws when the procedure returns no rows, and that exception is
                // rethrown, so a missing key raises an exception rather than returning null. Extra
                // rows are ignored.
                return ds.Select(e => new KySHEntity()
                {
                    MaKySH = e.MaKySH,
                    MaTTSH = e.MaTTSH,
                    NgaySH = e.NgaySH,
                    GioSH = e.GioSH,
                    SoQD = e.SoQD,
                    NgayQD = e.NgayQD,
                    NguoiQD = e.NguoiQD,
                    ChuTich_HDSH = e.ChuTich_HDSH,
                    PhoChuTich_HDSH = e.PhoChuTich_HDSH,
                    UV_GD_TTSH = e.UV_GD_TTSH,
                    UV_ToTruong = e.UV_ToTruong,
                    UV_ThuKy = e.UV_ThuKy,
                    TongSoDK = e.TongSoDK,
                    SoDuSH = e.SoDuSH,
                    SoDat = e.SoDat,
                    SoKhongDat = e.SoKhongDat,
                    SoVang = e.SoVang,
                    SoVangThiHinh = e.SoVangThiHinh,
                    SoVangThiDuong = e.SoVangThiDuong,
                    SoDuSHLanDau = e.SoDuSHLanDau,
                    SoDatSHLanDau = e.SoDatSHLanDau,
                    TyLeDat = e.TyLeDat,
                    SoViPham = e.SoViPham,
                    SHHaiLan = e.SHHaiLan,
                    NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe,
                    NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH,
                    NX_CoSo_VCKT = e.NX_CoSo_VCKT,
                    NX_DamBao_AnToan = e.NX_DamBao_AnToan,
                    NX_VanDe_Khac = e.NX_VanDe_Khac,
                    NhanXet = e.NhanXet,
                    LePhi_LyThuyet = e.LePhi_LyThuyet,
                    LePhi_ThiHinh = e.LePhi_ThiHinh,
                    LePhi_ThiDuong = e.LePhi_ThiDuong,
                    LePhi_CapGPLX = e.LePhi_CapGPLX,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                }).First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SelectAll record from system
        /// </summary>
        /// <returns>IList of KySHEntity object.</returns>
        public IList<KySHEntity> SelectAll()
        {
            try
            {
                var ds = ctx.usp_KySH_SelectAll();
                // ToList reads the whole result once. An empty result gives an empty list, not
                // null.
                return ds.Select(e => new KySHEntity()
                {
                    MaKySH = e.MaKySH,
                    MaTTSH = e.MaTTSH,
                    NgaySH = e.NgaySH,
                    GioSH = e.GioSH,
                    SoQD = e.SoQD,
                    NgayQD = e.NgayQD,
                    NguoiQD = e.NguoiQD,
                    ChuTich_HDSH = e.ChuTich_HDSH,
                    PhoChuTich_HDSH = e.PhoChuTich_HDSH,
                    UV_GD_TTSH = e.UV_GD_TTSH,
                    UV_ToTruong = e.UV_ToTruong,
                    UV_ThuKy = e.UV_ThuKy,
                    TongSoDK = e.TongSoDK,
                    SoDuSH = e.SoDuSH,
                    SoDat = e.SoDat,
                    SoKhongDat = e.SoKhongDat,
                    SoVang = e.SoVang,
                    SoVangThiHinh = e.SoVangThiHinh,
                    SoVangThiDuong = e.SoVangThiDuong,
                    SoDuSHLanDau = e.SoDuSHLanDau,
                    SoDatSHLanDau = e.SoDatSHLanDau,
                    TyLeDat = e.TyLeDat,
                    SoViPham = e.SoViPham,
                    SHHaiLan = e.SHHaiLan,
                    NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe,
                    NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH,
                    NX_CoSo_VCKT = e.NX_CoSo_VCKT,
                    NX_DamBao_AnToan = e.NX_DamBao_AnToan,
                    NX_VanDe_Khac = e.NX_VanDe_Khac,
                    NhanXet = e.NhanXet,
                    LePhi_LyThuyet = e.LePhi_LyThuyet,
                    LePhi_ThiHinh = e.LePhi_ThiHinh,
                    LePhi_ThiDuong = e.LePhi_ThiDuong,
                    LePhi_CapGPLX = e.LePhi_CapGPLX,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                }).ToList();
            }
            catch (Exception ex)
            {
                // Rethrows any failure from the procedure call or from reading its rows.
                throw ex;
            }
        }
        #endregion
    }
}
