/*
 * Static forwarding layer for KySHEntity records. Each of the five methods creates a KySHDAL,
 * passes its argument through and returns the DAL's bool, entity or list. Exceptions propagate
 * unchanged. KySHBO inherits these methods and adds a date-based search.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class KySHBOBase
    {
        /// <summary>
        /// Thêm mới 1 bản ghi
        /// </summary>
        public static bool InsertRecord(KySHEntity obj)
        {
            try
            {
                // A new DAL is built per call, so no state carries over between calls.
                return new KySHDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                // Exceptions are not handled here and go back to the caller as the same object.
                throw exp;
            }
        }
      
        /// <summary>
        /// Sửa 1 bản ghi
        /// </summary>
        public static bool UpdateRecord(KySHEntity obj)
        {
            try
            {
                return new KySHDAL().UpdateRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Xóa 1 bản ghi
        /// </summary>
        public static bool DeleteRecord(KySHEntity obj)
        {
            try
            {
                return new KySHDAL().DeleteRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Lấy thông tin bản ghi dựa vào key
        /// </summary>
        public static KySHEntity SelectById(KySHEntity obj)
        {
            try
            {
                // The entity only carries the key, and the DAL's result is returned without a null
                // check.
                return new KySHDAL().SelectById(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Lấy hết
        /// </summary>
        public static IList<KySHEntity> SelectAll()
        {
            try
            {
                // There is no filtering or paging at this level; the DAL's list is returned
                // untouched.
                return new KySHDAL().SelectAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
