using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Same operations as the VPDK nationality class, but bound to the JALTAVO data-layer namespace.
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
			    // The cast to DM_QuocTichDALBase means a member hidden with "new" in the DAL is
			    // not used.
			    return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // Exceptions go to the caller.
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
			     // Update result passed through unchanged.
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
				// The delete outcome comes from the data layer.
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
				// Lookup uses the key in the given entity. A miss is handled by the data layer.
				return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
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
                // The data layer's list is returned without changes.
                return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
