/*
 * Reads and writes DM_TrangThai status rows through stored procedures on a LINQ to SQL data
 * context. The constructor builds the context from a connection string obtained when the instance
 * is created. Insert, update and delete each call their generated procedure method, then
 * SubmitChanges, and return true. The select methods project procedure results into
 * DM_TrangThaiEntity objects with static mapping delegates. Exceptions from these methods
 * propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Transactions;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
	/// <summary>
	/// Class to provides data access methods for the table DM_TrangThai.
	/// </summary>
	public class DM_TrangThaiDALBase
	{
		#region Private Members
		private NORLELIO.GPLX.DAL.CSDT.LINQDATA.GPLX_CSDTDataContext ctx = null;
		/// <summary>
		/// Copies the eight columns of one by-id result row into a new entity. Being static, this
		/// single delegate is shared by every instance.
		/// </summary>
		static readonly Func<usp_DM_TrangThai_SelectResult, DM_TrangThaiEntity> mapFunctionForSelectById = e => 
   			new DM_TrangThaiEntity {
   				MaTT = e.MaTT, 
				TenTT = e.TenTT, 
				GhiChu = e.GhiChu, 
				TrangThai = e.TrangThai, 
				NguoiTao = e.NguoiTao, 
				NguoiSua = e.NguoiSua, 
				NgayTao = e.NgayTao, 
				NgaySua = e.NgaySua, 
				};
		/// <summary>
		/// Does the same column copy for the select-all result. A separate delegate is needed
		/// because each procedure has its own generated result type.
		/// </summary>
		static readonly Func<usp_DM_TrangThai_SelectAllResult, DM_TrangThaiEntity> mapFunctionForSelectAll = e => 
   			new DM_TrangThaiEntity {
   				MaTT = e.MaTT, 
				TenTT = e.TenTT, 
				GhiChu = e.GhiChu, 
				TrangThai = e.TrangThai, 
				NguoiTao = e.NguoiTao, 
				NguoiSua = e.NguoiSua, 
				NgayTao = e.NgayTao, 
				NgaySua = e.NgaySua, 
				};
		/// <summary>
		/// Field initializers run before the constructor body, so this value is already set when
		/// the context is built from it.
		/// </summary>
		public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
   		#endregion
		#region Constructors
		public DM_TrangThaiDALBase()
		{
            try
            {
                ctx = new NORLELIO.GPLX.DAL.CSDT.LINQDATA.GPLX_CSDTDataContext(strConn);
            }
            catch
            {

            }
		}
		#endregion Constructors

		
		#region Insert Methods
		/// <summary>
		/// Register the InsertDM_TrangThai stored procedure 
		/// </summary>
		public bool InsertRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity obj)
		{
			try
			{
				
				// Passes all eight entity fields, including NguoiSua and NgaySua, in the
				// procedure's parameter order.
				ctx.usp_DM_TrangThai_Insert(
    				obj.MaTT, 
    				obj.TenTT, 
    				obj.GhiChu, 
    				obj.TrangThai, 
    				obj.NguoiTao, 
    				obj.NguoiSua, 
    				obj.NgayTao, 
    				obj.NgaySua    				);
                ctx.SubmitChanges();
				
				return true;
			}
			catch(Exception exc)
			{
				throw exc;
			}			
		}		
		#endregion
				
		#region Update Methods
		/// <summary>
		/// Register the UpdateDM_TrangThai stored procedure 
		/// </summary>
		public bool UpdateRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity obj)
		{
			try
			{
				
				ctx.usp_DM_TrangThai_Update(
    				obj.MaTT, 
    				obj.TenTT, 
    				obj.GhiChu, 
    				obj.TrangThai, 
    				obj.NguoiTao, 
    				obj.NguoiSua, 
    				obj.NgayTao, 
    				obj.NgaySua    				);
                ctx.SubmitChanges();
				
				return true;
			}
			catch(Exception exc)
			{
				throw exc;
			}			
		}		
		#endregion		
		
		#region Delete Methods
		/// <summary>
		/// Register the DeleteDM_TrangThai stored procedure 
		/// </summary>
		public bool DeleteRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity obj)
		{
			try
			{
				
				// Only MaTT is read from obj. Its other fields play no part in the delete.
				ctx.usp_DM_TrangThai_Delete(obj.MaTT);
                ctx.SubmitChanges();
				
				return true;
			}
			catch(Exception exc)
			{
				throw exc;
			}			
		}
		#endregion
		#region Select Methods
		
		/// <summary>
		/// SelectDM_TrangThaiById
		/// </summary>
		public NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity SelectById(NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity obj)
		{
			try
			{
				
				var rptValues=ctx.usp_DM_TrangThai_Select(obj.MaTT);
				
				// First throws InvalidOperationException when no row matches MaTT, and that
				// exception reaches the caller. Any rows after the first are ignored.
				return rptValues.Select(mapFunctionForSelectById).First();
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}


		
		/// <summary>
		/// Register the SelectAllDM_TrangThai stored procedure 
		/// </summary>
		public IList<NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity> SelectAll()
		{
			try
			{
				
				var stList = ctx.usp_DM_TrangThai_SelectAll();
				
				// ToList maps the whole result now, so the returned list holds finished entities.
				// An empty result gives an empty list.
				return stList.Select(mapFunctionForSelectAll).ToList();
			}
			catch(Exception exc)
			{
				throw exc;
			}			
		}
		#endregion		
	}
}
