/*
 * Static pass-through layer for DM_LyDoTCBC2Entity records that builds a new DM_LyDoTCBC2DAL per
 * call, forwards the entity and returns the DAL's result, rethrowing any exception it raises.
 * Unlike the boolean update and delete, the insert hands back an int from the DAL.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO.BASE
{

    public class DM_LyDoTCBC2BOBase
    {
        /// <summary>
        /// Returns the int produced by the DAL's insert rather than a success flag, so callers that
        /// need that value must capture it here.
        /// </summary>
        public static int InsertRecord(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                return (new DM_LyDoTCBC2DAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static bool UpdateRecord(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                return (new DM_LyDoTCBC2DAL()).UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static bool DeleteRecord(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                return (new DM_LyDoTCBC2DAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The entity passed in serves as the lookup argument, and whatever the DAL returns is
        /// handed back as is.
        /// </summary>
        public static DM_LyDoTCBC2Entity SelectById(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                return (new DM_LyDoTCBC2DAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_LyDoTCBC2Entity> SelectAll()
        {
            try
            {
                return (new DM_LyDoTCBC2DAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
