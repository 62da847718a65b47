/*
 * Provides static insert, update, delete, lookup-by-key and list-all operations for DM_DVHCEntity
 * records by passing each request straight to a DM_DVHCDAL. No state is kept between calls: every
 * method builds its own data-access object, so the calls need no set-up and can be made in any
 * order. Each catch block rethrows what it caught, so a data-layer failure reaches the caller as
 * an exception rather than as a false or empty result.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;


namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    /// Business Object for DM_DVHC</summary>
    public partial class DM_DVHCBOBase
    {
        /// <summary>
        /// Insert new value to database</summary>
        public static bool InsertRecord(DM_DVHCEntity obj)
        {
            try
            {
                // A new DM_DVHCDAL is created on every call and dropped when the method returns,
                // so nothing is cached or shared on the class.
                DM_DVHCDAL dao = new DM_DVHCDAL();
                return dao.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Update existed value</summary>
        public static bool UpdateRecord(DM_DVHCEntity obj)
        {
            try
            {
                 DM_DVHCDAL dao = new DM_DVHCDAL();
                return dao.UpdateRecord(obj);
           }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Delete value</summary>
        public static bool DeleteRecord(DM_DVHCEntity obj)
        {
            try
            {
                 DM_DVHCDAL dao = new DM_DVHCDAL();
                return dao.DeleteRecord(obj);
          }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get value by id</summary>
        public static DM_DVHCEntity SelectById(DM_DVHCEntity obj)
        {
            try
            {
                // The entity passed in only carries the key for the lookup, and whatever the data
                // layer returns is handed back unchanged.
                DM_DVHCDAL dao = new DM_DVHCDAL();
                return dao.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get all value</summary>
        public static IList<DM_DVHCEntity> SelectAll()
        {
            try
            {
                DM_DVHCDAL dao = new DM_DVHCDAL();
             // The list comes straight from the data layer with no filtering or sorting added
             // here.
             return dao.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
