/*
 * Static wrapper over GPLX_PhoiHongDAL in the JALTAVO layer. Insert and update take a whole
 * GPLX_PhoiHongEntity, while delete and lookup take only the SoPhoi string, and two Search
 * overloads filter by a date range and SoPhoi. Each call builds a new DAL, forwards its arguments
 * and rethrows any exception.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
 
namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class GPLX_PhoiHongBOBase
    {		
		public static bool InsertRecord(GPLX_PhoiHongEntity obj)
		{
			try
			{
				return new GPLX_PhoiHongDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(GPLX_PhoiHongEntity obj)
		{
			try
			{
				return new GPLX_PhoiHongDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		/// <summary>
		/// Keyed by the SoPhoi string alone, unlike the entity-based delete methods elsewhere in
		/// this layer.
		/// </summary>
		public static bool DeleteRecord(string SoPhoi)
		{
			try
			{
				return new GPLX_PhoiHongDAL().DeleteRecord(SoPhoi);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		
		
		
		
		
		
		public static GPLX_PhoiHongEntity SelectById(string SoPhoi)
		{
			try
			{
				return new GPLX_PhoiHongDAL().SelectById(SoPhoi);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static IList<GPLX_PhoiHongEntity> SelectAll()
		{
			try
			{
				return new GPLX_PhoiHongDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
        #region Search

        /// <summary>
        /// Passes trangThai through to the DAL's Search; whether the date bounds are inclusive is
        /// decided there.
        /// </summary>
        public static IList<GPLX_PhoiHongEntity> Search(DateTime fromDate, DateTime toDate, string soPhoi, bool trangThai)
        {
            try
            {
                return new GPLX_PhoiHongDAL().Search(fromDate, toDate, soPhoi, trangThai);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

        #region Overload Search

        /// <summary>
        /// Without trangThai this overload calls a different DAL method, Search2, rather than
        /// Search.
        /// </summary>
        public static IList<GPLX_PhoiHongEntity> Search(DateTime fromDate, DateTime toDate, string soPhoi)
        {
            try
            {
                return new GPLX_PhoiHongDAL().Search2(fromDate, toDate, soPhoi);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

	}
}
