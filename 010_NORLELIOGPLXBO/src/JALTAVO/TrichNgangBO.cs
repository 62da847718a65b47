/*
 * Holds two static lookups. GetNguoiNhanHsHn returns the DAL's list of
 * usp_Get_NguoiNhanHS_HNResult rows.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	public class TrichNgangBO
	{
		public static IList<NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.usp_Get_NguoiNhanHS_HNResult> GetNguoiNhanHsHn()
		{
			try
			{
				return new NORLELIO.GPLX.DAL.JALTAVO.TrichNgangDAL().GetNguoiNhanHsHn();
			}
			catch
			{
				// Any exception becomes a new empty list, so a DAL failure reaches callers as no
				// rows rather than as an exception.
				return new List<NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.usp_Get_NguoiNhanHS_HNResult>();
			}
		}

		public static string GetMaTrichNgang(string sMaDK)
		{
			try
			{

				return string.Empty;
			}
			catch(Exception ex)
			{
				return string.Empty ;
			}
		}
    }
}
