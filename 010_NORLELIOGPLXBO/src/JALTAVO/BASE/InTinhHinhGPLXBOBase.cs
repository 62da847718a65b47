using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Business wrapper for InTinhHinhGPLXEntity records. Each static call creates its own
    /// InTinhHinhGPLXDAL, so no DAL state is shared between calls.
    /// </summary>
    public class InTinhHinhGPLXBOBase
    {

        /// <summary>
        /// Thêm mới đối tượng InTinhHinhGPLXEntity
        /// </summary>
        /// <param name="InTinhHinhGPLXEntity">Đối tượng InTinhHinhGPLXEntity cần thêm mới</param>
        public static bool InsertRecord(InTinhHinhGPLXEntity obj)
        {
            // Any DAL exception reaches the caller. Nothing is caught, logged or turned into a
            // false return.
            try
            {
                // The bool result comes straight from the DAL, so this layer adds no meaning of
                // its own to true or false.
                return new InTinhHinhGPLXDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật đối tượng InTinhHinhGPLXEntity
        /// </summary>
        /// <param name="InTinhHinhGPLXEntity">Đối tượng InTinhHinhGPLXEntity cần cập nhật</param>
        public static bool UpdateRecord(InTinhHinhGPLXEntity obj)
        {
            try
            {
                // A new DAL per call means an insert and a later update are not grouped by any
                // shared instance here.
                return new InTinhHinhGPLXDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Xoá đối tượng InTinhHinhGPLXEntity
        /// </summary>
        /// <param name="InTinhHinhGPLXEntity">Đối tượng InTinhHinhGPLXEntity cần xoá</param>
        public static bool DeleteRecord(InTinhHinhGPLXEntity obj)
        {
            try
            {
                return new InTinhHinhGPLXDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy 1 đối tượng InTinhHinhGPLXEntity
        /// </summary>
        /// <param name="Key">Đối tượng InTinhHinhGPLXEntity cần lấy</param>
        /// <returns>Trả về đối tượng InTinhHinhGPLXEntity nếu tồn tại nếu không trả về giá trị null.</returns>
        public static InTinhHinhGPLXEntity SelectById(InTinhHinhGPLXEntity obj)
        {
            try
            {
                // The entity passed in carries the key values for the lookup. Its other fields are
                // not used by this layer.
                return new InTinhHinhGPLXDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy tất cả đối tượng InTinhHinhGPLXEntity
        /// </summary>
        /// <returns>Trả về danh sách đối tượng InTinhHinhGPLXEntity</returns>
        public static IList<InTinhHinhGPLXEntity> SelectAll()
        {
            try
            {
                // The list is returned as the DAL gives it, with no extra filtering or ordering
                // here.
                return new InTinhHinhGPLXDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
