/*
 * Static wrapper over the JALTAVO BBKTHSo_KHopLeDAL for BBKTHSo_KHopLeEntity rows, covering
 * insert, update, delete, single select and full select. Every call makes its own DAL instance,
 * forwards the entity or nothing, and returns the bool, entity or list that the DAL produces. The
 * class holds no fields, so the methods are independent and need no set-up call first. Exceptions
 * are caught only to be thrown again, leaving error handling to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;


namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class BBKTHSo_KHopLeBOBase
    {
        #region Methods Core

        public static bool InsertRecord(NORLELIO.GPLX.DAL.JALTAVO.Entities.BBKTHSo_KHopLeEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.JALTAVO.BBKTHSo_KHopLeDAL().InsertRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(NORLELIO.GPLX.DAL.JALTAVO.Entities.BBKTHSo_KHopLeEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.JALTAVO.BBKTHSo_KHopLeDAL().UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Delete is given the full entity as well, so the fields that pick the row must be set
        /// before the call, just as for SelectById.
        /// </summary>
        public static bool DeleteRecord(NORLELIO.GPLX.DAL.JALTAVO.Entities.BBKTHSo_KHopLeEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.JALTAVO.BBKTHSo_KHopLeDAL().DeleteRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public static NORLELIO.GPLX.DAL.JALTAVO.Entities.BBKTHSo_KHopLeEntity SelectById(NORLELIO.GPLX.DAL.JALTAVO.Entities.BBKTHSo_KHopLeEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.JALTAVO.BBKTHSo_KHopLeDAL().SelectById(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public static IList<NORLELIO.GPLX.DAL.JALTAVO.Entities.BBKTHSo_KHopLeEntity> SelectAll()
        {
            try
            {
                return new NORLELIO.GPLX.DAL.JALTAVO.BBKTHSo_KHopLeDAL().SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Methods Custom

        #endregion


    }
}
