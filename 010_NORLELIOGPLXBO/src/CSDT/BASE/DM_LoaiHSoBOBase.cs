/*
 * Static business-layer wrappers that pass DM_LoaiHSoEntity records straight to a newly created
 * DM_LoaiHSoDAL to insert, update, delete, look up by key and list them. Each method builds its
 * own DAL object, so no state is kept between calls and they need no particular order. Any
 * exception from the data layer is caught and rethrown to the caller unchanged.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_LoaiHSoBOBase
    {
        #region Insert, Update, Delete, SelectByID and SelectAll
        public static bool InsertRecord(DM_LoaiHSoEntity obj)
        {
            // A new DAL instance is made per call, and the boolean result comes straight from the
            // data layer with no extra checks on obj.
            DM_LoaiHSoDAL _key = new DM_LoaiHSoDAL();
            try
            {
                return _key.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(DM_LoaiHSoEntity obj)
        {
            DM_LoaiHSoDAL _key = new DM_LoaiHSoDAL();
            try
            {
                return _key.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(DM_LoaiHSoEntity obj)
        {
            DM_LoaiHSoDAL _key = new DM_LoaiHSoDAL();
            try
            {
                return _key.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The passed entity serves as the lookup key, and whatever the data layer returns is
        /// handed back without checks.
        /// </summary>
        public static DM_LoaiHSoEntity SelectById(DM_LoaiHSoEntity obj)
        {
            DM_LoaiHSoDAL _key = new DM_LoaiHSoDAL();
            try
            {
                return _key.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_LoaiHSoEntity> SelectAll()
        {
            DM_LoaiHSoDAL _key = new DM_LoaiHSoDAL();
            try
            {
                return _key.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion //Insert, Update, Delete, SelectByID and SelectAll
    }
}
