using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Giấy phép lái xe đã in (NguoiLX_GPLXDAL): the rows to sync to the centre, and the check of a
    /// licence number already issued.
    /// </summary>
    public class NguoiLX_GPLXBO
    {
        /// <summary>
        /// Danh sách GPLX đã in cần đồng bộ lên TW
        /// </summary>
        public static List<usp_GPLX_SyncDataPrintToTWResult> usp_GPLX_SyncDataPrintToTWResult()
        {
            try
            {
                return new NguoiLX_GPLXDAL().usp_GPLX_SyncDataPrintToTWResult();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// GPLX đã in của một mã đăng ký, để đồng bộ lên TW
        /// </summary>
        public static List<usp_GPLX_SyncDataPrintToTW_SelectedResult> GPLX_SyncDataPrintToTW_Selected(string maDK)
        {
            try
            {
                return new NguoiLX_GPLXDAL().GPLX_SyncDataPrintToTW_Selected(maDK);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Kiểm tra số GPLX đã tồn tại (IsExist)
        /// </summary>
        public static bool usp_NguoiLX_GPLX_CheckSoGPLX(string strSoGPLX, string strHangGPLX, ref int? IsExist)
        {
            try
            {
                return new NguoiLX_GPLXDAL().usp_NguoiLX_GPLX_CheckSoGPLX(strSoGPLX, strHangGPLX, ref IsExist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
