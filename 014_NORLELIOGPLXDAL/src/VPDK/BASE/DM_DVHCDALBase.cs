/*
 * Wraps the DM_DVHC stored procedures in insert, update, delete and select methods. All of them
 * run through one data context that is created per instance. The constructor reads the connection
 * string from Common and builds that context, so every call on an instance shares the same
 * context. A record is identified by the MaDvhc and MaDVQL pair, which delete and single-row
 * select pass on their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_DVHCDALBase
    {
        #region Contructors

        public DM_DVHCDALBase()
        {
            ConnectionString = Common.GetConnectionString();
            // The context is built from the value just stored in ConnectionString. Reassigning ctx
            // later swaps the connection that every method below uses.
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }

        #endregion

        #region Properties

        public GPLX_VPDKDataContext ctx { get; set; }
        #endregion
        #region Variables

        public string ConnectionString { get; set; }
        #endregion

        #region Methods
        public bool InsertRecord(DM_DVHCEntity obj)
        {
            try
            {
                // All twelve entity fields are passed by position, in an order that must match the
                // procedure's parameter list. Adding a column means changing this call and the
                // procedure together.
                ctx.usp_DM_DVHC_Insert(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                // The method returns true only when the procedure call and SubmitChanges both
                // finish without throwing. A failure reaches the caller as an exception, never as
                // false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool UpdateRecord(DM_DVHCEntity obj)
        {
            try
            {
                // The full record goes to the procedure, NguoiTao and NgayTao included, in the
                // same positional order as the insert call.
                ctx.usp_DM_DVHC_Update(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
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
                // Only the MaDvhc and MaDVQL pair is read from obj. Every other field on it is
                // ignored.
                ctx.usp_DM_DVHC_Delete(obj.MaDvhc, obj.MaDVQL);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DM_DVHCEntity SelectById(DM_DVHCEntity obj)
        {
            try
            {
                // Each row the procedure returns is copied field by field into a new entity. The
                // copy runs only when First enumerates the query.
                var query = ctx.usp_DM_DVHC_Select(obj.MaDvhc, obj.MaDVQL).Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc = e.TenDvhc,
                    TenNganGon = e.TenNganGon,
                    TenDayDu = e.TenDayDu,
                    LoaiDvhc = e.LoaiDvhc,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                });
                 // First throws InvalidOperationException when the key pair matches no row. When
                 // several rows come back, only the first is kept.
                 return query.First();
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
                var query = ctx.usp_DM_DVHC_SelectAll().Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc = e.TenDvhc,
                    TenNganGon = e.TenNganGon,
                    TenDayDu = e.TenDayDu,
                    LoaiDvhc = e.LoaiDvhc,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                });
                // ToList materializes every mapped row. An empty result gives an empty list, not
                // null.
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        #endregion
    }
}
