using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Dinh nghia cac thao tac nghiep vu tren table NguoiLXHS_KQSH
    /// </summary>
    public class NguoiLXHS_KQSHBOBase
    {
        #region InsertRecord function

        /// <param name="obj">Mot doi tuong NguoiLXHS_KQSHEntity</param>
        /// <returns>Them mot ban ghi moi thanh cong ?</returns>
        public static bool InsertRecord(NguoiLXHS_KQSHEntity obj)
        {
            // One new data-layer object per call, so calls share no state.
            try
            {
                // The cast to NguoiLXHS_KQSHDALBase means a member the subclass hides with "new"
                // is not the one called.
                return ((NguoiLXHS_KQSHDALBase)new NguoiLXHS_KQSHDAL()).InsertRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UpdateRecord function

        /// <param name="obj">Mot doi tuong NguoiLXHS_KQSHEntity</param>
        /// <returns>Cap nhat mot ban ghi thanh cong ?</returns>
        public static bool UpdateRecord(NguoiLXHS_KQSHEntity obj)
        {
            // Returns the data layer's success flag for the update unchanged.
            try
            {
                return ((NguoiLXHS_KQSHDALBase)new NguoiLXHS_KQSHDAL()).UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteRecord function

        /// <param name="obj">Mot doi tuong NguoiLXHS_KQSHEntity</param>
        /// <returns>Xoa mot ban ghi thanh cong ?</returns>
        public static bool DeleteRecord(NguoiLXHS_KQSHEntity obj)
        {
            // Deletes using the key values carried in obj.
            try
            {
                return ((NguoiLXHS_KQSHDALBase)new NguoiLXHS_KQSHDAL()).DeleteRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectById

        /// <summary>
        /// Lay Entity theo khoa chinh 
        /// </summary>
        /// <param name="obj">Doi tuong chua Khoa chinh = gia tri</param>
        /// <returns>Mot doi tuong NguoiLXHS_KQSHEntity</returns>
        public static NguoiLXHS_KQSHEntity SelectById(NguoiLXHS_KQSHEntity obj)
        {
            // Only the key fields of obj need to be set for the lookup.
            try
            {
                return ((NguoiLXHS_KQSHDALBase)new NguoiLXHS_KQSHDAL()).SelectById(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectAll

        /// <summary>
        /// Lay tat ca danh sach cac Entity
        /// </summary>
        /// <returns>List Entity</returns>
        public static IList<NguoiLXHS_KQSHEntity> SelectAll()
        {
            // Returns every record, with no paging or filter applied here.
            try
            {
                return ((NguoiLXHS_KQSHDALBase)new NguoiLXHS_KQSHDAL()).SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
