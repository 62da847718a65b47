using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using DalBase = NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using Entity = NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
	///<summary>
	/// data access for Danh mục giấy tờ theo loại hồ sơ.
	///</summary>
	public class DM_LoaiHSo_GiayToDALBase

	{

		/// <summary>
		/// A new context per instance, built from the connection string read when the object is
		/// created.
		/// </summary>
		DalBase.GPLX_JALTAVODataContext ctx = null;
		public string strConn = QTHT.Common.GetConnectionString();
		public DM_LoaiHSo_GiayToDALBase()
		{
			ctx = new DalBase.GPLX_JALTAVODataContext(strConn);
		}

		///<summary>
		/// Insert Danh mục giấy tờ theo loại hồ sơ
		///</summary>
		public bool InsertRecord(Entity.DM_LoaiHSo_GiayToEntity obj)
		{
            // Returns true on every normal path; a failure in the procedure comes out as an
            // exception.
            try
            {
				// The row is identified by three keys together: document code, application type
				// and licence class.
				ctx.usp_DM_LoaiHSo_GiayTo_Insert(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX, obj.TenGT);
					ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Update Danh mục giấy tờ theo loại hồ sơ
		///</summary>
		public bool UpdateRecord(Entity.DM_LoaiHSo_GiayToEntity obj)
		{
            try
            {
				// The three key fields pick the row, so in practice only TenGT can change;
				// changing a key field targets a different row.
				ctx.usp_DM_LoaiHSo_GiayTo_Update(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX, obj.TenGT);
				    ctx.SubmitChanges();
                return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Delete Danh mục giấy tờ theo loại hồ sơ
		///</summary>
		public bool DeleteRecord(Entity.DM_LoaiHSo_GiayToEntity obj)
		{
			try
			{
				// All three of MaGT, MaLoaiHS and MaHangGPLX must match; the same document under
				// another type or class is left alone.
				ctx.usp_DM_LoaiHSo_GiayTo_Delete(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX);
					ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Select by id Danh mục giấy tờ theo loại hồ sơ
		///</summary>
		public Entity.DM_LoaiHSo_GiayToEntity SelectById(Entity.DM_LoaiHSo_GiayToEntity obj)
		{
			try
			{
				// Uses the same three-part key as delete; a partly filled key gives no row.
				var ret = ctx.usp_DM_LoaiHSo_GiayTo_Select(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX);
				Func<DalBase.usp_DM_LoaiHSo_GiayTo_SelectResult, Entity.DM_LoaiHSo_GiayToEntity> mapper;
				mapper = new Func<DalBase.usp_DM_LoaiHSo_GiayTo_SelectResult, Entity.DM_LoaiHSo_GiayToEntity>(e => new Entity.DM_LoaiHSo_GiayToEntity()
{MaGT = e.MaGT, MaLoaiHS = e.MaLoaiHS, MaHangGPLX = e.MaHangGPLX, TenGT = e.TenGT }
				);
				// First throws InvalidOperationException when the combination does not exist.
				return ret.Select(mapper).First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Select all Danh mục giấy tờ theo loại hồ sơ
		///</summary>
		public System.Collections.Generic.IList<Entity.DM_LoaiHSo_GiayToEntity> SelectAll()
		{
			try
			{
				var ret = ctx.usp_DM_LoaiHSo_GiayTo_SelectAll();
				Func<DalBase.usp_DM_LoaiHSo_GiayTo_SelectAllResult, Entity.DM_LoaiHSo_GiayToEntity> mapper;
				mapper = new Func<DalBase.usp_DM_LoaiHSo_GiayTo_SelectAllResult, Entity.DM_LoaiHSo_GiayToEntity>(e => new Entity.DM_LoaiHSo_GiayToEntity()
{MaGT = e.MaGT, MaLoaiHS = e.MaLoaiHS, MaHangGPLX = e.MaHangGPLX, TenGT = e.TenGT }
				);
				// Rows are read in full into memory; an empty catalogue gives an empty list.
				return ret.Select(mapper).ToList();
				}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
