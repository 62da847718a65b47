/*
 * Static insert, update, delete, select-by-id and select-all for DM_HTCapGPLXEntity records, each
 * made on a new DM_HTCapGPLXDAL seen as DM_HTCapGPLXDALBase. No state is kept between calls, and
 * exceptions from the data layer go to the caller.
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
	public class DM_HTCapGPLXBOBase
	{
		public static bool InsertRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				return ((DM_HTCapGPLXDALBase)new DM_HTCapGPLXDAL()).InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool UpdateRecord(DM_HTCapGPLXEntity obj)
        {
			try
			{
				return ((DM_HTCapGPLXDALBase)new DM_HTCapGPLXDAL()).UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool DeleteRecord(DM_HTCapGPLXEntity obj)
        {
			try
			{
				return ((DM_HTCapGPLXDALBase)new DM_HTCapGPLXDAL()).DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static DM_HTCapGPLXEntity SelectById(DM_HTCapGPLXEntity obj)
        {
			try
			{
				return ((DM_HTCapGPLXDALBase)new DM_HTCapGPLXDAL()).SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static IList<DM_HTCapGPLXEntity> SelectAll()
        {
			try
			{
				// Returns the data layer's list as it is, with no filtering or sorting added at
				// this level.
				return ((DM_HTCapGPLXDALBase)new DM_HTCapGPLXDAL()).SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
