using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Business wrapper for InPhanPhoiGPLXEntity records. Each call uses a fresh InPhanPhoiGPLXDAL
    /// and passes its result and any exception straight through.
    /// </summary>
    public class InPhanPhoiGPLXBOBase
    {

        /// <summary>
        /// Thêm mới đối tượng InPhanPhoiGPLXEntity
        /// </summary>
        /// <param name="InPhanPhoiGPLXEntity">Đối tượng InPhanPhoiGPLXEntity cần thêm mới</param>
        public static bool InsertRecord(InPhanPhoiGPLXEntity obj)
        {
            try
            {
                // Whether the insert succeeded is decided entirely by the DAL result.
                return new InPhanPhoiGPLXDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật đối tượng InPhanPhoiGPLXEntity
        /// </summary>
        /// <param name="InPhanPhoiGPLXEntity">Đối tượng InPhanPhoiGPLXEntity cần cập nhật</param>
        public static bool UpdateRecord(InPhanPhoiGPLXEntity obj)
        {
            try
            {
                // Nothing here checks that the record exists before the update is passed on.
                return new InPhanPhoiGPLXDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Xoá đối tượng InPhanPhoiGPLXEntity
        /// </summary>
        /// <param name="InPhanPhoiGPLXEntity">Đối tượng InPhanPhoiGPLXEntity cần xoá</param>
        public static bool DeleteRecord(InPhanPhoiGPLXEntity obj)
        {
            try
            {
                // The whole entity goes to the DAL, which decides which fields identify the row to
                // delete.
                return new InPhanPhoiGPLXDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy 1 đối tượng InPhanPhoiGPLXEntity
        /// </summary>
        /// <param name="Key">Đối tượng InPhanPhoiGPLXEntity cần lấy</param>
        /// <returns>Trả về đối tượng InPhanPhoiGPLXEntity nếu tồn tại nếu không trả về giá trị null.</returns>
        public static InPhanPhoiGPLXEntity SelectById(InPhanPhoiGPLXEntity obj)
        {
            try
            {
                // The entity passed in acts as the key holder for the lookup.
                return new InPhanPhoiGPLXDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy tất cả đối tượng InPhanPhoiGPLXEntity
        /// </summary>
        /// <returns>Trả về danh sách đối tượng InPhanPhoiGPLXEntity</returns>
        public static IList<InPhanPhoiGPLXEntity> SelectAll()
        {
            try
            {
                // The DAL result is returned unchanged.
                return new InPhanPhoiGPLXDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
