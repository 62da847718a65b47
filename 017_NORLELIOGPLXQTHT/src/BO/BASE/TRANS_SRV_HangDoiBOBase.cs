/*
 * Static wrappers for these queue records: each method creates a new TRANS_SRV_HangDoiDAL,
 * forwards the entity and returns the data layer's answer unchanged. This class keeps no state
 * between calls. Exceptions are rethrown to the caller. TRANS_SRV_HangDoiBO differs: its Search
 * returns an empty list on error, and its Update drops both the result and any error.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class TRANS_SRV_HangDoiBOBase
    {

        /// <summary>
        /// Function InsertRecord 
        /// </summary>
        /// <param name="obj">TRANS_SRV_HangDoiEntity</param>
        /// <returns>bool</returns>
        public static bool InsertRecord(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                // The returned bool is whatever the data layer reports for the insert, and this
                // class adds no checks on the entity first.
                return new TRANS_SRV_HangDoiDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function UpdateRecord 
        /// </summary>
        /// <param name="obj">TRANS_SRV_HangDoiEntity</param>
        /// <returns>bool</returns>
        public static bool UpdateRecord(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                // TRANS_SRV_HangDoiBO.Update makes the same data-layer call but returns nothing
                // and swallows exceptions. This method instead hands back the bool and lets
                // exceptions reach the caller.
                return new TRANS_SRV_HangDoiDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function DeleteRecord 
        /// </summary>
        /// <param name="obj">TRANS_SRV_HangDoiEntity</param>
        /// <returns>bool</returns>
        public static bool DeleteRecord(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                return new TRANS_SRV_HangDoiDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function SelectById 
        /// </summary>
        /// <param name="obj">TRANS_SRV_HangDoiEntity</param>
        /// <returns>TRANS_SRV_HangDoiEntity</returns>
        public static TRANS_SRV_HangDoiEntity SelectById(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                // The entity is passed whole, and the data layer decides which of its fields it
                // matches on.
                return new TRANS_SRV_HangDoiDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function SelectAll 
        /// </summary>
        /// <returns>Ilist<TRANS_SRV_HangDoiEntity></returns>
        public static IList<TRANS_SRV_HangDoiEntity> SelectAll()
        {
            try
            {
                return new TRANS_SRV_HangDoiDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
