/*
 * Extends the inherited KhoaHocEntity operations with an insert that returns a string, an
 * XML-based insert-or-update, paged searches, a search by MaKH and a TrangThai update. Each method
 * hands its arguments unchanged to a new KhoaHocDAL and returns its result. Most are static, but
 * SearchAuto is an instance method, so callers need a KhoaHocBO object to use it.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
 
namespace NORLELIO.GPLX.BO.CSDT
{
    public class KhoaHocBO : BASE.KhoaHocBOBase
    {
        #region InsertExRecord

        /// <summary>
        /// Unlike the bool-returning InsertRecord, this returns the DAL's string result; the bare
        /// throw keeps the original stack trace when the DAL fails.
        /// </summary>
        public static string InsertExRecord(KhoaHocEntity obj)
        {
            try
            {
                return new KhoaHocDAL().InsertExRecord(obj);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region InsertOrUpdateXML

        public static bool InsertOrUpdateXML(KhoaHocEntity obj)
        {
            try
            {
                return new KhoaHocDAL().InsertOrUpdateXML(obj);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Search theo SP khóa học

        /// <summary>
        /// trangthai and KieuApDung are passed as plain ints with no range check here.
        /// </summary>
        public static IList<KhoaHocEntity> Search(KhoaHocEntity obj, int pageSize, int pageIndex, int trangthai, int KieuApDung)
        {
            try
            {
                return new KhoaHocDAL().Search(obj, pageSize, pageIndex, trangthai, KieuApDung);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

        #region Search tự động theo mã CSDT và mã JaltaVo
        public IList<KhoaHocEntity> SearchAuto(string maCSDT, string maJaltaVo, int KieuApDung)
        {
            try
            {
                return new KhoaHocDAL().SearchAuto(maCSDT, maJaltaVo, KieuApDung);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        #endregion

        #region Search mã khóa học

        public static IList<KhoaHocEntity> SearchMaKH(KhoaHocEntity obj)
        {
            try
            {
                return new KhoaHocDAL().SearchMaKH(obj);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

        #region Cập nhật trạng thái khóa học

        /// <summary>
        /// Has no try/catch, so DAL exceptions reach the caller directly.
        /// </summary>
        public static Boolean UpdateTrangThaiKhoaHoc(KhoaHocEntity obj)
        {
            return new KhoaHocDAL().UpdateTrangThaiKhoaHoc(obj);
        }

        #endregion

    }
}
