/*
 * Static wrappers that forward DM_LoaiDVEntity operations to DM_LoaiDVDAL. Each method creates a
 * fresh DAL, passes its argument through and returns the result unchanged. No state is shared
 * between calls. DM_LoaiDVBO inherits these methods without adding any.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class DM_LoaiDVBOBase
    {
        /// <summary>
        /// Thêm mới 1 bản ghi
        /// </summary>
        public static bool InsertRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                // This layer has no validation, so the DAL decides whether the insert succeeds.
                return new DM_LoaiDVDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                // The same exception object is raised again, and nothing is logged or translated
                // here.
                throw exp;
            }
        }
      
        /// <summary>
        /// Sửa 1 bản ghi
        /// </summary>
        public static bool UpdateRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                return new DM_LoaiDVDAL().UpdateRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Xóa 1 bản ghi
        /// </summary>
        public static bool DeleteRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                return new DM_LoaiDVDAL().DeleteRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Lấy thông tin bản ghi dựa vào key
        /// </summary>
        public static DM_LoaiDVEntity SelectById(DM_LoaiDVEntity obj)
        {
            try
            {
                // The key comes from the passed entity, and the DAL's result, found or not, is
                // returned as is.
                return new DM_LoaiDVDAL().SelectById(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Lấy hết
        /// </summary>
        public static IList<DM_LoaiDVEntity> SelectAll()
        {
            try
            {
                // The list is returned exactly as the DAL built it.
                return new DM_LoaiDVDAL().SelectAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
