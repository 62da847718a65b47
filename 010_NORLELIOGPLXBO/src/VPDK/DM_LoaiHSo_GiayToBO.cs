using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.BO.VPDK
{
    /// <summary>
    /// Static pass-through to DM_LoaiHSo_GiayToDAL. The base class supplies the shared members, and
    /// this class adds the lookups by application type.
    /// </summary>
    public class DM_LoaiHSo_GiayToBO : DM_LoaiHSo_GiayToBOBase
    {
        /// <summary>
        /// ham tim kiem dm loai hs giay to theo ma loai hs va ma hang giay phep
        /// </summary>
        /// <param name="iMaLoaiHS"></param>
        /// <param name="sMaHangGPLX"></param>
        /// <returns></returns>
        public static IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> SearchMaLoaiHS(int iMaLoaiHS, string sMaHangGPLX)
        {
            try
            {
                // A new DAL instance is built per call, so no state is kept between lookups. The
                // result list comes straight from the DAL.
                return new DM_LoaiHSo_GiayToDAL().SearchMaLoaiHS(iMaLoaiHS, sMaHangGPLX);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_HangGPLXEntity> SearchMaHangGPLX(int iMaLoaiHS)
        {
            try
            {
                // Any exception from the DAL reaches the caller through the catch below.
                return new DM_LoaiHSo_GiayToDAL().SearchMaHangGPLX(iMaLoaiHS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
