/*
 * Runs insert, update, delete and select stored procedures for the status table through one LINQ
 * to SQL data context that every method shares. The constructor builds that context from the
 * connection string. Insert, update and delete pass the entity's fields to a procedure and then
 * call SubmitChanges. The two select methods copy each returned row into a new DM_TrangThaiEntity.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using System.Data.OleDb;
using System.Data.SqlClient;
using NORLELIO.GPLX.DM.LINQDATA;
using System.Linq;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
	public class DM_TrangThaiDALBase
	{
		DMDataContext ctx = null;
		/// <summary>
		/// Field initializers run before the constructor body, so this string is already set when
		/// the context is built from it.
		/// </summary>
		public string strConn = Common.GetConnectionString();

		public DM_TrangThaiDALBase()
		{
			try
			{
				ctx = new DMDataContext(strConn);
			}
			catch {}
		}

		/// <summary>
		/// Returns true once the procedure call and SubmitChanges finish; every exception is
		/// rethrown, so false is never returned.
		/// </summary>
		public Boolean InsertRecord(DM_TrangThaiEntity obj)
		{
			try
			{
				ctx.usp_DM_TrangThai_Insert(obj.MaTT, obj.TenTT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public Boolean UpdateRecord(DM_TrangThaiEntity obj)
		{
			try
			{
				ctx.usp_DM_TrangThai_Update(obj.MaTT, obj.TenTT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public Boolean DeleteRecord(DM_TrangThaiEntity obj)
		{
			try
			{
				// Only MaTT is passed, so every other field of obj is ignored when deleting.
				ctx.usp_DM_TrangThai_Delete(obj.MaTT);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DM_TrangThaiEntity SelectById(DM_TrangThaiEntity obj)
		{
			DM_TrangThaiEntity objBO = null;
			try
			{
				// FirstOrDefault gives null when the procedure returns no row for obj.MaTT, so
				// callers must check the result for null.
				objBO = (from e in ctx.usp_DM_TrangThai_Select(obj.MaTT)
						 select new DM_TrangThaiEntity()
						 {
							 MaTT = e.MaTT,
							 TenTT = e.TenTT,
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

			return objBO;
		}

		public IList<DM_TrangThaiEntity> SelectAll()
		{
			IList<DM_TrangThaiEntity> lstBO = null;
			try
			{
				// ToList runs the procedure here, inside the try, so an empty result set gives an
				// empty list, not null.
				lstBO = (from e in ctx.usp_DM_TrangThai_SelectAll()
						 select new DM_TrangThaiEntity()
						 {
							 MaTT = e.MaTT,
							 TenTT = e.TenTT,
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
				throw ex;
			}

			return lstBO;
		}

	}
}
