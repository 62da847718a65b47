/*
 * Provides static insert, update, delete, lookup-by-key and list-all operations for
 * DM_HangGPLXEntity records, each of which hands the entity or request to a DM_HangGPLXDAL. Each
 * method creates its own data-access object, so the class holds no state and its calls have no
 * required order. Each catch block rethrows the caught exception, so callers receive data-layer
 * failures as exceptions instead of a false or null value.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;


namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    /// Business Object for DM_HangGPLX</summary>
    public partial class DM_HangGPLXBOBase
    {
        /// <summary>
        /// Insert new value to database</summary>
        public static bool InsertRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // A fresh DM_HangGPLXDAL is created for this call alone and is not kept
                // afterwards.
                DM_HangGPLXDAL dao = new DM_HangGPLXDAL();
                return dao.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Update existed value</summary>
        public static bool UpdateRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                 DM_HangGPLXDAL dao = new DM_HangGPLXDAL();
                return dao.UpdateRecord(obj);
           }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Delete value</summary>
        public static bool DeleteRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                 DM_HangGPLXDAL dao = new DM_HangGPLXDAL();
                return dao.DeleteRecord(obj);
          }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get value by id</summary>
        public static DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
            try
            {
                // Only the key values in the entity matter for the lookup; the data layer's
                // result, whatever it is, is passed back unchanged.
                DM_HangGPLXDAL dao = new DM_HangGPLXDAL();
                return dao.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get all value</summary>
        public static IList<DM_HangGPLXEntity> SelectAll()
        {
            try
            {
                // The returned list is exactly what the data layer produces; this method adds no
                // filtering or ordering.
                DM_HangGPLXDAL dao = new DM_HangGPLXDAL();
             return dao.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
