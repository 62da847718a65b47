/*
 * Static business-layer pass-through for DM_DonViGTVTEntity records. Each method creates a new
 * DM_DonViGTVTDAL and returns that object's result for insert, update, delete, lookup or full
 * listing. No state is kept between calls, so the methods can be called in any order. Any
 * exception from the DAL reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.DAL;
using System.Data.Linq;

namespace NORLELIO.GPLX.DM.BO.BASE
{
	public class DM_DonViGTVTBOBase
	{
		//-----------------Insert a DM_DonViGTVTEntity object to database
		public static string InsertRecord(String strMaDVGTVT, DM_DonViGTVTEntity obj)
		{
			// The two InsertRecord overloads differ only in the extra string handed to the DAL and
			// in returning that call's string instead of a bool.
			try
			{
				//Insert and return
				return new DM_DonViGTVTDAL().InsertRecord(strMaDVGTVT , obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static bool InsertRecord(DM_DonViGTVTEntity obj)
		{
			try
			{
				return new DM_DonViGTVTDAL().InsertRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//-----------------Update a DM_DonViGTVTEntity object to database
		public static bool UpdateRecord(DM_DonViGTVTEntity obj)
		{
			try
			{
				return new DM_DonViGTVTDAL().UpdateRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//-----------------Delete a DM_DonViGTVTEntity object from database
		public static bool DeleteRecord(DM_DonViGTVTEntity obj)
		{
			try
			{
				return new DM_DonViGTVTDAL().DeleteRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//-----------------SelectById a DM_DonViGTVTEntity object
		public static DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
		{
			// The DAL's result is returned as is, null included, so callers test it themselves.
			try
			{
				return new DM_DonViGTVTDAL().SelectById( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//-----------------SelectAll Category object
		public static IList<DM_DonViGTVTEntity> SelectAll()
		{
			try
			{
				return new DM_DonViGTVTDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
