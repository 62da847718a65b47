/*
 * Static wrapper over DM_HangDT_MonHocDAL. Each of its five methods (insert, update, delete,
 * select by key, select all) creates a fresh DAL object and returns its result. No state is shared
 * between calls, and any exception from the DAL goes on to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.DAL;
using System.Data.Linq;

namespace NORLELIO.GPLX.DM.BO.BASE
{
	public class DM_HangDT_MonHocBOBase
	{

		public static bool InsertRecord(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				return new DM_HangDT_MonHocDAL().InsertRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static bool UpdateRecord(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				return new DM_HangDT_MonHocDAL().UpdateRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static bool DeleteRecord(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				return new DM_HangDT_MonHocDAL().DeleteRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static DM_HangDT_MonHocEntity SelectById(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				return new DM_HangDT_MonHocDAL().SelectById( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The list comes straight from the DAL; this layer adds no filtering, sorting or paging.
		/// </summary>
		public static IList<DM_HangDT_MonHocEntity> SelectAll()
		{
			try
			{
				return new DM_HangDT_MonHocDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
