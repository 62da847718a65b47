/*
 * Static insert, update, delete and read entry points for these group records, each forwarding its
 * entity to a newly created QTHT_NSD_NhomNSDDAL and returning that call's result as is. This class
 * holds no instance state or shared connection, so calls need no set order and each stands alone.
 * Every catch block rethrows, so callers see data-layer failures as exceptions rather than as a
 * false result.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class QTHT_NSD_NhomNSDBOBase
    {

        /// <summary>
        /// Function InsertRecord 
        /// </summary>
        /// <param name="obj">QTHT_NSD_NhomNSDEntity</param>
        /// <returns>bool</returns>
        public static bool InsertRecord(QTHT_NSD_NhomNSDEntity obj)
        {
            try
            {
                // The bool comes straight from the data layer, so a false result and a thrown
                // exception are two separate outcomes the caller must handle.
                return new QTHT_NSD_NhomNSDDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function UpdateRecord 
        /// </summary>
        /// <param name="obj">QTHT_NSD_NhomNSDEntity</param>
        /// <returns>bool</returns>
        public static bool UpdateRecord(QTHT_NSD_NhomNSDEntity obj)
        {
            try
            {
                // The object is handed over whole, so the data layer decides which of its fields
                // select the row and which get written.
                return new QTHT_NSD_NhomNSDDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function DeleteRecord 
        /// </summary>
        /// <param name="obj">QTHT_NSD_NhomNSDEntity</param>
        /// <returns>bool</returns>
        public static bool DeleteRecord(QTHT_NSD_NhomNSDEntity obj)
        {
            try
            {
                // The delete takes the same entity type, and nothing here checks first that the
                // record exists.
                return new QTHT_NSD_NhomNSDDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function SelectById 
        /// </summary>
        /// <param name="obj">QTHT_NSD_NhomNSDEntity</param>
        /// <returns>QTHT_NSD_NhomNSDEntity</returns>
        public static QTHT_NSD_NhomNSDEntity SelectById(QTHT_NSD_NhomNSDEntity obj)
        {
            try
            {
                return new QTHT_NSD_NhomNSDDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function SelectAll 
        /// </summary>
        /// <returns>Ilist<QTHT_NSD_NhomNSDEntity></returns>
        public static IList<QTHT_NSD_NhomNSDEntity> SelectAll()
        {
            try
            {
                return new QTHT_NSD_NhomNSDDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
