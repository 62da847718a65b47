/*
 * Gives insert, update, delete and read access to DM_QuocTich records by calling the matching
 * usp_DM_QuocTich stored-procedure methods on one LINQ to SQL data context, which the constructor
 * opens from the shared connection string. Writes pass the entity's fields as procedure arguments
 * and then call SubmitChanges. Reads turn each procedure row into a new DM_QuocTichEntity. Any
 * exception is rethrown, so the write methods either return true or throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class DM_QuocTichDALBase
    {
        /// <summary>
        /// Set by the constructor and shared by every method of this instance; derived classes
        /// cannot reach it because it is private.
        /// </summary>
        NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// The field initializer runs before the constructor body, so the value is ready when the
        /// context is built; derived classes read it to open their own contexts.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public DM_QuocTichDALBase()
        {
            ctx = new NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext(strConn);
        }

        public Boolean InsertRecord(NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_QuocTichEntity obj)
        {
            try
            {
                ctx.usp_DM_QuocTich_Insert(obj.Ma, obj.TenEN, obj.TenVN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // The procedure has already run by this point; SubmitChanges then sends any other
                // changes this context is tracking.
                ctx.SubmitChanges();
                // False is never returned; a failure leaves through the catch as an exception.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Boolean UpdateRecord(NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_QuocTichEntity obj)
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

        public Boolean DeleteRecord(NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_QuocTichEntity obj)
        {
            try
            {
                // Only the key Ma is read from obj; its other fields are ignored.
                ctx.usp_DM_QuocTich_Delete(obj.Ma);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_QuocTichEntity SelectById(NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_QuocTichEntity obj)
        {
            try
            {
                var q = ctx.usp_DM_QuocTich_Select(obj.Ma);
                // First throws when the procedure returns no row, so a missing Ma surfaces as an
                // exception, not null; if several rows come back, only the first is kept.
                return q.Select(e => new NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_QuocTichEntity
                {
                    Ma = e.Ma
,
                    TenEN = e.TenEN
,
                    TenVN = e.TenVN
,
                    GhiChu = e.GhiChu
,
                    TrangThai = e.TrangThai
,
                    NguoiTao = e.NguoiTao
,
                    NguoiSua = e.NguoiSua
,
                    NgayTao = e.NgayTao
,
                    NgaySua = e.NgaySua
                }).First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_QuocTichEntity> SelectAll()
        {
            try
            {
                var q = ctx.usp_DM_QuocTich_SelectAll();
                // ToList reads all rows at once; an empty result gives an empty list, not null.
                return q.Select(e => new NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_QuocTichEntity
                {
                    Ma = e.Ma
,
                    TenEN = e.TenEN
,
                    TenVN = e.TenVN
,
                    GhiChu = e.GhiChu
,
                    TrangThai = e.TrangThai
,
                    NguoiTao = e.NguoiTao
,
                    NguoiSua = e.NguoiSua
,
                    NgayTao = e.NgayTao
,
                    NgaySua = e.NgaySua
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
