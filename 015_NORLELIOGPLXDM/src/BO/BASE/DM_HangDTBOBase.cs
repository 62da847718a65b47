/*
 * Static pass-through from callers to DM_HangDTDAL: each method creates a new DAL instance, hands
 * it the given entity and returns the DAL's result unchanged. No state is shared between calls, so
 * they need no particular order. DM_HangDTBO adds lookups and paging on top.
 */
#region

using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

#endregion

namespace NORLELIO.GPLX.DM.BO.BASE
{
    public class DM_HangDTBOBase
    {
        public static bool InsertRecord(DM_HangDTEntity obj)
        {
            try
            {
                // A fresh DAL is made for every call, so this class holds nothing between calls.
                return new DM_HangDTDAL().InsertRecord(obj);
            }
            catch (Exception exception)
            {
                // Failures are not handled here; the caught exception goes on to the caller.
                throw exception;
            }
        }

        public static bool UpdateRecord(DM_HangDTEntity obj)
        {
            try
            {
                return new DM_HangDTDAL().UpdateRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static bool DeleteRecord(DM_HangDTEntity obj)
        {
            try
            {
                return new DM_HangDTDAL().DeleteRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The key is passed inside an entity; which of its fields count is decided by the DAL.
        /// </summary>
        public static DM_HangDTEntity SelectById(DM_HangDTEntity obj)
        {
            try
            {
                return new DM_HangDTDAL().SelectById(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static IList<DM_HangDTEntity> SelectAll()
        {
            try
            {
                return new DM_HangDTDAL().SelectAll();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
