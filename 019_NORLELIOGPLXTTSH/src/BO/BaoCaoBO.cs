/*
 * Static report queries that pass their arguments unchanged to a new BaoCaoDAL on each call and
 * return its result. Any exception is thrown again to the caller rather than turned into an empty
 * result.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;

namespace NORLELIO.GPLX.TTSH.BO
{
    /// <summary>
    /// With no access modifier this class is internal to its assembly. It is a different type from
    /// the partial BaoCaoBO in the BASE namespace.
    /// </summary>
    class BaoCaoBO : KySHBOBase
    {
        #region Thông kê ty le đâu và hâng trốt
        /// <summary>
        /// Takes no arguments and returns the DAL's single result object.
        /// </summary>
        public static usp_TTSH_ThongTinChung_SelectResult TTSH_ThongTinChung_Select()
        {
            try
            {
                BaoCaoDAL objBC = new BaoCaoDAL();
                return objBC.TTSH_ThongTinChung_Select();

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static IList<KySHEntity> TimKiemKySH(string _MaKySH, string _CSDT, string _HangSH, DateTime? _TuNgay, DateTime? _DenNgay, int PageSize, int PageIndex)
        {
            try
            {
                BaoCaoDAL objBC = new BaoCaoDAL();
                return objBC.TimKiemKySH(_MaKySH, _CSDT, _HangSH, _TuNgay, _DenNgay, PageSize, PageIndex);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion Thông kê ty le đâu và hâng trốt


        #region Thống kê tình hình Sát hạch KT LT
        /// <summary>
        /// Differs from the seven-argument overload only in taking _DonViSH where that one takes
        /// _CSDT and _HangSH.
        /// </summary>
        public static IList<KySHEntity> TimKiemKySH(string _MaKySH, string _DonViSH, DateTime? _TuNgay, DateTime? _DenNgay, int PageSize, int PageIndex)
        {
            try
            {
                BaoCaoDAL objBC = new BaoCaoDAL();
                return objBC.TimKiemKySH(_MaKySH, _DonViSH, _TuNgay, _DenNgay, PageSize, PageIndex);

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion Thống kê tình hình Sát hạch KT LT

    }
}
