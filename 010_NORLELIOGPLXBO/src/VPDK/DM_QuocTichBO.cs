/*
 * Makes the VPDK DM_QuocTichBOBase static calls available as DM_QuocTichBO and adds only a
 * constructor.
 */
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
	public class DM_QuocTichBO : DM_QuocTichBOBase
	{
	    public DM_QuocTichBO()
	    {}
	}
}
