/*
 * Routes each static call for JALTAVO DM_HangDT_MonHoc records to a DM_HangDT_MonHocDAL built for
 * that call alone, reaches it through its DM_HangDT_MonHocDALBase type, and returns the result
 * untouched. The entity and data-layer types come from the JALTAVO namespaces imported above, so
 * callers must pass entities from those namespaces. No field holds state, so calls may come in any
 * order. Each caught exception is thrown again to the caller.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Same shape as the CSDT class of this name, but bound to the JALTAVO entity and data-layer
    /// types. The two classes are not interchangeable.
    /// </summary>
    public class DM_HangDT_MonHocBOBase
    {
        #region Standard methods
        public static bool InsertRecord(DM_HangDT_MonHocEntity obj)
        {
            try
            {
                DM_HangDT_MonHocDALBase dataBaseEx = new DM_HangDT_MonHocDAL();
                // The true or false returned here is exactly what the data layer's insert reports;
                // a duplicate or null entity is handled or rejected there.
                return dataBaseEx.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(DM_HangDT_MonHocEntity obj)
        {
            try
            {
                DM_HangDT_MonHocDALBase dataBaseEx = new DM_HangDT_MonHocDAL();
                return dataBaseEx.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(DM_HangDT_MonHocEntity obj)
        {
            try
            {
                DM_HangDT_MonHocDALBase dataBaseEx = new DM_HangDT_MonHocDAL();
                return dataBaseEx.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static DM_HangDT_MonHocEntity SelectById(DM_HangDT_MonHocEntity obj)
        {
            try
            {
                DM_HangDT_MonHocDALBase dataBaseEx = new DM_HangDT_MonHocDAL();
                // The lookup takes the entity passed in rather than a bare key value.
                return dataBaseEx.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<DM_HangDT_MonHocEntity> SelectAll()
        {
            try
            {
                DM_HangDT_MonHocDALBase dataBaseEx = new DM_HangDT_MonHocDAL();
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
