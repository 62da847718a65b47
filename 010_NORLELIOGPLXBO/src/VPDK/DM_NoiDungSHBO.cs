/*
 * Concrete class adding only an empty constructor; all else comes from DM_NoiDungSHBOBase.
 */
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;

namespace NORLELIO.GPLX.BO.VPDK
{
	public class DM_NoiDungSHBO : NORLELIO.GPLX.BO.VPDK.BASE.DM_NoiDungSHBOBase
	{
		public DM_NoiDungSHBO()
		{
		}
    }
}
