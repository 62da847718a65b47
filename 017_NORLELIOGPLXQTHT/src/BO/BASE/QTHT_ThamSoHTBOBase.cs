using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

/// <summary>
/// Summary description for QTHT_ThamSoHTBOBase
/// </summary>
	
namespace NORLELIO.GPLX.QTHT.BO.BASE
{
	/// <summary>
	/// Static pass-throughs for system parameter records; each call creates its own
	/// QTHT_ThamSoHTDAL.
	/// </summary>
	public class QTHT_ThamSoHTBOBase
	{
		#region " InsertRecord "
		/// <summary> 	
		/// function insert QTHT_ThamSoHT
		/// </summary>
		public static bool InsertRecord(QTHT_ThamSoHTEntity obj)
        {
			// Exceptions from the data layer always propagate to the caller.
			try
			{
				// The result reports the data layer's own success flag.
				return new QTHT_ThamSoHTDAL().InsertRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#region "UpdateRecord"
		 /// <summary> 	
		/// function update QTHT_ThamSoHT
		/// </summary>
		public static bool UpdateRecord(QTHT_ThamSoHTEntity obj)
        {
			try
			{
				return new QTHT_ThamSoHTDAL().UpdateRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		#endregion
		
		#region "DeleteRecord"
		 /// <summary> 	
		/// function delete QTHT_ThamSoHT
		/// </summary>
		public static bool DeleteRecord(QTHT_ThamSoHTEntity obj)
        {
			try
			{
				return new QTHT_ThamSoHTDAL().DeleteRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#region "SelectById"
		 /// <summary> 	
		/// function select by Id QTHT_ThamSoHT
		/// </summary>
		public static QTHT_ThamSoHTEntity SelectById(QTHT_ThamSoHTEntity obj)
        {
			try
			{
				// The lookup key is taken from the fields of obj by the data layer.
				return new QTHT_ThamSoHTDAL().SelectById(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#region "SelectAll"
		 /// <summary> 	
		/// function select all QTHT_ThamSoHT
		/// </summary>
		public static IList<QTHT_ThamSoHTEntity> SelectAll()
        {
			try
			{
				// Returns the data layer's list directly.
				return new QTHT_ThamSoHTDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		}
}
