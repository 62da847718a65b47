using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Dinh nghia cac thao tac nghiep vu tren table DM_LoaiDV
    /// </summary>
    public class DM_LoaiDVBOBase
    {
        #region InsertRecord function

        /// <param name="obj">Mot doi tuong DM_LoaiDVEntity</param>
        /// <returns>Them mot ban ghi moi thanh cong ?</returns>
        public static bool InsertRecord(DM_LoaiDVEntity obj)
        {
            // A new data-layer object is made per call.
            try
            {
                // Calls through the DM_LoaiDVDALBase type, so a member the subclass hides with
                // "new" is not the one used.
                return ((DM_LoaiDVDALBase)new DM_LoaiDVDAL()).InsertRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UpdateRecord function

        /// <param name="obj">Mot doi tuong DM_LoaiDVEntity</param>
        /// <returns>Cap nhat mot ban ghi thanh cong ?</returns>
        public static bool UpdateRecord(DM_LoaiDVEntity obj)
        {
            // Returns the data layer's update result unchanged.
            try
            {
                return ((DM_LoaiDVDALBase)new DM_LoaiDVDAL()).UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteRecord function

        /// <param name="obj">Mot doi tuong DM_LoaiDVEntity</param>
        /// <returns>Xoa mot ban ghi thanh cong ?</returns>
        public static bool DeleteRecord(DM_LoaiDVEntity obj)
        {
            // The delete is keyed by the values in obj.
            try
            {
                return ((DM_LoaiDVDALBase)new DM_LoaiDVDAL()).DeleteRecord(obj);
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
        /// <returns>Mot doi tuong DM_LoaiDVEntity</returns>
        public static DM_LoaiDVEntity SelectById(DM_LoaiDVEntity obj)
        {
            // Only the key fields of obj need to be set.
            try
            {
                return ((DM_LoaiDVDALBase)new DM_LoaiDVDAL()).SelectById(obj);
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
        public static IList<DM_LoaiDVEntity> SelectAll()
        {
            // Returns the whole lookup list.
            try
            {
                return ((DM_LoaiDVDALBase)new DM_LoaiDVDAL()).SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
