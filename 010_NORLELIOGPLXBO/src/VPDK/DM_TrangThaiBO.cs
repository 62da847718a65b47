/*
 * Adds SearchTTXuLy to DM_TrangThaiBOBase. It forwards to a new DM_TrangThaiDAL from the VPDK DAL
 * namespace and throws failures back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;
using System.Collections.Generic;
using System.Collections;

namespace NORLELIO.GPLX.BO.VPDK
{
	public class DM_TrangThaiBO : NORLELIO.GPLX.BO.VPDK.BASE.DM_TrangThaiBOBase
	{
        public static IList<NORLELIO.GPLX.DAL.VPDK.Entities.DM_TrangThaiEntity> SearchTTXuLy()
		{
			try
			{
				return new NORLELIO.GPLX.DAL.VPDK.DM_TrangThaiDAL().SearchTTXuLy();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Empty constructor; instance use relies on members from DM_TrangThaiBOBase.
		/// </summary>
		public DM_TrangThaiBO()
		{
		}
    }
}
