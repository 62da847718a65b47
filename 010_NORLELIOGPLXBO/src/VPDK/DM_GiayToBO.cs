/*
 * Concrete class adding only an empty constructor to DM_GiayToBOBase.
 */
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;

namespace NORLELIO.GPLX.BO.VPDK
{
	public class DM_GiayToBO : NORLELIO.GPLX.BO.VPDK.BASE.DM_GiayToBOBase
	{
		public DM_GiayToBO()
		{
		}
    }
}
