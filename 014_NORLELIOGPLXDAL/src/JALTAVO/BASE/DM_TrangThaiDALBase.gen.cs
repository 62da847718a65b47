/*
 * Runs the usp_DM_TrangThai_* stored procedures through a LINQ to SQL data context to insert,
 * update, delete and read status records keyed by MaTT. One context per instance serves all five
 * methods, entity fields are passed as procedure arguments, and result rows are mapped back into
 * DM_TrangThaiEntity objects. Exceptions pass through to the caller.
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
	/// data access for Danh mục trạng thái.
	///</summary>
	public class DM_TrangThaiDALBase

	{

		/// <summary>
		/// Created once in the constructor and reused by every method of this instance.
		/// </summary>
		DalBase.GPLX_JALTAVODataContext ctx = null;
		/// <summary>
		/// Read before the constructor body runs and then passed to the context, so a later change
		/// to strConn has no effect on it.
		/// </summary>
		public string strConn = QTHT.Common.GetConnectionString();
		public DM_TrangThaiDALBase()
		{
			ctx = new DalBase.GPLX_JALTAVODataContext(strConn);
		}

		///<summary>
		/// Insert Danh mục trạng thái
		///</summary>
		public bool InsertRecord(Entity.DM_TrangThaiEntity obj)
		{
            try
            {
				// Positional arguments in the parameter order of usp_DM_TrangThai_Insert; the
				// creator, editor and date fields are taken from obj as given, and none of them is
				// filled in here.
				ctx.usp_DM_TrangThai_Insert(obj.MaTT, obj.TenTT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
					ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Update Danh mục trạng thái
		///</summary>
		public bool UpdateRecord(Entity.DM_TrangThaiEntity obj)
		{
            try
            {
				// The full field set, creator fields included, is sent on update just as on
				// insert.
				ctx.usp_DM_TrangThai_Update(obj.MaTT, obj.TenTT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				    ctx.SubmitChanges();
                return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Delete Danh mục trạng thái
		///</summary>
		public bool DeleteRecord(Entity.DM_TrangThaiEntity obj)
		{
			try
			{
				// MaTT is the only field read from obj.
				ctx.usp_DM_TrangThai_Delete(obj.MaTT);
					ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Select by id Danh mục trạng thái
		///</summary>
		public Entity.DM_TrangThaiEntity SelectById(Entity.DM_TrangThaiEntity obj)
		{
			try
			{
				var ret = ctx.usp_DM_TrangThai_Select(obj.MaTT);
				Func<DalBase.usp_DM_TrangThai_SelectResult, Entity.DM_TrangThaiEntity> mapper;
				mapper = new Func<DalBase.usp_DM_TrangThai_SelectResult, Entity.DM_TrangThaiEntity>(e => new Entity.DM_TrangThaiEntity()
{MaTT = e.MaTT, TenTT = e.TenTT, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }
				);
				// First throws InvalidOperationException when no row matches MaTT, and the catch
				// below passes it on, so a missing row never comes back as null.
				return ret.Select(mapper).First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Select all Danh mục trạng thái
		///</summary>
		public System.Collections.Generic.IList<Entity.DM_TrangThaiEntity> SelectAll()
		{
			try
			{
				var ret = ctx.usp_DM_TrangThai_SelectAll();
				Func<DalBase.usp_DM_TrangThai_SelectAllResult, Entity.DM_TrangThaiEntity> mapper;
				mapper = new Func<DalBase.usp_DM_TrangThai_SelectAllResult, Entity.DM_TrangThaiEntity>(e => new Entity.DM_TrangThaiEntity()
{MaTT = e.MaTT, TenTT = e.TenTT, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }
				);
				// An empty result gives an empty list.
				return ret.Select(mapper).ToList();
				}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
