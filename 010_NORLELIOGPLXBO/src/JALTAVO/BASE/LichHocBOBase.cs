using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Dinh nghia cac thao tac nghiep vu tren table LichHoc
    /// </summary>
    public class LichHocBOBase
    {
        #region InsertRecord function

        /// <param name="obj">Mot doi tuong LichHocEntity</param>
        /// <returns>Them mot ban ghi moi thanh cong ?</returns>
        public static bool InsertRecord(LichHocEntity obj)
        {
            // A new LichHocDAL is made for every call.
            try
            {
                // Calls through the LichHocDALBase type, so a member the subclass hides with "new"
                // is not the one called.
                return ((LichHocDALBase)new LichHocDAL()).InsertRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UpdateRecord function

        /// <param name="obj">Mot doi tuong LichHocEntity</param>
        /// <returns>Cap nhat mot ban ghi thanh cong ?</returns>
        public static bool UpdateRecord(LichHocEntity obj)
        {
            // Returns the data layer's success flag for the update unchanged.
            try
            {
                return ((LichHocDALBase)new LichHocDAL()).UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteRecord function

        /// <param name="obj">Mot doi tuong LichHocEntity</param>
        /// <returns>Xoa mot ban ghi thanh cong ?</returns>
        public static bool DeleteRecord(LichHocEntity obj)
        {
            // The delete is keyed by the values in obj.
            try
            {
                return ((LichHocDALBase)new LichHocDAL()).DeleteRecord(obj);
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
        /// <returns>Mot doi tuong LichHocEntity</returns>
        public static LichHocEntity SelectById(LichHocEntity obj)
        {
            // Only the key fields of obj need to be set.
            try
            {
                return ((LichHocDALBase)new LichHocDAL()).SelectById(obj);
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
        public static IList<LichHocEntity> SelectAll()
        {
            // Returns the full schedule list, with no paging here.
            try
            {
                return ((LichHocDALBase)new LichHocDAL()).SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
