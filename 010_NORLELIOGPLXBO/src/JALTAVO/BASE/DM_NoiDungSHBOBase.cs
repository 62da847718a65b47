/*
 * Passes DM_NoiDungSH records between callers and the data layer and adds no rules of its own.
 * Each static method builds a new DM_NoiDungSHDAL, treats it as DM_NoiDungSHDALBase and forwards
 * its argument to the method of the same name. That method's result is handed back unchanged. No
 * field or state is kept, so the calls need no order and share no data-layer object.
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
    /// Not declared static, which lets DM_NoiDungSHBO derive from it, although every member here is
    /// static.
    /// </summary>
    public class DM_NoiDungSHBOBase
    {
        
            		
        /// <summary>
        /// Chèn một DM_NoiDungSH
        /// </summary>
        /// <param name="DM_NoiDungSH">DM_NoiDungSH Object</param>				
        public static bool InsertRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
			    // The cast makes member lookup use DM_NoiDungSHDALBase. A same-named method hidden
			    // with new in DM_NoiDungSHDAL is not chosen, but a virtual override still is.
			    return ((DM_NoiDungSHDALBase)new DM_NoiDungSHDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // Rethrowing as ex passes the same exception object to the caller, but its stack
                // trace is restarted at this line.
                throw ex;
            }
        }
                                            
        /// <summary>
        /// Cập nhật DM_NoiDungSH
        /// </summary>
        /// <param name="DM_NoiDungSH">DM_NoiDungSH Object</param>				
        public static bool UpdateRecord(DM_NoiDungSHEntity obj)
        {
             try
             {
			     return ((DM_NoiDungSHDALBase)new DM_NoiDungSHDAL()).UpdateRecord(obj);
             }
             catch (Exception ex)
             {
                throw ex;
             }
        }
                                
        /// <summary>
        /// Xóa DM_NoiDungSH
        /// </summary>
        /// <param name="DM_NoiDungSH">DM_NoiDungSH Object</param>				
        public static bool DeleteRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
				return ((DM_NoiDungSHDALBase)new DM_NoiDungSHDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }   
        }
                                                	
        /// <summary>
        /// Lấy về một DM_NoiDungSH bởi khóa chính
        /// </summary>
        /// <param name="DM_NoiDungSH">DM_NoiDungSH Object</param>
        public static DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
        {
            try
            {
				return ((DM_NoiDungSHDALBase)new DM_NoiDungSHDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                
        /// <summary>
        /// Lấy về danh sách DM_NoiDungSH
        /// </summary>				
        /// <returns>Danh sách DM_NoiDungSH</returns>
        public static IList<DM_NoiDungSHEntity> SelectAll()
        {
            try
            {
                // The list comes back exactly as the data layer returns it; nothing is filtered or
                // copied here.
                return ((DM_NoiDungSHDALBase)new DM_NoiDungSHDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
