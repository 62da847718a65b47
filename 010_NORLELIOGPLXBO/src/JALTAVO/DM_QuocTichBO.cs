using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	/// <summary>
	/// Empty subclass. It exposes DM_QuocTichBOBase from the JALTAVO namespace.
	/// </summary>
	public class DM_QuocTichBO : DM_QuocTichBOBase
	{
	    public DM_QuocTichBO()
	    {}
	}
}
