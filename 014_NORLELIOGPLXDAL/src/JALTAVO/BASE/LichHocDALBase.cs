/*
 * Wraps the LichHoc stored procedures of the JALTAVO LINQ to SQL context in insert, update,
 * delete, select-by-key and select-all methods. Each instance builds one data context in its
 * constructor and every method goes through that context. The connection string comes from a field
 * initializer, which runs before the constructor body, so it is set by then. Write methods call a
 * procedure and then SubmitChanges, and return true; a failure leaves as an exception, so callers
 * never see false.
 */
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;
using System.Data.SqlClient;
using System;
using System.Data; // for StoreProceduce
using System.Collections.Generic; // for StoreProceduce Select All
using System.Data.Linq;
using System.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class LichHocDALBase
    {
        /// <summary>
        /// Created per instance and shared by all methods, so one LichHocDALBase keeps one context
        /// for its lifetime.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public LichHocDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public bool InsertRecord(LichHocEntity obj)
        {
            try
            {
                // All nine columns are passed as obj holds them, including nulls for fields the
                // caller left unset.
                ctx.usp_LichHoc_Insert(obj.MaLichHoc, obj.MaKH, obj.Thang, obj.Tuan, obj.TuNgay, obj.DenNgay, obj.GiaiDoan, obj.KiemTra, obj.GhiChu);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool UpdateRecord(LichHocEntity obj)
        {
            try
            {
                ctx.usp_LichHoc_Update(obj.MaLichHoc, obj.MaKH, obj.Thang, obj.Tuan, obj.TuNgay, obj.DenNgay, obj.GiaiDoan, obj.KiemTra, obj.GhiChu);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool DeleteRecord(LichHocEntity obj)
        {
            try
            {
                // Only MaLichHoc identifies the row; the other fields of obj are not read.
                ctx.usp_LichHoc_Delete(obj.MaLichHoc);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public LichHocEntity SelectById(LichHocEntity obj)
        {
            try
            {
                var ds = ctx.usp_LichHoc_Select(obj.MaLichHoc);
                var lst = from e in ds
                          select new LichHocEntity()
                          {
                              MaLichHoc = e.MaLichHoc,
                              MaKH = e.MaKH,
                              Thang = e.Thang,
                              Tuan = e.Tuan,
                              TuNgay = e.TuNgay,
                              DenNgay = e.DenNgay,
                              GiaiDoan = e.GiaiDoan,
                              KiemTra = e.KiemTra,
                              GhiChu = e.GhiChu
                          };
                // First throws InvalidOperationException when the procedure returns no row, and
                // the catch rethrows it; with several rows only the first is kept.
                return lst.First();
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<LichHocEntity> SelectAll()
        {
            try
            {
                var ds = ctx.usp_LichHoc_SelectAll();
                var lst = from e in ds
                          select new LichHocEntity()
                          {
                              MaLichHoc = e.MaLichHoc,
                              MaKH = e.MaKH,
                              Thang = e.Thang,
                              Tuan = e.Tuan,
                              TuNgay = e.TuNgay,
                              DenNgay = e.DenNgay,
                              GiaiDoan = e.GiaiDoan,
                              KiemTra = e.KiemTra,
                              GhiChu = e.GhiChu
                          };
                // ToList reads the procedure result once and copies each row into a new entity; an
                // empty result gives an empty list, not null.
                return lst.ToList();
            }
            catch (Exception ex) { throw ex; }
        }

    }
}
