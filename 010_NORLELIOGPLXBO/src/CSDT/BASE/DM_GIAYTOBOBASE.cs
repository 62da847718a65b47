/*
 * Static business-layer entry points for DM_GiayToEntity records. Each of the five methods builds
 * a new DM_GiayToDAL, passes its argument straight through and returns the DAL result unchanged.
 * No state is kept between calls, so the methods can be used in any order. DM_GiayToBO inherits
 * them without change.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_GiayToBOBase
    {
        /// <summary>
        /// Thêm mới 1 bản ghi
        /// </summary>
        public static bool InsertRecord(DM_GiayToEntity obj)
        {
            try
            {
                // A fresh DAL object is created on every call, and nothing is cached or shared
                // between calls.
                return new DM_GiayToDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                // Any exception raised below reaches the caller as the same exception object.
                // Nothing is logged, wrapped or translated here.
                throw exp;
            }
        }
      
        /// <summary>
        /// Sửa 1 bản ghi
        /// </summary>
        public static bool UpdateRecord(DM_GiayToEntity obj)
        {
            try
            {
                return new DM_GiayToDAL().UpdateRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Xóa 1 bản ghi
        /// </summary>
        public static bool DeleteRecord(DM_GiayToEntity obj)
        {
            try
            {
                return new DM_GiayToDAL().DeleteRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Lấy thông tin bản ghi dựa vào key
        /// </summary>
        public static DM_GiayToEntity SelectById(DM_GiayToEntity obj)
        {
            try
            {
                // The DAL reads the key from the passed entity, and whatever it returns for a
                // missing key is handed back as is.
                return new DM_GiayToDAL().SelectById(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Lấy hết
        /// </summary>
        public static IList<DM_GiayToEntity> SelectAll()
        {
            try
            {
                // The list is returned exactly as the DAL built it. This layer does not filter,
                // sort or copy it.
                return new DM_GiayToDAL().SelectAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
