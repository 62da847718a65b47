/*
 * Runs the stored procedures for the MaHTCap-keyed records through a LINQ to SQL data context and
 * maps their rows to DM_HTCapGPLXEntity objects. The constructor builds one context from the
 * shared connection string, and every method uses that same instance. Insert, update and delete
 * pass entity fields straight to their procedures and return true. Any exception is rethrown to
 * the caller, so false is never returned.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
	public class DM_HTCapGPLXDALBase
	{
		/// <summary>
		/// Field initializers run before the constructor body, so this value is already set when
		/// the constructor passes it to the context.
		/// </summary>
		public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
		private GPLX_CSDTDataContext ctx = null;
		public DM_HTCapGPLXDALBase()
		{
			try
			{
				ctx = new GPLX_CSDTDataContext(strConn);
            }
			catch
			{
			}
		}
		
		public bool InsertRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				ctx.usp_DM_HTCapGPLX_Insert(
				    obj.MaHTCap,
				    obj.TenHTCap,
				    obj.GhiChu,
				    obj.TrangThai,
				    obj.NguoiTao,
				    obj.NguoiSua,
				    obj.NgayTao,
				    obj.NgaySua		);
				// The procedure has already run by the time this line is reached; SubmitChanges
				// only sends changes the context tracks, and these methods make none.
				ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		public bool UpdateRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				ctx.usp_DM_HTCapGPLX_Update(
				    obj.MaHTCap,
				    obj.TenHTCap,
				    obj.GhiChu,
				    obj.TrangThai,
				    obj.NguoiTao,
				    obj.NguoiSua,
				    obj.NgayTao,
				    obj.NgaySua		);
				ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		public bool DeleteRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				ctx.usp_DM_HTCapGPLX_Delete(
				    obj.MaHTCap				    );
				ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		public DM_HTCapGPLXEntity SelectById(DM_HTCapGPLXEntity obj)
		{
			try
			{
				// A single result can be enumerated only once. First takes the first row and
				// throws InvalidOperationException when no record has the given MaHTCap; the catch
				// passes that exception on to the caller.
				ISingleResult<usp_DM_HTCapGPLX_SelectResult> r =
				    ctx.usp_DM_HTCapGPLX_Select(obj.MaHTCap);
				return
				    (from e in r
				     select new DM_HTCapGPLXEntity()
				     {
				         MaHTCap = e.MaHTCap,
				         TenHTCap = e.TenHTCap,
				         GhiChu = e.GhiChu,
				         TrangThai = e.TrangThai,
				         NguoiTao = e.NguoiTao,
				         NguoiSua = e.NguoiSua,
				         NgayTao = e.NgayTao,
				         NgaySua = e.NgaySua				     }).First();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		public IList<DM_HTCapGPLXEntity> SelectAll()
		{
			try
			{
				ISingleResult<usp_DM_HTCapGPLX_SelectAllResult> r = 
				    ctx.usp_DM_HTCapGPLX_SelectAll();
				// ToList reads every row at this point; an empty result gives an empty list, not
				// null.
				return(from e in r
				       select new DM_HTCapGPLXEntity()
				       {
				           MaHTCap = e.MaHTCap,
				           TenHTCap = e.TenHTCap,
				           GhiChu = e.GhiChu,
				           TrangThai = e.TrangThai,
				           NguoiTao = e.NguoiTao,
				           NguoiSua = e.NguoiSua,
				           NgayTao = e.NgayTao,
				           NgaySua = e.NgaySua				       }).ToList();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
	}
}
