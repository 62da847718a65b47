using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Used blanks can only be inserted and read here. This class has no update or delete.
    /// </summary>
    public class PhoiDaDungBOBase
    {
        
            		
        /// <summary>
        /// Chèn một PhoiDaDung
        /// </summary>
        /// <param name="PhoiDaDung">PhoiDaDung Object</param>	
        public static bool InsertRecord(PhoiDaDungEntity obj)
        {            
			try
			{
				// The cast to PhoiDaDungDALBase means a member the DAL redeclares with "new" is
				// not used.
				return ((PhoiDaDungDALBase)new PhoiDaDungDAL()).InsertRecord(obj);
			}
			catch
			{
				// Any exception, whatever its kind, becomes false here. The caller cannot tell it
				// apart from the data layer itself returning false.
				return false;
			}            
        }
                                        	
        /// <summary>
        /// Lấy về một PhoiDaDung bởi khóa chính
        /// </summary>
        /// <param name="PhoiDaDung">PhoiDaDung Object</param>
        public static PhoiDaDungEntity SelectById(PhoiDaDungEntity obj)
        {
            try
            {
				// Unlike the insert, a lookup failure is passed on as an exception.
				return ((PhoiDaDungDALBase)new PhoiDaDungDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                
        /// <summary>
        /// Lấy về danh sách PhoiDaDung
        /// </summary>				
        /// <returns>Danh sách PhoiDaDung</returns>
        public static IList<PhoiDaDungEntity> SelectAll()
        {
            try
            {
                // The list is returned exactly as the data layer builds it.
                return ((PhoiDaDungDALBase)new PhoiDaDungDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }      
            
            


	}
}
