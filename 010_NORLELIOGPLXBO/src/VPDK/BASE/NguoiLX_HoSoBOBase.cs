/*
 * Static insert, update, delete, select-by-id and select-all for NguoiLX_HoSoEntity records, each
 * call using a new NguoiLX_HoSoDAL through its base type and passing exceptions up. A second
 * namespace block also declares BaoCaoIIBOBase, which has only an empty constructor.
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
	public class NguoiLX_HoSoBOBase
	{
		/// <summary>
		/// Returns a string, unlike the other inserts here, which return bool; it is the DAL's
		/// string result, so callers must check it in place of a success flag.
		/// </summary>
		public static string InsertRecord(NguoiLX_HoSoEntity obj)
		{
			try
			{
				return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).InsertRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool UpdateRecord(NguoiLX_HoSoEntity obj)
        {
			try
			{
				return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).UpdateRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static bool DeleteRecord(NguoiLX_HoSoEntity obj)
        {
			try
			{
				return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).DeleteRecord(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static NguoiLX_HoSoEntity SelectById(NguoiLX_HoSoEntity obj)
        {
			try
			{
				return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).SelectById(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static IList<NguoiLX_HoSoEntity> SelectAll()
        {
			try
			{
				return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
    
}

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
	public class BaoCaoIIBOBase
	{
		/// <summary>
		/// Empty public constructor; the class has no fields or methods, so BaoCaoIIBO inherits
		/// nothing to call.
		/// </summary>
		public BaoCaoIIBOBase()
		{
		}
	}
}
