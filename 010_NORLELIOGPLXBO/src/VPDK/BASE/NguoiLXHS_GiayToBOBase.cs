/*
 * Static insert, update, delete, select-by-id and select-all for NguoiLXHS_GiayToEntity records on
 * the VPDK side, each made on its own NguoiLXHS_GiayToDAL. Each returns the data layer's result
 * unchanged and passes any exception up, and NguoiLXHS_GiayToBO adds a second delete and a search
 * on top of it.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
	public class NguoiLXHS_GiayToBOBase
	{
        public static bool InsertRecord(NguoiLXHS_GiayToEntity obj)
		{
			try
			{
                // Goes through the NguoiLXHS_GiayToDALBase type, unlike the subclass's
                // DeleteRecord2 and Search_HSGT, which call NguoiLXHS_GiayToDAL directly.
                return ((NguoiLXHS_GiayToDALBase)new NguoiLXHS_GiayToDAL()).InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool UpdateRecord(NguoiLXHS_GiayToEntity obj)
        {
			try
			{
				return ((NguoiLXHS_GiayToDALBase)new NguoiLXHS_GiayToDAL()).UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool DeleteRecord(NguoiLXHS_GiayToEntity obj)
        {
			try
			{
				return ((NguoiLXHS_GiayToDALBase)new NguoiLXHS_GiayToDAL()).DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static NguoiLXHS_GiayToEntity SelectById(NguoiLXHS_GiayToEntity obj)
        {
			try
			{
				return ((NguoiLXHS_GiayToDALBase)new NguoiLXHS_GiayToDAL()).SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static IList<NguoiLXHS_GiayToEntity> SelectAll()
        {
			try
			{
				return ((NguoiLXHS_GiayToDALBase)new NguoiLXHS_GiayToDAL()).SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
