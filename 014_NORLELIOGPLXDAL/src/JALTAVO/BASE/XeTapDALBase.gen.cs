/*
 * Runs the usp_XeTap_* stored procedures through a LINQ to SQL data context to insert, update,
 * delete and read Xe tập records keyed by BienSoXe. Each instance opens one context from the
 * configured connection string, and every method either sends entity fields to a procedure or maps
 * its rows back into XeTapEntity objects. Reads and writes do not carry the same fields: insert
 * and update send DuongDanAnh, but neither mapper copies it back. Exceptions are passed on to the
 * caller, so a returned true only means that no call threw.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using DalBase = NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using Entity = NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
	///<summary>
	/// data access for Xe tập.
	///</summary>
	public class XeTapDALBase

	{

		/// <summary>
		/// Shared by all methods of this instance and assigned in the constructor.
		/// </summary>
		DalBase.GPLX_JALTAVODataContext ctx = null;
		/// <summary>
		/// Evaluated before the constructor body, which then passes it to the context; reassigning
		/// it later does not reconnect ctx.
		/// </summary>
		public string strConn = QTHT.Common.GetConnectionString();
		public XeTapDALBase()
		{
			ctx = new DalBase.GPLX_JALTAVODataContext(strConn);
		}

		///<summary>
		/// Insert Xe tập
		///</summary>
		public bool InsertRecord(Entity.XeTapEntity obj)
		{
            try
            {
				// Arguments are positional and must follow the parameter order of
				// usp_XeTap_Insert; DuongDanAnh goes last, after the audit fields.
				ctx.usp_XeTap_Insert(obj.BienSoXe, obj.MaJaltaVo, obj.MaCSDT, obj.SoDK, obj.SoHuu, obj.NhanHieu, obj.LoaiXe, obj.MacXe, obj.HangXe, obj.MauXe, obj.SoDongCo, obj.SoKhung, obj.GiayPhepXTL, obj.SoGPXTL, obj.CoQuanCapGPXTL, obj.NgayCapGPXTL, obj.NgayHHGPXTL, obj.NamSX, obj.HeThongPP, obj.NgayCapGCNKD, obj.NgayHHGCNKD, obj.BaoHiem, obj.TuyenDuong, obj.ChatLuong, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.DuongDanAnh);
					// The procedure already ran when it was called; SubmitChanges only flushes
					// entity changes tracked by ctx.
					ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				// Rethrown to the caller, so false is never returned.
				throw ex;
			}
		}

		///<summary>
		/// Update Xe tập
		///</summary>
		public bool UpdateRecord(Entity.XeTapEntity obj)
		{
            try
            {
				// Same arguments and order as the insert, with the key BienSoXe sent along with
				// the other fields.
				ctx.usp_XeTap_Update(obj.BienSoXe, obj.MaJaltaVo, obj.MaCSDT, obj.SoDK, obj.SoHuu, obj.NhanHieu, obj.LoaiXe, obj.MacXe, obj.HangXe, obj.MauXe, obj.SoDongCo, obj.SoKhung, obj.GiayPhepXTL, obj.SoGPXTL, obj.CoQuanCapGPXTL, obj.NgayCapGPXTL, obj.NgayHHGPXTL, obj.NamSX, obj.HeThongPP, obj.NgayCapGCNKD, obj.NgayHHGCNKD, obj.BaoHiem, obj.TuyenDuong, obj.ChatLuong, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.DuongDanAnh);
				    ctx.SubmitChanges();
                return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Delete Xe tập
		///</summary>
		public bool DeleteRecord(Entity.XeTapEntity obj)
		{
			try
			{
				// Only BienSoXe is read from obj.
				ctx.usp_XeTap_Delete(obj.BienSoXe);
					ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Select by id Xe tập
		///</summary>
		public Entity.XeTapEntity SelectById(Entity.XeTapEntity obj)
		{
			try
			{
				// BienSoXe is the only lookup value; the other fields of obj are ignored.
				var ret = ctx.usp_XeTap_Select(obj.BienSoXe);
				Func<DalBase.usp_XeTap_SelectResult, Entity.XeTapEntity> mapper;
				// DuongDanAnh is not set by this mapper, so records read here do not carry the
				// value that insert and update send.
				mapper = new Func<DalBase.usp_XeTap_SelectResult, Entity.XeTapEntity>(e => new Entity.XeTapEntity()
{BienSoXe = e.BienSoXe, MaJaltaVo = e.MaJaltaVo, MaCSDT = e.MaCSDT, SoDK = e.SoDK, SoHuu = e.SoHuu, NhanHieu = e.NhanHieu, LoaiXe = e.LoaiXe, MacXe = e.MacXe, HangXe = e.HangXe, MauXe = e.MauXe, SoDongCo = e.SoDongCo, SoKhung = e.SoKhung, GiayPhepXTL = e.GiayPhepXTL, SoGPXTL = e.SoGPXTL, CoQuanCapGPXTL = e.CoQuanCapGPXTL, NgayCapGPXTL = e.NgayCapGPXTL, NgayHHGPXTL = e.NgayHHGPXTL, NamSX = e.NamSX, HeThongPP = e.HeThongPP, NgayCapGCNKD = e.NgayCapGCNKD, NgayHHGCNKD = e.NgayHHGCNKD, BaoHiem = e.BaoHiem, TuyenDuong = e.TuyenDuong, ChatLuong = e.ChatLuong, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }
				);
				// First throws InvalidOperationException when no row matches BienSoXe, and the
				// catch below rethrows it.
				return ret.Select(mapper).First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Select all Xe tập
		///</summary>
		public System.Collections.Generic.IList<Entity.XeTapEntity> SelectAll()
		{
			try
			{
				var ret = ctx.usp_XeTap_SelectAll();
				Func<DalBase.usp_XeTap_SelectAllResult, Entity.XeTapEntity> mapper;
				mapper = new Func<DalBase.usp_XeTap_SelectAllResult, Entity.XeTapEntity>(e => new Entity.XeTapEntity()
{BienSoXe = e.BienSoXe, MaJaltaVo = e.MaJaltaVo, MaCSDT = e.MaCSDT, SoDK = e.SoDK, SoHuu = e.SoHuu, NhanHieu = e.NhanHieu, LoaiXe = e.LoaiXe, MacXe = e.MacXe, HangXe = e.HangXe, MauXe = e.MauXe, SoDongCo = e.SoDongCo, SoKhung = e.SoKhung, GiayPhepXTL = e.GiayPhepXTL, SoGPXTL = e.SoGPXTL, CoQuanCapGPXTL = e.CoQuanCapGPXTL, NgayCapGPXTL = e.NgayCapGPXTL, NgayHHGPXTL = e.NgayHHGPXTL, NamSX = e.NamSX, HeThongPP = e.HeThongPP, NgayCapGCNKD = e.NgayCapGCNKD, NgayHHGCNKD = e.NgayHHGCNKD, BaoHiem = e.BaoHiem, TuyenDuong = e.TuyenDuong, ChatLuong = e.ChatLuong, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }
				);
				// Reads all rows into a list; no rows gives an empty list.
				return ret.Select(mapper).ToList();
				}
			catch (Exception ex)
			{
				// Any failure from the procedure or the mapping reaches the caller from here.
				throw ex;
			}
		}
	}
}
