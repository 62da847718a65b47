using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Dinh nghia cac thao tac nghiep vu tren table SatHachVien
    /// </summary>
    public class SatHachVienBOBase
    {
        #region InsertRecord function

        /// <param name="obj">Mot doi tuong SatHachVienEntity</param>
        /// <returns>Them mot ban ghi moi thanh cong ?</returns>
        public static string InsertRecord(string strMaDonVi, SatHachVienEntity obj)
        {
            // Every call builds a new SatHachVienDAL, so no state is kept between calls and the
            // class holds no instance data.
            try
            {
                // The cast makes the call go through the SatHachVienDALBase type, so a member the
                // subclass hides with "new" is not the one run. Returns the string the data layer
                // gives back for the new record, not a bool.
                return ((SatHachVienDALBase)new SatHachVienDAL()).InsertRecord(strMaDonVi, obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UpdateRecord function

        /// <param name="obj">Mot doi tuong SatHachVienEntity</param>
        /// <returns>Cap nhat mot ban ghi thanh cong ?</returns>
        public static bool UpdateRecord(SatHachVienEntity obj)
        {
            // A new data-layer object is made per call; exceptions from the data layer reach the
            // caller.
            try
            {
                // The update goes through the SatHachVienDALBase type, the same as the other base
                // operations here.
                return ((SatHachVienDALBase)new SatHachVienDAL()).UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteRecord function

        /// <param name="obj">Mot doi tuong SatHachVienEntity</param>
        /// <returns>Xoa mot ban ghi thanh cong ?</returns>
        public static bool DeleteRecord(SatHachVienEntity obj)
        {
            // Deletion takes the whole entity; the data layer decides which fields identify the
            // row.
            try
            {
                return ((SatHachVienDALBase)new SatHachVienDAL()).DeleteRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectById

        /// <summary>
        /// Lay Entity theo khoa chinh 
        /// </summary>
        /// <param name="obj">Doi tuong chua Khoa chinh = gia tri</param>
        /// <returns>Mot doi tuong SatHachVienEntity</returns>
        public static SatHachVienEntity SelectById(SatHachVienEntity obj)
        {
            // The entity passed in only needs its key fields set.
            try
            {
                return ((SatHachVienDALBase)new SatHachVienDAL()).SelectById(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region SelectAll

        /// <summary>
        /// Lay tat ca danh sach cac Entity
        /// </summary>
        /// <returns>List Entity</returns>
        public static IList<SatHachVienEntity> SelectAll()
        {
            // Returns the full list from the data layer with no paging or filtering here.
            try
            {
                return ((SatHachVienDALBase)new SatHachVienDAL()).SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
