/*
 * Static wrappers that route KySHEntity writes and reads to KySHDAL, creating one DAL instance per
 * call and returning its result as is. Exceptions from the DAL reach the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
	public partial class KySHBOBase
	{
		//Insert
		public static bool InsertRecord(KySHEntity obj)
		{
			try
			{
				return new KySHDAL().InsertRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Update
		public static bool UpdateRecord(KySHEntity obj)
		{
			try
			{
				return new KySHDAL().UpdateRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Delete
		public static bool DeleteRecord(KySHEntity obj)
		{
			try
			{
				// Delete receives the full entity object, which is passed on untouched.
				return new KySHDAL().DeleteRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select by Id
		public static KySHEntity SelectById(KySHEntity obj)
		{
			try
			{
				return new KySHDAL().SelectById(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select all
		public static IList<KySHEntity> SelectAll()
		{
			try
			{
				// The list is returned exactly as the DAL's SelectAll gives it.
				return new KySHDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
