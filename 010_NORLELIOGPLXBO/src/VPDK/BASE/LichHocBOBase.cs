/*
 * Empty base class for the VPDK LichHocBO; it declares no members.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
 
namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class LichHocBOBase
    {		
    }
}
