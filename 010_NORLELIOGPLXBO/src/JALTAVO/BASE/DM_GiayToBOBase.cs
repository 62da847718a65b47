/*
 * Handles DM_GiayToEntity records by handing each call to a freshly built DM_GiayToDAL and
 * returning its result as is. DM_GiayToBO in the JALTAVO namespace derives from this class without
 * adding members, so calls made through DM_GiayToBO reach these same static methods.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Static CRUD pass-through to DM_GiayToDAL in the JALTAVO data namespace.
    /// </summary>
    public class DM_GiayToBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// No argument checks run here; a null or incomplete obj reaches the DAL as given.
        /// </summary>
        public static bool InsertRecord(DM_GiayToEntity obj)
        {
            try
            {
                DM_GiayToDAL dal = new DM_GiayToDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object, so callers see the DAL's exception type
                // rather than a wrapped or swallowed error.
                throw ex;
            }
        }

        public static bool UpdateRecord(DM_GiayToEntity obj)
        {
            try
            {
                DM_GiayToDAL dal = new DM_GiayToDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(DM_GiayToEntity obj)
        {
            try
            {
                DM_GiayToDAL dal = new DM_GiayToDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DM_GiayToEntity SelectById(DM_GiayToEntity obj)
        {
            try
            {
                DM_GiayToDAL dal = new DM_GiayToDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nothing is cached in this class between calls; each call builds a new DAL.
        /// </summary>
        public static IList<DM_GiayToEntity> SelectAll()
        {
            try
            {
                DM_GiayToDAL dal = new DM_GiayToDAL();
                return dal.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
