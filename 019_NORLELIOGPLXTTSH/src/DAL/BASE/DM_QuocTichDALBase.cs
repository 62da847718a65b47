/*
 * Wraps the DM_QuocTich stored procedures in insert, update, delete and select methods that all
 * run through one data context per instance. The constructor builds that context from the
 * connection string. Write methods call a procedure, then SubmitChanges, and return true when
 * nothing throws. Select methods copy each returned row into a new DM_QuocTichEntity. Failures
 * reach the caller only as exceptions, never as a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.DAL.BASE
{
    /// <summary>
    /// Class thao tác bảng 'DM_QuocTich'
    /// </summary>
    public class DM_QuocTichDALBase
    {
        #region Property

        /// <summary>
        /// Shared by every method of this instance. It stays null if the constructor fails, and
        /// then each later call throws a NullReferenceException that the method's catch passes on.
        /// </summary>
        GPLX_TTSHDataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so this is set before the context is
        /// built. The lookup sits outside the constructor's try, so an exception from it escapes
        /// construction.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public DM_QuocTichDALBase()
        {
            try
            {
                // Any failure here is swallowed, so a constructed object does not prove the
                // context exists.
                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch
            { }
        }

        #endregion

        #region Insert / Update / Delete

        public bool InsertRecord(DM_QuocTichEntity obj)
        {
            try
            {
                // Arguments go by position and must follow the procedure's parameter order. Every
                // property is sent, so one the caller left unset is sent as its default value.
                ctx.usp_DM_QuocTich_Insert(obj.Ma, obj.TenEN, obj.TenVN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller; these methods have no false return
                // path.
                throw ex;
            }
        }

        public bool UpdateRecord(DM_QuocTichEntity obj)
        {
            try
            {
                ctx.usp_DM_QuocTich_Update(obj.Ma, obj.TenEN, obj.TenVN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_QuocTichEntity obj)
        {
            try
            {
                // Only Ma is passed, so it alone picks the record; every other property of obj is
                // ignored.
                ctx.usp_DM_QuocTich_Delete(obj.Ma);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Select

        public DM_QuocTichEntity SelectById(DM_QuocTichEntity obj)
        {
            try
            {
                var primaryKeyResults = ctx.usp_DM_QuocTich_Select(obj.Ma);
                // First throws InvalidOperationException when the procedure returns no row, so an
                // unknown Ma ends in an exception rather than null.
                return (from e in primaryKeyResults
                                       select new DM_QuocTichEntity
                                       {
                                           Ma = e.Ma,
                                           TenEN = e.TenEN,
                                           TenVN = e.TenVN,
                                           GhiChu = e.GhiChu,
                                           TrangThai = e.TrangThai,
                                           NguoiTao = e.NguoiTao,
                                           NguoiSua = e.NguoiSua,
                                           NgayTao = e.NgayTao,
                                           NgaySua = e.NgaySua
                                       }).First();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_QuocTichEntity> SelectAll()
        {
            try
            {
                var allResults = ctx.usp_DM_QuocTich_SelectAll();

                // ToList reads every row into a new list, which is empty rather than null when
                // nothing is returned.
                return (from e in allResults
                                                            select new DM_QuocTichEntity
                                                            {
                                                                Ma = e.Ma,
                                                                TenEN = e.TenEN,
                                                                TenVN = e.TenVN,
                                                                GhiChu = e.GhiChu,
                                                                TrangThai = e.TrangThai,
                                                                NguoiTao = e.NguoiTao,
                                                                NguoiSua = e.NguoiSua,
                                                                NgayTao = e.NgayTao,
                                                                NgaySua = e.NgaySua
                                                            }).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
