using System;
using System.Collections.Generic;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
	/// <summary>
	/// Licence class catalogue operations for the registration office side. A class of the same
	/// name exists in the JALTAVO namespace, so the using directives decide which one a caller gets.
	/// </summary>
	public class DM_HangGPLXBOBase
	{
        /// <summary>
        /// The cast selects the base-class method in case the data class hides it.
        /// </summary>
        public static bool InsertRecord(DM_HangGPLXEntity obj)
		{
			try
			{
                return ((DM_HangGPLXDALBase)new DM_HangGPLXDAL()).InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool UpdateRecord(DM_HangGPLXEntity obj)
        {
			try
			{
				return ((DM_HangGPLXDALBase)new DM_HangGPLXDAL()).UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool DeleteRecord(DM_HangGPLXEntity obj)
        {
			try
			{
				return ((DM_HangGPLXDALBase)new DM_HangGPLXDAL()).DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        /// <summary>
        /// The key comes from the passed entity. How a missing row is reported is up to the data
        /// layer.
        /// </summary>
        public static DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
			try
			{
				return ((DM_HangGPLXDALBase)new DM_HangGPLXDAL()).SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static IList<DM_HangGPLXEntity> SelectAll()
        {
			try
			{
				return ((DM_HangGPLXDALBase)new DM_HangGPLXDAL()).SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
