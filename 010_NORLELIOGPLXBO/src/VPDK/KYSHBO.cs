/*
 * Adds a date lookup to the inherited KySH record methods. It passes NgayNhanHS to
 * KySHDAL.SearchMaKySH and returns that list unchanged, letting any exception propagate.
 */
using System;
using System.Collections.Generic;


using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class KySHBO : KySHBOBase
    {
        public static IList<KySHEntity> SearchMaKySH(DateTime NgayNhanHS)
        {
            try
            {
                return new KySHDAL().SearchMaKySH(NgayNhanHS);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
