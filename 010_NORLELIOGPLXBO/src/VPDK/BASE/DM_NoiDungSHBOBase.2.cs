using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
	/// <summary>
	/// This part adds no members; the record operations are in the other part.
	/// </summary>
	public partial class DM_NoiDungSHBOBase
	{
    }
}
