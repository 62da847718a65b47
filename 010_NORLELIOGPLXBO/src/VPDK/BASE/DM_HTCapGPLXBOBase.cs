/*
 * Static pass-through for DM_HTCapGPLX records. Each method creates a new DM_HTCapGPLXDAL, calls
 * the matching insert, update, delete or select, and returns its result. No state is held between
 * calls, and any exception is caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;  
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE  
{
	public class DM_HTCapGPLXBOBase  
	{
		public static bool InsertRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				return new DM_HTCapGPLXDAL().InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex ;
			}
		}
		public static bool UpdateRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				return new DM_HTCapGPLXDAL().UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex ;
			}
		}
		public static bool DeleteRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				return new DM_HTCapGPLXDAL().DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex ;
			}
		}
		public static DM_HTCapGPLXEntity SelectById(DM_HTCapGPLXEntity obj)
		{
			try
			{
				return new DM_HTCapGPLXDAL().SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex ;
			}
		}
		public static IList<DM_HTCapGPLXEntity> SelectAll()
		{
			try
			{
				return new DM_HTCapGPLXDAL().SelectAll();
			}
			catch(Exception ex)
			{
				throw ex ;
			}
		}
	}
}
