/*
 * Connects callers to ThiSinhDAL for ThiSinhEntity records: insert, update, delete, lookup by a
 * passed entity, and the full list. The methods are static and stateless, each constructing its
 * own DAL, so none relies on another having run first.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
	public partial class ThiSinhBOBase
	{
		//Insert
		public static bool InsertRecord(ThiSinhEntity obj)
		{
			// Errors from the DAL are caught only to be thrown again, leaving handling to the
			// caller.
			try
			{
				return new ThiSinhDAL().InsertRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Update
		public static bool UpdateRecord(ThiSinhEntity obj)
		{
			try
			{
				return new ThiSinhDAL().UpdateRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Delete
		public static bool DeleteRecord(ThiSinhEntity obj)
		{
			try
			{
				return new ThiSinhDAL().DeleteRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select by Id
		public static ThiSinhEntity SelectById(ThiSinhEntity obj)
		{
			try
			{
				return new ThiSinhDAL().SelectById(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select all
		public static IList<ThiSinhEntity> SelectAll()
		{
			try
			{
				return new ThiSinhDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
