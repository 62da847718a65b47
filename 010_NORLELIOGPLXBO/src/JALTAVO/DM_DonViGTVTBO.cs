/*
 * Extends the inherited DM_DonViGTVT operations with lookups by LoaiDV, by MaDv, by a filter
 * entity, and through one stored-procedure result type. Each lookup creates a DM_DonViGTVTDAL and
 * returns its answer. Two failure styles coexist here. SelectByLoaiDV, Search and
 * usp_DM_DonViGTVT_Search_TTSH pass data-layer exceptions on to the caller, while LikeId,
 * PhanQuyenInGPLX_SelectLikeMaDV and GetVpdkHn swallow them and return an empty list.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.BO.JALTAVO
{
     public class DM_DonViGTVTBO:DM_DonViGTVTBOBase
    {
        public static IList<DM_DonViGTVTEntity> SelectByLoaiDV(String strLoaiDV)
        {
            try
            {
                // These methods use the concrete DM_DonViGTVTDAL type rather than the base type.
                // strLoaiDV goes through unchanged, null included.
                DM_DonViGTVTDAL dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.SelectByLoaiDV(strLoaiDV);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_DonViGTVTEntity> Search(DM_DonViGTVTEntity inf)
        {
            try
            {
                DM_DonViGTVTDAL dataBaseEx = new DM_DonViGTVTDAL();
                // This forwards to SearchDonViGTVT with inf as the filter; the data layer decides
                // which of inf's fields count.
                return dataBaseEx.SearchDonViGTVT(inf);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<DM_DonViGTVTEntity> usp_DM_DonViGTVT_Search_TTSH(DM_DonViGTVTEntity inf)
        {
            try
            {
                DM_DonViGTVTDAL dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.usp_DM_DonViGTVT_Search_TTSH(inf);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_DonViGTVTEntity> LikeId(String MaDv)
        {
            try
            {
                DM_DonViGTVTDAL dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.LikeId(MaDv);
            }
            catch
            {
                // Any failure gives an empty list, so callers cannot tell an error apart from a
                // MaDv with no matches. PhanQuyenInGPLX_SelectLikeMaDV and GetVpdkHn below behave
                // the same way.
                return new List<DM_DonViGTVTEntity>();
            }
        }
        public static  IList<DM_DonViGTVTEntity> PhanQuyenInGPLX_SelectLikeMaDV(String MaDv)
        {
            try
            {
                DM_DonViGTVTDAL dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.PhanQuyenInGPLX_SelectLikeMaDV(MaDv);
            }
            catch
            {
                return new List<DM_DonViGTVTEntity>();
            }
        }

        public static IList<usp_DM_DonViGTVT_Get_VPDK_HNResult> GetVpdkHn()
        {
            try
            {
                DM_DonViGTVTDAL dataBaseEx = new DM_DonViGTVTDAL();
                return dataBaseEx.GetVpdkHn();
            }
            catch
            {
                return new List<usp_DM_DonViGTVT_Get_VPDK_HNResult>();
            }
        }
    }
}
