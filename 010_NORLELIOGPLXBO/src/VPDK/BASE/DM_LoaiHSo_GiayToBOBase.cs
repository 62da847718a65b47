using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    /// <summary>
    /// Lớp: DM_LoaiHSo_GiayToBOBase
    /// Mô tả: Cho phep lam viec tren bang DM_LoaiHSo_GiayTo
    /// </summary>
    public class DM_LoaiHSo_GiayToBOBase
    {
        /// <summary>
        /// Them moi 1 ban ghi
        /// </summary>
        /// <param name="obj">Doi tuong DM_LoaiHSo_GiayToEntity</param>
        public static bool InsertRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                // Each call builds its own DM_LoaiHSo_GiayToDAL and holds it through the
                // DM_LoaiHSo_GiayToDALBase type, so these static methods keep no state between
                // calls.
                DM_LoaiHSo_GiayToDALBase _dal = new DM_LoaiHSo_GiayToDAL();
                // The bool from the DAL goes back to the caller unchanged; this layer adds no
                // check of its own on obj.
                return _dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" restarts the exception's stack trace at this method,
                // so callers see this line rather than the DAL frame where the error arose.
                throw ex;
            }
        }

        /// <summary>
        /// Cap nhat 1 ban ghi
        /// </summary>
        /// <param name="obj">Doi tuong DM_LoaiHSo_GiayToEntity</param>
        public static bool UpdateRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                DM_LoaiHSo_GiayToDALBase _dal = new DM_LoaiHSo_GiayToDAL();
                // The record to change is chosen by the DAL from the fields of obj; this method
                // passes obj through unchanged.
                return _dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Xoa 1 ban ghi
        /// </summary>
        /// <param name="obj">Doi tuong DM_LoaiHSo_GiayToEntity</param>
        public static bool DeleteRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                DM_LoaiHSo_GiayToDALBase _dal = new DM_LoaiHSo_GiayToDAL();
                return _dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tra ve 1 doi tuong DM_LoaiHSo_GiayToEntity 
        /// </summary>
        /// <param name="obj">Doi tuong DM_LoaiHSo_GiayToEntity</param>
        public static DM_LoaiHSo_GiayToEntity SelectById(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                DM_LoaiHSo_GiayToDALBase _dal = new DM_LoaiHSo_GiayToDAL();
                // Whatever the DAL returns, including a missing record, goes back to the caller as
                // is.
                return _dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tra ve danh sach tat ca cac ban ghi DM_LoaiHSo_GiayTo
        /// </summary>
        public static IList<DM_LoaiHSo_GiayToEntity> SelectAll()
        {
            try
            {
                DM_LoaiHSo_GiayToDALBase _dal = new DM_LoaiHSo_GiayToDAL();
                return _dal.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
