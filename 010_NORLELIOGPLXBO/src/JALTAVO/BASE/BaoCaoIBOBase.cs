/*
 * Static insert, update, delete, select-by-id and select-all for BaoCaoIEntity records, each going
 * to a new BaoCaoIDAL through its BaoCaoIDALBase type. Calls share no state, and a data-layer
 * exception reaches the caller; BaoCaoIBO builds its search and summary methods on this class.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{	
	public class BaoCaoIBOBase
	{
        public static bool InsertRecord(BaoCaoIEntity obj)
        {
            try
            {
                // The cast fixes the call to the BaoCaoIDALBase member at compile time; an
                // override in BaoCaoIDAL would still be the one that runs.
                return ((BaoCaoIDALBase)new BaoCaoIDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(BaoCaoIEntity obj)
        {
			try
			{
				return ((BaoCaoIDALBase)new BaoCaoIDAL()).UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool DeleteRecord(BaoCaoIEntity obj)
        {
			try
			{
				return ((BaoCaoIDALBase)new BaoCaoIDAL()).DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static BaoCaoIEntity SelectById(BaoCaoIEntity obj)
        {
			try
			{
				return ((BaoCaoIDALBase)new BaoCaoIDAL()).SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static IList<BaoCaoIEntity> SelectAll()
        {
			try
			{
				return ((BaoCaoIDALBase)new BaoCaoIDAL()).SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
