/*
 * Gives callers five static entry points for DM_DVHCEntity records: insert, update, delete, lookup
 * by the entity's own fields, and list all. Each one constructs a new DM_DVHCDAL and returns its
 * answer untouched. No fields are kept, so calls are independent and can come in any order.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Static CRUD pass-through for administrative units to DM_DVHCDAL in the JALTAVO data
    /// namespace.
    /// </summary>
    public class DM_DVHCBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// Insert, update and delete report success only through the DAL's bool. This layer neither
        /// checks obj nor turns a failure into false.
        /// </summary>
        public static bool InsertRecord(DM_DVHCEntity obj)
        {
            try
            {
                DM_DVHCDAL dal = new DM_DVHCDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(DM_DVHCEntity obj)
        {
            try
            {
                DM_DVHCDAL dal = new DM_DVHCDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(DM_DVHCEntity obj)
        {
            try
            {
                DM_DVHCDAL dal = new DM_DVHCDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the whole entity as the search argument; this method itself adds nothing to obj
        /// and takes nothing from it.
        /// </summary>
        public static DM_DVHCEntity SelectById(DM_DVHCEntity obj)
        {
            try
            {
                DM_DVHCDAL dal = new DM_DVHCDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_DVHCEntity> SelectAll()
        {
            try
            {
                DM_DVHCDAL dal = new DM_DVHCDAL();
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
