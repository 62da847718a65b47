/*
 * Forwards GiaoVien insert, update, delete and read calls to GiaoVienDAL and does no work of its
 * own. Every static method creates a fresh GiaoVienDAL, casts it to GiaoVienDALBase and returns
 * whatever the same-named method there gives back. Failures come back to the caller through a
 * catch that throws the same exception again.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Has no instance state, so instances of it or of GiaoVienBO behave the same as calling the
    /// static methods directly.
    /// </summary>
    public class GiaoVienBOBase
    {
        
            		
        /// <summary>
        /// Chèn một GiaoVien
        /// </summary>
        /// <param name="GiaoVien">GiaoVien Object</param>				
        public static bool InsertRecord(GiaoVienEntity obj)
        {
            try
            {
			    return ((GiaoVienDALBase)new GiaoVienDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                                            
        /// <summary>
        /// Cập nhật GiaoVien
        /// </summary>
        /// <param name="GiaoVien">GiaoVien Object</param>				
        public static bool UpdateRecord(GiaoVienEntity obj)
        {
             try
             {
			     // The bool from the data layer is returned without inspection, so its meaning is
			     // decided there.
			     return ((GiaoVienDALBase)new GiaoVienDAL()).UpdateRecord(obj);
             }
             catch (Exception ex)
             {
                throw ex;
             }
        }
                                
        /// <summary>
        /// Xóa GiaoVien
        /// </summary>
        /// <param name="GiaoVien">GiaoVien Object</param>				
        public static bool DeleteRecord(GiaoVienEntity obj)
        {
            try
            {
				return ((GiaoVienDALBase)new GiaoVienDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                // Throwing ex resets the exception's stack trace to this method.
                throw ex;
            }   
        }
                                                	
        /// <summary>
        /// Lấy về một GiaoVien bởi khóa chính
        /// </summary>
        /// <param name="GiaoVien">GiaoVien Object</param>
        public static GiaoVienEntity SelectById(GiaoVienEntity obj)
        {
            try
            {
				return ((GiaoVienDALBase)new GiaoVienDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                
        /// <summary>
        /// Lấy về danh sách GiaoVien
        /// </summary>				
        /// <returns>Danh sách GiaoVien</returns>
        public static IList<GiaoVienEntity> SelectAll()
        {
            try
            {
                // The cast binds the call to GiaoVienDALBase.SelectAll, so a version that
                // GiaoVienDAL hides with new is not used.
                return ((GiaoVienDALBase)new GiaoVienDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
