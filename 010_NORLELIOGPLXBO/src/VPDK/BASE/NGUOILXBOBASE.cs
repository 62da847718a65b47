/*
 * Static wrappers over NguoiLXDAL for NguoiLXEntity records, each creating a new DAL per call and
 * returning its result unchanged. Unlike the other record wrappers, InsertRecord returns the DAL's
 * string rather than a bool. Exceptions propagate to the caller. NguoiLXBO inherits these methods
 * and adds the synchronization jobs.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class NguoiLXBOBase
    {
        /// <summary>
        /// Thêm mới 1 bản ghi
        /// </summary>
        public static string InsertRecord(NguoiLXEntity obj)
        {
            try
            {
                // The string comes straight from the DAL and is not parsed or checked here, so its
                // meaning is set by NguoiLXDAL.InsertRecord.
                return new NguoiLXDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                // The same exception object is raised again to the caller.
                throw exp;
            }
        }
      
        /// <summary>
        /// Sửa 1 bản ghi
        /// </summary>
        public static bool UpdateRecord(NguoiLXEntity obj)
        {
            try
            {
                return new NguoiLXDAL().UpdateRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Xóa 1 bản ghi
        /// </summary>
        public static bool DeleteRecord(NguoiLXEntity obj)
        {
            try
            {
                return new NguoiLXDAL().DeleteRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Lấy thông tin bản ghi dựa vào key
        /// </summary>
        public static NguoiLXEntity SelectById(NguoiLXEntity obj)
        {
            try
            {
                // The key is read from obj inside the DAL, and the entity found is returned as is.
                return new NguoiLXDAL().SelectById(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Lấy hết
        /// </summary>
        public static IList<NguoiLXEntity> SelectAll()
        {
            try
            {
                // The full list is passed back exactly as the DAL built it.
                return new NguoiLXDAL().SelectAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
