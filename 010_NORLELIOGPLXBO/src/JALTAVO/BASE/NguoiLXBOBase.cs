/*
 * Forwards NguoiLX records to NguoiLXDAL through static methods that add no validation. Each call
 * creates a new NguoiLXDAL, casts it to NguoiLXDALBase and returns the same-named method's result.
 * Insert is the one call that returns a string rather than a bool, and that string is passed
 * through exactly as produced.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class NguoiLXBOBase
    {
        
            		
        /// <summary>
        /// Chèn một NguoiLX
        /// </summary>
        /// <param name="NguoiLX">NguoiLX Object</param>				
        public static string InsertRecord(NguoiLXEntity obj)
        {
            try
            {
			    // The string comes straight from NguoiLXDALBase.InsertRecord, and nothing here
			    // interprets or checks it.
			    return ((NguoiLXDALBase)new NguoiLXDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                                            
        /// <summary>
        /// Cập nhật NguoiLX
        /// </summary>
        /// <param name="NguoiLX">NguoiLX Object</param>				
        public static bool UpdateRecord(NguoiLXEntity obj)
        {
             try
             {
			     return ((NguoiLXDALBase)new NguoiLXDAL()).UpdateRecord(obj);
             }
             catch (Exception ex)
             {
                // Throwing ex keeps the exception object but starts its stack trace here.
                throw ex;
             }
        }
                                
        /// <summary>
        /// Xóa NguoiLX
        /// </summary>
        /// <param name="NguoiLX">NguoiLX Object</param>				
        public static bool DeleteRecord(NguoiLXEntity obj)
        {
            try
            {
				return ((NguoiLXDALBase)new NguoiLXDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }   
        }
                                                	
        /// <summary>
        /// Lấy về một NguoiLX bởi khóa chính
        /// </summary>
        /// <param name="NguoiLX">NguoiLX Object</param>
        public static NguoiLXEntity SelectById(NguoiLXEntity obj)
        {
            try
            {
				return ((NguoiLXDALBase)new NguoiLXDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                
        /// <summary>
        /// Lấy về danh sách NguoiLX
        /// </summary>				
        /// <returns>Danh sách NguoiLX</returns>
        public static IList<NguoiLXEntity> SelectAll()
        {
            try
            {
                // The list object from the data layer is returned as received, without copying or
                // filtering.
                return ((NguoiLXDALBase)new NguoiLXDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
