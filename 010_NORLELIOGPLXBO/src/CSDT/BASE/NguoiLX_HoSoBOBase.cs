using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Định nghĩa các thao tác nghiệp vụ trên table NguoiLX_HoSo
    /// </summary>
    public class NguoiLX_HoSoBOBase
    {
        #region InsertRecord function

        /// <param name="obj">Một đối tượng NguoiLX_HoSoEntity</param>
        /// <returns>Thêm một bản ghi mới thành công ?</returns>
        public static string InsertRecord(NguoiLX_HoSoEntity obj)
        {
            // Returns a string from the data layer rather than a bool, unlike the other inserts in
            // this class.
            try
            {
                // Calls through NguoiLX_HoSoDALBase, so a member the subclass hides with "new" is
                // not the one used.
                return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).InsertRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UpdateRecord function

        /// <param name="obj">Một đối tượng NguoiLX_HoSoEntity</param>
        /// <returns>Cập nhật một bản ghi thành công ?</returns>
        public static bool UpdateRecord(NguoiLX_HoSoEntity obj)
        {
            // Returns the data layer's success flag for the update unchanged.
            try
            {
                return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteRecord function

        /// <param name="obj">Một đối tượng NguoiLX_HoSoEntity</param>
        /// <returns>Xóa một bản ghi thành công ?</returns>
        public static bool DeleteRecord(NguoiLX_HoSoEntity obj)
        {
            // The delete is keyed by obj.
            try
            {
                return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).DeleteRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectById

        /// <summary>
        /// Lấy Entity theo khóa chính 
        /// </summary>
        /// <param name="obj">Đối tượng chứa Khóa chính = giá trị</param>
        /// <returns>Một đối tượng NguoiLX_HoSoEntity</returns>
        public static NguoiLX_HoSoEntity SelectById(NguoiLX_HoSoEntity obj)
        {
            // obj only needs its key values set.
            try
            {
                return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).SelectById(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectAll

        /// <summary>
        /// Lấy tất cả danh sách các Entity
        /// </summary>
        /// <returns>List Entity</returns>
        public static IList<NguoiLX_HoSoEntity> SelectAll()
        {
            // Returns every applicant record, with no paging here.
            try
            {
                return ((NguoiLX_HoSoDALBase)new NguoiLX_HoSoDAL()).SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
