/*
 * Exposes the inherited NguoiLX_GPLX record operations unchanged under the VPDK namespace.
 */
using System.Data.Linq.Mapping;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class NguoiLX_GPLXDAL : BASE.NguoiLX_GPLXDALBase
    {
        public NguoiLX_GPLXDAL()
        {
        }
    }
}
