/*
 * Declares no members; the VPDK XeTapBO derives from this empty class.
 */
using NORLELIO.GPLX.DAL.VPDK ;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
	public class XeTapBOBase
	{
	}
}
