/*
 * Exposes a static read of every DM_DonViGTVT row through a DM_DonViGTVTDAL and returns its list
 * unchanged.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;


namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table DM_DonViGTVT
    /// </summary>

    public partial class DM_DonViGTVTBOBase
    {
        public static IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                // A new DAL is built on each call, so calls share no state.
                DM_DonViGTVTDAL objDVGTVT_DAL = new DM_DonViGTVTDAL();
                return objDVGTVT_DAL.SelectAll();

            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
