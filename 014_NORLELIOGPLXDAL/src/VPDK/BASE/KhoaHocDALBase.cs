/*
 * Provides insert, update, delete and select for KhoaHoc records by calling stored procedures on a
 * VPDK LINQ to SQL data context. The constructor reads the connection string, keeps it in
 * ConnectionString and builds ctx from it; every method then works through that ctx. Write methods
 * pass the entity's fields to a procedure, call SubmitChanges and return true, letting any
 * exception reach the caller. Select methods map each result row field by field into a new
 * KhoaHocEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using usp_KhoaHoc_SelectResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_KhoaHoc_SelectResult;
using usp_KhoaHoc_SelectAllResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_KhoaHoc_SelectAllResult;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class KhoaHocDALBase
    {
        #region properties
        /// <summary>
        /// Both properties are public and settable; assigning ctx later does not change
        /// ConnectionString, and assigning ConnectionString does not rebuild ctx.
        /// </summary>
        public GPLX_VPDKDataContext ctx { get; set; }
        public string ConnectionString { get; set; }
        #endregion properties
        #region Constructor
        public KhoaHocDALBase()
        {
            ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            // Built from the same string stored just above, so right after construction the two
            // properties agree.
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }
        #endregion constructor
        #region Bussiness object Methods
        public bool InsertRecord(KhoaHocEntity obj)
        {
            try
            {
                // Arguments are positional and must stay in the procedure's parameter order;
                // swapping two fields of the same type would still compile but write them into the
                // wrong columns.
                ctx.usp_KhoaHoc_Insert(obj.MaKH, obj.MaCSDT, obj.MaJaltaVo, obj.TenKH, obj.HangGPLX, obj.HangDT, obj.SoQD_KhaiGiang, obj.NgayQD_KhaiGiang, obj.NgayKG, obj.NgayBG, obj.MucTieuDT, obj.NgayThi, obj.NgaySH, obj.TongSoHV, obj.SoHVTotNghiep, obj.SoHVDuocCapGPLX, obj.ThoiGianDT, obj.SoNgayOnKT, obj.SoNgayThucHoc, obj.SoNgayNghiLe, obj.TongSoNgay, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // The procedure runs when it is called; SubmitChanges then sends any other changes
                // this shared context is tracking.
                ctx.SubmitChanges();
                // true is the only value returned; a failure reaches the caller as the rethrown
                // exception rather than as false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool UpdateRecord(KhoaHocEntity obj)
        {
            try
            {
                // Same field order as InsertRecord; a field added to one call has to be added to
                // the other and to both select mappings for the entity to round-trip.
                ctx.usp_KhoaHoc_Update(obj.MaKH, obj.MaCSDT, obj.MaJaltaVo, obj.TenKH, obj.HangGPLX, obj.HangDT, obj.SoQD_KhaiGiang, obj.NgayQD_KhaiGiang, obj.NgayKG, obj.NgayBG, obj.MucTieuDT, obj.NgayThi, obj.NgaySH, obj.TongSoHV, obj.SoHVTotNghiep, obj.SoHVDuocCapGPLX, obj.ThoiGianDT, obj.SoNgayOnKT, obj.SoNgayThucHoc, obj.SoNgayNghiLe, obj.TongSoNgay, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool DeleteRecord(KhoaHocEntity obj)
        {
            try
            {
                // Only MaKH identifies the row to delete; every other field of obj is ignored.
                ctx.usp_KhoaHoc_Delete(obj.MaKH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public KhoaHocEntity SelectById(KhoaHocEntity obj)
        {
            ISingleResult<usp_KhoaHoc_SelectResult> rs;
            KhoaHocEntity eObj;
            try
            {
                // Only obj.MaKH is read; the rest of obj is left untouched and a new entity is
                // returned.
                rs = ctx.usp_KhoaHoc_Select(obj.MaKH);
                // First() throws when the procedure returns no rows, so an unknown MaKH reaches
                // the caller as an exception rather than null; if several rows come back only the
                // first is kept.
                var eAll = (from e in rs
                            select new KhoaHocEntity()
                            {
                                MaKH = e.MaKH ,
                                MaCSDT = e.MaCSDT ,
                                MaJaltaVo = e.MaJaltaVo ,
                                TenKH = e.TenKH ,
                                HangGPLX = e.HangGPLX ,
                                HangDT = e.HangDT ,
                                SoQD_KhaiGiang = e.SoQD_KhaiGiang ,
                                NgayQD_KhaiGiang = e.NgayQD_KhaiGiang ,
                                NgayKG = e.NgayKG ,
                                NgayBG = e.NgayBG ,
                                MucTieuDT = e.MucTieuDT ,
                                NgayThi = e.NgayThi ,
                                NgaySH = e.NgaySH ,
                                TongSoHV = e.TongSoHV ,
                                SoHVTotNghiep = e.SoHVTotNghiep ,
                                SoHVDuocCapGPLX = e.SoHVDuocCapGPLX ,
                                ThoiGianDT = e.ThoiGianDT ,
                                SoNgayOnKT = e.SoNgayOnKT ,
                                SoNgayThucHoc = e.SoNgayThucHoc ,
                                SoNgayNghiLe = e.SoNgayNghiLe ,
                                TongSoNgay = e.TongSoNgay ,
                                GhiChu = e.GhiChu ,
                                TrangThai = e.TrangThai ,
                                NguoiTao = e.NguoiTao ,
                                NguoiSua = e.NguoiSua ,
                                NgayTao = e.NgayTao ,
                                NgaySua = e.NgaySua 
                            }).First();
                eObj = eAll;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return eObj;
        }
        public IList<KhoaHocEntity> SelectAll() {
            ISingleResult<usp_KhoaHoc_SelectAllResult> rs;
            IList<KhoaHocEntity> eObj;
            try
            {
                // With no rows the result is an empty list, not an exception; the mapping copies
                // the same fields as SelectById.
                rs = ctx.usp_KhoaHoc_SelectAll();
                // ToList reads the single-use procedure result once, inside the try, so any read
                // or mapping error is caught and rethrown here.
                var eAll = (from e in rs
                            select new KhoaHocEntity()
                            {
                                MaKH = e.MaKH ,
                                MaCSDT = e.MaCSDT ,
                                MaJaltaVo = e.MaJaltaVo ,
                                TenKH = e.TenKH ,
                                HangGPLX = e.HangGPLX ,
                                HangDT = e.HangDT ,
                                SoQD_KhaiGiang = e.SoQD_KhaiGiang ,
                                NgayQD_KhaiGiang = e.NgayQD_KhaiGiang ,
                                NgayKG = e.NgayKG ,
                                NgayBG = e.NgayBG ,
                                MucTieuDT = e.MucTieuDT ,
                                NgayThi = e.NgayThi ,
                                NgaySH = e.NgaySH ,
                                TongSoHV = e.TongSoHV ,
                                SoHVTotNghiep = e.SoHVTotNghiep ,
                                SoHVDuocCapGPLX = e.SoHVDuocCapGPLX ,
                                ThoiGianDT = e.ThoiGianDT ,
                                SoNgayOnKT = e.SoNgayOnKT ,
                                SoNgayThucHoc = e.SoNgayThucHoc ,
                                SoNgayNghiLe = e.SoNgayNghiLe ,
                                TongSoNgay = e.TongSoNgay ,
                                GhiChu = e.GhiChu ,
                                TrangThai = e.TrangThai ,
                                NguoiTao = e.NguoiTao ,
                                NguoiSua = e.NguoiSua ,
                                NgayTao = e.NgayTao ,
                                NgaySua = e.NgaySua 
                            }).ToList();
                eObj = eAll;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return eObj;
        }
        #endregion Bussiness object Methods
    }
}
