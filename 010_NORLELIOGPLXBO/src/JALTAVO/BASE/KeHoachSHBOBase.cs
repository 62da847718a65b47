/*
 * Static CRUD pass-through for KeHoachSHEntity in the JALTAVO layer; each of the five methods
 * builds a new KeHoachSHDAL, forwards its argument and returns the result, rethrowing any caught
 * exception.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
 
namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class KeHoachSHBOBase
    {		
		public static bool InsertRecord(KeHoachSHEntity obj)
		{
			try
			{
				return new KeHoachSHDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(KeHoachSHEntity obj)
		{
			try
			{
				return new KeHoachSHDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		public static bool DeleteRecord(KeHoachSHEntity obj)
		{
			try
			{
				return new KeHoachSHDAL().DeleteRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		
		
		
		
		
		public static KeHoachSHEntity SelectById(KeHoachSHEntity obj)
		{
			try
			{
				return new KeHoachSHDAL().SelectById(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		/// <summary>
		/// Returns the DAL's list as is; no paging, filtering or sorting happens at this level.
		/// </summary>
		public static IList<KeHoachSHEntity> SelectAll()
		{
			try
			{
				return new KeHoachSHDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
    }
}
