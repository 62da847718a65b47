/*
 * Static pass-through layer for DM_LyDoTCBC2Entity records. Each method builds a fresh
 * DM_LyDoTCBC2DAL from the CSDT data namespace, hands it the argument unchanged and returns the
 * DAL's result directly. No object is kept between calls, so there is no shared state and calls
 * may come in any order. Any exception raised by the DAL is caught and thrown again, so a failure
 * reaches the caller instead of becoming a false or null result.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;


namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_LyDoTCBC2BOBase
    {
        #region Methods Core

        public static bool InsertRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_LyDoTCBC2Entity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_LyDoTCBC2DAL().InsertRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_LyDoTCBC2Entity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_LyDoTCBC2DAL().UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(NORLELIO.GPLX.DAL.CSDT.Entities.DM_LyDoTCBC2Entity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_LyDoTCBC2DAL().DeleteRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The lookup takes a whole entity, not a separate key, so the caller must fill in
        /// whichever fields the DAL reads to find the row.
        /// </summary>
        public static NORLELIO.GPLX.DAL.CSDT.Entities.DM_LyDoTCBC2Entity SelectById(NORLELIO.GPLX.DAL.CSDT.Entities.DM_LyDoTCBC2Entity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_LyDoTCBC2DAL().SelectById(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The list comes straight from the DAL; what it holds when the table has no rows depends
        /// on the DAL.
        /// </summary>
        public static IList<NORLELIO.GPLX.DAL.CSDT.Entities.DM_LyDoTCBC2Entity> SelectAll()
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_LyDoTCBC2DAL().SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Methods Custom

        #endregion


    }
}
