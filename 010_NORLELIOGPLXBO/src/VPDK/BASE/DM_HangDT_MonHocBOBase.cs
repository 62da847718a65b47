/*
 * Empty base class for DM_HangDT_MonHocBO; it defines no members.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class DM_HangDT_MonHocBOBase
    {

    }
}
