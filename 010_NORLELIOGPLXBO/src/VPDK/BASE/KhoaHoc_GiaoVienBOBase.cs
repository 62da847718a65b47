/*
 * Declares the standard insert, update, delete, lookup and list methods for VPDK KhoaHoc_GiaoVien
 * entities, but no data layer is called and obj is never read. Each method returns a fixed value
 * instead, as noted at each return.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class KhoaHoc_GiaoVienBOBase
    {
        #region Standard methods
        public static bool InsertRecord(KhoaHoc_GiaoVienEntity obj)
        {
            try
            {
                
                // This always returns false, whatever obj holds; UpdateRecord and DeleteRecord do
                // the same.
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(KhoaHoc_GiaoVienEntity obj)
        {
            try
            {
                
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(KhoaHoc_GiaoVienEntity obj)
        {
            try
            {
                
                return false ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static KhoaHoc_GiaoVienEntity SelectById(KhoaHoc_GiaoVienEntity obj)
        {
            try
            {
               
                // Returns a new default entity, not one looked up from obj.
                return new KhoaHoc_GiaoVienEntity();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<KhoaHoc_GiaoVienEntity> SelectAll()
        {
            try
            {
                
                // Always returns a new empty list.
                return new List<KhoaHoc_GiaoVienEntity>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
