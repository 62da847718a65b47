/*
 * Gives create, update, delete and read access to NguoiLX_HoSo records through five stored
 * procedures exposed by a LINQ to SQL data context. Each instance builds one context from the
 * configured connection string, and every method works through it, so all calls on one instance
 * share its connection settings and change tracking. The write methods pass entity properties by
 * position to a procedure and then call SubmitChanges. The read methods turn the procedure's
 * result rows into NguoiLX_HoSoEntity objects. Select and delete identify a record by the pair
 * MaDK and SoHoSo, and every method rethrows any failure rather than returning false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{	
	/// <summary>
    /// Class store access methods for Table: NGUOILX_HOSO
    /// </summary>
	public class NguoiLX_HoSoDALBase
	{
        #region . Private .

        /// <summary>
        /// Created once per instance in the constructor and reused by every method. It is never
        /// replaced, so every call on one instance goes through the same context and its change
        /// tracking. A LINQ to SQL DataContext is not meant for use from several threads at once,
        /// so one instance should not be shared across concurrent callers.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so this value is already set when
        /// the context is built. Assigning a different string later has no effect on ctx, which
        /// keeps the connection string it was created with.
        /// </summary>
        public string strConn = Common.GetConnectionString();

    
        #endregion
        /// <summary>
        /// Opens no connection itself; the data context connects only when a procedure runs or
        /// changes are submitted.
        /// </summary>
        public NguoiLX_HoSoDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        #region . Mapping .

        /// <summary>
        /// Turns one row from the single-record select procedure into the entity by copying each
        /// column to the property of the same name, with no conversion or defaulting. A null column
        /// therefore stays null on a nullable property. The projection inside SelectById copies the
        /// same set of properties, so adding or removing a column means changing both places.
        /// </summary>
        static Func<usp_NguoiLX_HoSo_SelectResult, NguoiLX_HoSoEntity> MapFuncEntity_SelectById =

          (r) => new NguoiLX_HoSoEntity()
          {
              
                  MaDK = r.MaDK,
                  SoHoSo = r.SoHoSo,
                  MaCSDT = r.MaCSDT,
                  MaJaltaVo = r.MaJaltaVo,
                  MaDVNhanHSo = r.MaDVNhanHSo,
                  NgayNhanHSo = r.NgayNhanHSo,
                  NguoiNhanHSo = r.NguoiNhanHSo,
                  NgayHenTra = r.NgayHenTra,
                  MaLoaiHs = r.MaLoaiHs,
                  TT_XuLy = r.TT_XuLy,
                  DuongDanAnh = r.DuongDanAnh,
                  ChatLuongAnh = r.ChatLuongAnh,
                  NgayThuNhanAnh = r.NgayThuNhanAnh,
                  NguoiThuNhanAnh = r.NguoiThuNhanAnh,
                  SoGPLXDaCo = r.SoGPLXDaCo,
                  HangGPLXDaCo = r.HangGPLXDaCo,
                  DonViCapGPLXDaCo = r.DonViCapGPLXDaCo,
                  NoiCapGPLXDaCo = r.NoiCapGPLXDaCo,
                  NgayCapGPLXDaCo = r.NgayCapGPLXDaCo,
                  NgayHHGPLXDaCo = r.NgayHHGPLXDaCo,
                  NgayTTGPLXDaCo = r.NgayTTGPLXDaCo,
                  DonViHocLX = r.DonViHocLX,
                  NamHocLX = r.NamHocLX,
                  HangGPLX = r.HangGPLX,
                  SoNamLX = r.SoNamLX,
                  SoKmLXAnToan = r.SoKmLXAnToan,
                  GiayCNSK = r.GiayCNSK,
                  LyDoCapDoi = r.LyDoCapDoi,
                  MucDichCapDoi = r.MucDichCapDoi,
                  NoiDungSH = r.NoiDungSH,
                  MaKhoaHoc = r.MaKhoaHoc,
                  HangDaoTao = r.HangDaoTao,
                  SoGiayCNTN = r.SoGiayCNTN,
                  SoCCN = r.SoCCN,
                  MaBC1 = r.MaBC1,
                  BC1_TuoiTS = r.BC1_TuoiTS,
                  BC1_ThamNien = r.BC1_ThamNien,
                  MaBC2 = r.MaBC2,
                  KetQuaBC2 = r.KetQuaBC2,
                  MaLyDoTCBC2 = r.MaLyDoTCBC2,
                  MaKySH = r.MaKySH,
                  SoBD = r.SoBD,
                  LanSH = r.LanSH,
                  SoQDSH = r.SoQDSH,
                  NgayQDSH = r.NgayQDSH,
                  KetQua_LyThuyet = r.KetQua_LyThuyet,
                  NhanXet_LyThuyet = r.NhanXet_LyThuyet,
                  KetQua_Hinh = r.KetQua_Hinh,
                  NhanXet_Hinh = r.NhanXet_Hinh,
                  KetQua_Duong = r.KetQua_Duong,
                  NhanXet_Duong = r.NhanXet_Duong,
                  KetQuaSH = r.KetQuaSH,
                  SoQDTT = r.SoQDTT,
                  NgayQDTT = r.NgayQDTT,
                  GhiChu = r.GhiChu,
                  NguoiTao = r.NguoiTao,
                  NguoiSua = r.NguoiSua,
                  NgayTao = r.NgayTao,
                  NgaySua = r.NgaySua,
                  SoGPLXTmp = r.SoGPLXTmp,
                  NgayKTBC1 = r.NgayKTBC1,
                  NguoiKTBC1 = r.NguoiKTBC1,
                  NgayKTBC2 = r.NgayKTBC2,
                  NguoiKTBC2 = r.NguoiKTBC2,
                  MaIn = r.MaIn,
                  KetQuaDoiSanhTW = r.KetQuaDoiSanhTW,
                  GhiChuKQDSTW = r.GhiChuKQDSTW,
                  ChuKy = r.ChuKy,
                  TrangThai = r.TrangThai,
                  MaHTCap = r.MaHTCap,
                  NguoiKy = r.NguoiKy,
                  VerifyData = r.VerifyData,
                  VerifyKey = r.VerifyKey,
                  IDs = r.IDs,
                  TT_XuLy_Old = r.TT_XuLy_Old,
                  KQ_BC1 = r.KQ_BC1,
                  KQ_BC1_GhiChu = r.KQ_BC1_GhiChu,
                  MaLo = r.MaLo
             };

         /// <summary>
         /// Does the same field-by-field copy as MapFuncEntity_SelectById, but for the row type the
         /// select-all procedure returns. The two row types are distinct classes, so a delegate
         /// typed for one cannot accept the other. The inline projection in SelectAll must be kept
         /// in step with this one.
         /// </summary>
         static Func<usp_NguoiLX_HoSo_SelectAllResult, NguoiLX_HoSoEntity> MapFuncEntity_SelectAll =

          (r) => new NguoiLX_HoSoEntity()
          {
              
                  MaDK = r.MaDK,
                  SoHoSo = r.SoHoSo,
                  MaCSDT = r.MaCSDT,
                  MaJaltaVo = r.MaJaltaVo,
                  MaDVNhanHSo = r.MaDVNhanHSo,
                  NgayNhanHSo = r.NgayNhanHSo,
                  NguoiNhanHSo = r.NguoiNhanHSo,
                  NgayHenTra = r.NgayHenTra,
                  MaLoaiHs = r.MaLoaiHs,
                  TT_XuLy = r.TT_XuLy,
                  DuongDanAnh = r.DuongDanAnh,
                  ChatLuongAnh = r.ChatLuongAnh,
                  NgayThuNhanAnh = r.NgayThuNhanAnh,
                  NguoiThuNhanAnh = r.NguoiThuNhanAnh,
                  SoGPLXDaCo = r.SoGPLXDaCo,
                  HangGPLXDaCo = r.HangGPLXDaCo,
                  DonViCapGPLXDaCo = r.DonViCapGPLXDaCo,
                  NoiCapGPLXDaCo = r.NoiCapGPLXDaCo,
                  NgayCapGPLXDaCo = r.NgayCapGPLXDaCo,
                  NgayHHGPLXDaCo = r.NgayHHGPLXDaCo,
                  NgayTTGPLXDaCo = r.NgayTTGPLXDaCo,
                  DonViHocLX = r.DonViHocLX,
                  NamHocLX = r.NamHocLX,
                  HangGPLX = r.HangGPLX,
                  SoNamLX = r.SoNamLX,
                  SoKmLXAnToan = r.SoKmLXAnToan,
                  GiayCNSK = r.GiayCNSK,
                  LyDoCapDoi = r.LyDoCapDoi,
                  MucDichCapDoi = r.MucDichCapDoi,
                  NoiDungSH = r.NoiDungSH,
                  MaKhoaHoc = r.MaKhoaHoc,
                  HangDaoTao = r.HangDaoTao,
                  SoGiayCNTN = r.SoGiayCNTN,
                  SoCCN = r.SoCCN,
                  MaBC1 = r.MaBC1,
                  BC1_TuoiTS = r.BC1_TuoiTS,
                  BC1_ThamNien = r.BC1_ThamNien,
                  MaBC2 = r.MaBC2,
                  KetQuaBC2 = r.KetQuaBC2,
                  MaLyDoTCBC2 = r.MaLyDoTCBC2,
                  MaKySH = r.MaKySH,
                  SoBD = r.SoBD,
                  LanSH = r.LanSH,
                  SoQDSH = r.SoQDSH,
                  NgayQDSH = r.NgayQDSH,
                  KetQua_LyThuyet = r.KetQua_LyThuyet,
                  NhanXet_LyThuyet = r.NhanXet_LyThuyet,
                  KetQua_Hinh = r.KetQua_Hinh,
                  NhanXet_Hinh = r.NhanXet_Hinh,
                  KetQua_Duong = r.KetQua_Duong,
                  NhanXet_Duong = r.NhanXet_Duong,
                  KetQuaSH = r.KetQuaSH,
                  SoQDTT = r.SoQDTT,
                  NgayQDTT = r.NgayQDTT,
                  GhiChu = r.GhiChu,
                  NguoiTao = r.NguoiTao,
                  NguoiSua = r.NguoiSua,
                  NgayTao = r.NgayTao,
                  NgaySua = r.NgaySua,
                  SoGPLXTmp = r.SoGPLXTmp,
                  NgayKTBC1 = r.NgayKTBC1,
                  NguoiKTBC1 = r.NguoiKTBC1,
                  NgayKTBC2 = r.NgayKTBC2,
                  NguoiKTBC2 = r.NguoiKTBC2,
                  MaIn = r.MaIn,
                  KetQuaDoiSanhTW = r.KetQuaDoiSanhTW,
                  GhiChuKQDSTW = r.GhiChuKQDSTW,
                  ChuKy = r.ChuKy,
                  TrangThai = r.TrangThai,
                  MaHTCap = r.MaHTCap,
                  NguoiKy = r.NguoiKy,
                  VerifyData = r.VerifyData,
                  VerifyKey = r.VerifyKey,
                  IDs = r.IDs,
                  TT_XuLy_Old = r.TT_XuLy_Old,
                  KQ_BC1 = r.KQ_BC1,
                  KQ_BC1_GhiChu = r.KQ_BC1_GhiChu,
                  MaLo = r.MaLo
             };

        #endregion
        
		
		#region BaseMethod

        /// <summary>
        /// Thêm mới một đối tượng vào cơ sở dữ liệu
        /// </summary>
        /// <param name="obj">Đối tượng thêm mới</param>
        /// <returns>true nếu thêm mới thành công</returns>

        public bool InsertRecord(NguoiLX_HoSoEntity obj)
        {
            // Never returns false. Either the procedure call and the submit both finish and the
            // method returns true, or the exception reaches the caller. A null obj fails on the
            // first property read and surfaces the same way.
            try{
                // Arguments are matched to procedure parameters by position, not by name, so this
                // list must follow the parameter order of the generated usp_NguoiLX_HoSo_Insert
                // method. Swapping two properties of the same type, for example NgayTao and
                // NgaySua, would still compile but would send each value to the other parameter.
                // The generated method runs the procedure as soon as it is called.
                ctx.usp_NguoiLX_HoSo_Insert(obj.MaDK, obj.SoHoSo, obj.MaCSDT, obj.MaJaltaVo, obj.MaDVNhanHSo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGPLXDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.SoGiayCNTN, obj.SoCCN, obj.MaBC1, obj.BC1_TuoiTS, obj.BC1_ThamNien, obj.MaBC2, obj.KetQuaBC2, obj.MaLyDoTCBC2, obj.MaKySH, obj.SoBD, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.KetQua_LyThuyet, obj.NhanXet_LyThuyet, obj.KetQua_Hinh, obj.NhanXet_Hinh, obj.KetQua_Duong, obj.NhanXet_Duong, obj.KetQuaSH, obj.SoQDTT, obj.NgayQDTT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1, obj.NgayKTBC2, obj.NguoiKTBC2, obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW, obj.ChuKy, obj.TrangThai, obj.MaHTCap, obj.NguoiKy, obj.VerifyData, obj.VerifyKey, obj.IDs, obj.TT_XuLy_Old, obj.KQ_BC1, obj.KQ_BC1_GhiChu, obj.MaLo

                );
                // Flushes any other changes the shared context is tracking; the insert itself
                // already ran in the procedure call above.
                ctx.SubmitChanges();

                return true;
            }
            catch (Exception ex)
            {
                // Passes any database or mapping error on to the caller, which sees failure only
                // as an exception.
                throw ex;
            }
        }

        /// <summary>
        /// Cập nhật một đối tượng xuống cơ sở dữ liệu
        /// </summary>
        /// <param name="obj">Đối tượng cập nhật</param>
        /// <returns>true nếu cập nhật thành công</returns>

        public bool UpdateRecord(NguoiLX_HoSoEntity obj)
        {
            // Same contract as InsertRecord: true on success, otherwise the exception propagates.
            try{
                // The procedure, not this method, finds the row to change. This positional list
                // must match the generated usp_NguoiLX_HoSo_Update signature, just as the insert
                // list must match its procedure. Every property is sent, so one the caller left
                // unset reaches the procedure as its default or null value.
                ctx.usp_NguoiLX_HoSo_Update(obj.MaDK, obj.SoHoSo, obj.MaCSDT, obj.MaJaltaVo, obj.MaDVNhanHSo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGPLXDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.SoGiayCNTN, obj.SoCCN, obj.MaBC1, obj.BC1_TuoiTS, obj.BC1_ThamNien, obj.MaBC2, obj.KetQuaBC2, obj.MaLyDoTCBC2, obj.MaKySH, obj.SoBD, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.KetQua_LyThuyet, obj.NhanXet_LyThuyet, obj.KetQua_Hinh, obj.NhanXet_Hinh, obj.KetQua_Duong, obj.NhanXet_Duong, obj.KetQuaSH, obj.SoQDTT, obj.NgayQDTT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1, obj.NgayKTBC2, obj.NguoiKTBC2, obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW, obj.ChuKy, obj.TrangThai, obj.MaHTCap, obj.NguoiKy, obj.VerifyData, obj.VerifyKey, obj.IDs, obj.TT_XuLy_Old, obj.KQ_BC1, obj.KQ_BC1_GhiChu, obj.MaLo

                );
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Xóa một đối tượng xuống cơ sở dữ liệu
        /// </summary>
        /// <param name="obj">Đối tượng cần xóa</param>
        /// <returns>true nếu xóa thành công</returns>

        public bool DeleteRecord(NguoiLX_HoSoEntity obj)
        {
            // Only obj.MaDK and obj.SoHoSo are read, so a caller can pass an entity that has just
            // those two key properties set.
            try{                
                ctx.usp_NguoiLX_HoSo_Delete(obj.MaDK, obj.SoHoSo

                );
                // The delete already ran in the procedure call. The method returns true whether or
                // not a matching row existed, because the procedure's result is not inspected.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Trả về một đối tượng
        /// </summary>
        /// <param name="obj">Đối tượng chứa khóa cần tìm</param>
        /// <returns>
        /// Đối tượng
        /// </returns>

        public NguoiLX_HoSoEntity SelectById(NguoiLX_HoSoEntity obj)
        {
            // Looks up one record by the MaDK and SoHoSo pair taken from obj; every other property
            // of obj is ignored.
            try{
                // An ISingleResult can be enumerated only once, so the projection below must be
                // consumed exactly once; FirstOrDefault does that.
                ISingleResult<usp_NguoiLX_HoSo_SelectResult> result = ctx.usp_NguoiLX_HoSo_Select(obj.MaDK, obj.SoHoSo);

                // Runs in memory over the returned rows and builds a new entity for each one. It
                // is deferred until FirstOrDefault enumerates it.
                var query = from e in result
                            select new NguoiLX_HoSoEntity()
				            {
					              MaDK = e.MaDK,
                  SoHoSo = e.SoHoSo,
                  MaCSDT = e.MaCSDT,
                  MaJaltaVo = e.MaJaltaVo,
                  MaDVNhanHSo = e.MaDVNhanHSo,
                  NgayNhanHSo = e.NgayNhanHSo,
                  NguoiNhanHSo = e.NguoiNhanHSo,
                  NgayHenTra = e.NgayHenTra,
                  MaLoaiHs = e.MaLoaiHs,
                  TT_XuLy = e.TT_XuLy,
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
                  NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
                  DonViHocLX = e.DonViHocLX,
                  NamHocLX = e.NamHocLX,
                  HangGPLX = e.HangGPLX,
                  SoNamLX = e.SoNamLX,
                  SoKmLXAnToan = e.SoKmLXAnToan,
                  GiayCNSK = e.GiayCNSK,
                  LyDoCapDoi = e.LyDoCapDoi,
                  MucDichCapDoi = e.MucDichCapDoi,
                  NoiDungSH = e.NoiDungSH,
                  MaKhoaHoc = e.MaKhoaHoc,
                  HangDaoTao = e.HangDaoTao,
                  SoGiayCNTN = e.SoGiayCNTN,
                  SoCCN = e.SoCCN,
                  MaBC1 = e.MaBC1,
                  BC1_TuoiTS = e.BC1_TuoiTS,
                  BC1_ThamNien = e.BC1_ThamNien,
                  MaBC2 = e.MaBC2,
                  KetQuaBC2 = e.KetQuaBC2,
                  MaLyDoTCBC2 = e.MaLyDoTCBC2,
                  MaKySH = e.MaKySH,
                  SoBD = e.SoBD,
                  LanSH = e.LanSH,
                  SoQDSH = e.SoQDSH,
                  NgayQDSH = e.NgayQDSH,
                  KetQua_LyThuyet = e.KetQua_LyThuyet,
                  NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                  KetQua_Hinh = e.KetQua_Hinh,
                  NhanXet_Hinh = e.NhanXet_Hinh,
                  KetQua_Duong = e.KetQua_Duong,
                  NhanXet_Duong = e.NhanXet_Duong,
                  KetQuaSH = e.KetQuaSH,
                  SoQDTT = e.SoQDTT,
                  NgayQDTT = e.NgayQDTT,
                  GhiChu = e.GhiChu,
                  NguoiTao = e.NguoiTao,
                  NguoiSua = e.NguoiSua,
                  NgayTao = e.NgayTao,
                  NgaySua = e.NgaySua,
                  SoGPLXTmp = e.SoGPLXTmp,
                  NgayKTBC1 = e.NgayKTBC1,
                  NguoiKTBC1 = e.NguoiKTBC1,
                  NgayKTBC2 = e.NgayKTBC2,
                  NguoiKTBC2 = e.NguoiKTBC2,
                  MaIn = e.MaIn,
                  KetQuaDoiSanhTW = e.KetQuaDoiSanhTW,
                  GhiChuKQDSTW = e.GhiChuKQDSTW,
                  ChuKy = e.ChuKy,
                  TrangThai = e.TrangThai,
                  MaHTCap = e.MaHTCap,
                  NguoiKy = e.NguoiKy,
                  VerifyData = e.VerifyData,
                  VerifyKey = e.VerifyKey,
                  IDs = e.IDs,
                  TT_XuLy_Old = e.TT_XuLy_Old,
                  KQ_BC1 = e.KQ_BC1,
                  KQ_BC1_GhiChu = e.KQ_BC1_GhiChu,
                  MaLo = e.MaLo

				            };
                // Returns null when the procedure yields no row, for example for a key pair that
                // does not exist, so callers must check for null. If several rows come back, only
                // the first is mapped and enumeration stops there.
                return query.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Trả về toàn bộ dữ liệu trong bảng
        /// </summary>
        /// <returns>IList<NguoiLX_HoSoEntity></returns>

        public IList<NguoiLX_HoSoEntity> SelectAll()
        {
            // Loads every row the select-all procedure returns; no paging or filter is applied
            // here.
            try{
                // As in SelectById, this result can be enumerated only once, and ToList below is
                // the single pass.
                ISingleResult<usp_NguoiLX_HoSo_SelectAllResult> result = ctx.usp_NguoiLX_HoSo_SelectAll();

                var query = from e in result
                            select new NguoiLX_HoSoEntity()
				            {
					              MaDK = e.MaDK,
                  SoHoSo = e.SoHoSo,
                  MaCSDT = e.MaCSDT,
                  MaJaltaVo = e.MaJaltaVo,
                  MaDVNhanHSo = e.MaDVNhanHSo,
                  NgayNhanHSo = e.NgayNhanHSo,
                  NguoiNhanHSo = e.NguoiNhanHSo,
                  NgayHenTra = e.NgayHenTra,
                  MaLoaiHs = e.MaLoaiHs,
                  TT_XuLy = e.TT_XuLy,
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
                  NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
                  DonViHocLX = e.DonViHocLX,
                  NamHocLX = e.NamHocLX,
                  HangGPLX = e.HangGPLX,
                  SoNamLX = e.SoNamLX,
                  SoKmLXAnToan = e.SoKmLXAnToan,
                  GiayCNSK = e.GiayCNSK,
                  LyDoCapDoi = e.LyDoCapDoi,
                  MucDichCapDoi = e.MucDichCapDoi,
                  NoiDungSH = e.NoiDungSH,
                  MaKhoaHoc = e.MaKhoaHoc,
                  HangDaoTao = e.HangDaoTao,
                  SoGiayCNTN = e.SoGiayCNTN,
                  SoCCN = e.SoCCN,
                  MaBC1 = e.MaBC1,
                  BC1_TuoiTS = e.BC1_TuoiTS,
                  BC1_ThamNien = e.BC1_ThamNien,
                  MaBC2 = e.MaBC2,
                  KetQuaBC2 = e.KetQuaBC2,
                  MaLyDoTCBC2 = e.MaLyDoTCBC2,
                  MaKySH = e.MaKySH,
                  SoBD = e.SoBD,
                  LanSH = e.LanSH,
                  SoQDSH = e.SoQDSH,
                  NgayQDSH = e.NgayQDSH,
                  KetQua_LyThuyet = e.KetQua_LyThuyet,
                  NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                  KetQua_Hinh = e.KetQua_Hinh,
                  NhanXet_Hinh = e.NhanXet_Hinh,
                  KetQua_Duong = e.KetQua_Duong,
                  NhanXet_Duong = e.NhanXet_Duong,
                  KetQuaSH = e.KetQuaSH,
                  SoQDTT = e.SoQDTT,
                  NgayQDTT = e.NgayQDTT,
                  GhiChu = e.GhiChu,
                  NguoiTao = e.NguoiTao,
                  NguoiSua = e.NguoiSua,
                  NgayTao = e.NgayTao,
                  NgaySua = e.NgaySua,
                  SoGPLXTmp = e.SoGPLXTmp,
                  NgayKTBC1 = e.NgayKTBC1,
                  NguoiKTBC1 = e.NguoiKTBC1,
                  NgayKTBC2 = e.NgayKTBC2,
                  NguoiKTBC2 = e.NguoiKTBC2,
                  MaIn = e.MaIn,
                  KetQuaDoiSanhTW = e.KetQuaDoiSanhTW,
                  GhiChuKQDSTW = e.GhiChuKQDSTW,
                  ChuKy = e.ChuKy,
                  TrangThai = e.TrangThai,
                  MaHTCap = e.MaHTCap,
                  NguoiKy = e.NguoiKy,
                  VerifyData = e.VerifyData,
                  VerifyKey = e.VerifyKey,
                  IDs = e.IDs,
                  TT_XuLy_Old = e.TT_XuLy_Old,
                  KQ_BC1 = e.KQ_BC1,
                  KQ_BC1_GhiChu = e.KQ_BC1_GhiChu,
                  MaLo = e.MaLo

				            };
                // ToList builds all entities at once. A procedure that returns no rows gives an
                // empty list, not null.
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	    #endregion
        
	}
}
