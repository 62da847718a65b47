/*
 * Wraps the NguoiLXHS_GiayTo stored procedures of the JALTAVO context in insert, update, delete,
 * select-by-key and select-all methods, all sharing one context built per instance. A row is
 * identified by the three-part key MaGT, MaDK and SoHoSo, which delete and select pass together.
 * Write methods call a procedure and then SubmitChanges and return true, with errors raised as
 * exceptions rather than returned as false.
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
    public class NguoiLXHS_GiayToDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public NguoiLXHS_GiayToDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public bool InsertRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // Arguments follow the procedure's parameter order, with the three key parts
                // first, then TenGT and TrangThai.
                ctx.usp_NguoiLXHS_GiayTo_Insert(obj.MaGT, obj.MaDK, obj.SoHoSo, obj.TenGT, obj.TrangThai);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool UpdateRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                ctx.usp_NguoiLXHS_GiayTo_Update(obj.MaGT, obj.MaDK, obj.SoHoSo, obj.TenGT, obj.TrangThai);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool DeleteRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // Delete needs all three key parts; TenGT and TrangThai on obj are not read.
                ctx.usp_NguoiLXHS_GiayTo_Delete(obj.MaGT, obj.MaDK, obj.SoHoSo);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public NguoiLXHS_GiayToEntity SelectById(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // The same three key parts select the row; when none match, the projection is
                // empty.
                var ds = ctx.usp_NguoiLXHS_GiayTo_Select(obj.MaGT, obj.MaDK, obj.SoHoSo);
                var lst = from e in ds
                          select new NguoiLXHS_GiayToEntity()
                          {
                              MaGT = e.MaGT,
                              MaDK = e.MaDK,
                              SoHoSo = e.SoHoSo,
                              TenGT = e.TenGT,
                              TrangThai = e.TrangThai
                          };
                // FirstOrDefault returns null when no row matches.
                return lst.FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<NguoiLXHS_GiayToEntity> SelectAll()
        {
            try
            {
                var ds = ctx.usp_NguoiLXHS_GiayTo_SelectAll();
                var lst = from e in ds
                          select new NguoiLXHS_GiayToEntity()
                          {
                              MaGT = e.MaGT,
                              MaDK = e.MaDK,
                              SoHoSo = e.SoHoSo,
                              TenGT = e.TenGT,
                              TrangThai = e.TrangThai
                          };
                // ToList reads the procedure result once and copies each row into a new entity; no
                // rows give an empty list.
                return lst.ToList();
            }
            catch (Exception ex) { throw ex; }
        }

    }
}
