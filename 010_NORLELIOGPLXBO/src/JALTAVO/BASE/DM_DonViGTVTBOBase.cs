/*
 * Supplies the standard record operations for JALTAVO DM_DonViGTVT entries as static methods. Each
 * one builds a new DM_DonViGTVTDAL behind a DM_DonViGTVTDALBase reference and returns that call's
 * result. DM_DonViGTVTBO derives from this class and adds its own queries, so these methods can
 * also be reached through the derived class name. No state is held between calls, and exceptions
 * from below are thrown again unchanged.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class DM_DonViGTVTBOBase
    {
        #region Standard methods
        public static bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDALBase dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The whole entity goes to the data layer, which alone decides which row is matched and
        /// which fields are written. The bool it returns is passed back as is.
        /// </summary>
        public static bool UpdateRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDALBase dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDALBase dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                DM_DonViGTVTDALBase dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                DM_DonViGTVTDALBase dataBaseEx = new DM_DonViGTVTDAL();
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
