/*
 * Extends DM_DVHCBOBase with lookups over DM_DVHCEntity records, each creating a new DM_DVHCDAL
 * for that single call. Most methods throw DAL exceptions back to the caller. SearchTTP instead
 * swallows any failure and hands back an empty list.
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
	public class DM_DVHCBO : NORLELIO.GPLX.BO.CSDT.BASE.DM_DVHCBOBase
	{
		/// <summary>
		/// This is an instance method, as is DM_DVHC_SelectNameById, so callers need a DM_DVHCBO
		/// object; the other lookups are static. Both codes go to the DAL unchanged.
		/// </summary>
		public IList<NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity> usp_DM_DVHC_SelectItems(string sLoaiDV, string sMaDVQL)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().usp_DM_DVHC_SelectItems(sLoaiDV, sMaDVQL);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public static IList<NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity> SearchTTP()
		{
			try
			{
				return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().SearchTTP();
			}
			catch
			{
				// An exception of any type yields a new, empty List<DM_DVHCEntity>, so a DAL
				// failure reaches callers as no rows rather than as an error.
				return new List<DM_DVHCEntity>();
			}
		}

        public static IList<NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity> SearchDVHC(string sMaDVHC)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().SearchDVHC(sMaDVHC);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		/// <summary>
		/// The three codes are passed to the DAL in the same order; the returned entity comes
		/// straight from there.
		/// </summary>
		public DM_DVHCEntity DM_DVHC_SelectNameById(string sMaTinh, string sMaHuyen, string sMaXa)
		{
			try
			{
				return new DM_DVHCDAL().DM_DVHC_SelectNameById(sMaTinh, sMaHuyen, sMaXa);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public static NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity SearchMaDVHC(string strMaDVHC)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().SearchMaDVHC(strMaDVHC);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public static NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity SearchMaDVQL(string strMaDVHC)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.CSDT.DM_DVHCDAL().SearchMaDVQL(strMaDVHC);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		public DM_DVHCBO()
		{
		}
    }
}
