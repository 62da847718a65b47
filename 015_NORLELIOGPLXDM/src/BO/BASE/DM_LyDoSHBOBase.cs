/*
 * Static wrapper over DM_LyDoSHDAL. Insert, update, delete, select by key and select all each
 * create a new DAL object and hand back its result. No state survives between calls, and DAL
 * exceptions propagate.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL;

namespace NORLELIO.GPLX.DM.BO.BASE
{
	public class DM_LyDoSHBOBase
	{

		public static bool InsertRecord(DM_LyDoSHEntity obj)
		{
			try
			{
				return new DM_LyDoSHDAL().InsertRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static bool UpdateRecord(DM_LyDoSHEntity obj)
		{
			try
			{
				return new DM_LyDoSHDAL().UpdateRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static bool DeleteRecord(DM_LyDoSHEntity obj)
		{
			try
			{
				return new DM_LyDoSHDAL().DeleteRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static DM_LyDoSHEntity SelectById(DM_LyDoSHEntity obj)
		{
			try
			{
				return new DM_LyDoSHDAL().SelectById( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The DAL's list is returned as is, without paging.
		/// </summary>
		public static IList<DM_LyDoSHEntity> SelectAll()
		{
			try
			{
				return new DM_LyDoSHDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
