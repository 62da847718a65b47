/*
 * Static pass-through layer for DM_DVHCEntity records: each method creates a fresh DM_DVHCDAL,
 * forwards its argument unchanged and returns the DAL's result. No state is kept between calls, so
 * no call order is required and every operation works through its own DAL instance. Exceptions
 * raised by the DAL are caught and thrown again, so the try blocks add no handling of their own.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO.BASE
{

    public class DM_DVHCBOBase
    {
        /// <summary>
        /// Returns whatever success flag the DAL reports; this layer adds no validation before the
        /// insert.
        /// </summary>
        public static bool InsertRecord(DM_DVHCEntity obj)
        {
            try
            {
                return (new DM_DVHCDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards to the DAL's InsertRecord2, a separate path from InsertRecord whose difference
        /// lies entirely in the DAL, since this layer treats both the same way.
        /// </summary>
        public static bool InsertRecord2(DM_DVHCEntity obj)
        {
            try
            {
                return (new DM_DVHCDAL()).InsertRecord2(obj);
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
                return (new DM_DVHCDAL()).UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord2(DM_DVHCEntity obj)
        {
            try
            {
                return (new DM_DVHCDAL()).UpdateRecord2(obj);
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
                return (new DM_DVHCDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static DM_DVHCEntity SelectById(DM_DVHCEntity obj)
        {
            try
            {
                return (new DM_DVHCDAL()).SelectById(obj);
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
                return (new DM_DVHCDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
