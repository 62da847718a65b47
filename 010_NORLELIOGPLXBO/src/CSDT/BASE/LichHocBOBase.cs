/*
 * Thin static wrapper over LichHocDAL for LichHocEntity records in the CSDT data layer. Insert,
 * update, delete, lookup and list calls each create a new DAL object, forward the argument and
 * return its result, and caught exceptions are thrown again.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
 
namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class LichHocBOBase
    {		
		public static bool InsertRecord(LichHocEntity obj)
		{
			try
			{
				return new LichHocDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(LichHocEntity obj)
		{
			try
			{
				return new LichHocDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		public static bool DeleteRecord(LichHocEntity obj)
		{
			try
			{
				return new LichHocDAL().DeleteRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static LichHocEntity SelectById(LichHocEntity obj)
		{
			try
			{
				return new LichHocDAL().SelectById(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		/// <summary>
		/// Each call reads through its own new DAL instance, and the list is returned exactly as
		/// that DAL gives it, with no filtering or sorting added here.
		/// </summary>
		public static IList<LichHocEntity> SelectAll()
		{
			try
			{
				return new LichHocDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
    }
}
