/*
 * Routes the five record operations for KySH_BBTHEntity to KySH_BBTHDAL, each through a new DAL
 * object made inside the call. The try/catch blocks rethrow what they catch, so the outcome,
 * whether a returned value or an exception, is exactly the DAL's.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
	public partial class KySH_BBTHBOBase
	{
		//Insert
		public static bool InsertRecord(KySH_BBTHEntity obj)
		{
			try
			{
				return new KySH_BBTHDAL().InsertRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Update
		public static bool UpdateRecord(KySH_BBTHEntity obj)
		{
			try
			{
				// The DAL's bool is returned as is; this layer adds no checks before or after.
				return new KySH_BBTHDAL().UpdateRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Delete
		public static bool DeleteRecord(KySH_BBTHEntity obj)
		{
			try
			{
				return new KySH_BBTHDAL().DeleteRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select by Id
		public static KySH_BBTHEntity SelectById(KySH_BBTHEntity obj)
		{
			try
			{
				return new KySH_BBTHDAL().SelectById(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select all
		public static IList<KySH_BBTHEntity> SelectAll()
		{
			try
			{
				return new KySH_BBTHDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
