/*
 * Static insert, update, delete, lookup and list calls for DM_MonHocEntity, each delegating to a
 * newly created DM_MonHocDAL and handing back its result untouched. Nothing is cached or shared
 * between calls, and any DAL exception is caught and rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
 
namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_MonHocBOBase
    {		
		public static bool InsertRecord(DM_MonHocEntity obj)
		{
			try
			{
				return new DM_MonHocDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(DM_MonHocEntity obj)
		{
			try
			{
				return new DM_MonHocDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		public static bool DeleteRecord(DM_MonHocEntity obj)
		{
			try
			{
				return new DM_MonHocDAL().DeleteRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		/// <summary>
		/// The entity argument carries the key; which fields count as the key, and what comes back
		/// when nothing matches, are decided by the DAL.
		/// </summary>
		public static DM_MonHocEntity SelectById(DM_MonHocEntity obj)
		{
			try
			{
				return new DM_MonHocDAL().SelectById(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static IList<DM_MonHocEntity> SelectAll()
		{
			try
			{
				return new DM_MonHocDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
    }
}
