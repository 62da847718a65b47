/*
 * Concrete class whose members all come from DM_MonHocBOBase; it adds only an empty constructor.
 */
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	public class DM_MonHocBO : NORLELIO.GPLX.BO.JALTAVO.BASE.DM_MonHocBOBase
	{
		public DM_MonHocBO()
		{
		}
    }
}
