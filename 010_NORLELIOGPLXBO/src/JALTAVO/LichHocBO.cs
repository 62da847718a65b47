/*
 * Concrete class that adds only an empty constructor to LichHocBOBase.
 */
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	public class LichHocBO : NORLELIO.GPLX.BO.JALTAVO.BASE.LichHocBOBase
	{
		public LichHocBO()
		{
		}
    }
}
