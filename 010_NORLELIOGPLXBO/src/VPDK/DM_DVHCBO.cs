/*
 * Adds queries over VPDK DM_DVHC entries to the inherited DM_DVHCBOBase members. Each query builds
 * a new DM_DVHCDAL, passes its arguments through unchanged and returns the result.
 * usp_DM_DVHC_SelectItems and DM_DVHC_SelectNameById are instance methods, so callers need a
 * DM_DVHCBO object for those two, while the rest are static. Only SearchTTP turns a failure into
 * an empty list; every other method catches the exception and throws it again.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class DM_DVHCBO : DM_DVHCBOBase
    {
        /// <summary>
        /// Both strings go to the data layer as given; no trimming or null check happens here.
        /// </summary>
        public IList<DM_DVHCEntity> usp_DM_DVHC_SelectItems(string sLoaiDV, string sMaDVQL)
        {
            try
            {
                DM_DVHCDAL dm_dvhcDAL = new DM_DVHCDAL();
                return dm_dvhcDAL.usp_DM_DVHC_SelectItems(sLoaiDV, sMaDVQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_DVHCEntity> SearchTTP()
        {
            try
            {
                DM_DVHCDAL dm_dvhcDAL = new DM_DVHCDAL();
                return dm_dvhcDAL.SearchTTP();
            }
            catch
            {
                // Any exception gives an empty list, so an error and a truly empty result look the
                // same to the caller.
                return new List<DM_DVHCEntity>();
            }
        }

        public static IList<DM_DVHCEntity> SearchDVHC(string sMaDVHC)
        {
            try
            {
                DM_DVHCDAL dm_dvhcDAL = new DM_DVHCDAL();
                return dm_dvhcDAL.SearchDVHC(sMaDVHC);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DM_DVHCEntity DM_DVHC_SelectNameById(string sMaTinh,string sMaHuyen, string sMaXa)
        {
            try
            {
                DM_DVHCDAL dm_dvhcDAL = new DM_DVHCDAL();
                // All three codes are forwarded together, and the data layer decides how missing
                // or null parts are treated.
                return dm_dvhcDAL.DM_DVHC_SelectNameById(sMaTinh, sMaHuyen, sMaXa);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static DM_DVHCEntity SearchMaDVHC(string strMaDVHC)
        {
            try
            {
                DM_DVHCDAL dm_dvhcDAL = new DM_DVHCDAL();
                return dm_dvhcDAL.SearchMaDVHC(strMaDVHC);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static DM_DVHCEntity SearchMaDVQL(string strMaDVHC)
        {
            try
            {
                DM_DVHCDAL dm_dvhcDAL = new DM_DVHCDAL();
                // The parameter is named strMaDVHC, but its value is passed to SearchMaDVQL.
                return dm_dvhcDAL.SearchMaDVQL(strMaDVHC);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_DVHCEntity> Search_AuTo_Xa(string p_Ten)
        {
            try
            {
                DM_DVHCDAL dm_dvhcDAL = new DM_DVHCDAL();
                return dm_dvhcDAL.Search_AuTo_Xa(p_Ten);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<DM_DVHCEntity> Search_AuTo_TenDVHC(string MaDvhc, string MaDVQL)
        {
            try
            {
                DM_DVHCDAL dm_dvhcDAL = new DM_DVHCDAL();
                // MaDvhc and MaDVQL are forwarded in that order.
                return dm_dvhcDAL.Search_AuTo_TenDVHC(MaDvhc,MaDVQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       

    }
}
