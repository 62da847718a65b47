/*
 * Static business-layer pass-throughs that hand DM_LyDoTCBC2Entity records to DM_LyDoTCBC2DAL to
 * insert, update, delete, look up one record or list all. Each method creates its own DAL instance
 * and returns its result untouched, so no state is shared and callers may use the methods in any
 * order. Exceptions raised by the data layer are caught and rethrown to the caller unchanged.
 */
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System;
using System.Collections.Generic;


namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class DM_LyDoTCBC2BOBase
    {
        #region Insert, Update, Delete, SelectByID and SelectAll
        /// <summary>
        /// Success is whatever boolean the DAL insert returns; this layer adds no validation of
        /// obj.
        /// </summary>
        public static bool InsertRecord(DM_LyDoTCBC2Entity obj)
        {
            DM_LyDoTCBC2DAL _key = new DM_LyDoTCBC2DAL();
            try
            {
                return _key.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(DM_LyDoTCBC2Entity obj)
        {
            DM_LyDoTCBC2DAL _key = new DM_LyDoTCBC2DAL();
            try
            {
                return _key.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(DM_LyDoTCBC2Entity obj)
        {
            DM_LyDoTCBC2DAL _key = new DM_LyDoTCBC2DAL();
            try
            {
                return _key.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// obj carries the key to look up, and the DAL result is returned without checks.
        /// </summary>
        public static DM_LyDoTCBC2Entity SelectById(DM_LyDoTCBC2Entity obj)
        {
            DM_LyDoTCBC2DAL _key = new DM_LyDoTCBC2DAL();
            try
            {
                return _key.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_LyDoTCBC2Entity> SelectAll()
        {
            DM_LyDoTCBC2DAL _key = new DM_LyDoTCBC2DAL();
            try
            {
                return _key.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
