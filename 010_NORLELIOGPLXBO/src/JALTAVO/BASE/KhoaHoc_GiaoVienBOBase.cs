using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Dinh nghia cac thao tac nghiep vu tren table KhoaHoc_GiaoVien
    /// </summary>
    public class KhoaHoc_GiaoVienBOBase
    {
        #region InsertRecord function

        /// <param name="obj">Mot doi tuong KhoaHoc_GiaoVienEntity</param>
        /// <returns>Them mot ban ghi moi thanh cong ?</returns>
        public static bool InsertRecord(KhoaHoc_GiaoVienEntity obj)
        {
            // A new data-layer object is made per call; nothing is cached between calls.
            try
            {
                // Calls through the KhoaHoc_GiaoVienDALBase type, so a member the subclass hides
                // with "new" is not the one used.
                return ((KhoaHoc_GiaoVienDALBase)new KhoaHoc_GiaoVienDAL()).InsertRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UpdateRecord function

        /// <param name="obj">Mot doi tuong KhoaHoc_GiaoVienEntity</param>
        /// <returns>Cap nhat mot ban ghi thanh cong ?</returns>
        public static bool UpdateRecord(KhoaHoc_GiaoVienEntity obj)
        {
            // Returns the data layer's success flag for the update as is.
            try
            {
                return ((KhoaHoc_GiaoVienDALBase)new KhoaHoc_GiaoVienDAL()).UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteRecord function

        /// <param name="obj">Mot doi tuong KhoaHoc_GiaoVienEntity</param>
        /// <returns>Xoa mot ban ghi thanh cong ?</returns>
        public static bool DeleteRecord(KhoaHoc_GiaoVienEntity obj)
        {
            // The delete is keyed by the values in obj.
            try
            {
                return ((KhoaHoc_GiaoVienDALBase)new KhoaHoc_GiaoVienDAL()).DeleteRecord(obj);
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
        /// <returns>Mot doi tuong KhoaHoc_GiaoVienEntity</returns>
        public static KhoaHoc_GiaoVienEntity SelectById(KhoaHoc_GiaoVienEntity obj)
        {
            // obj carries the key values to look up.
            try
            {
                return ((KhoaHoc_GiaoVienDALBase)new KhoaHoc_GiaoVienDAL()).SelectById(obj);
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
        public static IList<KhoaHoc_GiaoVienEntity> SelectAll()
        {
            // Returns the whole list with no paging or filter here.
            try
            {
                return ((KhoaHoc_GiaoVienDALBase)new KhoaHoc_GiaoVienDAL()).SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
