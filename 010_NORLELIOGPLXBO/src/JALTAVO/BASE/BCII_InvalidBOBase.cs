/*
 * Wraps the JALTAVO data-layer operations on BCII_Invalid records in static methods. Each method
 * creates a BCII_InvalidDAL, calls the same-named method through a BCII_InvalidDALBase reference
 * and hands back the result. Nothing is cached or stored between calls, and a data-layer exception
 * is caught and thrown again to the caller.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Every member is static, so callers need no instance.
    /// </summary>
    public class BCII_InvalidBOBase
    {
        #region Standard methods
        public static bool InsertRecord(BCII_InvalidEntity obj)
        {
            try
            {
                BCII_InvalidDALBase dataBaseEx = new BCII_InvalidDAL();
                return dataBaseEx.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(BCII_InvalidEntity obj)
        {
            try
            {
                BCII_InvalidDALBase dataBaseEx = new BCII_InvalidDAL();
                return dataBaseEx.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(BCII_InvalidEntity obj)
        {
            try
            {
                BCII_InvalidDALBase dataBaseEx = new BCII_InvalidDAL();
                // The data layer's bool is returned unchanged, and no existence check is made
                // before the delete.
                return dataBaseEx.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static BCII_InvalidEntity SelectById(BCII_InvalidEntity obj)
        {
            try
            {
                BCII_InvalidDALBase dataBaseEx = new BCII_InvalidDAL();
                return dataBaseEx.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<BCII_InvalidEntity> SelectAll()
        {
            try
            {
                BCII_InvalidDALBase dataBaseEx = new BCII_InvalidDAL();
                // The list comes straight from the data layer; no filtering or sorting is added
                // here.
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
