using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    /// <summary>
    /// Static members only. Each call creates its own DM_NoiDungSHDAL, so callers hold no
    /// connection or context between calls and may call from anywhere without setup.
    /// </summary>
    public partial class DM_NoiDungSHBOBase
    {
        /// <summary>
        /// Phuong thuc them moi du lieu vao bang DM_NoiDungSH
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool InsertRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // The bool comes unchanged from the DAL. This layer adds no validation, so a null
                // or duplicate obj is handled only by the DAL and the database.
                return new DM_NoiDungSHDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Phuong thuc update du lieu vao bang DM_NoiDungSH
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool UpdateRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // The DAL decides which record to update from obj.
                return new DM_NoiDungSHDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Phuong thuc xoa du lieu vao bang DM_NoiDungSH
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool DeleteRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // The DAL decides which record to delete from obj.
                return new DM_NoiDungSHDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Phuong thuc SelectById du lieu vao bang DM_NoiDungSH
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
        {
            try
            {
                // Takes a whole entity rather than a key, so the caller fills in the identifying
                // fields first.
                return new DM_NoiDungSHDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Phuong thuc select all du lieu trong bang DM_NoiDungSH
        /// </summary>
        public static IList<DM_NoiDungSHEntity> SelectAll()
        {
            try
            {
                return new DM_NoiDungSHDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
