/*
 * Static layer for DM_TrangThaiEntity records that only delegates. Insert, update, delete,
 * select-one and select-all each build a fresh DM_TrangThaiDAL for that one call and return its
 * bool, entity or list directly. There are no instance fields, so no DAL object or connection is
 * kept across calls. Any exception from the DAL is caught and thrown again, so callers see the
 * DAL's failures.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT;
using System.Collections.Generic;
using System.Collections;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
	public class DM_TrangThaiBOBase
	{
		public static bool InsertRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity obj)
		{
			try
			{
				NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL objDAL = new NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL();
				return objDAL.InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public static bool UpdateRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity obj)
		{
			try
			{
				NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL objDAL = new NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL();
				return objDAL.UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public static bool DeleteRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity obj)
		{
			try
			{
				NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL objDAL = new NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL();
				return objDAL.DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public static NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity SelectById(NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity obj)
		{
			try
			{
				NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL objDAL = new NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL();
				return objDAL.SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the DAL's list as is. Whether it comes back empty or null when there are no rows
		/// is decided in the DAL, not here.
		/// </summary>
		public static IList<NORLELIO.GPLX.DAL.CSDT.Entities.DM_TrangThaiEntity> SelectAll()
		{
			try
			{
				NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL objDAL = new NORLELIO.GPLX.DAL.CSDT.DM_TrangThaiDAL();
				return objDAL.SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
    }
}
