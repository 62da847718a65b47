/*
 * Forwards each course-record operation to a newly created KhoaHocDAL and returns its result
 * unchanged, so every call gets its own data-access object and no state is shared between calls.
 * Exceptions from the data layer reach the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;


namespace NORLELIO.GPLX.BO.VPDK
{
    public class KhoaHocBO : KhoaHocBOBase
    {
        public static string InsertExRecord(KhoaHocEntity obj)
        {
            try
            {
                return (new KhoaHocDAL()).InsertExRecord(obj);
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
        }

        public static bool InsertOrUpdateXML(KhoaHocEntity obj)
        {
            try
            {
                return (new KhoaHocDAL()).InsertOrUpdateXML(obj);
            }
            catch
            {
                throw;
            }
        }

        public static IList<KhoaHocEntity> Search(KhoaHocEntity obj, int pageSize, int pageIndex, int trangthai)
        {
            try
            {
                return (new KhoaHocDAL()).Search(obj, pageSize, pageIndex, trangthai);
            }
            catch (Exception ex)
            {
                // Rethrowing the caught variable resets the stack trace to start at this method.
                throw (ex);
            }
        }
        /// <summary>
        /// Unlike the other wrappers this is an instance method, so callers need a KhoaHocBO
        /// object.
        /// </summary>
        public IList<KhoaHocEntity> SearchAuto(string maCSDT, string maJaltaVo)
        {
            try
            {
                return (new KhoaHocDAL()).SearchAuto(maCSDT, maJaltaVo);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public static IList<KhoaHocEntity> SearchMaKH(KhoaHocEntity obj)
        {
            try
            {
                return (new KhoaHocDAL()).SearchMaKH(obj);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public static bool UpdateTrangThaiKhoaHoc(KhoaHocEntity obj)
        {
            // With no try block, exceptions propagate untouched.
            return (new KhoaHocDAL()).UpdateTrangThaiKhoaHoc(obj);
        }
    }
}
