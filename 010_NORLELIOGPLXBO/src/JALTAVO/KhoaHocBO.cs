/*
 * Static query helpers over KhoaHocEntity, added to KhoaHocBOBase. Each call builds a new
 * KhoaHocDAL, forwards its arguments in order and throws any failure back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.Collections.Generic;
using System.Collections;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	public class KhoaHocBO : NORLELIO.GPLX.BO.JALTAVO.BASE.KhoaHocBOBase
	{
        /// <summary>
        /// The page size and page index go to the DAL as given; they are not range-checked here.
        /// </summary>
        public static IList<NORLELIO.GPLX.DAL.JALTAVO.Entities.KhoaHocEntity> Search(int pageSize, int pageIndex, NORLELIO.GPLX.DAL.JALTAVO.Entities.KhoaHocEntity obj)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.JALTAVO.KhoaHocDAL().Search(pageSize, pageIndex, obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The parameter order differs from Search: the filter entity comes first and the extra int
		/// trangthai comes last, and all four are passed to the DAL in that order.
		/// </summary>
		public static IList<NORLELIO.GPLX.DAL.JALTAVO.Entities.KhoaHocEntity> usp_KhoaHocCSDT_Search(NORLELIO.GPLX.DAL.JALTAVO.Entities.KhoaHocEntity obj,int pageSize, int pageIndex,int trangthai)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.JALTAVO.KhoaHocDAL().usp_KhoaHocCSDT_Search(obj,pageSize, pageIndex,trangthai);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Forwards a code string, a DateTime and an int to the DAL unchanged; any date handling
		/// happens there.
		/// </summary>
		public static IList<NORLELIO.GPLX.DAL.JALTAVO.Entities.KhoaHocEntity> usp_Khoahoc_SelectKhoaHoc_KySH(string strMaCSDT, DateTime dtNgaySH, int intLoaiTTSH)
		{
			try
			{
				return new NORLELIO.GPLX.DAL.JALTAVO.KhoaHocDAL().usp_Khoahoc_SelectKhoaHoc_KySH(strMaCSDT, dtNgaySH,intLoaiTTSH);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

        
    }
}
