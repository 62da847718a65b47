/*
 * Adds only an empty constructor to the empty VPDK LichHocBOBase, so it holds no members.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
 
namespace NORLELIO.GPLX.BO.VPDK
{
    public class LichHocBO : BASE.LichHocBOBase
    {
        public LichHocBO()
        { 
        }
    }
}
