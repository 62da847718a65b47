using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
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
            // A new data-layer object is made per call; nothing is shared between calls.
            try
            {
                // The cast to KhoaHoc_GiaoVienDALBase means a member the subclass hides with "new"
                // is not the one used.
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
            // Returns the data layer's success flag for the update unchanged.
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
            // Deletes using the key values in obj.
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
            // Returns every row, with no paging here.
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
