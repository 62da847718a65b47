using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Business wrapper for InPhanPhoiGPLXChildEntity records. Each call creates a fresh
    /// InPhanPhoiGPLXChildDAL and returns its result directly.
    /// </summary>
    public class InPhanPhoiGPLXChildBOBase
    {

        /// <summary>
        /// Thêm mới đối tượng InPhanPhoiGPLXChildEntity
        /// </summary>
        /// <param name="InPhanPhoiGPLXChildEntity">Đối tượng InPhanPhoiGPLXChildEntity cần thêm mới</param>
        public static bool InsertRecord(InPhanPhoiGPLXChildEntity obj)
        {
            try
            {
                // Any DAL exception reaches the caller. A failure is not turned into a false
                // return.
                return new InPhanPhoiGPLXChildDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật đối tượng InPhanPhoiGPLXChildEntity
        /// </summary>
        /// <param name="InPhanPhoiGPLXChildEntity">Đối tượng InPhanPhoiGPLXChildEntity cần cập nhật</param>
        public static bool UpdateRecord(InPhanPhoiGPLXChildEntity obj)
        {
            try
            {
                // Nothing here checks the entity before the update is passed on.
                return new InPhanPhoiGPLXChildDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Xoá đối tượng InPhanPhoiGPLXChildEntity
        /// </summary>
        /// <param name="InPhanPhoiGPLXChildEntity">Đối tượng InPhanPhoiGPLXChildEntity cần xoá</param>
        public static bool DeleteRecord(InPhanPhoiGPLXChildEntity obj)
        {
            try
            {
                // The DAL decides which fields identify the row to delete.
                return new InPhanPhoiGPLXChildDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy 1 đối tượng InPhanPhoiGPLXChildEntity
        /// </summary>
        /// <param name="Key">Đối tượng InPhanPhoiGPLXChildEntity cần lấy</param>
        /// <returns>Trả về đối tượng InPhanPhoiGPLXChildEntity nếu tồn tại nếu không trả về giá trị null.</returns>
        public static InPhanPhoiGPLXChildEntity SelectById(InPhanPhoiGPLXChildEntity obj)
        {
            try
            {
                // The entity passed in carries the key for the lookup.
                return new InPhanPhoiGPLXChildDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy tất cả đối tượng InPhanPhoiGPLXChildEntity
        /// </summary>
        /// <returns>Trả về danh sách đối tượng InPhanPhoiGPLXChildEntity</returns>
        public static IList<InPhanPhoiGPLXChildEntity> SelectAll()
        {
            try
            {
                // The list comes back exactly as the DAL returns it.
                return new InPhanPhoiGPLXChildDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
