/*
 * Adds to PhongHocBOBase a static Search that passes a PhongHocEntity filter to a new PhongHocDAL
 * and returns the resulting list, throwing DAL exceptions back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT;
using System.Collections.Generic;
using System.Collections;

namespace NORLELIO.GPLX.BO.CSDT
{
	public class PhongHocBO : NORLELIO.GPLX.BO.CSDT.BASE.PhongHocBOBase
	{
		public static IList<NORLELIO.GPLX.DAL.CSDT.Entities.PhongHocEntity> Search(NORLELIO.GPLX.DAL.CSDT.Entities.PhongHocEntity obj)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.CSDT.PhongHocDAL().Search(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Empty constructor; instances expose only what PhongHocBOBase declares.
		/// </summary>
		public PhongHocBO()
		{
		}
    }
}
