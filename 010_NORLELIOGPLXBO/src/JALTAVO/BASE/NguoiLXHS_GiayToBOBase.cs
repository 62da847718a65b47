using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
 
namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Static pass-through to NguoiLXHS_GiayToDAL in the JALTAVO data layer. Each call builds a
    /// fresh DAL instance, so no state carries over between calls. Any exception reaches the caller
    /// unchanged in type.
    /// </summary>
    public class NguoiLXHS_GiayToBOBase
    {		
		/// <summary>
		/// The result is the DAL's own success flag. This layer adds no validation of obj before
		/// passing it on.
		/// </summary>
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
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// The lookup key is read from the passed entity rather than a separate id. What is
		/// returned when nothing matches is up to the DAL.
		/// </summary>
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
