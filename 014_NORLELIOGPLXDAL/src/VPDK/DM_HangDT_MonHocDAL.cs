/*
 * Adds no members; all behaviour comes from DM_HangDT_MonHocDALBase.
 */
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_HangDT_MonHocDAL : NORLELIO.GPLX.DAL.VPDK.BASE.DM_HangDT_MonHocDALBase
    {
    }
}
