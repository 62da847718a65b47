using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Exam-plan queries of the session planning screen on top of KeHoachSHBOBase, each a pass-through
    /// to KeHoachSHDAL (as KeHoachSH_CSDTBO does for the plan's schools).
    /// </summary>
    public class KeHoachSHBO : KeHoachSHBOBase
    {
        public static IList<KeHoachSHEntity> Search_KySH(KeHoachSHEntity obj, string strTenKySH)
        {
            try
            {
                return new KeHoachSHDAL().Search_KySH(obj, strTenKySH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool usp_KeHoachSH_CheckDaTonTai(string strMaTTSH, DateTime dtNgaySH, int intGioSH, ref int? IsExistKHSH)
        {
            try
            {
                return new KeHoachSHDAL().usp_KeHoachSH_CheckDaTonTai(strMaTTSH, dtNgaySH, intGioSH, ref IsExistKHSH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool usp_KeHoachSH_Update_SoLuongTS_KySH(KeHoachSHEntity obj)
        {
            try
            {
                return new KeHoachSHDAL().usp_KeHoachSH_Update_SoLuongTS_KySH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
