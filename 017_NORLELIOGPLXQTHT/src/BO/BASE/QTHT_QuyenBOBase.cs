/*
 * Forwards create, update, delete and read calls for QTHT_QuyenEntity to QTHT_QuyenDAL, with a new
 * data-access object per call and the result returned as is. Nothing is shared between calls, so
 * no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class QTHT_QuyenBOBase
    {
        public static bool InsertRecord(QTHT_QuyenEntity obj)
        {
            try
            {
                return new QTHT_QuyenDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // The catch only passes the exception back up, so failures from the data-access
                // layer reach the caller.
                throw ex;
            }

        }

        public static bool UpdateRecord(QTHT_QuyenEntity obj)
        {
            try
            {
                return new QTHT_QuyenDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static bool DeleteRecord(QTHT_QuyenEntity obj)
        {
            try
            {
                return new QTHT_QuyenDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static QTHT_QuyenEntity SelectById(QTHT_QuyenEntity obj)
        {
            try
            {
                return new QTHT_QuyenDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns the list built by the data-access layer, and this layer does not filter or sort
        /// it.
        /// </summary>
        public static IList<QTHT_QuyenEntity> SelectAll()
        {
            try
            {
                return new QTHT_QuyenDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
