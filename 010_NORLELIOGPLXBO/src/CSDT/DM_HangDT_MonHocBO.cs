/*
 * Adds one lookup to DM_HangDT_MonHocBOBase. It passes a MaKH string to a new DM_HangDT_MonHocDAL,
 * returns that DAL's list and rethrows any exception it raises.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class DM_HangDT_MonHocBO : DM_HangDT_MonHocBOBase
    {
        public static IList<DM_HangDT_MonHocEntity> SearchMH_By_MaKH(string MaKH)
        {
            try
            {
                return new DAL.CSDT.DM_HangDT_MonHocDAL().SearchMH_By_MaKH(MaKH);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
