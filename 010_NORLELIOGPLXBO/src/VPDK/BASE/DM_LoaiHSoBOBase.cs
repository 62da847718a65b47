/*
 * Static insert, update, delete, select-by-id and select-all for DM_LoaiHSoEntity records on the
 * VPDK side, each made on a new DM_LoaiHSoDAL seen as DM_LoaiHSoDALBase. No state is shared
 * between calls, and exceptions go to the caller; LoaiHosoBO gives these operations a second name.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
	public class DM_LoaiHSoBOBase
	{
        public static bool InsertRecord(DM_LoaiHSoEntity obj)
		{
			try
			{
                // The upcast binds to the base DAL member; an override in DM_LoaiHSoDAL would
                // still run.
                return ((DM_LoaiHSoDALBase)new DM_LoaiHSoDAL()).InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool UpdateRecord(DM_LoaiHSoEntity obj)
        {
			try
			{
				return ((DM_LoaiHSoDALBase)new DM_LoaiHSoDAL()).UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool DeleteRecord(DM_LoaiHSoEntity obj)
        {
			try
			{
				return ((DM_LoaiHSoDALBase)new DM_LoaiHSoDAL()).DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static DM_LoaiHSoEntity SelectById(DM_LoaiHSoEntity obj)
        {
			try
			{
				return ((DM_LoaiHSoDALBase)new DM_LoaiHSoDAL()).SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static IList<DM_LoaiHSoEntity> SelectAll()
        {
			try
			{
				return ((DM_LoaiHSoDALBase)new DM_LoaiHSoDAL()).SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
