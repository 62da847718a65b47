/*
 * Forwards insert, update, delete, single lookup and full listing of NguoiLXHS_GiayToEntity to
 * NguoiLXHS_GiayToDAL, creating one DAL object per call and returning its result as is.
 * NguoiLXHS_GiayToBO in the CSDT namespace derives from it to add further queries, and exceptions
 * from the DAL are caught and thrown again.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
 
namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Static pass-through to the CSDT NguoiLXHS_GiayToDAL. It shares its name with the JALTAVO
    /// class but works against a different data namespace.
    /// </summary>
    public class NguoiLXHS_GiayToBOBase
    {		
		public static bool InsertRecord(NguoiLXHS_GiayToEntity obj)
		{
			try
			{
				return new NguoiLXHS_GiayToDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(NguoiLXHS_GiayToEntity obj)
		{
			try
			{
				return new NguoiLXHS_GiayToDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		/// <summary>
		/// Goes to the DAL's DeleteRecord; the derived class also offers DeleteRecord2, which
		/// reaches a separate DAL method.
		/// </summary>
		public static bool DeleteRecord(NguoiLXHS_GiayToEntity obj)
		{
			try
			{
				return new NguoiLXHS_GiayToDAL().DeleteRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		
		
		
		
		
		
		public static NguoiLXHS_GiayToEntity SelectById(NguoiLXHS_GiayToEntity obj)
		{
			try
			{
				return new NguoiLXHS_GiayToDAL().SelectById(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static IList<NguoiLXHS_GiayToEntity> SelectAll()
		{
			try
			{
				return new NguoiLXHS_GiayToDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
    }
}
