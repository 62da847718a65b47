using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Dinh nghia cac thao tac nghiep vu tren table KeHoachSH_CSDT
    /// </summary>
    public class KeHoachSH_CSDTBOBase
    {
        #region InsertRecord function

        /// <param name="obj">Mot doi tuong KeHoachSH_CSDTEntity</param>
        /// <returns>Them mot ban ghi moi thanh cong ?</returns>
        public static bool InsertRecord(KeHoachSH_CSDTEntity obj)
        {
            // One data-layer object per call, so calls share no state.
            try
            {
                // Calls through KeHoachSH_CSDTDALBase, so a member the subclass hides with "new"
                // is not the one used.
                return ((KeHoachSH_CSDTDALBase)new KeHoachSH_CSDTDAL()).InsertRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Insert TotalStudents to KeHoachSH_CSDT
		/// </summary>
		public static bool usp_KeHoachSH_CSDT_Insert_SoLuongTS(KeHoachSH_CSDTEntity obj)
		{
			// Saves the student count carried in obj; this is a separate call from InsertRecord.
			try
			{
				// Goes through the base DAL type, the same as InsertRecord.
				return ((KeHoachSH_CSDTDALBase)new KeHoachSH_CSDTDAL()).usp_KeHoachSH_CSDT_Insert_SoLuongTS(obj);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

        #endregion

        #region UpdateRecord function

        /// <param name="obj">Mot doi tuong KeHoachSH_CSDTEntity</param>
        /// <returns>Cap nhat mot ban ghi thanh cong ?</returns>
        public static bool UpdateRecord(KeHoachSH_CSDTEntity obj)
        {
            // Returns the data layer's success flag for the update unchanged.
            try
            {
                return ((KeHoachSH_CSDTDALBase)new KeHoachSH_CSDTDAL()).UpdateRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteRecord function

        /// <param name="obj">Mot doi tuong KeHoachSH_CSDTEntity</param>
        /// <returns>Xoa mot ban ghi thanh cong ?</returns>
        public static bool DeleteRecord(KeHoachSH_CSDTEntity obj)
        {
            // Deletes the row keyed by obj, whatever its status.
            try
            {
                return ((KeHoachSH_CSDTDALBase)new KeHoachSH_CSDTDAL()).DeleteRecord(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
		/// Delete CSDT có trang thãi (Chưa chấp nhận ,Từ chối ,Tạm từ chối)
		/// </summary>
		public static bool usp_KeHoachSH_CSDT_Xoa_CSDT(KeHoachSH_CSDTEntity obj, String strMaKySH)
		{
			// Unlike DeleteRecord, this also takes the exam-session code strMaKySH.
			try
			{
				// The data-layer procedure decides which statuses may be deleted.
				return ((KeHoachSH_CSDTDALBase)new KeHoachSH_CSDTDAL()).usp_KeHoachSH_CSDT_Xoa_CSDT(obj, strMaKySH);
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
        /// <returns>Mot doi tuong KeHoachSH_CSDTEntity</returns>
        public static KeHoachSH_CSDTEntity SelectById(KeHoachSH_CSDTEntity obj)
        {
            // obj only needs its key values set.
            try
            {
                return ((KeHoachSH_CSDTDALBase)new KeHoachSH_CSDTDAL()).SelectById(obj);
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
        public static IList<KeHoachSH_CSDTEntity> SelectAll()
        {
            // Returns every row, with no filter applied here.
            try
            {
                return ((KeHoachSH_CSDTDALBase)new KeHoachSH_CSDTDAL()).SelectAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
