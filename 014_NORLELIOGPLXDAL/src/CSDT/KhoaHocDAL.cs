/*
 * Extends course data access with an insert that returns a key produced by the procedure, an
 * insert-or-update call, three searches and a status update. These methods use this class's own
 * context, separate from the private one the inherited methods use, opened with the inherited
 * connection string. Each search runs a procedure and maps rows into entities through a static
 * delegate that fills only the columns that procedure returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class KhoaHocDAL : KhoaHocDALBase
    {
        /// <summary>
        /// A second context: the base's is private, so SubmitChanges here never flushes changes
        /// tracked through the inherited methods.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;

        public KhoaHocDAL()
        {
            try { ctx = new GPLX_CSDTDataContext(strConn); }
            catch { }
        }

        public string InsertExRecord(KhoaHocEntity obj)
        {
            string result = string.Empty;
            try
            {


                // MaKH is not passed; result goes in empty and, as a ref argument, carries back
                // the value the procedure writes, which the method returns.
                ctx.usp_KhoaHoc_InsertEx(ref result, obj.MaCSDT, obj.MaJaltaVo, obj.TenKH, obj.HangGPLX, obj.HangDT, obj.SoQD_KhaiGiang, obj.NgayQD_KhaiGiang, obj.NgayKG, obj.NgayBG, obj.MucTieuDT, obj.NgayThi, obj.NgaySH, obj.TongSoHV, obj.SoHVTotNghiep, obj.SoHVDuocCapGPLX, obj.ThoiGianDT, obj.SoNgayOnKT, obj.SoNgayThucHoc, obj.SoNgayNghiLe, obj.TongSoNgay, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return result;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOrUpdateXML(KhoaHocEntity obj)
        {
            try
            {
                // Sends only part of the entity: MaCSDT, MaJaltaVo, MucTieuDT, SoHVTotNghiep,
                // SoHVDuocCapGPLX, ThoiGianDT, the SoNgay fields, GhiChu, NgayTao and NgaySua are
                // not passed.
                ctx.usp_KhoaHoc_InsertOrUpdateXML(obj.MaKH, obj.TenKH, obj.HangGPLX, obj.HangDT, obj.SoQD_KhaiGiang, obj.NgayQD_KhaiGiang, obj.NgayKG, obj.NgayBG, obj.NgayThi, obj.NgaySH, obj.TongSoHV, obj.TrangThai, obj.NguoiTao, obj.NguoiSua);
                ctx.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// RowNumber and TotalRows become STT and TongSoBanGhi, so each row of a page also carries
        /// the full match count; unreturned fields such as MaCSDT keep their defaults.
        /// </summary>
        private static Func<usp_KhoaHoc_SearchResult, KhoaHocEntity> MapForSearch =
                        e => new KhoaHocEntity
                        {
                            MaKH = e.MaKH,
                            TenKH = e.TenKH,
                            HangGPLX = e.HangGPLX,
                            HangDT = e.HangDT,
                            SoQD_KhaiGiang = e.SoQD_KhaiGiang,
                            NgayQD_KhaiGiang = e.NgayQD_KhaiGiang,
                            NgayKG = e.NgayKG,
                            NgayBG = e.NgayBG,
                            NgayThi = e.NgayThi,
                            NgaySH = e.NgaySH,
                            TongSoHV = e.TongSoHV,
                            STT = e.RowNumber,
                            TongSoBanGhi = e.TotalRows
                        };
        /// <summary>
        /// PageSize and PageIndex pass through as given, null included; the date filters use the
        /// range fields NgayKGTu, NgayKGDen, NgayBGTu and NgayBGDen rather than NgayKG and NgayBG.
        /// </summary>
        public IList<KhoaHocEntity> Search(KhoaHocEntity obj, Int32? PageSize, Int32? PageIndex, int trangthai, int KieuApDung)
        {
            try
            {
                ISingleResult<usp_KhoaHoc_SearchResult>
                    RS = ctx.usp_KhoaHoc_Search(PageSize, PageIndex, obj.MaKH, obj.TenKH, obj.MaCSDT, obj.MaJaltaVo, obj.HangGPLX, 
                        obj.SoQD_KhaiGiang, obj.NgayKGTu, obj.NgayKGDen, obj.NgayBGTu, obj.NgayBGDen, obj.TongSoHV, trangthai,KieuApDung);
                return RS.Select(MapForSearch).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills only MaKH and TenKH, enough for a code-and-name list.
        /// </summary>
        private static Func<usp_KhoaHoc_Auto_SearchResult, KhoaHocEntity> MapForSearchAuto =
                        e => new KhoaHocEntity
                        {
                            MaKH = e.MaKH,
                            TenKH = e.TenKH
                        };

        // Do not use PAGING
        public IList<KhoaHocEntity> SearchAuto(string maCSDT, string maJaltaVo, int KieuApDung)
        {
            try
            {
                ISingleResult<usp_KhoaHoc_Auto_SearchResult>
                    RS = ctx.usp_KhoaHoc_Auto_Search(maCSDT, maJaltaVo, KieuApDung);
                return RS.Select(MapForSearchAuto).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// No paging columns are mapped, so STT and TongSoBanGhi keep their defaults.
        /// </summary>
        private static Func<usp_KhoaHoc_SearchMaKHResult, KhoaHocEntity> MapForSearchMaKH =
                        e => new KhoaHocEntity
                        {
                            MaKH = e.MaKH,
                            TenKH = e.TenKH,
                            HangGPLX = e.HangGPLX,
                            HangDT = e.HangDT,
                            NgayKG = e.NgayKG,
                            NgayBG = e.NgayBG,
                            TongSoHV = e.TongSoHV
                        };

        public IList<KhoaHocEntity> SearchMaKH(KhoaHocEntity obj)
        {
            try
            {
                // Filters only by HangGPLX and NgayKG; every other field of obj is ignored.
                ISingleResult<usp_KhoaHoc_SearchMaKHResult>
                    RS = ctx.usp_KhoaHoc_SearchMaKH(obj.HangGPLX, obj.NgayKG);
                return RS.Select(MapForSearchMaKH).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }


        public bool UpdateTrangThaiKhoaHoc(KhoaHocEntity obj)
        {
            try
            {
                // True only when the procedure's integer result is positive: 1 gives true, 0 gives
                // false.
                int rs = ctx.usp_KhoaHoc_Update_TrangThai(obj.MaKH, obj.TrangThai,obj.NguoiSua, obj.NgaySua);
                ctx.SubmitChanges();
                return (rs > 0);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
