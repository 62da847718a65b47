/*
 * Forwards insert, update, delete, single-record lookup and full listing of DM_HangDTEntity
 * objects to DM_HangDTDAL in the CSDT data namespace. Every method is static, builds its own DAL
 * instance for each call and returns the DAL's result unchanged. No state is shared between calls,
 * so they need no particular order.
 */
using System;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_HangDTBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// Returns whatever bool the DAL reports. The obj argument goes through without a null
        /// check, so any validation happens below this layer.
        /// </summary>
        public static bool InsertRecord(DM_HangDTEntity obj)
        {
            try
            {
                DM_HangDTDAL dal = new DM_HangDTDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(DM_HangDTEntity obj)
        {
            try
            {
                DM_HangDTDAL dal = new DM_HangDTDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(DM_HangDTEntity obj)
        {
            try
            {
                DM_HangDTDAL dal = new DM_HangDTDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The lookup criteria travel inside obj itself rather than as a separate key, and a
        /// missing row yields whatever the DAL returns.
        /// </summary>
        public static DM_HangDTEntity SelectById(DM_HangDTEntity obj)
        {
            try
            {
                DM_HangDTDAL dal = new DM_HangDTDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_HangDTEntity> SelectAll()
        {
            try
            {
                DM_HangDTDAL dal = new DM_HangDTDAL();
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
