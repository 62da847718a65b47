using System;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// Learner records of the training centre (CSDT database) and the PM4 -> PM5 upload, which works on
    /// the VPDK files (BO.VPDK.NguoiLXBO does it).
    /// </summary>
    public class NguoiLXBO : NguoiLXBOBase
    {
        /// <summary>
        /// Thêm 1 Người lái xe; trả về mã đăng ký
        /// </summary>
        public static string InsertRecord2(NguoiLXEntity obj)
        {
            try
            {
                return new NguoiLXDAL().InsertRecord2(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Xóa 1 Người lái xe
        /// </summary>
        public static bool DeleteRecord2(NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new NguoiLXDAL().DeleteRecord2(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        #region Đồng bộ dữ liệu hồ sơ từ dự án PM4 sang PM5
        public static bool SyncDataFromPm4ToPm5(ref string osError)
        {
            return NORLELIO.GPLX.BO.VPDK.NguoiLXBO.SyncDataFromPm4ToPm5(ref osError);
        }

        public static bool SyncDataFromPm4ToPm5Option(ref string osError, string strMaDangKy)
        {
            return NORLELIO.GPLX.BO.VPDK.NguoiLXBO.SyncDataFromPm4ToPm5Option(ref osError, strMaDangKy);
        }
        #endregion
    }
}
