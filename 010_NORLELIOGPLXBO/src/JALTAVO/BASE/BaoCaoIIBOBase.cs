using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Same static pass-through shape as the other BO base classes. Each method news up a
    /// BaoCaoIIDAL and returns its result untouched.
    /// </summary>
    public class BaoCaoIIBOBase
    {
        /// <summary>
        /// Phuong thuc them moi du lieu vao bang BaoCaoII
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool InsertRecord(BaoCaoIIEntity obj)
        {
            try
            {
                // No checks happen here. A failed insert shows up either as the DAL's return value
                // or as an exception passed on by the catch.
                return new BaoCaoIIDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Phuong thuc update du lieu vao bang BaoCaoII
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool UpdateRecord(BaoCaoIIEntity obj)
        {
            try
            {
                return new BaoCaoIIDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Phuong thuc xoa du lieu vao bang BaoCaoII
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool DeleteRecord(BaoCaoIIEntity obj)
        {
            try
            {
                // The DAL decides which row to remove from the entity passed in.
                return new BaoCaoIIDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Phuong thuc SelectById du lieu vao bang BaoCaoII
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static BaoCaoIIEntity SelectById(BaoCaoIIEntity obj)
        {
            try
            {
                // The caller sets the identifying fields on obj before the call. What comes back
                // for a missing row is up to the DAL.
                return new BaoCaoIIDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Phuong thuc select all du lieu trong bang BaoCaoII
        /// </summary>
        public static IList<BaoCaoIIEntity> SelectAll()
        {
            try
            {
                // The list is returned exactly as the DAL built it.
                return new BaoCaoIIDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
