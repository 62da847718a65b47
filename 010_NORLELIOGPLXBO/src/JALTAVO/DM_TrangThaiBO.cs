/*
 * Adds only a constructor, so DM_TrangThaiBOBase's static calls are reachable through the JALTAVO
 * namespace name.
 */
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	public class DM_TrangThaiBO : DM_TrangThaiBOBase
	{
	    public DM_TrangThaiBO()
	    {}
	}
}
