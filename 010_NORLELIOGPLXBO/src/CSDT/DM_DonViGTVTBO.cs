/*
 * Adds lookups beyond plain CRUD for DM_DonViGTVT data. Each method forwards its arguments to a
 * new DM_DonViGTVTDAL and returns that result, while the inherited CRUD methods stay reachable
 * through this class.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class DM_DonViGTVTBO:DM_DonViGTVTBOBase
    {
        /// <summary>
        /// Select Record By LoaiDT
        /// </summary>
        /// <param name="sMaDV">string</param>
        /// <param name="sMaDVQL">string</param>
        /// <returns>DM_DonViGTVTEntity</returns>
        public static DM_DonViGTVTEntity DM_DonViGTVT_Select_ByLoaiDT(string sMaDV, string sMaDVQL)
        {
            try
            {
                // Unlike the base class, the call has no cast, so the member declared on
                // DM_DonViGTVTDAL itself is used.
                return new DM_DonViGTVTDAL().DM_DonViGTVT_Select_ByLoaiDT(sMaDV, sMaDVQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Select Record CSDT_ThongTinChung
        /// </summary>
        /// <returns>usp_CSDT_ThongTinChung_SelectResult</returns>
        public static usp_CSDT_ThongTinChung_SelectResult CSDT_ThongTinChung_Select()
        {
            try
            {
                return new DM_DonViGTVTDAL().CSDT_ThongTinChung_Select();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<DM_DonViGTVTEntity> SearchDonViGTVT(string strLoaiDV)
        {
            try
            {
                // strLoaiDV is passed on without checks, so the DAL decides how null or empty
                // input is treated.
                return new DM_DonViGTVTDAL().SearchDonViGTVT(strLoaiDV);
            }
            catch (Exception ex)
            {
                // Rethrows the DAL's exception, so callers see search failures instead of an empty
                // list.
                throw ex;
            }
        }

    }
}
