/*
 * Makes GiaoVienBOBase's static calls available as GiaoVienBO and adds only an empty constructor.
 */
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	public class GiaoVienBO : GiaoVienBOBase
	{
	    public GiaoVienBO()
	    {}
	}
}
