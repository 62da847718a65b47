/*
 * Derives from DM_NguoiKyBOBase and adds only an empty public constructor.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
 
namespace NORLELIO.GPLX.BO.VPDK
{
    public class DM_NguoiKyBO : BASE.DM_NguoiKyBOBase
    {
        public DM_NguoiKyBO() { 
        }
    }
}
