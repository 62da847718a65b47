using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.DAL;

namespace NORLELIO.GPLX.DM.BO.BASE
{
    /// <summary>
    /// Static pass-through to DM_MonHocDAL. Every call builds a fresh DAL instance, so no state is
    /// shared between calls.
    /// </summary>
    public class DM_MonHocBOBase
    {
        /// <summary>
        /// hàm thêm mới môn học
        /// </summary>
        /// <param name="obj">DM_MonHocEntity</param>
        /// <returns>key</returns>
        public static int InsertRecord(DM_MonHocEntity obj)
        {
            try
            {
                return new DM_MonHocDAL().InsertRecord(obj);
            }
            catch
            {
                // Bare throw rethrows the DAL exception with its original stack trace; nothing is
                // handled here.
                throw;
            }
        }

        /// <summary>
        /// Hàm dùng để lưu xuống cơ sở dữ liệu vào những dòng có sự thay đổi
        /// </summary>
        /// <param name="obj">DM_MonHocEntity</param>
        /// <returns>true nếu lưu thành công, false nếu không thành công</returns>
        public static bool UpdateRecord(DM_MonHocEntity obj)
        {
            try
            {
                // Failure can come back either as false or as an exception from the DAL, so
                // callers need to handle both.
                return new DM_MonHocDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Hàm dùng để xóa
        /// </summary>
        /// <param name="obj">DM_MonHocEntity</param>
        /// <returns>true nếu xóa thành công, false nếu không thành công</returns>
        public static bool DeleteRecord(DM_MonHocEntity obj)
        {
            try
            {
                return new DM_MonHocDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Hàm dùng để lấy thông tin
        /// </summary>
        /// <param name="obj">DM_MonHocEntity</param>
        /// <returns>DM_MonHocEntity</returns>
        public static DM_MonHocEntity SelectById(DM_MonHocEntity obj)
        {
            try
            {
                // The lookup takes a whole entity; which of its fields select the row is decided
                // by DM_MonHocDAL.
                return new DM_MonHocDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// hàm truy vấn tất cả
        /// </summary>
        public static IList<DM_MonHocEntity> SelectAll()
        {
            try
            {
                return new DM_MonHocDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
