/*
 * Adds two exam-result operations to the inherited NguoiLXHS_KQSH record methods, each forwarding
 * to a new NguoiLXHS_KQSHDAL built per call. The results arrive as ThiSinhKQSHEntity from the
 * PM5AndPM3 XML namespace rather than as the table's own entity.
 */
using System;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML.PM5AndPM3;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class NguoiLXHS_KQSHBO : NguoiLXHS_KQSHBOBase
    {
        /// <summary>
        /// Cap nhat ket qua sat hach
        /// </summary>
        /// <param name="strMaDK">Ma Dang Ky</param>
        /// <param name="strSoHoSo">So Ho So</param>
        /// <param name="obj">Doi tuong ket qua sat hach</param>
        public static bool usp_KySH_BBTH_CapNhatKQSH(string strMaDK, string strSoHoSo, ThiSinhKQSHEntity obj)
        {
            try
            {
                // The DAL method called here is named usp_NguoiLX_KQSH_CapNhatKQSH, which differs
                // from this method's name.
                return new NguoiLXHS_KQSHDAL().usp_NguoiLX_KQSH_CapNhatKQSH(strMaDK, strSoHoSo, obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// IsExist is passed by ref, so the flag the DAL sets reaches the caller together with the
        /// bool result.
        /// </summary>
        public static bool usp_NguoiLXHS_KQSH_CheckNguoiLXHS_KQSH(ThiSinhKQSHEntity obj, ref int? IsExist)
        {
            try
            {
                return new NguoiLXHS_KQSHDAL().usp_NguoiLXHS_KQSH_CheckNguoiLXHS_KQSH(obj, ref IsExist);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
