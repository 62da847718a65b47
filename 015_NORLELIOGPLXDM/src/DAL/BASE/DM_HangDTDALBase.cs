/*
 * Data access for DM_HangDTEntity records through a DMDataContext built once per instance from
 * Common.GetConnectionString(). Writes call the usp_DM_HangDT stored procedures and then
 * SubmitChanges; reads run the select procedures and copy each result row into a new entity. All
 * methods on one instance share the same context, and exceptions are thrown again to the caller.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
    public class DM_HangDTDALBase
    {
        private DMDataContext ctx = null;

        /// <summary>
        /// Field initializers run before the constructor body, so this string is already set when
        /// the context is created.
        /// </summary>
        public string strConn = Common.GetConnectionString();

        public DM_HangDTDALBase()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch
            { }
        }
        public bool InsertRecord(DM_HangDTEntity obj)
        {
            try
            {
                // Arguments follow the procedure's parameter order, dates are passed as nullable,
                // and the key MaHangDT comes from the caller rather than being generated.
                ctx.usp_DM_HangDT_Insert(obj.MaHangDT,
                    obj.TenHangDT, obj.HangGPLX, obj.SoVBPL, obj.TuoiHV, obj.ThamNien, 
                    obj.KmLXAT, obj.DKSH, obj.MucTieuDT, obj.GhiChu, obj.TrangThai, obj.NguoiTao,
                    obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua);
                // The procedure runs as soon as it is called; SubmitChanges then flushes any
                // tracked changes, and true is returned whenever no exception occurred.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_HangDTEntity obj)
        {
            try
            {
                ctx.usp_DM_HangDT_Update(obj.MaHangDT,
                    obj.TenHangDT, obj.HangGPLX, obj.SoVBPL, obj.TuoiHV, obj.ThamNien, 
                    obj.KmLXAT, obj.DKSH, obj.MucTieuDT, obj.GhiChu, obj.TrangThai, obj.NguoiTao,
                    obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_HangDTEntity obj)
        {
            try
            {
                // Deletion is keyed by MaHangDT alone; the other fields of obj are not used.
                ctx.usp_DM_HangDT_Delete(obj.MaHangDT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DM_HangDTEntity SelectById(DM_HangDTEntity obj)
        {
            try
            {
                // The procedure takes only MaHangDT, and its result is read once, in
                // FirstOrDefault, so no match returns null.
                ISingleResult<usp_DM_HangDT_SelectResult> q = ctx.usp_DM_HangDT_Select(obj.MaHangDT);
                IEnumerable<DM_HangDTEntity> lst =
                     from e in q
                     select new DM_HangDTEntity
                    {
                        // NgayTao and NgaySua are cast from nullable, so a row with either date
                        // null throws InvalidOperationException when it is projected.
                        MaHangDT = e.MaHangDT,
                        TenHangDT = e.TenHangDT,
                        HangGPLX = e.HangGPLX,
                        SoVBPL = e.SoVBPL,
                        TuoiHV = e.TuoiHV,
                        ThamNien = e.ThamNien,
                        KmLXAT = e.KmLXAT,
                        DKSH = e.DKSH,
                        MucTieuDT = e.MucTieuDT,
                        GhiChu = e.GhiChu,
                        TrangThai = e.TrangThai,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = (DateTime)e.NgayTao,
                        NgaySua = (DateTime)e.NgaySua
                    };

                return lst.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_HangDTEntity> SelectAll()
        {
            try
            {
                // Every row the procedure yields is returned, materialized with ToList so the
                // single-use result is read only once.
                ISingleResult<usp_DM_HangDT_SelectAllResult> kq = ctx.usp_DM_HangDT_SelectAll();
                IEnumerable<DM_HangDTEntity> lst =
                    from e in kq
                    select new DM_HangDTEntity
                    {
                        MaHangDT = e.MaHangDT,
                        TenHangDT = e.TenHangDT,
                        HangGPLX = e.HangGPLX,
                        SoVBPL = e.SoVBPL,
                        TuoiHV = e.TuoiHV,
                        ThamNien = e.ThamNien,
                        KmLXAT = e.KmLXAT,
                        DKSH = e.DKSH,
                        MucTieuDT = e.MucTieuDT,
                        GhiChu = e.GhiChu,
                        TrangThai = e.TrangThai,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = (DateTime)e.NgayTao,
                        NgaySua = (DateTime)e.NgaySua
                    };

                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
