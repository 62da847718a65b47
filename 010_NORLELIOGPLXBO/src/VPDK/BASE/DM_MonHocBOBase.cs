using NORLELIO.GPLX.DAL.VPDK ;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
	/// <summary>
	/// Empty in this namespace. Subject CRUD is in the JALTAVO DM_MonHocBOBase.
	/// </summary>
	public partial class DM_MonHocBOBase
	{
	}
}
