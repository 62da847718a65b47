using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Adds training-centre plan queries on top of KeHoachSH_CSDTBOBase.
    /// </summary>
    public class KeHoachSH_CSDTBO : KeHoachSH_CSDTBOBase
    {
		/// <summary>
		/// Select CSDT với trạng thái khác Công bố (Chưa chấp nhận ,từ chối ,Hủy đăng ký)
		/// </summary>
		public static IList<KeHoachSH_CSDTEntity> usp_KeHoachSH_CSDT_CoSoDaoTao(String strMaKHSH)
		{
			// Lists the centres in plan strMaKHSH; the status filter is applied by the data layer.
			try
			{
				return new KeHoachSH_CSDTDAL().usp_KeHoachSH_CSDT_CoSoDaoTao(strMaKHSH);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Select CSDT với trạng thái Công bố & CSDT chọn trước đó
		/// </summary>
		public static IList<KeHoachSH_CSDTEntity> usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(String strMaKHSH)
		{
			// This variant of the list is used when adding applicants.
			try
			{
				return new KeHoachSH_CSDTDAL().usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(strMaKHSH);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Kiểm tra đã chọn các khóa trước hay chưa
		/// </summary>
		public static bool usp_KeHoachSH_CSDT_CheckDaTonTai(KeHoachSH_CSDTEntity obj, ref int? IsExistCheckKHSH_CSDT)
		{
			// The existence flag comes back through the ref parameter, not the bool result.
			try
			{
				return new KeHoachSH_CSDTDAL().usp_KeHoachSH_CSDT_CheckDaTonTai(obj,ref IsExistCheckKHSH_CSDT);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Lists the courses that match the fields set in obj.
		/// </summary>
		public static IList<KeHoachSH_CSDTEntity> usp_KeHoachSH_CSDT_SelectKhoaHoc(KeHoachSH_CSDTEntity obj)
		{
			try
			{
				return new KeHoachSH_CSDTDAL().usp_KeHoachSH_CSDT_SelectKhoaHoc(obj);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}
    }
}
