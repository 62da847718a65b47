/*
 * Concrete class that adds nothing but a public empty constructor; every other member comes from
 * DM_LyDoTCBC2BOBase.
 */
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT;

namespace NORLELIO.GPLX.BO.CSDT
{
	public class DM_LyDoTCBC2BO : NORLELIO.GPLX.BO.CSDT.BASE.DM_LyDoTCBC2BOBase
	{
		public DM_LyDoTCBC2BO()
		{
		}
    }
}
