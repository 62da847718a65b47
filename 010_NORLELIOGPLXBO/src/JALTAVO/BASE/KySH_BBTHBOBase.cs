/*
 * Provides static insert, update, delete, lookup and list calls for JALTAVO KySH_BBTH entities.
 * Each call creates a KySH_BBTHDAL, goes through its KySH_BBTHDALBase type and returns the result
 * unchanged. KySH_BBTHBO inherits these methods and adds a further update. Nothing persists in
 * this class between calls, and any exception from the data layer is caught and thrown again.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class KySH_BBTHBOBase
    {
        #region Standard methods
        public static bool InsertRecord(KySH_BBTHEntity obj)
        {
            try
            {
                KySH_BBTHDALBase dataBaseEx = new KySH_BBTHDAL();
                return dataBaseEx.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The whole entity goes to the data layer and its bool is returned as reported; no
        /// validation happens here.
        /// </summary>
        public static bool UpdateRecord(KySH_BBTHEntity obj)
        {
            try
            {
                KySH_BBTHDALBase dataBaseEx = new KySH_BBTHDAL();
                return dataBaseEx.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(KySH_BBTHEntity obj)
        {
            try
            {
                KySH_BBTHDALBase dataBaseEx = new KySH_BBTHDAL();
                return dataBaseEx.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static KySH_BBTHEntity SelectById(KySH_BBTHEntity obj)
        {
            try
            {
                KySH_BBTHDALBase dataBaseEx = new KySH_BBTHDAL();
                return dataBaseEx.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A new data-layer object serves each list request, so within this class no earlier call
        /// affects this one.
        /// </summary>
        public static IList<KySH_BBTHEntity> SelectAll()
        {
            try
            {
                KySH_BBTHDALBase dataBaseEx = new KySH_BBTHDAL();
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
