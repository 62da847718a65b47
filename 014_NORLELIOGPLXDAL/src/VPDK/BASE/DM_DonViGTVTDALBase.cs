/*
 * Wraps the DM_DonViGTVT stored procedures of the VPDK LINQ to SQL context in insert, update,
 * delete, select-by-key and select-all methods keyed by MaDV. The constructor reads the connection
 * string and then builds the context. Both are public settable properties, so a caller may swap in
 * another context and every later call goes through it. Write methods call a procedure and then
 * SubmitChanges and return true, raising failures as exceptions.
 */
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;
using System.Data.SqlClient;
using System;
using System.Data; // for StoreProceduce
using System.Collections.Generic; // for StoreProceduce Select All
using System.Data.Linq;
using System.Linq;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_DonViGTVTDALBase
    {
        /// <summary>
        /// Replacing ctx takes effect on the next method call, since each method reads this
        /// property when it runs.
        /// </summary>
        public GPLX_VPDKDataContext ctx { get; set; }
        public string ConnectionString { get; set; }

        public DM_DonViGTVTDALBase()
        {
            // Set first because the context is built from it; changing ConnectionString later does
            // not rebuild ctx.
            ConnectionString = Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }

        public bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                // The twenty values go positionally, so their order has to match the procedure's
                // signature; NguoiTao, NguoiSua, NgayTao and NgaySua are passed as obj holds them,
                // and nothing here stamps a user or a time.
                ctx.usp_DM_DonViGTVT_Insert(obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL,
                    obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT,
                    obj.SoGP, obj.NgayGP, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua,
                    obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool UpdateRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                // Update sends the full row, including NguoiTao and NgayTao, so whatever obj holds
                // for them, null included, is passed on.
                ctx.usp_DM_DonViGTVT_Update(obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL,
                    obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT,
                    obj.SoGP, obj.NgayGP, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua,
                    obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                // Only MaDV identifies the row to delete.
                ctx.usp_DM_DonViGTVT_Delete(obj.MaDV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns null when no row matches MaDV, because FirstOrDefault is used here, unlike the
        /// JALTAVO classes, which throw.
        /// </summary>
        public DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                // Only MaDV is passed, and each returned row is copied field by field into a new
                // entity.
                var ds = ctx.usp_DM_DonViGTVT_Select(obj.MaDV);
                var lst = from e in ds
                          select new DM_DonViGTVTEntity()
                          {
                              MaDV = e.MaDV,
                              MaDVQL = e.MaDVQL,
                              LoaiDV = e.LoaiDV,
                              TenDV = e.TenDV,
                              CoQuanQL = e.CoQuanQL,
                              LoaiTTSH = e.LoaiTTSH,
                              CacHangGPLX = e.CacHangGPLX,
                              DienThoai = e.DienThoai,
                              Fax = e.Fax,
                              DiaChi = e.DiaChi,
                              LuuLuongDT = e.LuuLuongDT,
                              SoGP = e.SoGP,
                              NgayGP = e.NgayGP,
                              LanhDao = e.LanhDao,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua
                          };
                return lst.FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                var ds = ctx.usp_DM_DonViGTVT_SelectAll();
                var lst = from e in ds
                          select new DM_DonViGTVTEntity()
                          {
                              MaDV = e.MaDV,
                              MaDVQL = e.MaDVQL,
                              LoaiDV = e.LoaiDV,
                              TenDV = e.TenDV,
                              CoQuanQL = e.CoQuanQL,
                              LoaiTTSH = e.LoaiTTSH,
                              CacHangGPLX = e.CacHangGPLX,
                              DienThoai = e.DienThoai,
                              Fax = e.Fax,
                              DiaChi = e.DiaChi,
                              LuuLuongDT = e.LuuLuongDT,
                              SoGP = e.SoGP,
                              NgayGP = e.NgayGP,
                              LanhDao = e.LanhDao,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua
                          };
                // ToList reads the whole procedure result at once; with no rows the list is empty
                // rather than null.
                return lst.ToList();
            }
            catch (Exception ex) { throw ex; }
        }

    }
}
