/*
 * Forwards each record operation on DM_QuocTichEntity to a newly created DM_QuocTichDAL. Insert,
 * update and delete return the DAL's bool, while the two select methods return its entity or list.
 * No fields are shared, so calls do not depend on one another.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
	public partial class DM_QuocTichBOBase
	{
		//Insert
		public static bool InsertRecord(DM_QuocTichEntity obj)
		{
			try
			{
				// Any exception raised by the DAL is rethrown by the catch below, so nothing is
				// swallowed here.
				return new DM_QuocTichDAL().InsertRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Update
		public static bool UpdateRecord(DM_QuocTichEntity obj)
		{
			try
			{
				return new DM_QuocTichDAL().UpdateRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Delete
		public static bool DeleteRecord(DM_QuocTichEntity obj)
		{
			try
			{
				return new DM_QuocTichDAL().DeleteRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select by Id
		public static DM_QuocTichEntity SelectById(DM_QuocTichEntity obj)
		{
			try
			{
				return new DM_QuocTichDAL().SelectById(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select all
		public static IList<DM_QuocTichEntity> SelectAll()
		{
			try
			{
				return new DM_QuocTichDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
