/*
 * Forwards insert, update, delete and lookup-by-key requests for DM_DonViGTVTEntity records to a
 * DM_DonViGTVTDAL that is created inside each call. The methods share no state, so they can be
 * called in any order without set-up. Each catch block rethrows, so failures from the data layer
 * reach the caller as exceptions.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;


namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    /// Business Object for DM_DonViGTVT</summary>
    public partial class DM_DonViGTVTBOBase
    {
        /// <summary>
        /// Insert new value to database</summary>
        public static bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDAL dao = new DM_DonViGTVTDAL();
                return dao.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Update existed value</summary>
        public static bool UpdateRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                 // A separate data-access object is built here as well; no instance is reused
                 // between calls.
                 DM_DonViGTVTDAL dao = new DM_DonViGTVTDAL();
                return dao.UpdateRecord(obj);
           }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Delete value</summary>
        public static bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                 DM_DonViGTVTDAL dao = new DM_DonViGTVTDAL();
                return dao.DeleteRecord(obj);
          }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get value by id</summary>
        public static DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                // The entity passed in serves as the lookup key, and the data layer's result is
                // returned exactly as it comes back.
                DM_DonViGTVTDAL dao = new DM_DonViGTVTDAL();
                return dao.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
