/*
 * Reads and writes rows keyed by MaGT through stored procedures on a LINQ to SQL data context that
 * each instance builds from the shared connection string. Insert, update and delete pass the
 * entity's fields to the matching procedure and then call SubmitChanges. The two select methods
 * project procedure results into DM_GiayToEntity objects through static mapping delegates. Any
 * exception is caught and thrown again to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
	public class DM_GiayToDALBase
	{
		/// <summary>
		/// Copies all nine columns of a single-row result into a new entity. The two delegates are
		/// identical, but each needs its own, since each procedure has a distinct result type.
		/// </summary>
		private static Func<usp_DM_GiayTo_SelectResult, DM_GiayToEntity> _mapFunctionFrom_usp_DM_GiayTo_Select= delegate(usp_DM_GiayTo_SelectResult item)
	{
		return new DM_GiayToEntity
		{
			MaGT = item.MaGT,
			TenGT = item.TenGT,
			SoVBPL = item.SoVBPL,
			GhiChu = item.GhiChu,
			TrangThai = item.TrangThai,
			NguoiTao = item.NguoiTao,
			NguoiSua = item.NguoiSua,
			NgayTao = item.NgayTao,
			NgaySua = item.NgaySua
		};
	};
	private static Func<usp_DM_GiayTo_SelectAllResult, DM_GiayToEntity> _mapFunctionFrom_usp_DM_GiayTo_SelectAll= delegate(usp_DM_GiayTo_SelectAllResult item)
	{
		return new DM_GiayToEntity
		{
			MaGT = item.MaGT,
			TenGT = item.TenGT,
			SoVBPL = item.SoVBPL,
			GhiChu = item.GhiChu,
			TrangThai = item.TrangThai,
			NguoiTao = item.NguoiTao,
			NguoiSua = item.NguoiSua,
			NgayTao = item.NgayTao,
			NgaySua = item.NgaySua
		};
	};
		
		/// <summary>
		/// One context serves every call on this instance.
		/// </summary>
		GPLX_JALTAVODataContext ctx = null;
		
		public string strConn = Common.GetConnectionString();
		
		public DM_GiayToDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
		
		public bool InsertRecord(DM_GiayToEntity obj)
		{
			try
			{
				// The key is passed as a nullable int, and every other field is passed as it
				// stands.
				ctx.usp_DM_GiayTo_Insert((int?)obj.MaGT,obj.TenGT,obj.SoVBPL,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				// Flushes any changes the context is tracking; the procedure itself has already
				// run during the call above.
				ctx.SubmitChanges();
				
				// True is the only value returned; a failure surfaces as an exception, never as
				// false.
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public bool UpdateRecord(DM_GiayToEntity obj)
		{
			try
			{
				ctx.usp_DM_GiayTo_Update((int?)obj.MaGT,obj.TenGT,obj.SoVBPL,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public bool DeleteRecord(DM_GiayToEntity obj)
		{
			try
			{
				ctx.usp_DM_GiayTo_Delete(obj.MaGT);
				ctx.SubmitChanges();
				
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public DM_GiayToEntity SelectById(DM_GiayToEntity obj)
		{
			try
			{
				var items = ctx.usp_DM_GiayTo_Select(obj.MaGT);
				// First throws InvalidOperationException when no row has the key; if several rows
				// match, only the first is used.
				return items.Select(_mapFunctionFrom_usp_DM_GiayTo_Select).First();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public IList<DM_GiayToEntity> SelectAll()
		{
			try
			{
				var items = ctx.usp_DM_GiayTo_SelectAll();
				// ToList reads the whole procedure result before returning, so callers get a list
				// that does not depend on the context.
				return items.Select(_mapFunctionFrom_usp_DM_GiayTo_SelectAll).ToList();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
