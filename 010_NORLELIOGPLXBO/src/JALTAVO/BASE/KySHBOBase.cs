/*
 * Forwards KySHEntity operations to KySHDAL in the JALTAVO data namespace, constructing a new DAL
 * in every static method and returning its result as received. No state is held, so the five
 * methods can be called in any order.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class KySHBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// obj goes to the DAL unchecked.
        /// </summary>
        public static bool InsertRecord(KySHEntity obj)
        {
            try
            {
                KySHDAL dal = new KySHDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // Rethrow only; the catch adds no logging, cleanup or fallback value.
                throw ex;
            }
        }

        public static bool UpdateRecord(KySHEntity obj)
        {
            try
            {
                KySHDAL dal = new KySHDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(KySHEntity obj)
        {
            try
            {
                KySHDAL dal = new KySHDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static KySHEntity SelectById(KySHEntity obj)
        {
            try
            {
                KySHDAL dal = new KySHDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's list itself; this class neither caches nor sorts it.
        /// </summary>
        public static IList<KySHEntity> SelectAll()
        {
            try
            {
                KySHDAL dal = new KySHDAL();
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
