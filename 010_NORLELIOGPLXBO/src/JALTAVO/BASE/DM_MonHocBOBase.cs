/*
 * Sends each insert, update, delete, lookup and listing request for DM_MonHocEntity to a new
 * DM_MonHocDAL from the JALTAVO data namespace and returns the reply untouched. Each static method
 * is self-contained: it builds the DAL, makes one call and returns, with any exception rethrown to
 * the caller.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Static CRUD pass-through for subjects in the JALTAVO namespace. Its VPDK namespace twin is an
    /// empty class.
    /// </summary>
    public class DM_MonHocBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// A null obj is forwarded as is; whether that fails is up to the DAL.
        /// </summary>
        public static bool InsertRecord(DM_MonHocEntity obj)
        {
            try
            {
                DM_MonHocDAL dal = new DM_MonHocDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(DM_MonHocEntity obj)
        {
            try
            {
                DM_MonHocDAL dal = new DM_MonHocDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(DM_MonHocEntity obj)
        {
            try
            {
                DM_MonHocDAL dal = new DM_MonHocDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The search input is a whole DM_MonHocEntity, not a separate key value.
        /// </summary>
        public static DM_MonHocEntity SelectById(DM_MonHocEntity obj)
        {
            try
            {
                DM_MonHocDAL dal = new DM_MonHocDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's IList instance directly; this layer writes nothing back if a caller
        /// changes it.
        /// </summary>
        public static IList<DM_MonHocEntity> SelectAll()
        {
            try
            {
                DM_MonHocDAL dal = new DM_MonHocDAL();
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
