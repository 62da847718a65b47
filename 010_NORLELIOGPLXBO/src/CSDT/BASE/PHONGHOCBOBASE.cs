/*
 * Static pass-through layer for PhongHocEntity records. Each of the five methods creates a
 * PhongHocDAL, forwards the single argument, if any, and returns the DAL's bool, entity or list.
 * No shared state exists, so calls can be made in any order and from several callers at once as
 * far as this class is concerned.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class PhongHocBOBase
    {
        /// <summary>
        /// Thêm mới 1 bản ghi
        /// </summary>
        public static bool InsertRecord(PhongHocEntity obj)
        {
            try
            {
                // The argument is not checked here, so a null entity reaches the DAL unchanged.
                return new PhongHocDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                // This is a plain rethrow of the same exception object. No recovery happens at
                // this level.
                throw exp;
            }
        }
      
        /// <summary>
        /// Sửa 1 bản ghi
        /// </summary>
        public static bool UpdateRecord(PhongHocEntity obj)
        {
            try
            {
                return new PhongHocDAL().UpdateRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Xóa 1 bản ghi
        /// </summary>
        public static bool DeleteRecord(PhongHocEntity obj)
        {
            try
            {
                return new PhongHocDAL().DeleteRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Lấy thông tin bản ghi dựa vào key
        /// </summary>
        public static PhongHocEntity SelectById(PhongHocEntity obj)
        {
            try
            {
                // The returned entity is whatever the DAL finds for the key carried in obj.
                return new PhongHocDAL().SelectById(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Lấy hết
        /// </summary>
        public static IList<PhongHocEntity> SelectAll()
        {
            try
            {
                // The full list is returned as the DAL produced it, with no paging applied here.
                return new PhongHocDAL().SelectAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
