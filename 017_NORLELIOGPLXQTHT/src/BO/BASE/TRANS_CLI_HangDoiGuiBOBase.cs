using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    /// <summary>
    /// Static pass-through to TRANS_CLI_HangDoiGuiDAL. Each call builds a new DAL instance, so no
    /// state is shared between calls. Any exception reaches the caller with its original type.
    /// </summary>
    public class TRANS_CLI_HangDoiGuiBOBase
    {
        #region Public methods
        /// <summary>
        /// Insert TRANS_CLI_HangDoiGui record
        /// </summary>
        /// <param name="obj">TRANS_CLI_HangDoiGui entity</param>
        /// <returns>True if success; otherwise is false</returns>
        public static bool InsertRecord(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                // The bool comes straight from the DAL; this layer adds no checks before the
                // insert.
                return (new NORLELIO.GPLX.QTHT.DAL.TRANS_CLI_HangDoiGuiDAL()).InsertRecord(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Update TRANS_CLI_HangDoiGui record
        /// </summary>
        /// <param name="obj">TRANS_CLI_HangDoiGui entity</param>
        /// <returns>True if success; otherwise is false</returns>
        public static bool UpdateRecord(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                // Any exception from the DAL goes to the caller. The subclass Update method
                // catches it instead.
                return (new NORLELIO.GPLX.QTHT.DAL.TRANS_CLI_HangDoiGuiDAL()).UpdateRecord(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Delete TRANS_CLI_HangDoiGui record
        /// </summary>
        /// <param name="obj">TRANS_CLI_HangDoiGui entity</param>
        /// <returns>True if success; otherwise is false</returns>
        public static bool DeleteRecord(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                // The DAL decides which fields of obj identify the row to delete.
                return (new NORLELIO.GPLX.QTHT.DAL.TRANS_CLI_HangDoiGuiDAL()).DeleteRecord(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Select TRANS_CLI_HangDoiGui by id
        /// </summary>
        /// <param name="obj">TRANS_CLI_HangDoiGui entity</param>
        /// <returns>TRANS_CLI_HangDoiGui entity</returns>
        public static TRANS_CLI_HangDoiGuiEntity SelectById(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                // Only the key fields of obj are needed for the lookup. The DAL's result is
                // returned unchanged.
                return (new NORLELIO.GPLX.QTHT.DAL.TRANS_CLI_HangDoiGuiDAL()).SelectById(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Select all TRANS_CLI_HangDoiGui
        /// </summary>
        /// <returns>List of TRANS_CLI_HangDoiGui</returns>
        public static IList<TRANS_CLI_HangDoiGuiEntity> SelectAll()
        {
            try
            {
                // Returns the whole queue with no paging. On large queues, prefer Search in the
                // subclass.
                return (new NORLELIO.GPLX.QTHT.DAL.TRANS_CLI_HangDoiGuiDAL()).SelectAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
