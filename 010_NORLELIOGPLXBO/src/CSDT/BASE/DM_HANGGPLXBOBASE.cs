/*
 * Static wrappers that forward DM_HangGPLXEntity operations to DM_HangGPLXDAL. Each method creates
 * its own DAL instance, returns the DAL result as is and lets exceptions propagate. No state is
 * held between calls, and no call depends on another having run first.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_HangGPLXBOBase
    {
        /// <summary>
        /// Thêm mới 1 bản ghi
        /// </summary>
        public static bool InsertRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // This layer does not check obj, so a null or incomplete entity goes straight to
                // the DAL. Success is reported only through the bool that the DAL returns.
                return new DM_HangGPLXDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                // Exceptions are not handled here. The same exception object is raised again to
                // the caller.
                throw exp;
            }
        }
      
        /// <summary>
        /// Sửa 1 bản ghi
        /// </summary>
        public static bool UpdateRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                return new DM_HangGPLXDAL().UpdateRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Xóa 1 bản ghi
        /// </summary>
        public static bool DeleteRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                return new DM_HangGPLXDAL().DeleteRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Lấy thông tin bản ghi dựa vào key
        /// </summary>
        public static DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
            try
            {
                // The entity acts only as a carrier for the key. The returned entity comes from
                // the DAL unchanged.
                return new DM_HangGPLXDAL().SelectById(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Lấy hết
        /// </summary>
        public static IList<DM_HangGPLXEntity> SelectAll()
        {
            try
            {
                // No paging or filtering is applied here. The whole list comes back as the DAL
                // built it.
                return new DM_HangGPLXDAL().SelectAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
