/*
 * Forwards insert, update, delete and lookup of QTHT_NSD_Quyen_CNEntity records to
 * QTHT_NSD_Quyen_CNDAL, creating a new data-access object on every call and returning its result
 * unchanged. The class holds no state, so calls need no set order, and any exception is passed on
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class QTHT_NSD_Quyen_CNBOBase
    {
        /// <summary>
        /// The bool is whatever the data-access layer reports, and this layer does not check obj
        /// before passing it on.
        /// </summary>
        public static bool InsertRecord(QTHT_NSD_Quyen_CNEntity obj)
        {
            try
            {
                return new QTHT_NSD_Quyen_CNDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static bool UpdateRecord(QTHT_NSD_Quyen_CNEntity obj)
        {
            try
            {
                return new QTHT_NSD_Quyen_CNDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static bool DeleteRecord(QTHT_NSD_Quyen_CNEntity obj)
        {
            try
            {
                return new QTHT_NSD_Quyen_CNDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// obj carries the key values, and the data-access layer decides which of its fields are
        /// read.
        /// </summary>
        public static QTHT_NSD_Quyen_CNEntity SelectById(QTHT_NSD_Quyen_CNEntity obj)
        {
            try
            {
                return new QTHT_NSD_Quyen_CNDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static IList<QTHT_NSD_Quyen_CNEntity> SelectAll()
        {
            try
            {
                return new QTHT_NSD_Quyen_CNDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
