/*
 * Wraps stored procedures on a DMDataContext to insert, update, delete and read DM_DVHC rows,
 * mapping them to and from DM_DVHCEntity. The constructor builds one context from
 * Common.GetConnectionString, and every method of the instance then shares that ctx. Writes call a
 * procedure, then SubmitChanges, and return true; any exception is rethrown, so callers never get
 * false. Reads copy each result row field by field into a new entity.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
    public class DM_DVHCDALBase
    {
        /// <summary>
        /// Public and settable, so a caller can replace the context that all methods of this
        /// instance use.
        /// </summary>
        public DMDataContext ctx { get; set; }

        public string ConnectionString { get; set; }

        public DM_DVHCDALBase()
        {
            // Any exception from reading the connection string or building the context is
            // swallowed here, leaving ctx null if construction failed.
            try
            {
                ConnectionString = Common.GetConnectionString();
                ctx = new DMDataContext(ConnectionString);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Calls usp_DM_DVHC_Insert2, while InsertRecord2 calls usp_DM_DVHC_Insert; both pass the
        /// same twelve fields in the same order.
        /// </summary>
        public bool InsertRecord(DM_DVHCEntity obj)
        {
            try
            {
                ctx.usp_DM_DVHC_Insert2(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool InsertRecord2(DM_DVHCEntity obj)
        {
            try
            {
                ctx.usp_DM_DVHC_Insert(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Of the audit fields only NguoiSua is sent; NguoiTao, NgayTao and NgaySua on obj are
        /// ignored. UpdateRecord2 sends the same nine values to usp_DM_DVHC_Update instead of
        /// usp_DM_DVHC_Update2.
        /// </summary>
        public bool UpdateRecord(DM_DVHCEntity obj)
        {
            try
            {
                ctx.usp_DM_DVHC_Update2(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiSua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord2(DM_DVHCEntity obj)
        {
            try
            {
                ctx.usp_DM_DVHC_Update(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiSua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_DVHCEntity obj)
        {
            try
            {
                // A row is identified by the pair MaDvhc and MaDVQL; the other fields of obj are
                // not used.
                ctx.usp_DM_DVHC_Delete(obj.MaDvhc, obj.MaDVQL);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only MaDvhc and MaDVQL are read from obj as the key, and a fresh entity is returned
        /// rather than obj itself.
        /// </summary>
        public DM_DVHCEntity SelectById(DM_DVHCEntity obj)
        {
            try
            {
                var v = from c in ctx.usp_DM_DVHC_Select(obj.MaDvhc, obj.MaDVQL)
                        select new DM_DVHCEntity
                        {
                            MaDvhc = c.MaDvhc,
                            MaDVQL = c.MaDVQL,
                            TenDvhc = c.TenDvhc,
                            TenNganGon = c.TenNganGon,
                            TenDayDu = c.TenDayDu,
                            LoaiDvhc = c.LoaiDvhc,
                            GhiChu = c.GhiChu,
                            TrangThai = c.TrangThai,
                            NguoiTao = c.NguoiTao,
                            NguoiSua = c.NguoiSua,
                            NgayTao = c.NgayTao,
                            NgaySua = c.NgaySua
                        };
                // Returns null when the procedure yields no row; if it yields several, only the
                // first is kept.
                return v.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_DVHCEntity> SelectAll()
        {
            try
            {
                var v = from c in ctx.usp_DM_DVHC_SelectAll()
                        select new DM_DVHCEntity
                        {
                            MaDvhc = c.MaDvhc,
                            MaDVQL = c.MaDVQL,
                            TenDvhc = c.TenDvhc,
                            TenNganGon = c.TenNganGon,
                            TenDayDu = c.TenDayDu,
                            LoaiDvhc = c.LoaiDvhc,
                            GhiChu = c.GhiChu,
                            TrangThai = c.TrangThai,
                            NguoiTao = c.NguoiTao,
                            NguoiSua = c.NguoiSua,
                            NgayTao = c.NgayTao,
                            NgaySua = c.NgaySua
                        };
                // ToList runs the mapping immediately, so the caller gets a filled list that is
                // empty, not null, when there are no rows.
                return v.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
