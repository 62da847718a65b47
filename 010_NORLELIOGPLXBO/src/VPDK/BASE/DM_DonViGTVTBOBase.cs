/*
 * Forwards DM_DonViGTVTEntity CRUD to DM_DonViGTVTDAL from the VPDK data namespace, with one new
 * DAL per static call, and returns each result as the DAL produced it. The class has no fields, so
 * calls share no state and need no set order. Exceptions are caught only to be rethrown.
 */
using System;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class DM_DonViGTVTBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// The DAL's bool is passed back as is; obj is not checked here.
        /// </summary>
        public static bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDAL dal = new DM_DonViGTVTDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDAL dal = new DM_DonViGTVTDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDAL dal = new DM_DonViGTVTDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes a full entity as the search argument and returns the DAL's answer, including
        /// whatever it returns when nothing matches.
        /// </summary>
        public static DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDAL dal = new DM_DonViGTVTDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The list is the DAL's own return value; no filtering happens here.
        /// </summary>
        public static IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                DM_DonViGTVTDAL dal = new DM_DonViGTVTDAL();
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
