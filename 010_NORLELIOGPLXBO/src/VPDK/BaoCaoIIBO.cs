/*
 * Empty subclass of BaoCaoIIBOBase, whose only member is an empty constructor, so this type offers
 * no operations.
 */
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;


namespace NORLELIO.GPLX.BO.VPDK
{
	public class BaoCaoIIBO : BaoCaoIIBOBase
	{
	}
}
