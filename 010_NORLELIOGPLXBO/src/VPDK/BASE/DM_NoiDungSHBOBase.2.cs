using norlelio.gplx.entity;
using System.Security.Cryptography;
using NORLELIO.GPLX.Common;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
	/// <summary>
	/// Holds no members, so derived types get only their own methods.
	/// </summary>
	public class DM_NoiDungSHBOBase
	{
    }
}
