/*
 * Adds no members to DM_HTCapGPLXDALBase. Its constructor creates its own JALTAVO context from the
 * inherited strConn and keeps it in a private field.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    [Serializable]
    public class DM_HTCapGPLXDAL : DM_HTCapGPLXDALBase
    {
        GPLX_JALTAVODataContext ctx = null;

        public DM_HTCapGPLXDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }

}
