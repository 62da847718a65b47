/*
 * Runs XeTapEntity insert, update, delete, lookup and listing through a new XeTapDAL per call,
 * returning each DAL answer unchanged and rethrowing any exception. The JALTAVO XeTapBO inherits
 * these methods, so XeTapBO.SelectAll() in that namespace lands here.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Static CRUD pass-through to XeTapDAL in the JALTAVO data namespace. It shares its name with
    /// an empty VPDK class, so the namespace decides which one a caller gets.
    /// </summary>
    public class XeTapBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// The bool tells the caller whether the DAL reports success; no retry or validation
        /// happens at this level.
        /// </summary>
        public static bool InsertRecord(XeTapEntity obj)
        {
            try
            {
                XeTapDAL dal = new XeTapDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(XeTapEntity obj)
        {
            try
            {
                XeTapDAL dal = new XeTapDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(XeTapEntity obj)
        {
            try
            {
                XeTapDAL dal = new XeTapDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The whole entity is the lookup argument, and the result is not checked before it is
        /// returned.
        /// </summary>
        public static XeTapEntity SelectById(XeTapEntity obj)
        {
            try
            {
                XeTapDAL dal = new XeTapDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nothing is kept in this class between calls; a new DAL serves each request.
        /// </summary>
        public static IList<XeTapEntity> SelectAll()
        {
            try
            {
                XeTapDAL dal = new XeTapDAL();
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
