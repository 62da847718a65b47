/*
 * Empty class. DM_HangDTBO derives from it but gains no members.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class DM_HangDTBOBase
    {
        
    }
}
