/*
 * Static pass-through from callers to DM_NoiDungSHDAL: every method makes a new DAL instance,
 * forwards the entity and returns what the DAL gives back. Nothing is kept between calls.
 * DM_NoiDungSHBO builds its existence check and paged search on the same DAL.
 */
#region

using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

#endregion

namespace NORLELIO.GPLX.DM.BO.BASE
{
    public class DM_NoiDungSHBOBase
    {
        /// <summary>
        /// Returns an int, not a bool like Update and Delete; the value is the DAL's and is passed
        /// through as is.
        /// </summary>
        public static int InsertRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                return new DM_NoiDungSHDAL().InsertRecord(obj);
            }
            catch (Exception exception)
            {
                // The exception is thrown again for the caller to handle; no fallback value is
                // returned.
                throw exception;
            }
        }

        public static bool UpdateRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                return new DM_NoiDungSHDAL().UpdateRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static bool DeleteRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                return new DM_NoiDungSHDAL().DeleteRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
        {
            try
            {
                return new DM_NoiDungSHDAL().SelectById(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static IList<DM_NoiDungSHEntity> SelectAll()
        {
            try
            {
                return new DM_NoiDungSHDAL().SelectAll();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
