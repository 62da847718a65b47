using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Business wrapper for BaoCaoIEntity records in the training-centre area. Each call creates
    /// its own BaoCaoIDAL.
    /// </summary>
    public class BaoCaoIBOBase
    {

        /// <summary>
        /// Thêm mới đối tượng BaoCaoIEntity
        /// </summary>
        /// <param name="BaoCaoIEntity">Đối tượng BaoCaoIEntity cần thêm mới</param>
        public static bool InsertRecord(BaoCaoIEntity obj)
        {
            try
            {
                // The DAL's bool result is returned unchanged, and any exception passes through to
                // the caller.
                return new BaoCaoIDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật đối tượng BaoCaoIEntity
        /// </summary>
        /// <param name="BaoCaoIEntity">Đối tượng BaoCaoIEntity cần cập nhật</param>
        public static bool UpdateRecord(BaoCaoIEntity obj)
        {
            try
            {
                // Nothing here validates the entity before it is passed on.
                return new BaoCaoIDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Xoá đối tượng BaoCaoIEntity
        /// </summary>
        /// <param name="BaoCaoIEntity">Đối tượng BaoCaoIEntity cần xoá</param>
        public static bool DeleteRecord(BaoCaoIEntity obj)
        {
            try
            {
                return new BaoCaoIDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy 1 đối tượng BaoCaoIEntity
        /// </summary>
        /// <param name="Key">Đối tượng BaoCaoIEntity cần lấy</param>
        /// <returns>Trả về đối tượng BaoCaoIEntity nếu tồn tại nếu không trả về giá trị null.</returns>
        public static BaoCaoIEntity SelectById(BaoCaoIEntity obj)
        {
            try
            {
                // The entity passed in carries the key used for the lookup.
                return new BaoCaoIDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Lấy tất cả đối tượng BaoCaoIEntity
        /// </summary>
        /// <returns>Trả về danh sách đối tượng BaoCaoIEntity</returns>
        public static IList<BaoCaoIEntity> SelectAll()
        {
            try
            {
                // All records are returned exactly as the DAL provides them.
                return new BaoCaoIDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
