using NORLELIO.GPLX.DAL.VPDK ;
using NORLELIO.GPLX.DAL.VPDK.Entities;

using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
	/// <summary>
	/// Exposes no operations. The CRUD methods live only in the JALTAVO XeTapBOBase.
	/// </summary>
	public class XeTapBO : XeTapBOBase
		{
			#region Public Static Methods

			#endregion
		}
}
