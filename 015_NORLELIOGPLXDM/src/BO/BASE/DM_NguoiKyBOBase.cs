using System;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO.BASE
{
    /// <summary>
    /// Static pass-through to DM_NguoiKyDAL for the signer catalogue; each call builds a new DAL.
    /// </summary>
    public class DM_NguoiKyBOBase
    {
        /// <summary>
        /// The new signer's code (MaNguoiKy), given by the database; empty when the insert failed.
        /// </summary>
        public static string InsertRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                return new DM_NguoiKyDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                return new DM_NguoiKyDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DM_NguoiKyEntity SelectById(DM_NguoiKyEntity obj)
        {
            try
            {
                return new DM_NguoiKyDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
