/*
 * Static insert, update, delete, select-by-id and select-all for BBKTHSoEntity records, each call
 * building its own BBKTHSoDAL and returning the data layer's result as it is. No state is shared
 * between calls, and exceptions raised below are passed up to the caller.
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
	public class BBKTHSoBOBase
	{
        public static bool InsertRecord(BBKTHSoEntity obj)
		{
			try
			{
				return ((BBKTHSoDALBase)new BBKTHSoDAL()).InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool UpdateRecord(BBKTHSoEntity obj)
        {
			try
			{
				return ((BBKTHSoDALBase)new BBKTHSoDAL()).UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool DeleteRecord(BBKTHSoEntity obj)
        {
			try
			{
				return ((BBKTHSoDALBase)new BBKTHSoDAL()).DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static BBKTHSoEntity SelectById(BBKTHSoEntity obj)
        {
			try
			{
				// The entity argument carries the key; whatever the data layer returns for a key
				// with no row is handed back as it is.
				return ((BBKTHSoDALBase)new BBKTHSoDAL()).SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static IList<BBKTHSoEntity> SelectAll()
        {
			try
			{
				return ((BBKTHSoDALBase)new BBKTHSoDAL()).SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
