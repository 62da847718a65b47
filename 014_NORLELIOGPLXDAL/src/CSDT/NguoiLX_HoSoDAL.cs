/*
 * Wraps the NguoiLX_HoSo stored procedures behind typed methods. Each method passes its arguments,
 * or an entity's fields, to one procedure on the ctx context that comes from NguoiLX_HoSoDALBase.
 * Search methods copy each returned row into a result object, turning null or empty text into
 * empty strings and loose status and type values into bool and int through Convert2Bool and
 * Convert2Int. Write methods call their procedure and then SubmitChanges on the same context, and
 * several return the record number the procedure writes into a ref string. Every public method
 * rethrows errors except SearchTN and SearchTN_ByKH, which return an empty list instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Collections.Generic;

/// <summary>
/// Lop dinh nghia cac phuong thuc lam viec voi table: NguoiLX_HoSo
/// </summary>
namespace NORLELIO.GPLX.DAL.CSDT
{
	public class NguoiLX_HoSoDAL : NguoiLX_HoSoDALBase
	{
		#region Search

		#region Rut tien trinh hs
		/// <summary>
		/// Filters by MaLoaiHs, NgayNhanHSo, NgaySua and TT_XuLy from objHS and by name, ID number
		/// and birth date from objNL, one page at a time. The procedure supplies PageNumber and
		/// TotalNumber on each row. Neither entity may be null, because their fields are read
		/// before the call.
		/// </summary>
		public System.Collections.Generic.IList<usp_NguoiLX_HoSo_SearchResult> Search(NguoiLX_HoSoEntity objHS, NguoiLXEntity objNL, int iPageSize, int iSelectedPage)
		{
			try
			{
				// ToList runs the projection at once, so Convert2Bool and Convert2Int are applied
				// to every row inside the try. Fields wrapped in IsNullOrEmpty come back as an
				// empty string instead of null: a null SoHoSo becomes an empty string, and a
				// non-empty value passes through unchanged.
				var query = this.ctx.usp_NguoiLX_HoSo_Search(iPageSize, iSelectedPage, objHS.MaLoaiHs, objHS.NgayNhanHSo, objHS.NgaySua, objHS.TT_XuLy, objNL.HoVaTen, objNL.SoCMT, objNL.NgaySinh).Select(e => new usp_NguoiLX_HoSo_SearchResult
				{
					PageNumber = e.PageNumber,
					MaDK = e.MaDK,
					SoHoSo = (string.IsNullOrEmpty(e.SoHoSo) ? string.Empty : e.SoHoSo),
					TotalNumber = e.TotalNumber,
					HoDemNLX = e.HoDemNLX,
					TenNLX = e.TenNLX,
					HoVaTen = e.HoVaTen,
					MaQuocTich = e.MaQuocTich,
					NgaySinh = e.NgaySinh,
					NoiTT = e.NoiTT,
					NoiTT_MaDVHC = e.NoiTT_MaDVHC,
					NoiTT_MaDVQL = e.NoiTT_MaDVQL,
					NoiCT = e.NoiCT,
					NoiCT_MaDVHC = e.NoiCT_MaDVHC,
					NoiCT_MaDVQL = e.NoiCT_MaDVQL,
					SoCMT = e.SoCMT,
					NgayCapCMT = e.NgayCapCMT,
					NoiCapCMT = e.NoiCapCMT,
					GhiChuHS = (string.IsNullOrEmpty(e.GhiChuHS) ? string.Empty : e.GhiChuHS),
					GhiChuNL = e.GhiChuNL,
					TrangThai = this.Convert2Bool(e.TrangThai),
					MaLoaiHs = Convert2Int(e.MaLoaiHs),
					NgayNhanHSo = e.NgayNhanHSo,
					HangGPLX = (string.IsNullOrEmpty(e.HangGPLX) ? string.Empty : e.HangGPLX),
					MaKhoaHoc = (string.IsNullOrEmpty(e.MaKhoaHoc) ? string.Empty : e.MaKhoaHoc),
					SoGPLXDaCo = e.SoGPLXDaCo,
					HangGPLXDaCo = e.HangGPLXDaCo,
					DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
					NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
					NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
					SoNamLX = e.SoNamLX,
					SoKmLXAnToan = e.SoKmLXAnToan,
					NamHocLX = e.NamHocLX,
					DonViHocLX = e.DonViHocLX,
					LyDoCapDoi = e.LyDoCapDoi,
					MaKySH = (string.IsNullOrEmpty(e.MaKySH) ? string.Empty : e.MaKySH),
					TenTT = e.TenTT,
					DuongDanAnh = e.DuongDanAnh,
					TenLoaiHs = e.TenLoaiHs
				}).ToList();
				return query;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns the same row shape as Search plus SoBanGhiChuaNhanAnh, but filters only on
		/// MaLoaiHs, MaKhoaHoc, HangGPLX and TT_XuLy from objHS, with the same paging arguments.
		/// </summary>
		public System.Collections.Generic.IList<usp_NguoiLX_HoSo_Search3Result> Search3(NguoiLX_HoSoEntity objHS, int iPageSize, int iSelectedPage)
		{
			try
			{
				// NgayCapGPLXDaCo is set to an empty string on every row, whatever the procedure
				// returns, so callers of Search3 never get that value from the result.
				var query = this.ctx.usp_NguoiLX_HoSo_Search3(iPageSize, iSelectedPage, objHS.MaLoaiHs, objHS.MaKhoaHoc, objHS.HangGPLX,objHS.TT_XuLy).Select(e => new usp_NguoiLX_HoSo_Search3Result
				{
					PageNumber = e.PageNumber,
					MaDK = e.MaDK,
					SoHoSo = (string.IsNullOrEmpty(e.SoHoSo) ? string.Empty : e.SoHoSo),
					TotalNumber = e.TotalNumber,
					HoDemNLX = e.HoDemNLX,
					TenNLX = e.TenNLX,
					HoVaTen = e.HoVaTen,
					MaQuocTich = e.MaQuocTich,
					NgaySinh = e.NgaySinh,
					NoiTT = e.NoiTT,
					NoiTT_MaDVHC = e.NoiTT_MaDVHC,
					NoiTT_MaDVQL = e.NoiTT_MaDVQL,
					NoiCT = e.NoiCT,
					NoiCT_MaDVHC = e.NoiCT_MaDVHC,
					NoiCT_MaDVQL = e.NoiCT_MaDVQL,
					SoCMT = e.SoCMT,
					NgayCapCMT = e.NgayCapCMT,
					NoiCapCMT = e.NoiCapCMT,
					GhiChuHS = (string.IsNullOrEmpty(e.GhiChuHS) ? string.Empty : e.GhiChuHS),
					GhiChuNL = e.GhiChuNL,
					TrangThai = Convert2Bool(e.TrangThai),
					MaLoaiHs = Convert2Int(e.MaLoaiHs),
					NgayNhanHSo = e.NgayNhanHSo,
					HangGPLX = (string.IsNullOrEmpty(e.HangGPLX) ? string.Empty : e.HangGPLX),
					MaKhoaHoc = (string.IsNullOrEmpty(e.MaKhoaHoc) ? string.Empty : e.MaKhoaHoc),
					SoGPLXDaCo = e.SoGPLXDaCo,
					HangGPLXDaCo = e.HangGPLXDaCo,
					DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
					NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                    NgayCapGPLXDaCo = "",
					SoNamLX = e.SoNamLX,
					SoKmLXAnToan = e.SoKmLXAnToan,
					NamHocLX = e.NamHocLX,
					DonViHocLX = e.DonViHocLX,
					LyDoCapDoi = e.LyDoCapDoi,
					MaKySH = (string.IsNullOrEmpty(e.MaKySH) ? string.Empty : e.MaKySH),
					TenTT = e.TenTT,
					DuongDanAnh = e.DuongDanAnh,
					TenLoaiHs = e.TenLoaiHs,
                    SoBanGhiChuaNhanAnh = e.SoBanGhiChuaNhanAnh
				}).ToList();
				return query;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// This overload is picked when a KhoaHocEntity is passed. It hands MaDK, the person's
		/// name, ID number and birth date, and the course code and name to the paging procedure.
		/// Rows are returned as generated, without the null-to-empty mapping the other Search does.
		/// </summary>
		public System.Collections.Generic.IList<usp_NguoiLX_HoSo_Select_PagingResult> Search(NguoiLX_HoSoEntity objHS, NguoiLXEntity objNL, KhoaHocEntity objKH, int iPageSize, int iSelectedPage)
		{
			try
			{
				var query = this.ctx.usp_NguoiLX_HoSo_Select_Paging(objHS.MaDK, objNL.HoVaTen, objNL.SoCMT, objNL.NgaySinh, objKH.MaKH, objKH.TenKH, iPageSize, iSelectedPage);

				return query.ToList();
			}
			catch
			{
				throw;
			}
		}
		public System.Collections.Generic.IList<usp_NguoiLX_HoSo_ThemHS_BC2Result> ThemHSBC2(string maDK, string tenHocSinh, string soCMND, string ngaySinh, string maKH, string tenKH, string hangDT, Int32 trangthai, string maBC2)
		{
			try
			{
				// The nine arguments go to the procedure positionally in this order, so reordering
				// the parameters silently changes which value lands where.
				var query = this.ctx.usp_NguoiLX_HoSo_ThemHS_BC2(maDK, tenHocSinh, soCMND, ngaySinh, maKH, tenKH, hangDT, trangthai, maBC2);
				return query.ToList();
			}
			catch
			{
				throw;
			}
		}
		

		#region UPD: Cau lenh ko xai trong CSDT
		public IList<NguoiLX_HoSoEntity> SearchYCTN(bool blTrangThai, string strTT_XuLy)
		{
			try
			{
				// Only MaDK and SoHoSo are copied into each entity; every other field keeps its
				// default value.
				var query = this.ctx.usp_NguoiLX_HoSo_SearchYCTN(blTrangThai, strTT_XuLy).Select(e => new NguoiLX_HoSoEntity
				{
					MaDK = e.MaDK,
					SoHoSo = e.SoHoSo
				}).ToList();

				return query;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public IList<NguoiLX_HoSoEntity> SearchYCTN2(bool blTrangThai, string strTT_XuLy)
		{
			try
			{
				// Copies the full record into the entity, where SearchYCTN fills only the two
				// keys.
				var query = this.ctx.usp_NguoiLX_HoSo_SearchYCTN2(blTrangThai, strTT_XuLy).Select(e => new NguoiLX_HoSoEntity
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
				}).ToList();

				return query;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool updateHSTotNghiep(string maDK, string soHoSo, string soGiayCNTN,string soCCN, DateTime ngaysua, string nguoiSua)
		{
			string strSoHS = string.Empty;
			try
			{
				// The procedure's integer return value is kept so the method can decide its result
				// from it.
				int i = this.ctx.usp_NguoiLX_HoSo_Update_HSTotNghiep(maDK, soHoSo,soGiayCNTN, soCCN , ngaysua, nguoiSua);
				this.ctx.SubmitChanges();
				// Returns true only when that value is below zero: -1 gives true, while 0 or 1
				// give false.
				return i < 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
		public bool UpdateTTXLy(NguoiLX_HoSoEntity obj)
		{
			try
			{
				this.ctx.usp_NguoiLX_HoSo_UpdateTTXLy(obj.MaDK, obj.SoHoSo,obj.TT_XuLy);
				// SubmitChanges is reached only if the procedure call did not throw, and the
				// method then always reports true. Any failure shows up as an exception, never as
				// false.
				this.ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public string UpdateRecord2(NguoiLX_HoSoEntity obj)
		{
			string strSoHS = string.Empty;
			try
			{
                // strSoHS starts empty and is passed by ref, so the returned string is whatever
                // the procedure writes back. The other arguments are the entity's fields, matched
                // by position; InsertRecord2 passes the identical list, so adding a column means
                // editing both calls.
                this.ctx.usp_NguoiLX_HoSo_Update2(obj.MaDK, ref strSoHS, obj.MaCSDT, obj.MaJaltaVo, obj.MaDVNhanHSo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGPLXDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.SoGiayCNTN, obj.SoCCN, obj.MaBC1, obj.BC1_TuoiTS, obj.BC1_ThamNien, obj.MaBC2, obj.KetQuaBC2, obj.MaLyDoTCBC2, obj.MaKySH, obj.SoBD, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.KetQua_LyThuyet, obj.NhanXet_LyThuyet, obj.KetQua_Hinh, obj.NhanXet_Hinh, obj.KetQua_Duong, obj.NhanXet_Duong, obj.KetQuaSH, obj.SoQDTT, obj.NgayQDTT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1, obj.NgayKTBC2, obj.NguoiKTBC2, obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW, obj.ChuKy, obj.TrangThai, obj.MaHTCap,obj.NguoiKy);
				this.ctx.SubmitChanges();
				return strSoHS;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public string UpdateQKSH(string MaDK, string SoHoso, string makySH, string sobaodanh, int? lanSH, int? ketquaSHLT, string nhanxetLT,  int? ketquaSHH, string nhanxetH, int? ketquaSHD, string nhanxetD, string ketquaSH, string soQDTT, DateTime? ngayQDTT, string soGPLX)
		{
			// Unlike UpdateRecord2, the ref value starts as the caller's SoHoso. If the procedure
			// leaves it untouched, that same number is returned.
			string strSoHS = SoHoso;
			try
			{
				this.ctx.usp_NguoiLX_HoSo_UpdateKQSH(MaDK, ref strSoHS, makySH, sobaodanh, lanSH, ketquaSHLT, nhanxetLT,ketquaSHH,nhanxetH,ketquaSHD,nhanxetD, ketquaSH, soQDTT, ngayQDTT, soGPLX);
				this.ctx.SubmitChanges();
				return strSoHS;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


        public string UpdateKQBC2(string MaDK, string SoHoso, string MaBC2,int? KetQuaBC2, int MaLyDoTCBC2,  string makySH, string sobaodanh, int? lanSH, string soQDSH, DateTime? ngayQDSH)
        {
            // Starts the ref value from the caller's SoHoso, as UpdateQKSH does. MaLyDoTCBC2 must
            // be supplied as a plain int, while KetQuaBC2, lanSH and ngayQDSH may be null.
            string strSoHS = SoHoso;
            try
            {
                this.ctx.usp_NguoiLX_HoSo_UpdateKQBC2(MaDK, ref strSoHS, MaBC2, KetQuaBC2, MaLyDoTCBC2, makySH, sobaodanh, lanSH, soQDSH, ngayQDSH);
                this.ctx.SubmitChanges();
                return strSoHS;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		public string InsertRecord2(NguoiLX_HoSoEntity obj)
		{
			string strSoHS = string.Empty;
			try
			{
				// The record number comes back only through the ref strSoHS. It stays an empty
				// string if the procedure does not set it.
				this.ctx.usp_NguoiLX_HoSo_Insert2(obj.MaDK, ref strSoHS, obj.MaCSDT, obj.MaJaltaVo, obj.MaDVNhanHSo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGPLXDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.SoGiayCNTN, obj.SoCCN, obj.MaBC1, obj.BC1_TuoiTS, obj.BC1_ThamNien, obj.MaBC2, obj.KetQuaBC2, obj.MaLyDoTCBC2, obj.MaKySH, obj.SoBD, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.KetQua_LyThuyet, obj.NhanXet_LyThuyet, obj.KetQua_Hinh, obj.NhanXet_Hinh, obj.KetQua_Duong, obj.NhanXet_Duong, obj.KetQuaSH, obj.SoQDTT, obj.NgayQDTT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1, obj.NgayKTBC2, obj.NguoiKTBC2, obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW, obj.ChuKy, obj.TrangThai, obj.MaHTCap,obj.NguoiKy);
				this.ctx.SubmitChanges();
				return strSoHS;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public string SoHoSoOut(NguoiLX_HoSoEntity obj)
		{
			string strSoHS = string.Empty;
			try
			{
				// Only MaDK and HangGPLX are read from obj. The number the procedure produces is
				// returned through the ref string.
				this.ctx.usp_NguoiLX_HoSo_SoHoSoOut(obj.MaDK, ref strSoHS, obj.HangGPLX);
				this.ctx.SubmitChanges();
				return strSoHS;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DateTime GetNgayHeThong()
		{
			// Today's date at midnight is passed in by ref, so it survives if the procedure does
			// not overwrite it.
			DateTime? dtNgay = DateTime.Now.Date;
			try
			{
				this.ctx.usp_NguoiLX_HoSo_NgayHeThong(ref dtNgay);
				this.ctx.SubmitChanges();
				// If the procedure sets the value to null, DateTime.Now is returned instead.
				// Unlike the starting value, that includes the time of day.
				return null != dtNgay ? (DateTime)dtNgay : System.DateTime.Now;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns 0 for anything Convert.ToInt32 rejects instead of throwing. "7" gives 7, "abc"
		/// gives 0 through the caught FormatException, a number outside the int range gives 0
		/// through the caught OverflowException, and null gives 0.
		/// </summary>
		private int Convert2Int(object i)
		{
			try
			{
				return Convert.ToInt32(i);
			}
			catch
			{
				return 0;
			}
		}
        /// <summary>
        /// Returns false for anything Convert.ToBoolean rejects. "True" gives true and a nonzero
        /// number gives true, while null or "abc" give false.
        /// </summary>
        private bool Convert2Bool(object i)
        {
            try
            {
                return Convert.ToBoolean(i);
            }
            catch
            {
                return false;
            }
        }

		/// <summary>
		/// Tra cuu HS bien nhan tra thay
		/// </summary>
		/// <param name="maKH"></param>
		/// <param name="tenKH"></param>
		/// <param name="tenHocSinh"></param>
		/// <param name="soCMND"></param>
		/// <param name="ngaySinh"></param>
		/// <param name="pageSize"></param>
		/// <param name="selectedPage"></param>
		/// <returns></returns>
		public IList<usp_NguoiLX_HoSo_Search_TNResult> SearchTN(string maKH, string tenKH, string tenHocSinh, string soCMND, string ngaySinh, string isTN, int pageSize, int selectedPage)
		{
			try
			{
				// char.Parse needs isTN to be exactly one character: "1" becomes '1', while null,
				// an empty string or "10" throw. Those errors, like any database error here, yield
				// an empty list rather than an exception.
				IList<usp_NguoiLX_HoSo_Search_TNResult> query = this.ctx.usp_NguoiLX_HoSo_Search_TN(maKH, tenKH, tenHocSinh, soCMND, ngaySinh, char.Parse(isTN), pageSize, selectedPage).Select(e => new usp_NguoiLX_HoSo_Search_TNResult
				{					
					HoVaTen = e.HoVaTen,
					MaDK = e.MaDK,
					NgaySinh = e.NgaySinh,
					PageNumber = e.PageNumber,					
					SoCCN = e.SoCCN,
					SoCMT = e.SoCMT,
					SoGiayCNTN = e.SoGiayCNTN,
					SoHoSo = e.SoHoSo,
					TenKH = e.TenKH,
					TotalNumber = e.TotalNumber,
					MaKH = e.MaKH,
                    HangDaoTao = e.HangDaoTao
				}).ToList();
				return query;
			}
			catch (Exception)
			{
				return new List<usp_NguoiLX_HoSo_Search_TNResult>();
			}
		}

		public IList<usp_NguoiLX_HoSo_Search_TN_ByKHResult> SearchTN_ByKH(string maKH, string isTN)
		{
			try
			{
				// Uses the same one-character rule for isTN and the same empty-list fallback as
				// SearchTN. No page size or page number is passed to this procedure.
				IList<usp_NguoiLX_HoSo_Search_TN_ByKHResult> query = this.ctx.usp_NguoiLX_HoSo_Search_TN_ByKH(maKH, char.Parse(isTN)).Select(e => new usp_NguoiLX_HoSo_Search_TN_ByKHResult
				{
					HoVaTen = e.HoVaTen,
					MaDK = e.MaDK,
					NgaySinh = e.NgaySinh,
					PageNumber = e.PageNumber,
					SoCMT = e.SoCMT,
					SoHoSo = e.SoHoSo
				}).ToList();
				return query;
			}
			catch (Exception)
			{
				return new List<usp_NguoiLX_HoSo_Search_TN_ByKHResult>();
			}
		}

		/// <summary>
		/// lay thong tin de hien thi len man hinh xac nhan anh
		/// </summary>
		/// <param name="sMaDK"></param>
		/// <returns></returns>
		public usp_NguoiLX_HoSo_Get_Sua_HSResult GetTTSH(string sMaDK)
		{
			
			try
			{
				// First takes the first row and throws InvalidOperationException when the
				// procedure returns none. So an sMaDK with no match surfaces as an exception, not
				// as null.
				var query = this.ctx.usp_NguoiLX_HoSo_Get_Sua_HS(sMaDK).Select(e=> new usp_NguoiLX_HoSo_Get_Sua_HSResult
				{
					GioiTinh = e.GioiTinh,
					HangDT = e.HangDT,
					HangGPLX = e.HangGPLX,
					HKTT = e.HKTT,
					HKTTChiTiet = e.HKTTChiTiet,
					HoDemNLX = e.HoDemNLX,
					MaDK = e.MaDK,
					MaKH = e.MaKH,					
					NgayBG = e.NgayBG,
					NgayKG = e.NgayKG,
					NgaySinh = e.NgaySinh,
					SoCMT = e.SoCMT,
					TenKH = e.TenKH,
					TenNLX = e.TenNLX,
					SoGPLXDaCo = e.SoGPLXDaCo,
					DuongDanAnh = e.DuongDanAnh,
					HoVaTenIn = e.HoVaTenIn,
					HangGPLX_HS = e.HangGPLX_HS,
					HangDaoTao_HS = e.HangDaoTao_HS
				}).First();
				return query;
			}
			catch (Exception ex)
			{

				throw ex;
			}
				
		}

        /// <summary>
        /// cập nhật lại thông tin sửa hồ sơ trừ ảnh
        /// </summary>
        /// <param name="sMaDk"></param>
        /// <param name="sHoTenDem"></param>
        /// <param name="sHoTenNlx"></param>
        /// <param name="sNgaySinh"></param>
        /// <param name="sSoCMND"></param>
        /// <returns></returns>
        public bool UpdateSuaHsCSDT(string sMaDk, string sHoTenDem, string sHoTenNlx, string sNgaySinh, string sSoCMND, string sHoTenIn)
        {
            try
            {
                // The six strings go to the procedure by position, in this order.
                this.ctx.usp_NguoiLX_Update_Hs_CSDT(sMaDk, sHoTenDem, sHoTenNlx, sNgaySinh, sSoCMND, sHoTenIn);
                this.ctx.SubmitChanges();
                // Returns true whenever the procedure and SubmitChanges finish without throwing.
                // It does not report how many rows changed.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
			
        }
		#endregion
		#endregion
		#endregion
	}
}
