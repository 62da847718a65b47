/*
 * Static CRUD pass-through for the VPDK KhoaHocEntity, separate by namespace from the CSDT classes
 * of the same name. Each method creates a new VPDK KhoaHocDAL, forwards its argument and returns
 * the DAL's result, and any caught exception is thrown again.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
 
namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class KhoaHocBOBase
    {
		
		/// <summary>
		/// Returns only the DAL's bool flag, so callers get no other data back from the insert.
		/// </summary>
		public static bool InsertRecord(KhoaHocEntity obj)
		{
			try
			{
				return new KhoaHocDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(KhoaHocEntity obj)
		{
			try
			{
				return new KhoaHocDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		public static bool DeleteRecord(KhoaHocEntity obj)
		{
			try
			{
				return new KhoaHocDAL().DeleteRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		
		
		
		
		
		public static KhoaHocEntity SelectById(KhoaHocEntity obj)
		{
			try
			{
				return new KhoaHocDAL().SelectById(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static IList<KhoaHocEntity> SelectAll()
		{
			try
			{
				return new KhoaHocDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
    }
}
