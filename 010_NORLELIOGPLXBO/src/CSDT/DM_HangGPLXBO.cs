/*
 * Concrete class whose behaviour all comes from DM_HangGPLXBOBase; it adds only a public
 * parameterless constructor.
 */
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT;

namespace NORLELIO.GPLX.BO.CSDT
{
	public class DM_HangGPLXBO : NORLELIO.GPLX.BO.CSDT.BASE.DM_HangGPLXBOBase
	{
		public DM_HangGPLXBO()
		{
		}
    }
}
