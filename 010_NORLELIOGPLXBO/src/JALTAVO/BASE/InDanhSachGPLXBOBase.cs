/*
 * Connects callers to InDanhSachGPLXDAL for storing and reading InDanhSachGPLX records. Each
 * static method builds a new data-layer object, casts it to InDanhSachGPLXDALBase and passes the
 * entity straight through, returning the result unchanged. No state is shared between calls, and
 * any exception is caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class InDanhSachGPLXBOBase
    {
        
            		
        /// <summary>
        /// Chèn một InDanhSachGPLX
        /// </summary>
        /// <param name="InDanhSachGPLX">InDanhSachGPLX Object</param>				
        public static bool InsertRecord(InDanhSachGPLXEntity obj)
        {
            try
            {
			    // Compile-time lookup goes through InDanhSachGPLXDALBase. A method hidden with new
			    // in InDanhSachGPLXDAL is skipped, but a virtual override is still dispatched to.
			    return ((InDanhSachGPLXDALBase)new InDanhSachGPLXDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                                            
        /// <summary>
        /// Cập nhật InDanhSachGPLX
        /// </summary>
        /// <param name="InDanhSachGPLX">InDanhSachGPLX Object</param>				
        public static bool UpdateRecord(InDanhSachGPLXEntity obj)
        {
             try
             {
			     return ((InDanhSachGPLXDALBase)new InDanhSachGPLXDAL()).UpdateRecord(obj);
             }
             catch (Exception ex)
             {
                throw ex;
             }
        }
                                
        /// <summary>
        /// Xóa InDanhSachGPLX
        /// </summary>
        /// <param name="InDanhSachGPLX">InDanhSachGPLX Object</param>				
        public static bool DeleteRecord(InDanhSachGPLXEntity obj)
        {
            try
            {
				return ((InDanhSachGPLXDALBase)new InDanhSachGPLXDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                // Rethrown as ex, so the caller gets the same exception but with its stack trace
                // starting in this method.
                throw ex;
            }   
        }
                                                	
        /// <summary>
        /// Lấy về một InDanhSachGPLX bởi khóa chính
        /// </summary>
        /// <param name="InDanhSachGPLX">InDanhSachGPLX Object</param>
        public static InDanhSachGPLXEntity SelectById(InDanhSachGPLXEntity obj)
        {
            try
            {
				// Passes the whole entity rather than a bare key, leaving the data layer to read
				// whichever fields it uses.
				return ((InDanhSachGPLXDALBase)new InDanhSachGPLXDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                
        /// <summary>
        /// Lấy về danh sách InDanhSachGPLX
        /// </summary>				
        /// <returns>Danh sách InDanhSachGPLX</returns>
        public static IList<InDanhSachGPLXEntity> SelectAll()
        {
            try
            {
                // Each call opens its own data-layer object, so repeated calls share nothing.
                return ((InDanhSachGPLXDALBase)new InDanhSachGPLXDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
