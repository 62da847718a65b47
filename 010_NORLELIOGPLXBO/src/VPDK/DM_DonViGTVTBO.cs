/*
 * Adds three static lookups to DM_DonViGTVTBOBase, each calling a new DM_DonViGTVTDAL and throwing
 * its failures back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK;
using System.Collections.Generic;
using System.Collections;

namespace NORLELIO.GPLX.BO.VPDK
{
	public class DM_DonViGTVTBO : NORLELIO.GPLX.BO.VPDK.BASE.DM_DonViGTVTBOBase
	{
		/// <summary>
		/// Returns one entity for the given sMaDV and sMaDVQL pair, both passed to the DAL
		/// unchanged.
		/// </summary>
		public static NORLELIO.GPLX.DAL.VPDK.Entities.DM_DonViGTVTEntity DM_DonViGTVT_Select_ByLoaiDT(string sMaDV, string sMaDVQL)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.VPDK.DM_DonViGTVTDAL().DM_DonViGTVT_Select_ByLoaiDT(sMaDV, sMaDVQL);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Takes no arguments and returns a single usp_CSDT_ThongTinChung_SelectResult value rather
		/// than a list of entities.
		/// </summary>
		public static NORLELIO.GPLX.DAL.VPDK.LINQDATA.usp_CSDT_ThongTinChung_SelectResult CSDT_ThongTinChung_Select()
		{
			try
			{
				return new NORLELIO.GPLX.DAL.VPDK.DM_DonViGTVTDAL().CSDT_ThongTinChung_Select();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Filters by the single strLoaiDV string, which is passed through as given.
		/// </summary>
		public static IList<NORLELIO.GPLX.DAL.VPDK.Entities.DM_DonViGTVTEntity> SearchDonViGTVT(string strLoaiDV)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.VPDK.DM_DonViGTVTDAL().SearchDonViGTVT(strLoaiDV);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
    }
}
