/*
 * Static operations on DM_DonViGTVTEntity records. Each one builds a fresh DM_DonViGTVTDAL, passes
 * its arguments unchanged and lets data-layer exceptions reach the caller, so no state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Collections;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL;

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_DonViGTVTBO : BASE.DM_DonViGTVTBOBase
    {
        /// <summary>
        /// PageSize and PageIndex pass straight through, so paging and every filter are applied
        /// inside the data layer's Search.
        /// </summary>
        public static IList<DM_DonViGTVTEntity> Search(int PageSize, int PageIndex, string _MaDVGTVT, string _MaDVQL, string _TenDVGTVT, string _TenDVQL, string _LoaiDV, bool _TrangThai)
        {
            try
            {
                return new DM_DonViGTVTDAL().Search(PageSize, PageIndex, _MaDVGTVT, _MaDVQL, _TenDVGTVT, _TenDVQL, _LoaiDV, _TrangThai);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up one unit by code and type together, and both strings go to the data layer as
        /// given.
        /// </summary>
        public static DM_DonViGTVTEntity SelectJaltaVo(string sMaDV, string sLoaiDV)
        {
            try
            {
                return new DM_DonViGTVTDAL().SelectJaltaVo(sMaDV, sLoaiDV);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void InsertOrUpdate(DM_DonViGTVTEntity obj)
        {
            try
            {
                new DM_DonViGTVTDAL().InsertOrUpdate(obj);
            }
            catch
            {
                throw;
            }
        }
    }
}
