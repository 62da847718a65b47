/*
 * Adds report queries on top of the inherited BaoCaoIIEntity CRUD: a list of BaoCao1DSHSEntity
 * rows for one maBC2 value, paged searches by example entity with or without a LoaiKQ filter, and
 * SelectByBC1. Every method is static, builds a new BaoCaoIIDAL, passes its arguments through
 * unchanged and rethrows any exception.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
 
namespace NORLELIO.GPLX.BO.CSDT
{
    public class BaoCaoIIBO : BASE.BaoCaoIIBOBase
    {
        #region DanhSachHSBC2 (danh sách học viên báo cáo 2)

        /// <summary>
        /// Returns BaoCao1DSHSEntity rows rather than BaoCaoIIEntity; maBC2 reaches the DAL as
        /// given, with no null or empty check here.
        /// </summary>
        public static IList<BaoCao1DSHSEntity> DanhSachHSBC2(string maBC2)
        {
            try
            {
                return new BaoCaoIIDAL().DanhSachHSBC2(maBC2);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

        #region Search theo Entity trong Báo cáo 2

        public static IList<BaoCaoIIEntity> SearchBC2(BaoCaoIIEntity obj, int pageSize, int pageIndex)
        {
            try
            {
                return new BaoCaoIIDAL().SearchBC2(obj, pageSize, pageIndex);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

        #region Tìm kiếm theo loại kết quả

        /// <summary>
        /// pageSize and pageIndex are not range-checked at this level; LoaiKQ is forwarded as a
        /// plain string alongside the filter entity.
        /// </summary>
        public static IList<BaoCaoIIEntity> SearchBC2KQ(BaoCaoIIEntity obj, int pageSize, int pageIndex,string LoaiKQ)
        {
            try
            {
                return new BaoCaoIIDAL().SearchBC2KQ(obj, pageSize, pageIndex,LoaiKQ);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

        #region Search theo mã BC1

        public static BaoCaoIIEntity SelectByBC1(BaoCaoIIEntity obj)
        {
            try
            {
                return new BaoCaoIIDAL().SelectByBC1(obj);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion
    }
}
