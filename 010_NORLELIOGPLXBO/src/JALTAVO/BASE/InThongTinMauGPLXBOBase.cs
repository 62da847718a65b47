/*
 * Delegates create, update, delete, single lookup and full listing of InThongTinMauGPLXEntity rows
 * to InThongTinMauGPLXDAL in the JALTAVO data namespace. Each static method makes its own DAL
 * object, calls one method on it and returns the result, so nothing carries over between calls.
 * Any exception is caught only to be thrown again.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class InThongTinMauGPLXBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// Success or failure is the DAL's bool; no extra rule is applied before or after the call.
        /// </summary>
        public static bool InsertRecord(InThongTinMauGPLXEntity obj)
        {
            try
            {
                InThongTinMauGPLXDAL dal = new InThongTinMauGPLXDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(InThongTinMauGPLXEntity obj)
        {
            try
            {
                InThongTinMauGPLXDAL dal = new InThongTinMauGPLXDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(InThongTinMauGPLXEntity obj)
        {
            try
            {
                InThongTinMauGPLXDAL dal = new InThongTinMauGPLXDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Whatever the DAL returns for no match, null or otherwise, reaches the caller unchanged.
        /// </summary>
        public static InThongTinMauGPLXEntity SelectById(InThongTinMauGPLXEntity obj)
        {
            try
            {
                InThongTinMauGPLXDAL dal = new InThongTinMauGPLXDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<InThongTinMauGPLXEntity> SelectAll()
        {
            try
            {
                InThongTinMauGPLXDAL dal = new InThongTinMauGPLXDAL();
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
