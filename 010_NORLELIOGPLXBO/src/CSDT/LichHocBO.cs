/*
 * Adds one query to the inherited LichHocEntity operations: SearchLH_By_MaKH forwards a MaKH
 * string to a new LichHocDAL and returns its list, rethrowing any exception.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
 
namespace NORLELIO.GPLX.BO.CSDT
{
    public class LichHocBO : BASE.LichHocBOBase
    {
        #region Search theo MaKH

        public static IList<LichHocEntity> SearchLH_By_MaKH(string MaKH)
        {
            try
            {
                return new LichHocDAL().SearchLH_By_MaKH(MaKH);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion
    }
}
