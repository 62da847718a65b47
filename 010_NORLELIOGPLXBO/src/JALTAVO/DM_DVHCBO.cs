/*
 * Adds administrative-unit queries on top of DM_DVHCBOBase. Each static method creates a new
 * DM_DVHCDAL and forwards to one query. Search passes a filter entity, SearchDVHCByMa fetches one
 * entity by code string, and the third method returns a list keyed by a MaDV string. Exceptions
 * from the DAL are thrown on to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_DVHCBO : DM_DVHCBOBase
    {
        /// <summary>
        /// Tìm kiếm đơn vị hành chính
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.DM_DVHCEntity> Search(DAL.JALTAVO.Entities.DM_DVHCEntity inf)
        {
            try
            {
                // The public name Search maps to the DAL's SearchDVHC method, and the filter
                // entity is passed exactly as given.
                return new DAL.JALTAVO.DM_DVHCDAL().SearchDVHC(inf);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lấy thông tin dvhc theo mã
        /// </summary>
        public static DAL.JALTAVO.Entities.DM_DVHCEntity SearchDVHCByMa(string sMaDVHC)
        {
            try
            {
                return new DAL.JALTAVO.DM_DVHCDAL().SearchDVHCByMa(sMaDVHC);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách xã phường theo tỉnh
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.DM_DVHCEntity> usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh(string MaDV)
        {
            try
            {
                return new DAL.JALTAVO.DM_DVHCDAL().usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh(MaDV);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
