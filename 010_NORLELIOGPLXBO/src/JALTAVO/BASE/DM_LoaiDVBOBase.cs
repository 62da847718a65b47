using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Business wrapper for DM_LoaiDVEntity records. A new DM_LoaiDVDAL is created for every call.
    /// </summary>
    public class DM_LoaiDVBOBase
    {

        /// <summary>
        /// Thêm mới đối tượng DM_LoaiDVEntity
        /// </summary>
        /// <param name="DM_LoaiDVEntity">Đối tượng DM_LoaiDVEntity cần thêm mới</param>
        public static bool InsertRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                // The bool result and any exception come straight from the DAL.
                return new DM_LoaiDVDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật đối tượng DM_LoaiDVEntity
        /// </summary>
        /// <param name="DM_LoaiDVEntity">Đối tượng DM_LoaiDVEntity cần cập nhật</param>
        public static bool UpdateRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                // Nothing here validates the entity before the update is passed on.
                return new DM_LoaiDVDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Xoá đối tượng DM_LoaiDVEntity
        /// </summary>
        /// <param name="DM_LoaiDVEntity">Đối tượng DM_LoaiDVEntity cần xoá</param>
        public static bool DeleteRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                return new DM_LoaiDVDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy 1 đối tượng DM_LoaiDVEntity
        /// </summary>
        /// <param name="Key">Đối tượng DM_LoaiDVEntity cần lấy</param>
        /// <returns>Trả về đối tượng DM_LoaiDVEntity nếu tồn tại nếu không trả về giá trị null.</returns>
        public static DM_LoaiDVEntity SelectById(DM_LoaiDVEntity obj)
        {
            try
            {
                // The entity passed in serves as the lookup key.
                return new DM_LoaiDVDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy tất cả đối tượng DM_LoaiDVEntity
        /// </summary>
        /// <returns>Trả về danh sách đối tượng DM_LoaiDVEntity</returns>
        public static IList<DM_LoaiDVEntity> SelectAll()
        {
            try
            {
                // All rows are returned with no filtering at this layer.
                return new DM_LoaiDVDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
