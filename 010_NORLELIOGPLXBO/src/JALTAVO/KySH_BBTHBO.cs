/*
 * Adds one static update to the inherited KySH_BBTH methods. It hands a KySHBBTHEntity, a
 * different type from the KySH_BBTHEntity those methods take, to a new KySH_BBTHDAL, returns its
 * bool and throws any exception on to the caller.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.XML.PM5AndPM3;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class KySH_BBTHBO : KySH_BBTHBOBase
    {
        public static bool usp_KySH_BBTH_CapNhatKQSH(KySHBBTHEntity obj)
        {
            try
            {
                KySH_BBTHDAL dataBaseEx = new KySH_BBTHDAL();
                return dataBaseEx.usp_KySH_BBTH_CapNhatKQSH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
