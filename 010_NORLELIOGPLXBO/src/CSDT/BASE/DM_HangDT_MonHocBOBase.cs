/*
 * Exposes insert, update, delete, single-record and full-list operations on CSDT DM_HangDT_MonHoc
 * records as static methods. Each one builds a new DM_HangDT_MonHocDAL, calls the matching method
 * through a DM_HangDT_MonHocDALBase reference and returns that result unchanged. The class has no
 * fields, so calls share no state here and can be made in any order. Any exception from the data
 * layer is caught and thrown again, so it reaches the caller.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_HangDT_MonHocBOBase
    {
        #region Standard methods
        public static bool InsertRecord(DM_HangDT_MonHocEntity obj)
        {
            try
            {
                DM_HangDT_MonHocDALBase dataBaseEx = new DM_HangDT_MonHocDAL();
                // The bool comes straight from the data layer. A null obj is passed through, and
                // whatever happens to it is decided there.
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
        /// <summary>
        /// The whole entity is handed over rather than a bare key, so whichever of its fields the
        /// data layer treats as the key must be filled in by the caller.
        /// </summary>
        public static DM_HangDT_MonHocEntity SelectById(DM_HangDT_MonHocEntity obj)
        {
            try
            {
                DM_HangDT_MonHocDALBase dataBaseEx = new DM_HangDT_MonHocDAL();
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
