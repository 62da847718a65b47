/*
 * Static pass-through operations for QTHT_NhatKyLoiEntity records. Each method creates a fresh
 * QTHT_NhatKyLoiDAL, forwards its argument to the DAL method of the same name and returns that
 * result unchanged. No DAL instance outlives its method, so no state is shared and calls may come
 * in any order. Any exception from the DAL is caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class QTHT_NhatKyLoiBOBase
    {

        /// <summary>
        /// THEM MOI THONG TIN DOI TUONG
        /// </summary>
        public static bool InsertRecord(QTHT_NhatKyLoiEntity obj)
        {
            try
            {
                // A new DAL object is made for each call, so nothing carries over from earlier
                // calls; the DAL's bool is passed back as is.
                QTHT_NhatKyLoiDAL o = new QTHT_NhatKyLoiDAL();
                return o.InsertRecord(obj);
            }

            catch (Exception ex)
            {

                // Rethrowing means a failing insert reaches the caller as an exception rather than
                // as a false return.
                throw ex;
            }

        }

        /// <summary>
        /// CAP NHAT THONG TIN DOI TUONG
        /// </summary>
        public static bool UpdateRecord(QTHT_NhatKyLoiEntity obj)
        {
            try
            {
                QTHT_NhatKyLoiDAL o = new QTHT_NhatKyLoiDAL();
                return o.UpdateRecord(obj);
            }

            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// XOA MOT DOI TUONG
        /// </summary>
        public static bool DeleteRecord(QTHT_NhatKyLoiEntity obj)
        {
            try
            {
                QTHT_NhatKyLoiDAL o = new QTHT_NhatKyLoiDAL();
                return o.DeleteRecord(obj);
            }

            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// LAY THONG TIN DOI TUONG THEO ID
        /// </summary>
        public static QTHT_NhatKyLoiEntity SelectById(QTHT_NhatKyLoiEntity obj)
        {
            try
            {
                QTHT_NhatKyLoiDAL o = new QTHT_NhatKyLoiDAL();
                // This layer passes the whole entity through, leaving it to the DAL to decide
                // which field of obj serves as the key.
                return o.SelectById(obj);
            }

            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// LAY DANH SACH DOI TUONG
        /// </summary>
        public static IList<QTHT_NhatKyLoiEntity> SelectAll()
        {
            try
            {
                QTHT_NhatKyLoiDAL o = new QTHT_NhatKyLoiDAL();
                return o.SelectAll();
            }

            catch (Exception ex)
            {

                throw ex;
            }

        }



    }
}
