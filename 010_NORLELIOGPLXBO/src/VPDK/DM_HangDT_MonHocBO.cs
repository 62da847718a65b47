/*
 * Adds only an empty public constructor to its empty base, so instances carry no state of their
 * own.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
 
namespace NORLELIO.GPLX.BO.VPDK
{
    public class DM_HangDT_MonHocBO : BASE.DM_HangDT_MonHocBOBase
    {
        public DM_HangDT_MonHocBO()
        { 
        }
    }
}
