/*
 * Passes DM_DVHC records between callers and DM_DVHCDAL in the VPDK data layer. Each static method
 * makes its own data-layer object, casts it to DM_DVHCDALBase and returns the matching method's
 * result unchanged. No fields are kept, so calls share nothing, and exceptions reach the caller
 * after a catch that throws them again.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class DM_DVHCBOBase
    {
        
            		
        /// <summary>
        /// Chèn một DM_DVHC
        /// </summary>
        /// <param name="DM_DVHC">DM_DVHC Object</param>				
        public static bool InsertRecord(DM_DVHCEntity obj)
        {
            try
            {
			    // The cast makes member lookup use DM_DVHCDALBase. A same-named method hidden with
			    // new in DM_DVHCDAL is not called, but a virtual override is.
			    return ((DM_DVHCDALBase)new DM_DVHCDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                                            
        /// <summary>
        /// Cập nhật DM_DVHC
        /// </summary>
        /// <param name="DM_DVHC">DM_DVHC Object</param>				
        public static bool UpdateRecord(DM_DVHCEntity obj)
        {
             try
             {
			     return ((DM_DVHCDALBase)new DM_DVHCDAL()).UpdateRecord(obj);
             }
             catch (Exception ex)
             {
                throw ex;
             }
        }
                                
        /// <summary>
        /// Xóa DM_DVHC
        /// </summary>
        /// <param name="DM_DVHC">DM_DVHC Object</param>				
        public static bool DeleteRecord(DM_DVHCEntity obj)
        {
            try
            {
				return ((DM_DVHCDALBase)new DM_DVHCDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                // Rethrowing as ex hands the same exception to the caller, with its stack trace
                // reset to this line.
                throw ex;
            }   
        }
                                                	
        /// <summary>
        /// Lấy về một DM_DVHC bởi khóa chính
        /// </summary>
        /// <param name="DM_DVHC">DM_DVHC Object</param>
        public static DM_DVHCEntity SelectById(DM_DVHCEntity obj)
        {
            try
            {
				return ((DM_DVHCDALBase)new DM_DVHCDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                
        /// <summary>
        /// Lấy về danh sách DM_DVHC
        /// </summary>				
        /// <returns>Danh sách DM_DVHC</returns>
        public static IList<DM_DVHCEntity> SelectAll()
        {
            try
            {
                // The list is returned exactly as the data layer built it; nothing is sorted,
                // filtered or copied here.
                return ((DM_DVHCDALBase)new DM_DVHCDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
