/*
 * Gives data access for course records through stored procedures on a LINQ to SQL data context
 * owned by each instance. Insert and update send the entity's course fields, MaKH through NgaySua,
 * in one fixed positional order, then call SubmitChanges and return true; delete sends only MaKH.
 * Reads run a select procedure and copy each row into a new entity through a static mapping
 * delegate. Failures are rethrown to the caller, and KhoaHocDAL builds further queries on top.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class KhoaHocDALBase
    {
        /// <summary>
        /// Private to this class, so a subclass that declares its own context field does not
        /// replace the one these methods use.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Public and set before the constructor body runs, which lets subclasses reuse it when
        /// they build their own contexts.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();
        public KhoaHocDALBase()
        {
            // Any exception from creating the context is swallowed, leaving ctx null.
            try { ctx = new GPLX_CSDTDataContext(this.strConn); }
            catch { }
        }
        public bool InsertRecord(KhoaHocEntity obj)
        {
            try
            {
                // Arguments are positional, so their order must match the generated procedure
                // signature; swapping two of the same type, such as NgayKG and NgayBG, would still
                // compile and store each value in the other's column.
                ctx.usp_KhoaHoc_Insert(obj.MaKH, obj.MaCSDT, obj.MaJaltaVo, obj.TenKH, obj.HangGPLX, obj.HangDT, obj.SoQD_KhaiGiang, obj.NgayQD_KhaiGiang, obj.NgayKG, obj.NgayBG, obj.MucTieuDT, obj.NgayThi, obj.NgaySH, obj.TongSoHV, obj.SoHVTotNghiep, obj.SoHVDuocCapGPLX, obj.ThoiGianDT, obj.SoNgayOnKT, obj.SoNgayThucHoc, obj.SoNgayNghiLe, obj.TongSoNgay, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public bool UpdateRecord(KhoaHocEntity obj)
        {
            try
            {
                // Uses the same positional order as the insert call, so a field added to one
                // belongs in the same place in the other.
                ctx.usp_KhoaHoc_Update(obj.MaKH, obj.MaCSDT, obj.MaJaltaVo, obj.TenKH, obj.HangGPLX, obj.HangDT, obj.SoQD_KhaiGiang, obj.NgayQD_KhaiGiang, obj.NgayKG, obj.NgayBG, obj.MucTieuDT, obj.NgayThi, obj.NgaySH, obj.TongSoHV, obj.SoHVTotNghiep, obj.SoHVDuocCapGPLX, obj.ThoiGianDT, obj.SoNgayOnKT, obj.SoNgayThucHoc, obj.SoNgayNghiLe, obj.TongSoNgay, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public bool DeleteRecord(KhoaHocEntity obj)
        {
            try
            {
                // Only MaKH is sent; the rest of obj is not read.
                ctx.usp_KhoaHoc_Delete(obj.MaKH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Kept apart from MapForSelectAll because the two procedures return different generated
        /// result types, even though the copied fields are the same.
        /// </summary>
        private static Func<usp_KhoaHoc_SelectResult, KhoaHocEntity> MapForSelectById =
                        e => new KhoaHocEntity
                        {
                            MaKH = e.MaKH,
                            MaCSDT = e.MaCSDT,
                            MaJaltaVo = e.MaJaltaVo,
                            TenKH = e.TenKH,
                            HangGPLX = e.HangGPLX,
                            HangDT = e.HangDT,
                            SoQD_KhaiGiang = e.SoQD_KhaiGiang,
                            NgayQD_KhaiGiang = e.NgayQD_KhaiGiang,
                            NgayKG = e.NgayKG,
                            NgayBG = e.NgayBG,
                            MucTieuDT = e.MucTieuDT,
                            NgayThi = e.NgayThi,
                            NgaySH = e.NgaySH,
                            TongSoHV = e.TongSoHV,
                            SoHVTotNghiep = e.SoHVTotNghiep,
                            SoHVDuocCapGPLX = e.SoHVDuocCapGPLX,
                            ThoiGianDT = e.ThoiGianDT,
                            SoNgayOnKT = e.SoNgayOnKT,
                            SoNgayThucHoc = e.SoNgayThucHoc,
                            SoNgayNghiLe = e.SoNgayNghiLe,
                            TongSoNgay = e.TongSoNgay,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        };
        public KhoaHocEntity SelectById(KhoaHocEntity obj)
        {
            try
            {
                ISingleResult<usp_KhoaHoc_SelectResult>
                    RS = ctx.usp_KhoaHoc_Select(obj.MaKH);
                // First throws InvalidOperationException if the procedure returns no row for MaKH;
                // if it returns several, only the first is mapped.
                return RS.Select(MapForSelectById).First();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private static Func<usp_KhoaHoc_SelectAllResult, KhoaHocEntity> MapForSelectAll =
                        e => new KhoaHocEntity
                        {
                            MaKH = e.MaKH,
                            MaCSDT = e.MaCSDT,
                            MaJaltaVo = e.MaJaltaVo,
                            TenKH = e.TenKH,
                            HangGPLX = e.HangGPLX,
                            HangDT = e.HangDT,
                            SoQD_KhaiGiang = e.SoQD_KhaiGiang,
                            NgayQD_KhaiGiang = e.NgayQD_KhaiGiang,
                            NgayKG = e.NgayKG,
                            NgayBG = e.NgayBG,
                            MucTieuDT = e.MucTieuDT,
                            NgayThi = e.NgayThi,
                            NgaySH = e.NgaySH,
                            TongSoHV = e.TongSoHV,
                            SoHVTotNghiep = e.SoHVTotNghiep,
                            SoHVDuocCapGPLX = e.SoHVDuocCapGPLX,
                            ThoiGianDT = e.ThoiGianDT,
                            SoNgayOnKT = e.SoNgayOnKT,
                            SoNgayThucHoc = e.SoNgayThucHoc,
                            SoNgayNghiLe = e.SoNgayNghiLe,
                            TongSoNgay = e.TongSoNgay,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        };
        public IList<KhoaHocEntity> SelectAll()
        {
            try
            {
                ISingleResult<usp_KhoaHoc_SelectAllResult>
                    RS = ctx.usp_KhoaHoc_SelectAll();
                // A single result can be enumerated only once, so ToList copies every mapped row
                // into the list before the method returns.
                return RS.Select(MapForSelectAll).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
