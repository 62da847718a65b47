/*
 * Static wrappers over GiaoVienDAL for GiaoVienEntity insert, update, delete, key lookup and full
 * listing. Each call creates its own DAL and returns its result unchanged, and exceptions
 * propagate to the caller. GiaoVienBO derives from this class and adds instance methods, including
 * an InsertRecord with the same signature as the static one here.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class GiaoVienBOBase
    {
        /// <summary>
        /// Thêm mới 1 bản ghi
        /// </summary>
        public static bool InsertRecord(GiaoVienEntity obj)
        {
            try
            {
                // This layer does no validation, so the DAL alone decides whether the insert
                // succeeds and what it returns.
                return new GiaoVienDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                // The exception object is not wrapped or logged. It is raised again for the caller
                // to handle.
                throw exp;
            }
        }
      
        /// <summary>
        /// Sửa 1 bản ghi
        /// </summary>
        public static bool UpdateRecord(GiaoVienEntity obj)
        {
            try
            {
                return new GiaoVienDAL().UpdateRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Xóa 1 bản ghi
        /// </summary>
        public static bool DeleteRecord(GiaoVienEntity obj)
        {
            try
            {
                return new GiaoVienDAL().DeleteRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Lấy thông tin bản ghi dựa vào key
        /// </summary>
        public static GiaoVienEntity SelectById(GiaoVienEntity obj)
        {
            try
            {
                // The key is taken from the passed entity inside the DAL. The result is returned
                // without a check for null.
                return new GiaoVienDAL().SelectById(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Lấy hết
        /// </summary>
        public static IList<GiaoVienEntity> SelectAll()
        {
            try
            {
                // A new DAL is created for this call too. The returned list is neither copied nor
                // sorted here.
                return new GiaoVienDAL().SelectAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
