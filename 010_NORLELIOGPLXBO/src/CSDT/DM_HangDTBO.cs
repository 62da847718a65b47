/*
 * Adds one lookup to the inherited DM_HangDT operations: it hands a HangGPLX value to a new
 * DM_HangDTDAL and returns that DAL's list unchanged.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class DM_HangDTBO : DM_HangDTBOBase
    {
        public static IList<DM_HangDTEntity> SelectHangDTByHangGPLX(string HangGPLX)
        {
            try
            {
                return new DM_HangDTDAL().SelectHangDTByHangGPLX(HangGPLX);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
