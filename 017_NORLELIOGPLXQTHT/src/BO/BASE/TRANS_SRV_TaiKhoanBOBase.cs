/*
 * Static pass-through operations for TRANS_SRV_TaiKhoanEntity records. Each method creates a fresh
 * TRANS_SRV_TaiKhoanDAL, forwards its argument and returns the data layer's result unchanged. No
 * state is kept between calls, so the methods can be called in any order. Exceptions are caught
 * and rethrown, so they still reach the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

/// <summary>
/// Summary description for TRANS_SRV_TaiKhoanBOBase
/// </summary>
	
namespace NORLELIO.GPLX.QTHT.BO.BASE
{
	public class TRANS_SRV_TaiKhoanBOBase
	{
		#region " InsertRecord "
		/// <summary> 	
		/// function insert TRANS_SRV_TaiKhoan
		/// </summary>
		public static bool InsertRecord(TRANS_SRV_TaiKhoanEntity obj)
        {
			try
			{
				// A new data-layer instance is made on every call, and the bool result is whatever
				// the DAL reports for the insert.
				return new TRANS_SRV_TaiKhoanDAL().InsertRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#region "UpdateRecord"
		 /// <summary> 	
		/// function update TRANS_SRV_TaiKhoan
		/// </summary>
		public static bool UpdateRecord(TRANS_SRV_TaiKhoanEntity obj)
        {
			try
			{
				return new TRANS_SRV_TaiKhoanDAL().UpdateRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		#endregion
		
		#region "DeleteRecord"
		 /// <summary> 	
		/// function delete TRANS_SRV_TaiKhoan
		/// </summary>
		public static bool DeleteRecord(TRANS_SRV_TaiKhoanEntity obj)
        {
			try
			{
				return new TRANS_SRV_TaiKhoanDAL().DeleteRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#region "SelectById"
		 /// <summary> 	
		/// function select by Id TRANS_SRV_TaiKhoan
		/// </summary>
		public static TRANS_SRV_TaiKhoanEntity SelectById(TRANS_SRV_TaiKhoanEntity obj)
        {
			try
			{
				// The entity argument is passed whole as the lookup key; the DAL decides what
				// comes back when no row matches.
				return new TRANS_SRV_TaiKhoanDAL().SelectById(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#region "SelectAll"
		 /// <summary> 	
		/// function select all TRANS_SRV_TaiKhoan
		/// </summary>
		public static IList<TRANS_SRV_TaiKhoanEntity> SelectAll()
        {
			try
			{
				return new TRANS_SRV_TaiKhoanDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		}
}
