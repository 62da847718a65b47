/*
 * Routes DM_TrangThai records through DM_TrangThaiDAL with no checks or changes along the way.
 * Each of the static methods creates its own data-layer object, calls the matching
 * DM_TrangThaiDALBase method and returns that result as is. Exceptions from the data layer reach
 * the caller after being caught and thrown again, and nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class DM_TrangThaiBOBase
    {
        
            		
        /// <summary>
        /// Chèn một DM_TrangThai
        /// </summary>
        /// <param name="DM_TrangThai">DM_TrangThai Object</param>				
        public static bool InsertRecord(DM_TrangThaiEntity obj)
        {
            try
            {
			    // Viewed as DM_TrangThaiDALBase, so a method that DM_TrangThaiDAL merely hides
			    // with new is bypassed; a virtual override still runs.
			    return ((DM_TrangThaiDALBase)new DM_TrangThaiDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                                            
        /// <summary>
        /// Cập nhật DM_TrangThai
        /// </summary>
        /// <param name="DM_TrangThai">DM_TrangThai Object</param>				
        public static bool UpdateRecord(DM_TrangThaiEntity obj)
        {
             try
             {
			     return ((DM_TrangThaiDALBase)new DM_TrangThaiDAL()).UpdateRecord(obj);
             }
             catch (Exception ex)
             {
                // The exception is thrown again as ex, so callers see the original type and
                // message but a stack trace that begins here.
                throw ex;
             }
        }
                                
        /// <summary>
        /// Xóa DM_TrangThai
        /// </summary>
        /// <param name="DM_TrangThai">DM_TrangThai Object</param>				
        public static bool DeleteRecord(DM_TrangThaiEntity obj)
        {
            try
            {
				return ((DM_TrangThaiDALBase)new DM_TrangThaiDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }   
        }
                                                	
        /// <summary>
        /// Lấy về một DM_TrangThai bởi khóa chính
        /// </summary>
        /// <param name="DM_TrangThai">DM_TrangThai Object</param>
        public static DM_TrangThaiEntity SelectById(DM_TrangThaiEntity obj)
        {
            try
            {
				// The argument goes to the data layer untouched, and no null check happens here.
				return ((DM_TrangThaiDALBase)new DM_TrangThaiDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                
        /// <summary>
        /// Lấy về danh sách DM_TrangThai
        /// </summary>				
        /// <returns>Danh sách DM_TrangThai</returns>
        public static IList<DM_TrangThaiEntity> SelectAll()
        {
            try
            {
                // A new data-layer object is made for this call alone and is not reused by later
                // calls.
                return ((DM_TrangThaiDALBase)new DM_TrangThaiDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
