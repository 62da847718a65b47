/*
 * Static wrapper over DM_LoaiHSo_GiayToDAL, and the base that DM_LoaiHSo_GiayToBO extends with
 * existence checks and paging. Each CRUD or listing method creates a new DAL object per call and
 * returns its result. Exceptions raised by the DAL pass through to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.DAL;
using System.Data.Linq;

namespace NORLELIO.GPLX.DM.BO.BASE
{
	public class DM_LoaiHSo_GiayToBOBase
	{

		public static bool InsertRecord(DM_LoaiHSo_GiayToEntity obj)
		{
			try
			{
				return new DM_LoaiHSo_GiayToDAL().InsertRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static bool UpdateRecord(DM_LoaiHSo_GiayToEntity obj)
		{
			try
			{
				return new DM_LoaiHSo_GiayToDAL().UpdateRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static bool DeleteRecord(DM_LoaiHSo_GiayToEntity obj)
		{
			try
			{
				return new DM_LoaiHSo_GiayToDAL().DeleteRecord( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The DAL's value is returned unchanged, with no null check here.
		/// </summary>
		public static DM_LoaiHSo_GiayToEntity SelectById(DM_LoaiHSo_GiayToEntity obj)
		{
			try
			{
				return new DM_LoaiHSo_GiayToDAL().SelectById( obj );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static IList<DM_LoaiHSo_GiayToEntity> SelectAll()
		{
			try
			{
				return new DM_LoaiHSo_GiayToDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
