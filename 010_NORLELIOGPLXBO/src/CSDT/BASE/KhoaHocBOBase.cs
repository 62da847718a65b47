/*
 * Forwards create, update, delete, lookup and list requests for CSDT KhoaHoc records to a
 * KhoaHocDAL created anew inside each static method, and returns whatever that object returns. The
 * class keeps no fields, so nothing carries over between calls and no call order is required.
 * Exceptions thrown below are caught and thrown again without any change of type.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Same shape as the JALTAVO course class, but bound to the CSDT entity and data-layer types.
    /// </summary>
    public class KhoaHocBOBase
    {
        #region Standard methods
        public static bool InsertRecord(KhoaHocEntity obj)
        {
            try
            {
                KhoaHocDALBase dataBaseEx = new KhoaHocDAL();
                // The insert succeeds or fails exactly as the data layer's bool reports; this
                // method adds no check of its own.
                return dataBaseEx.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(KhoaHocEntity obj)
        {
            try
            {
                KhoaHocDALBase dataBaseEx = new KhoaHocDAL();
                return dataBaseEx.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(KhoaHocEntity obj)
        {
            try
            {
                KhoaHocDALBase dataBaseEx = new KhoaHocDAL();
                return dataBaseEx.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The data layer's result is returned as is, so whether a missing row gives null or an
        /// exception is settled there, not here.
        /// </summary>
        public static KhoaHocEntity SelectById(KhoaHocEntity obj)
        {
            try
            {
                KhoaHocDALBase dataBaseEx = new KhoaHocDAL();
                return dataBaseEx.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<KhoaHocEntity> SelectAll()
        {
            try
            {
                KhoaHocDALBase dataBaseEx = new KhoaHocDAL();
                return dataBaseEx.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
