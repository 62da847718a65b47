/*
 * Maps KySH records between KySHEntity and the usp_KySH_* stored procedures, using one data
 * context per instance that the constructor creates from the connection string. Insert and update
 * send all forty entity properties positionally, then call SubmitChanges and return true. Delete
 * and single-row select identify the record by MaKySH alone. Both selects copy the same forty
 * columns into new entities. Exceptions are rethrown to the caller. Unlike the other record
 * classes here, SelectById returns null when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.DAL.BASE
{
    /// <summary>
    /// Class thao tác bảng 'KySH'
    /// </summary>
    public class KySHDALBase
    {
        #region Property

        /// <summary>
        /// Used by every method on the instance. It is left null if construction fails, so later
        /// calls throw a NullReferenceException, which their catch rethrows.
        /// </summary>
        GPLX_TTSHDataContext ctx = null;
        /// <summary>
        /// Evaluated before the constructor body runs and outside its try, so an exception from
        /// GetConnectionString propagates out of new KySHDALBase().
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public KySHDALBase()
        {
            try
            {
                // A failure here is caught and discarded, so callers cannot tell at construction
                // time whether ctx is usable.
                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch
            { }
        }

        #endregion

        #region Insert / Update / Delete

        public bool InsertRecord(KySHEntity obj)
        {
            try
            {
                // The forty arguments are positional and must stay in the procedure's parameter
                // order; swapping two values of the same type, such as SoDat and SoKhongDat, would
                // still compile. Derived-looking values such as TyLeDat are sent exactly as the
                // caller set them; nothing here computes them from SoDat or SoDuSH.
                ctx.usp_KySH_Insert(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD, obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy, obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh, obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan, obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet, obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                // Reached only when both the procedure call and SubmitChanges complete without
                // throwing.
                return true;
            }
            catch (Exception ex)
            {
                // Failures surface as exceptions, not as a false return.
                throw ex;
            }
        }

        public bool UpdateRecord(KySHEntity obj)
        {
            try
            {
                // Every property is sent, including NguoiTao and NgayTao, so obj should be a fully
                // populated entity, for example one loaded with SelectById and then edited. A new
                // KySHEntity with only SoDat = 30 set would send 30 for SoDat and default values
                // for the other thirty-nine arguments.
                ctx.usp_KySH_Update(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD, obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy, obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh, obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan, obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet, obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(KySHEntity obj)
        {
            try
            {
                // Only MaKySH is passed, so it alone decides which record is removed.
                ctx.usp_KySH_Delete(obj.MaKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Select

        public KySHEntity SelectById(KySHEntity obj)
        {
            try
            {
                // Only obj.MaKySH is read; the rest of obj does not affect the lookup.
                var primaryKeyResults = ctx.usp_KySH_Select(obj.MaKySH);
                // FirstOrDefault gives null when no row matches, so callers must check the result
                // before using it.
                return (from e in primaryKeyResults
                                       select new KySHEntity
                                       {
                                           // Columns are copied one-for-one by name. A column
                                           // added to the procedure's result must be added here
                                           // and in SelectAll, or the entity keeps that property
                                           // at its default.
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
                                           NgaySua = e.NgaySua
                                       }).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<KySHEntity> SelectAll()
        {
            try
            {
                // The procedure takes no arguments, so every row it returns is mapped.
                var allResults = ctx.usp_KySH_SelectAll();

                // ToList reads all rows into a new list, so the result is an empty list, not null,
                // when no rows come back.
                return (from e in allResults
                                                            select new KySHEntity
                                                            {
                                                                // Same forty-property mapping as SelectById; the two
                                                                // blocks must be kept identical when the record
                                                                // changes shape.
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
                                                                NgaySua = e.NgaySua
                                                            }).ToList();

            }
            catch (Exception ex)
            {
                // Rethrown to the caller like every other failure in this class.
                throw ex;
            }
        }

        #endregion
    }
}
