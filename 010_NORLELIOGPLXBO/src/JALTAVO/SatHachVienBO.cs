/*
 * Adds an examiner busy check and a paged examiner search to the inherited SatHachVien operations,
 * each using a new SatHachVienDAL per call.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	public class SatHachVienBO : SatHachVienBOBase
	{
		/// <summary>	
		/// Kiểm tra sát hạch viên bận
		/// </summary>
		public static bool SatHachVienBan(string MaSHV, DateTime NgayKiemTra)
		{
			try
			{
				// Comparing with true yields a plain bool. If the DAL returns a nullable bool,
				// null counts as not busy.
				return new SatHachVienDAL().SatHachVienBan(MaSHV, NgayKiemTra) == true;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		public static IList<SatHachVienEntity> Search(Int32 PageSize, Int32 PageIndex, String _MaSHV, String _TenSHV, Boolean _TrangThai)
		{
			try
			{
				return new SatHachVienDAL().Search(PageSize, PageIndex, _MaSHV, _TenSHV, _TrangThai);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}
	}
}
