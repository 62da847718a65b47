/*
 * Passes insert, update, delete, single-record and full-list requests for QTHT_Quyen_CNEntity to a
 * QTHT_Quyen_CNDAL created fresh on each call, and returns the DAL's result as is. Nothing is kept
 * between calls and no call order is needed. Exceptions are caught and thrown again, so a failure
 * surfaces to the caller instead of as a false or null result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class QTHT_Quyen_CNBOBase
    {
        public static bool InsertRecord(QTHT_Quyen_CNEntity obj)
        {
            try
            {
                QTHT_Quyen_CNDAL objQTHT_Quyen_CNDAL = new QTHT_Quyen_CNDAL();
                return objQTHT_Quyen_CNDAL.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(QTHT_Quyen_CNEntity obj)
        {
            try
            {
                QTHT_Quyen_CNDAL objQTHT_Quyen_CNDAL = new QTHT_Quyen_CNDAL();
                return objQTHT_Quyen_CNDAL.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Which record is removed depends on the key fields the caller set on obj; they are not
        /// checked here.
        /// </summary>
        public static bool DeleteRecord(QTHT_Quyen_CNEntity obj)
        {
            try
            {
                QTHT_Quyen_CNDAL objQTHT_Quyen_CNDAL = new QTHT_Quyen_CNDAL();
                return objQTHT_Quyen_CNDAL.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// There is no null fallback here, so a failed lookup reaches the caller as an exception.
        /// </summary>
        public static QTHT_Quyen_CNEntity SelectById(QTHT_Quyen_CNEntity obj)
        {
            try
            {
                QTHT_Quyen_CNDAL objQTHT_Quyen_CNDAL = new QTHT_Quyen_CNDAL();
                return objQTHT_Quyen_CNDAL.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's full list with no filtering.
        /// </summary>
        public static IList<QTHT_Quyen_CNEntity> SelectAll()
        {
            try
            {
                QTHT_Quyen_CNDAL objQTHT_Quyen_CNDAL = new QTHT_Quyen_CNDAL();
                return objQTHT_Quyen_CNDAL.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
