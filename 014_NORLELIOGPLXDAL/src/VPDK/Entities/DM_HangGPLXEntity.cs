using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
	/// <summary>
	/// Licence-class catalogue entity of the registration office database (DM_HangGPLX rows).
	/// </summary>
	public class DM_HangGPLXEntity : DM_HangGPLX
	{
	}
}
