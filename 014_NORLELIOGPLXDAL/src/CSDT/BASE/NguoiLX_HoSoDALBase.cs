/*
 * Reads and writes NguoiLX_HoSo records by calling stored procedures through a LINQ to SQL data
 * context. The constructor builds that context from a connection string, and every other method
 * uses that single shared instance. Insert, update and delete each call one procedure and then
 * SubmitChanges. The two select methods project procedure rows into NguoiLX_HoSoEntity objects.
 * InsertRecord reports failure by returning null, while the other methods pass exceptions on to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
	/// <summary>
	/// Each instance owns its own ctx, so instances share no pending changes.
	/// </summary>
	public class NguoiLX_HoSoDALBase
	{
		#region Properties
		/// <summary>
				/// Get or set for LINQ Object
				/// </summary>
		public GPLX_CSDTDataContext ctx { get; set; }
		/// <summary>
				/// Get or set for ConnectionString
				/// </summary>
		public string ConnectionString { get; set; } 

		#endregion
		
		#region Constructors
		/// <summary>
		/// Sets up ConnectionString and ctx, which every method below needs.
		/// </summary>
		public NguoiLX_HoSoDALBase()
		{
		    // Any exception here is swallowed, leaving ctx null. Later calls then throw inside
		    // their own try blocks: InsertRecord returns null and the other methods rethrow.
		    try
		    {
				 ConnectionString = QTHT.Common.GetConnectionString();
				 // Must run after the connection string is set, because the context is built from
				 // it.
				 ctx = new GPLX_CSDTDataContext(ConnectionString);
		    }
		    catch 
		    {}
		}
		#endregion
		
		#region InsertRecord Methods
		/// <summary>
		/// Insert a new record into table NguoiLX_HoSo.
		/// </summary>
		/// <param name="obj">NguoiLX_HoSoEntity object.</param>
		public string InsertRecord(CSDT.Entities.NguoiLX_HoSoEntity obj)
		{
			// Initialised so the variable is definitely assigned before it is passed by ref.
			string soHoso = string.Empty;
			try
			{
			    // Seeds the ref argument with the caller's SoHoSo, so the procedure receives it as
			    // input. The value returned below is whatever the procedure writes back into that
			    // ref argument.
			    soHoso = obj.SoHoSo;
				// Arguments are positional and must match the procedure's parameter order. Only
				// SoHoSo is passed by ref; if a column is added or reordered, change this call,
				// the update call and both projections together.
				ctx.usp_NguoiLX_HoSo_Insert(
					obj.MaDK, ref soHoso, obj.MaCSDT, obj.MaJaltaVo, obj.MaDVNhanHSo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGPLXDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.SoGiayCNTN, obj.SoCCN, obj.MaBC1, obj.BC1_TuoiTS, obj.BC1_ThamNien, obj.MaBC2, obj.KetQuaBC2, obj.MaLyDoTCBC2, obj.MaKySH, obj.SoBD, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.KetQua_LyThuyet, obj.NhanXet_LyThuyet, obj.KetQua_Hinh, obj.NhanXet_Hinh, obj.KetQua_Duong, obj.NhanXet_Duong, obj.KetQuaSH, obj.SoQDTT, obj.NgayQDTT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1, obj.NgayKTBC2, obj.NguoiKTBC2, obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW, obj.ChuKy, obj.TrangThai, obj.MaHTCap, obj.NguoiKy);
				// The procedure runs when it is called; SubmitChanges then flushes any changes
				// still tracked by the shared ctx.
				ctx.SubmitChanges();
				return soHoso;
			}
			catch (Exception)
			{
			    // Every failure becomes a null return rather than an exception, so callers must
			    // test for null to detect a failed insert.
			    return null;
			}
		}
		#endregion
		
		#region UpdateRecord Methods

		/// <summary>
		/// Update records into table NguoiLX_HoSo.
		/// </summary>
		/// <param name="obj">NguoiLX_HoSoEntity object.</param>
		public bool UpdateRecord(CSDT.Entities.NguoiLX_HoSoEntity obj)
		{
			try
			{
				// Same argument list as the insert, except SoHoSo is passed by value. MaDK and
				// SoHoSo presumably pick the row, since they are the keys used by delete and
				// select.
				ctx.usp_NguoiLX_HoSo_Update(obj.MaDK, obj.SoHoSo, obj.MaCSDT, obj.MaJaltaVo, obj.MaDVNhanHSo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGPLXDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.SoGiayCNTN, obj.SoCCN, obj.MaBC1, obj.BC1_TuoiTS, obj.BC1_ThamNien, obj.MaBC2, obj.KetQuaBC2, obj.MaLyDoTCBC2, obj.MaKySH, obj.SoBD, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.KetQua_LyThuyet, obj.NhanXet_LyThuyet, obj.KetQua_Hinh, obj.NhanXet_Hinh, obj.KetQua_Duong, obj.NhanXet_Duong, obj.KetQuaSH, obj.SoQDTT, obj.NgayQDTT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1, obj.NgayKTBC2, obj.NguoiKTBC2, obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW, obj.ChuKy, obj.TrangThai, obj.MaHTCap, obj.NguoiKy);
				ctx.SubmitChanges();
				// Returns true whenever no exception occurs; the number of rows affected is never
				// checked, so updating a missing record still returns true.
				return true;
			}
			catch (Exception ex)
			{
				// Rethrows to the caller; because it uses `throw ex`, the stack trace restarts at
				// this line.
				throw ex;
			}
		}

		#endregion

		#region DeleteRecord Methods

		/// <summary>
		/// Delete a record from table NguoiLX_HoSo.
		/// </summary>
		/// <param name="obj">NguoiLX_HoSoEntity object.</param>
		public bool DeleteRecord(CSDT.Entities.NguoiLX_HoSoEntity obj)
		{
			try
			{
				// Only MaDK and SoHoSo are read from obj; the procedure deletes by that key pair.
				ctx.usp_NguoiLX_HoSo_Delete(obj.MaDK,obj.SoHoSo);
			    ctx.SubmitChanges();
			    // True only means the call did not throw; it does not show that a matching row
			    // existed.
			    return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region SelectByPK Methods

		/// <summary>
		/// Select a record from table NguoiLX_HoSo by Primary Key.
		/// </summary>
		/// <param name="obj">NguoiLX_HoSoEntity object.</param>
		public CSDT.Entities.NguoiLX_HoSoEntity SelectById(CSDT.Entities.NguoiLX_HoSoEntity obj)
		{
			try
			{
				// Looks up by the MaDK and SoHoSo pair; the other fields of obj are ignored.
				var result = ctx.usp_NguoiLX_HoSo_Select(obj.MaDK,obj.SoHoSo);
				// Copies each procedure column into a new entity one-for-one; this projection is
				// repeated in SelectAll and must be kept in step with it.
				var list = result.Select(e => new CSDT.Entities.NguoiLX_HoSoEntity()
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
				    NguoiKy = e.NguoiKy
				});
				// Enumerates the result once and returns the first row, or null when no row
				// matches the key pair.
				return list.FirstOrDefault();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region SelectAll Methods

		/// <summary>
		/// Select all record from table NguoiLX_HoSo.
		/// </summary>
		public IList<CSDT.Entities.NguoiLX_HoSoEntity> SelectAll()
		{
			try
			{
				// Takes no filter, so every row the procedure returns is mapped.
				var result = ctx.usp_NguoiLX_HoSo_SelectAll();
				var list = result.Select(e => new CSDT.Entities.NguoiLX_HoSoEntity()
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
				    NguoiKy = e.NguoiKy
				});
				// Materialises the rows into a List, so the returned list does not depend on the
				// procedure result stream; it is empty when there are no rows.
				return list.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

	}
}
