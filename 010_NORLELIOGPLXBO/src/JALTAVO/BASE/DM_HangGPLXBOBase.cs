/*
 * Static insert, update, delete, select-by-id and select-all for DM_HangGPLXEntity records,
 * resolved against the JALTAVO data-layer namespaces. Each call builds its own DM_HangGPLXDAL and
 * returns its result unchanged, and a data-layer exception goes to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
	/// <summary>
	/// Licence class operations on the JALTAVO side. They are separate from the same-named class
	/// under VPDK.
	/// </summary>
	public class DM_HangGPLXBOBase
	{
        public static bool InsertRecord(DM_HangGPLXEntity obj)
		{
			try
			{
                // The entity and DAL types here resolve through the JALTAVO using directives, so
                // this writes to the JALTAVO side, whatever the VPDK class of the same name does.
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
        public static DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
			try
			{
				// The entity argument carries the key; the result is whatever the data layer
				// returns for it.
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
