/*
 * Adds to the inherited BaoCaoIBOBase operations a search by example entity, a lookup by course
 * code and a summed-count query. The first two pass any data-layer exception to the caller; the
 * summed query never throws and reports only through its ref arguments.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class BaoCaoIBO : BaoCaoIBOBase
    {
        public static IList<BaoCaoIEntity> Search(BaoCaoIEntity inf)
        {
            try
            {
                // Fields set on inf act as the search filter; the DAL decides how they are
                // matched.
                return new BaoCaoIDAL().Search(inf);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<BaoCaoIEntity> usp_BaoCaoI_Select_By_MaKH(string strMaKhoaHoc)
        {
            try
            {
                return new BaoCaoIDAL().usp_BaoCaoI_Select_By_MaKH( strMaKhoaHoc);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Results come back only through iTongLL and iLL; if the date string fails to parse or the
        /// data call throws, the error is swallowed and the caller sees whatever values the two
        /// ints held when it happened.
        /// </summary>
        public static void KhoaHoc_SumLuuLuong(ref int iTongLL, ref int iLL, String sMaCSDT, String sNgayKhaiGiang)
        {
            try
            {
                // Parsed with the current culture; a null string gives DateTime.MinValue, and text
                // that is not a date throws, which the empty catch below absorbs.
                DateTime dtNgayKhaiGiang = Convert.ToDateTime(sNgayKhaiGiang);
                BaoCaoIDAL objDALBaoCaoI = new BaoCaoIDAL();
                objDALBaoCaoI.usp_KhoaHoc_SumLuuLuong(ref iTongLL, ref iLL, sMaCSDT, dtNgayKhaiGiang);
            }
            catch { }

        }
    }
}
