/*
 * Static forwarding layer for DM_HTCapGPLXEntity records, where each method news up a
 * DM_HTCapGPLXDAL and passes its argument through unchanged. Results and exceptions come back
 * exactly as the DAL produces them. Because nothing is stored between calls, the methods are
 * independent of one another.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class DM_HTCapGPLXBOBase
    {
        /// <summary>
        /// Thêm mới 1 bản ghi
        /// </summary>
        public static bool InsertRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                // A new DAL is made for each call, so two calls share no connection or object
                // state at this level.
                return new DM_HTCapGPLXDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                // The caught exception is thrown again as is, so callers see the same exception
                // object that the DAL raised.
                throw exp;
            }
        }
      
        /// <summary>
        /// Sửa 1 bản ghi
        /// </summary>
        public static bool UpdateRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                return new DM_HTCapGPLXDAL().UpdateRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Xóa 1 bản ghi
        /// </summary>
        public static bool DeleteRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                // Delete takes the whole entity, and the DAL decides which fields identify the
                // row. The bool result is the DAL's own.
                return new DM_HTCapGPLXDAL().DeleteRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
         
        /// <summary>
        /// Lấy thông tin bản ghi dựa vào key
        /// </summary>
        public static DM_HTCapGPLXEntity SelectById(DM_HTCapGPLXEntity obj)
        {
            try
            {
                return new DM_HTCapGPLXDAL().SelectById(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Lấy hết
        /// </summary>
        public static IList<DM_HTCapGPLXEntity> SelectAll()
        {
            try
            {
                // The list is passed through untouched, so any empty or null result comes straight
                // from the DAL.
                return new DM_HTCapGPLXDAL().SelectAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
