/*
 * Adds nothing to DM_LoaiDVDALBase. Construction runs the base constructor, which opens the
 * context.
 */
using System;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.DAL.VPDK
{
    [Serializable]
    public class DM_LoaiDVDAL : DM_LoaiDVDALBase
    {
        public DM_LoaiDVDAL() { }
    }
}
