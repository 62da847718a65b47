/*
 * Static insert, update, delete, select-by-id and select-all for XeTapEntity records, each
 * forwarding to a new XeTapDAL used through its XeTapDALBase type. Nothing is kept between calls,
 * so they can be made in any order, and any exception from the data layer reaches the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.XML;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{	
	public class XeTapBOBase
	{
        public static bool InsertRecord(XeTapEntity obj)
		{
			try
			{
				// The upcast binds the call to the XeTapDALBase member, so an override in XeTapDAL
				// still runs but a method hidden with new would be skipped.
				return ((XeTapDALBase)new XeTapDAL()).InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool UpdateRecord(XeTapEntity obj)
        {
			try
			{
				return ((XeTapDALBase)new XeTapDAL()).UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool DeleteRecord(XeTapEntity obj)
        {
			try
			{
				return ((XeTapDALBase)new XeTapDAL()).DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static XeTapEntity SelectById(XeTapEntity obj)
        {
			try
			{
				return ((XeTapDALBase)new XeTapDAL()).SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static IList<XeTapEntity> SelectAll()
        {
			try
			{
				return ((XeTapDALBase)new XeTapDAL()).SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
