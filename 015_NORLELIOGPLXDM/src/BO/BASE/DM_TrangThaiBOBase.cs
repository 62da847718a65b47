/*
 * Static pass-through from callers to DM_TrangThaiDAL: each method makes a new DAL instance,
 * passes along the entity or nothing and returns the DAL's answer unchanged. No state lives in the
 * class, so calls can come in any order. DM_TrangThaiBO inherits these members and adds none.
 */
#region

using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

#endregion

namespace NORLELIO.GPLX.DM.BO.BASE
{
    public class DM_TrangThaiBOBase
    {
        /// <summary>
        /// Insert, Update and Delete each report a bool from the DAL; what false means is set
        /// there.
        /// </summary>
        public static bool InsertRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                return new DM_TrangThaiDAL().InsertRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static bool UpdateRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                return new DM_TrangThaiDAL().UpdateRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static bool DeleteRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                return new DM_TrangThaiDAL().DeleteRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DM_TrangThaiEntity SelectById(DM_TrangThaiEntity obj)
        {
            try
            {
                return new DM_TrangThaiDAL().SelectById(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The whole list comes straight from the DAL, with no filtering or paging here.
        /// </summary>
        public static IList<DM_TrangThaiEntity> SelectAll()
        {
            try
            {
                return new DM_TrangThaiDAL().SelectAll();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
