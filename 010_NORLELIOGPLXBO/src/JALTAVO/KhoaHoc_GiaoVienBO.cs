using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	/// <summary>
	/// KhoaHoc_GiaoVienBO
	/// </summary>
	public class KhoaHoc_GiaoVienBO : KhoaHoc_GiaoVienBOBase
	{
	}
}
