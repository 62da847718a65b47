/*
 * Thin static layer over TRANS_CLI_HangDoiNhanDAL for TRANS_CLI_HangDoiNhanEntity records: every
 * method builds its own data-access object, makes one call and hands back the result. With no
 * shared state the methods are independent, and exceptions are rethrown rather than handled here,
 * so TRANS_CLI_HangDoiNhanBO.Insert is where InsertRecord failures get caught.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class TRANS_CLI_HangDoiNhanBOBase
    {
        /// <summary>
        /// Failures surface as exceptions, and a false return comes only from the data-access layer
        /// itself.
        /// </summary>
        public static bool InsertRecord(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                return new TRANS_CLI_HangDoiNhanDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static bool UpdateRecord(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                return new TRANS_CLI_HangDoiNhanDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static bool DeleteRecord(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                return new TRANS_CLI_HangDoiNhanDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Looks the record up using key values carried in obj and returns the data-access layer's
        /// answer.
        /// </summary>
        public static TRANS_CLI_HangDoiNhanEntity SelectById(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                return new TRANS_CLI_HangDoiNhanDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static IList<TRANS_CLI_HangDoiNhanEntity> SelectAll()
        {
            try
            {
                return new TRANS_CLI_HangDoiNhanDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
