/*
 * Adds read queries for course and teacher pairings to the inherited KhoaHoc_GiaoVien record
 * operations. Each static method builds a new KhoaHoc_GiaoVienDAL for every call and returns that
 * DAL's list as is. No connection or state is kept between calls, so the methods can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// KhoaHoc_GiaoVienBO
    /// </summary>
    public class KhoaHoc_GiaoVienBO : KhoaHoc_GiaoVienBOBase
    {
        public static IList<KhoaHocEntity> selectAllKhoaHoc()
        {
            try
            {
                return new KhoaHoc_GiaoVienDAL().SelectAllKhoaHoc();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public static IList<GiaoVienEntity> selectAllGiaoVien()
        {
            try
            {
                return new KhoaHoc_GiaoVienDAL().SelectAllGiaoVien();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// maKH goes straight to the DAL with no check here, so a null or unknown value gets
        /// whatever the DAL does with it.
        /// </summary>
        public static IList<KhoaHoc_GiaoVienEntity> selectAllGiaoVienTrongKhoaHoc(string maKH)
        {
            return new KhoaHoc_GiaoVienDAL().SelectAllGiaoVienTrongKhoaHoc(maKH);
        }

        public static IList<XeTapEntity> selectAllXeTap()
        {
            return new KhoaHoc_GiaoVienDAL().SelectAllXeTap();
        }

        /// <summary>
        /// pageSize and pageNumber are not checked here. The DAL alone decides how pages are
        /// counted and which fields of KHGV filter the rows.
        /// </summary>
        public static IList<KhoaHoc_GiaoVienEntity> selectPagingKhoaHocGiaoVien(KhoaHoc_GiaoVienEntity KHGV, int pageSize, int pageNumber)
        {
            return new KhoaHoc_GiaoVienDAL().SelectKhoaHocGiaoVienPaging(KHGV, pageSize, pageNumber);
        }
    }
}
