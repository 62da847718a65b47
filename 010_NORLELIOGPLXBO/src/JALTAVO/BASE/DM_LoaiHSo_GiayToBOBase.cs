/*
 * Routes insert, update, delete, lookup and listing of DM_LoaiHSo_GiayToEntity records to
 * DM_LoaiHSo_GiayToDAL, with one new DAL instance per call and each result returned unchanged. The
 * class keeps no fields, so no call depends on an earlier one. DM_LoaiHSo_GiayToBO inherits all
 * five static methods without change.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class DM_LoaiHSo_GiayToBOBase
    {
        #region Public Static Methods

        public static bool InsertRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                DM_LoaiHSo_GiayToDAL dal = new DM_LoaiHSo_GiayToDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // Exceptions are not handled here, only rethrown, so a failed DAL call ends the
                // caller's operation unless the caller catches it.
                throw ex;
            }
        }

        /// <summary>
        /// True or false comes straight from the DAL, and the DAL alone decides what counts as a
        /// failed update.
        /// </summary>
        public static bool UpdateRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                DM_LoaiHSo_GiayToDAL dal = new DM_LoaiHSo_GiayToDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                DM_LoaiHSo_GiayToDAL dal = new DM_LoaiHSo_GiayToDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DM_LoaiHSo_GiayToEntity SelectById(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                DM_LoaiHSo_GiayToDAL dal = new DM_LoaiHSo_GiayToDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_LoaiHSo_GiayToEntity> SelectAll()
        {
            try
            {
                DM_LoaiHSo_GiayToDAL dal = new DM_LoaiHSo_GiayToDAL();
                return dal.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
