/*
 * Adds a search to the inherited KySH operations: it passes NgayNhanHS to a new KySHDAL and
 * returns the matching KySH list.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT
{
	/// <summary>
	/// KySHBO
	/// </summary>
	public class KySHBO : KySHBOBase
	{
		public static IList<KySHEntity> SearchMaKySH( DateTime NgayNhanHS)
		{
			try
			{
				return new KySHDAL().SearchMaKySH(NgayNhanHS);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}
	}
}
