/*
 * Forwards insert, update, delete, lookup by key and full listing of DM_DVHCEntity records to a
 * new DM_DVHCDAL created on each call, and returns the DAL's result unchanged. This class keeps no
 * state of its own between calls.
 */
using System;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_DVHCBOBase
    {
        /// <summary>
        /// The bool comes straight from the DAL; no validation is added here, so obj reaches the
        /// DAL as passed.
        /// </summary>
        public static bool InsertRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // Any DAL exception is passed on to the caller rather than handled at this layer.
                throw ex;
            }
        }


        public static bool UpdateRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// obj carries the key for the DAL lookup, and the entity is returned as the DAL gives it.
        /// </summary>
        public static NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity SelectById(NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No filter is applied; the list is returned as the DAL builds it.
        /// </summary>
        public static IList<NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity> SelectAll()
		{
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }

		}
    }
}
