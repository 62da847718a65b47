/*
 * Adds two filtered list reads to the DM_DonViGTVT business class. Each builds a new
 * DM_DonViGTVTDAL and returns its list unchanged.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;


namespace NORLELIO.GPLX.TTSH.BO
{
    public class DM_DonViGTVTBO : DM_DonViGTVTBOBase
    {
        /// <summary>
        /// Returns the rows of the DAL's TTSH query, and any failure reaches the caller.
        /// </summary>
        public static IList<DM_DonViGTVTEntity> SelectAll_TTSH()
        {
            try
            {
                DM_DonViGTVTDAL objDVGTVT_DAL = new DM_DonViGTVTDAL();
                return objDVGTVT_DAL.SelectAll_TTSH();
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Works like SelectAll_TTSH but is backed by the DAL's CSDT query.
        /// </summary>
        public static IList<DM_DonViGTVTEntity> SelectAll_CSDT()
        {
            try
            {
                DM_DonViGTVTDAL objDVGTVT_DAL = new DM_DonViGTVTDAL();
                return objDVGTVT_DAL.SelectAll_CSDT();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
