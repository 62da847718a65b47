/*
 * Adds KeHoachSH_SHV queries and writes to the inherited insert, update, delete and select
 * members. Each method creates a new KeHoachSH_SHVDAL per call and returns its result. Methods
 * wrapped in try pass any failure on to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class KeHoachSH_SHVBO:BASE.KeHoachSH_SHVBOBase
    {
        /// <summary>
        /// This method has no try block, and a data-layer failure still reaches the caller
        /// directly.
        /// </summary>
        public static bool ClearSHV(string MaKHSH)
        {
            return new KeHoachSH_SHVDAL().ClearSHV(MaKHSH);
        }

        public static String GetDSSatHachVien(string strMaKHSH)
        {
            try
            {
                KeHoachSH_SHVDAL objSHVDAL = new KeHoachSH_SHVDAL();
                return objSHVDAL.GetDSSatHachVien(strMaKHSH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This method is separate from the inherited InsertRecord, and the two call different
        /// data-layer methods.
        /// </summary>
        public static bool InsertRecord2(KeHoachSH_SHVEntity obj)
        {
            try
            {
                return new KeHoachSH_SHVDAL().InsertRecord2(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<KeHoachSH_SHVEntity> SelectByMaKH(string strMaKH)
        {
            try
            {
                return new KeHoachSH_SHVDAL().SelectByMaKH(strMaKH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<KeHoachSH_SHVEntity> usp_KeHoachSH_SHV_SelectSHV(string strMaKHSH)
        {
            try
            {
                return new KeHoachSH_SHVDAL().usp_KeHoachSH_SHV_SelectSHV(strMaKHSH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
