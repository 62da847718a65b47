/*
 * Forwards DM_QuocTich records to the VPDK data layer's DM_QuocTichDAL without adding checks. Each
 * static method builds a new data-layer object, casts it to DM_QuocTichDALBase and returns the
 * same-named method's result unchanged. The VPDK data-layer usings are what decide which
 * DM_QuocTichEntity and DAL types these names resolve to.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    /// <summary>
    /// Shares its name with the class in NORLELIO.GPLX.BO.JALTAVO.BASE, so a file that imports both
    /// namespaces must qualify the name.
    /// </summary>
    public class DM_QuocTichBOBase
    {
        
            		
        /// <summary>
        /// Chèn một DM_QuocTich
        /// </summary>
        /// <param name="DM_QuocTich">DM_QuocTich Object</param>				
        public static bool InsertRecord(DM_QuocTichEntity obj)
        {
            try
            {
			    return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                                            
        /// <summary>
        /// Cập nhật DM_QuocTich
        /// </summary>
        /// <param name="DM_QuocTich">DM_QuocTich Object</param>				
        public static bool UpdateRecord(DM_QuocTichEntity obj)
        {
             try
             {
			     // The bool from DM_QuocTichDALBase.UpdateRecord is returned without inspection,
			     // and its meaning is set there.
			     return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).UpdateRecord(obj);
             }
             catch (Exception ex)
             {
                throw ex;
             }
        }
                                
        /// <summary>
        /// Xóa DM_QuocTich
        /// </summary>
        /// <param name="DM_QuocTich">DM_QuocTich Object</param>				
        public static bool DeleteRecord(DM_QuocTichEntity obj)
        {
            try
            {
				return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }   
        }
                                                	
        /// <summary>
        /// Lấy về một DM_QuocTich bởi khóa chính
        /// </summary>
        /// <param name="DM_QuocTich">DM_QuocTich Object</param>
        public static DM_QuocTichEntity SelectById(DM_QuocTichEntity obj)
        {
            try
            {
				return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                // Thrown again as ex, the exception keeps its type and message but gets a stack
                // trace that starts here.
                throw ex;
            }
        }
                
        /// <summary>
        /// Lấy về danh sách DM_QuocTich
        /// </summary>				
        /// <returns>Danh sách DM_QuocTich</returns>
        public static IList<DM_QuocTichEntity> SelectAll()
        {
            try
            {
                // A data-layer object is created for this call alone, and the list it returns is
                // passed on as is.
                return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
