/*
 * Static CRUD pass-through for BaoCaoIIEntity records: each method builds a new BaoCaoIIDAL,
 * forwards its argument and returns the DAL's result, so no state is kept between calls.
 * Exceptions from the DAL are caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
 
namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class BaoCaoIIBOBase
    {		
		/// <summary>
		/// Returns the DAL's success flag directly; obj gets no validation or null check at this
		/// level.
		/// </summary>
		public static bool InsertRecord(BaoCaoIIEntity obj)
		{
			try
			{
				return new BaoCaoIIDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(BaoCaoIIEntity obj)
		{
			try
			{
				return new BaoCaoIIDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		public static bool DeleteRecord(BaoCaoIIEntity obj)
		{
			try
			{
				return new BaoCaoIIDAL().DeleteRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static BaoCaoIIEntity SelectById(BaoCaoIIEntity obj)
		{
			try
			{
				return new BaoCaoIIDAL().SelectById(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static IList<BaoCaoIIEntity> SelectAll()
		{
			try
			{
				return new BaoCaoIIDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
    }
}
