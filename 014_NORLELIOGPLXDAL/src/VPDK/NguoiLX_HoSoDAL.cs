/*
 * Extends the generated base data-access class with search, update and insert helpers for hồ sơ
 * records. Each helper calls one stored procedure through the LINQ to SQL context ctx, which is
 * inherited from the base class. The search helpers read the procedure's single result set and
 * copy each row into a new result object in memory. While copying, they turn selected null text
 * columns into empty strings and coerce status and type codes through the private Convert2Bool and
 * Convert2Int helpers. The update and insert helpers pass entity fields positionally, call
 * SubmitChanges on the same context, and return either a flag or a number the procedure writes
 * into a ref argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.VPDK
{
    /// <summary>
    /// LỚP MỞ RỘNG NGHIỆP VỤ CHO PHÉP XÂY DỰNG CÁC HÀM PHỤC VỤ CHO CÁC TÍNH NĂNG TÌM KIẾM NGHIỆP VỤ PHỨC TẠP
    /// LỚP ĐƯỢC XÂY DỰNG BỞI LỚP CƠ BẢN, NẾU LỚP CƠ BẢN BỊ THAY ĐỔI, LỚP NÀY CŨNG BỊ THAY ĐỔI THEO
    /// </summary>
    /// <created>12/12/2009</created>
    /// <modified>12/12/2009</modified>
    public class NguoiLX_HoSoDAL : NguoiLX_HoSoDALBase
    {

        #region Nghiệp vụ nâng cao

        /// <summary>
        /// Tìm kiếm - Phục vụ chức năng tìm kiếm của sub Thụ lý trên máy chủ
        /// </summary>
        /// <date>12/12/2009</date>
        public IList<LINQDATA.usp_NguoiLX_HoSo_SearchResult> Search(NguoiLX_HoSoEntity objHS, NguoiLXEntity objNL, int iPageSize, int iSelectedPage, int iHosoOnline)
        {
            // The bare catch rethrows the original exception unchanged, so database errors and
            // null-argument errors reach the caller as they are.
            try
            {
                // Reading objHS and objNL properties happens before the procedure is called, so a
                // null entity throws a NullReferenceException here and the database is never
                // reached; no paging is done in this method, iPageSize and iSelectedPage are only
                // forwarded.
                ISingleResult<LINQDATA.usp_NguoiLX_HoSo_SearchResult> kq = ctx.usp_NguoiLX_HoSo_Search(iPageSize, iSelectedPage, objHS.MaLoaiHs, objHS.NgayNhanHSo, objHS.NgaySua, objHS.TT_XuLy, objNL.HoVaTen, objNL.SoCMT, objNL.NgaySinh, objHS.HangGPLX, objHS.NguoiNhanHSo, iHosoOnline);
                // The procedure's ISingleResult is a plain enumerable that can be read only once,
                // so this query is LINQ to Objects: ToList drains it in one pass, and that is what
                // lets the in-memory helpers Convert2Bool and Convert2Int run per row.
                return (from e in kq
                        select new LINQDATA.usp_NguoiLX_HoSo_SearchResult
                        {
                            // Only SoHoSo, GhiChuHS, HangGPLX, MaKhoaHoc and MaKySH are normalised
                            // from null to string.Empty; other text columns such as HoVaTen, SoCMT
                            // or NoiTT are copied as they come and can still be null, and
                            // TrangThai and MaLoaiHs go through the lenient converters.
                            PageNumber = e.PageNumber,
                            MaDK = e.MaDK,
                            SoHoSo = string.IsNullOrEmpty(e.SoHoSo) ? string.Empty : e.SoHoSo,
                            TotalNumber = e.TotalNumber,
                            HoDemNLX = e.HoDemNLX,
                            TenNLX = e.TenNLX,
                            HoVaTen = e.HoVaTen,
                            MaQuocTich = e.MaQuocTich,
                            NgaySinh = e.NgaySinh,
                            NoiTT = e.NoiTT,
                            NoiTT_MaDVHC = e.NoiTT_MaDVHC,
                            NoiTT_MaDVQL = e.NoiTT_MaDVQL,
                            NoiCT = e.NoiCT,
                            NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                            NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                            SoCMT = e.SoCMT,
                            NgayCapCMT = e.NgayCapCMT,
                            NoiCapCMT = e.NoiCapCMT,
                            GhiChuHS = string.IsNullOrEmpty(e.GhiChuHS) ? string.Empty : e.GhiChuHS,
                            GhiChuNL = e.GhiChuNL,
                            TrangThai = Convert2Bool(e.TrangThai),
                            MaLoaiHs = Convert2Int(e.MaLoaiHs),
                            NgayNhanHSo = e.NgayNhanHSo,
                            NguoiNhanHSo = e.NguoiNhanHSo,
                            HangGPLX = string.IsNullOrEmpty(e.HangGPLX) ? string.Empty : e.HangGPLX,
                            MaKhoaHoc = string.IsNullOrEmpty(e.MaKhoaHoc) ? string.Empty : e.MaKhoaHoc,
                            SoGPLXDaCo = e.SoGPLXDaCo,
                            HangGPLXDaCo = e.HangGPLXDaCo,
                            DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                            NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                            NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                            SoNamLX = e.SoNamLX,
                            SoKmLXAnToan = e.SoKmLXAnToan,
                            NamHocLX = e.NamHocLX,
                            DonViHocLX = e.DonViHocLX,
                            LyDoCapDoi = e.LyDoCapDoi,
                            MaKySH = string.IsNullOrEmpty(e.MaKySH) ? string.Empty : e.MaKySH,
                            TenTT = e.TenTT,
                            DuongDanAnh = e.DuongDanAnh,
                            TenLoaiHs = e.TenLoaiHs
                        }
                        ).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// Unpaged export counterpart of Search: it sends the same record and person filters but no
        /// paging, NguoiNhanHSo or online flag, and its rows carry columns such as TenQT,
        /// TenDVHC_TT and TenNoiCapCMT where the paged result has MaQuocTich, NoiTT_MaDVHC and
        /// NoiCapCMT.
        /// </summary>
        public IList<LINQDATA.usp_NguoiLX_HoSo_SearchExcelResult> SearchExcel(NguoiLX_HoSoEntity objHS, NguoiLXEntity objNL)
        {
            try
            {
                // Eight filter values go to the procedure in this fixed positional order; an empty
                // result set yields an empty list, never null, because ToList always builds a
                // list.
                ISingleResult<LINQDATA.usp_NguoiLX_HoSo_SearchExcelResult> kq = ctx.usp_NguoiLX_HoSo_SearchExcel(objHS.MaLoaiHs, objHS.NgayNhanHSo, objHS.NgaySua, objHS.TT_XuLy, objNL.HoVaTen, objNL.SoCMT, objNL.NgaySinh, objHS.HangGPLX);
                return (from e in kq
                        select new LINQDATA.usp_NguoiLX_HoSo_SearchExcelResult
                        {
                            // SoHoSo, GhiChuHS, HangGPLX and MaKySH get the same null-to-empty
                            // rule as in Search; no converter is called because this result has no
                            // TrangThai or MaLoaiHs, and it adds NgayHHGPLXDaCo and
                            // NgayTTGPLXDaCo, which the paged result lacks.
                            MaDK = e.MaDK,
                            SoHoSo = string.IsNullOrEmpty(e.SoHoSo) ? string.Empty : e.SoHoSo,
                            HoDemNLX = e.HoDemNLX,
                            TenNLX = e.TenNLX,
                            HoVaTen = e.HoVaTen,
                            TenQT = e.TenQT,
                            NgaySinh = e.NgaySinh,
                            ChiTiet_TT = e.ChiTiet_TT,
                            TenDVHC_TT = e.TenDVHC_TT,
                            ChiTiet_CT = e.ChiTiet_CT,
                            TenDVHC_CT = e.TenDVHC_CT,
                            SoCMT = e.SoCMT,
                            NgayCapCMT = e.NgayCapCMT,
                            TenNoiCapCMT = e.TenNoiCapCMT,
                            GhiChuHS = string.IsNullOrEmpty(e.GhiChuHS) ? string.Empty : e.GhiChuHS,
                            TenLoaiHs = e.TenLoaiHs,
                            NgayNhanHSo = e.NgayNhanHSo,
                            HangGPLX = string.IsNullOrEmpty(e.HangGPLX) ? string.Empty : e.HangGPLX,
                            SoGPLXDaCo = e.SoGPLXDaCo,
                            HangGPLXDaCo = e.HangGPLXDaCo,
                            DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                            NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                            NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                            NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                            NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
                            SoNamLX = e.SoNamLX,
                            SoKmLXAnToan = e.SoKmLXAnToan,
                            NamHocLX = e.NamHocLX,
                            TenDV = e.TenDV,
                            LyDoCapDoi = e.LyDoCapDoi,
                            MaKySH = string.IsNullOrEmpty(e.MaKySH) ? string.Empty : e.MaKySH,
                            TenTT = e.TenTT,
                            DuongDanAnh = e.DuongDanAnh
                        }
                        ).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// Filters on four objHS fields only, with no person entity, and maps each row
        /// field-for-field exactly as SearchExcel does, including which columns are normalised from
        /// null to empty.
        /// </summary>
        public IList<LINQDATA.usp_NguoiLX_HoSo_SearchExcelThuNhanResult> SearchExcelThuNhan(NguoiLX_HoSoEntity objHS)
        {
            try
            {
                // The argument order here is MaLoaiHs, HangGPLX, TT_XuLy, NgayNhanHSo, which
                // differs from SearchExcel's order and must match this procedure's positional
                // parameters.
                ISingleResult<LINQDATA.usp_NguoiLX_HoSo_SearchExcelThuNhanResult> kq = ctx.usp_NguoiLX_HoSo_SearchExcelThuNhan(objHS.MaLoaiHs, objHS.HangGPLX, objHS.TT_XuLy, objHS.NgayNhanHSo);
                return (from e in kq
                        select new LINQDATA.usp_NguoiLX_HoSo_SearchExcelThuNhanResult
                        {
                            MaDK = e.MaDK,
                            SoHoSo = string.IsNullOrEmpty(e.SoHoSo) ? string.Empty : e.SoHoSo,
                            HoDemNLX = e.HoDemNLX,
                            TenNLX = e.TenNLX,
                            HoVaTen = e.HoVaTen,
                            TenQT = e.TenQT,
                            NgaySinh = e.NgaySinh,
                            ChiTiet_TT = e.ChiTiet_TT,
                            TenDVHC_TT = e.TenDVHC_TT,
                            ChiTiet_CT = e.ChiTiet_CT,
                            TenDVHC_CT = e.TenDVHC_CT,
                            SoCMT = e.SoCMT,
                            NgayCapCMT = e.NgayCapCMT,
                            TenNoiCapCMT = e.TenNoiCapCMT,
                            GhiChuHS = string.IsNullOrEmpty(e.GhiChuHS) ? string.Empty : e.GhiChuHS,
                            TenLoaiHs = e.TenLoaiHs,
                            NgayNhanHSo = e.NgayNhanHSo,
                            HangGPLX = string.IsNullOrEmpty(e.HangGPLX) ? string.Empty : e.HangGPLX,
                            SoGPLXDaCo = e.SoGPLXDaCo,
                            HangGPLXDaCo = e.HangGPLXDaCo,
                            DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                            NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                            NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                            NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                            NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
                            SoNamLX = e.SoNamLX,
                            SoKmLXAnToan = e.SoKmLXAnToan,
                            NamHocLX = e.NamHocLX,
                            TenDV = e.TenDV,
                            LyDoCapDoi = e.LyDoCapDoi,
                            MaKySH = string.IsNullOrEmpty(e.MaKySH) ? string.Empty : e.MaKySH,
                            TenTT = e.TenTT,
                            DuongDanAnh = e.DuongDanAnh
                        }
                        ).ToList();
            }
            catch { throw; }
        }
        #endregion


        /// <summary>
        /// Paged search driven by objHS alone: besides MaLoaiHs, HangGPLX and TT_XuLy it filters on
        /// MaKhoaHoc, NgayHenTra and NguoiNhanHSo, and it takes no person entity.
        /// </summary>
        public IList<LINQDATA.usp_NguoiLX_HoSo_Search3Result> Search3(NguoiLX_HoSoEntity objHS, int iPageSize, int iSelectedPage)
        {
            try
            {
                ISingleResult<LINQDATA.usp_NguoiLX_HoSo_Search3Result> kq = ctx.usp_NguoiLX_HoSo_Search3(iPageSize, iSelectedPage, objHS.MaLoaiHs, objHS.MaKhoaHoc, objHS.HangGPLX, objHS.TT_XuLy, objHS.NgayHenTra, objHS.NguoiNhanHSo);
                // The row shape follows Search's, but Search3Result also carries
                // SoBanGhiChuaNhanAnh, which is copied through unchanged.
                return (from e in kq
                        select new LINQDATA.usp_NguoiLX_HoSo_Search3Result
                        {
                            // NgayCapGPLXDaCo is set to an empty string for every row rather than
                            // copied from e, so callers of Search3 get no value in that field;
                            // TrangThai and MaLoaiHs go through the same lenient converters as in
                            // Search.
                            PageNumber = e.PageNumber,
                            MaDK = e.MaDK,
                            SoHoSo = string.IsNullOrEmpty(e.SoHoSo) ? string.Empty : e.SoHoSo,
                            NguoiNhanHSo = e.NguoiNhanHSo,
                            TotalNumber = e.TotalNumber,
                            HoDemNLX = e.HoDemNLX,
                            TenNLX = e.TenNLX,
                            HoVaTen = e.HoVaTen,
                            MaQuocTich = e.MaQuocTich,
                            NgaySinh = e.NgaySinh,
                            NoiTT = e.NoiTT,
                            NoiTT_MaDVHC = e.NoiTT_MaDVHC,
                            NoiTT_MaDVQL = e.NoiTT_MaDVQL,
                            NoiCT = e.NoiCT,
                            NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                            NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                            SoCMT = e.SoCMT,
                            NgayCapCMT = e.NgayCapCMT,
                            NoiCapCMT = e.NoiCapCMT,
                            GhiChuHS = string.IsNullOrEmpty(e.GhiChuHS) ? string.Empty : e.GhiChuHS,
                            GhiChuNL = e.GhiChuNL,
                            TrangThai = Convert2Bool(e.TrangThai),
                            MaLoaiHs = Convert2Int(e.MaLoaiHs),
                            NgayNhanHSo = e.NgayNhanHSo,
                            HangGPLX = string.IsNullOrEmpty(e.HangGPLX) ? string.Empty : e.HangGPLX,
                            MaKhoaHoc = string.IsNullOrEmpty(e.MaKhoaHoc) ? string.Empty : e.MaKhoaHoc,
                            SoGPLXDaCo = e.SoGPLXDaCo,
                            HangGPLXDaCo = e.HangGPLXDaCo,
                            DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                            NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                            NgayCapGPLXDaCo = "",
                            SoNamLX = e.SoNamLX,
                            SoKmLXAnToan = e.SoKmLXAnToan,
                            NamHocLX = e.NamHocLX,
                            DonViHocLX = e.DonViHocLX,
                            LyDoCapDoi = e.LyDoCapDoi,
                            MaKySH = string.IsNullOrEmpty(e.MaKySH) ? string.Empty : e.MaKySH,
                            TenTT = e.TenTT,
                            DuongDanAnh = e.DuongDanAnh,
                            TenLoaiHs = e.TenLoaiHs,
                            SoBanGhiChuaNhanAnh = e.SoBanGhiChuaNhanAnh
                        }
                        ).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// Lấy danh sách hỗ sơ
        /// </summary>
        /// <date>03/11/2009</date>
        /// <param name="objHS">NguoiLX_HoSoEntity Báo hiệu đối tượng cần tìm kiếm: MaDK là FIELD tìm kiếm</param>
        /// <param name="objNL">NguoiLXEntity báo hiệu đối tượng tham gia vào quá trình tìm kiếm</param>
        /// <param name="iPageSize">int: Số lượt bản ghi được lấy trên một trang</param>
        /// <param name="iSelectedPage">int: Trang hiện tại</param>
        /// <returns></returns>
        public IList<LINQDATA.usp_NguoiLX_HoSo_Select_PagingResult> Search(NguoiLX_HoSoEntity objHS, NguoiLXEntity objNL, KhoaHocEntity objKH, int iPageSize, int iSelectedPage)
        {
            try
            {
                // Only MaDK from objHS and HoVaTen, SoCMT and NgaySinh from objNL reach the
                // procedure; the two empty strings fill its fifth and sixth positional parameters,
                // ahead of page size and page.
                ISingleResult<LINQDATA.usp_NguoiLX_HoSo_Select_PagingResult> kq = ctx.usp_NguoiLX_HoSo_Select_Paging(objHS.MaDK, objNL.HoVaTen, objNL.SoCMT, objNL.NgaySinh, "", "", iPageSize, iSelectedPage);
                // Rows are returned exactly as the procedure yields them, with no null-to-empty
                // normalisation and no conversion, unlike the other search methods in this class.
                return kq.ToList();
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns lightweight entities holding only MaDK and SoHoSo; every other property of each
        /// NguoiLX_HoSoEntity keeps the default the entity class gives it.
        /// </summary>
        public IList<NguoiLX_HoSoEntity> SearchYCTN(bool blTrangThai, string strTT_XuLy)
        {
            try
            {
                ISingleResult<LINQDATA.usp_NguoiLX_HoSo_SearchYCTNResult> kq = ctx.usp_NguoiLX_HoSo_SearchYCTN(blTrangThai, strTT_XuLy);
                return (from e in kq
                        select new Entities.NguoiLX_HoSoEntity()
                        {
                            // SoHoSo is copied without the null-to-empty rule used by the
                            // result-type mappings, so it may be null.
                            MaDK = e.MaDK,
                            SoHoSo = e.SoHoSo
                        }
                        ).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Takes the same two filters as SearchYCTN but through a second procedure, and fills most
        /// entity fields; NgayTTGPLXDaCo, NamcapLandau and IN_GPLX are not set, so passing such an
        /// entity to UpdateRecord2 sends whatever default those properties hold.
        /// </summary>
        public IList<NguoiLX_HoSoEntity> SearchYCTN2(bool blTrangThai, string strTT_XuLy)
        {
            try
            {
                // The procedure call sits inside the query expression, so it runs as this
                // statement is evaluated, and ToList reads all of its rows before the method
                // returns.
                IList<Entities.NguoiLX_HoSoEntity> kq = (from e in ctx.usp_NguoiLX_HoSo_SearchYCTN2(blTrangThai, strTT_XuLy)
                        select new Entities.NguoiLX_HoSoEntity()
                        {
                            // Every value is assigned directly, with no null checks, and MaLoaiHs
                            // and TrangThai do not pass through Convert2Int or Convert2Bool here.
                            MaDK = e.MaDK,
                            SoHoSo = e.SoHoSo,
                            MaCSDT = e.MaCSDT,
                            MaJaltaVo = e.MaJaltaVo,
                            MaDVNhanHSo = e.MaDVNhanHSo,
                            NgayNhanHSo = e.NgayNhanHSo,
                            NguoiNhanHSo = e.NguoiNhanHSo,
                            NgayHenTra = e.NgayHenTra,
                            MaLoaiHs = e.MaLoaiHs,
                            TT_XuLy = e.TT_XuLy,
                            DuongDanAnh = e.DuongDanAnh,
                            ChatLuongAnh = e.ChatLuongAnh,
                            NgayThuNhanAnh = e.NgayThuNhanAnh,
                            NguoiThuNhanAnh = e.NguoiThuNhanAnh,
                            SoGPLXDaCo = e.SoGPLXDaCo,
                            HangGPLXDaCo = e.HangGPLXDaCo,
                            DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                            NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                            NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                            NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                            DonViHocLX = e.DonViHocLX,
                            NamHocLX = e.NamHocLX,
                            HangGPLX = e.HangGPLX,
                            SoNamLX = e.SoNamLX,
                            SoKmLXAnToan = e.SoKmLXAnToan,
                            GiayCNSK = e.GiayCNSK,
                            LyDoCapDoi = e.LyDoCapDoi,
                            MucDichCapDoi = e.MucDichCapDoi,
                            NoiDungSH = e.NoiDungSH,
                            MaKhoaHoc = e.MaKhoaHoc,
                            HangDaoTao = e.HangDaoTao,
                            SoGiayCNTN = e.SoGiayCNTN,
                            SoCCN = e.SoCCN,
                            MaBC1 = e.MaBC1,
                            BC1_TuoiTS = e.BC1_TuoiTS,
                            BC1_ThamNien = e.BC1_ThamNien,
                            MaBC2 = e.MaBC2,
                            KetQuaBC2 = e.KetQuaBC2,
                            MaLyDoTCBC2 = e.MaLyDoTCBC2,
                            MaKySH = e.MaKySH,
                            SoBD = e.SoBD,
                            LanSH = e.LanSH,
                            SoQDSH = e.SoQDSH,
                            NgayQDSH = e.NgayQDSH,
                            KetQua_LyThuyet = e.KetQua_LyThuyet,
                            NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                            KetQua_Hinh = e.KetQua_Hinh,
                            NhanXet_Hinh = e.NhanXet_Hinh,
                            KetQua_Duong = e.KetQua_Duong,
                            NhanXet_Duong = e.NhanXet_Duong,
                            KetQuaSH = e.KetQuaSH,
                            SoQDTT = e.SoQDTT,
                            NgayQDTT = e.NgayQDTT,
                            GhiChu = e.GhiChu,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua,
                            SoGPLXTmp = e.SoGPLXTmp,
                            NgayKTBC1 = e.NgayKTBC1,
                            NguoiKTBC1 = e.NguoiKTBC1,
                            NgayKTBC2 = e.NgayKTBC2,
                            NguoiKTBC2 = e.NguoiKTBC2,
                            MaIn = e.MaIn,
                            KetQuaDoiSanhTW = e.KetQuaDoiSanhTW,
                            GhiChuKQDSTW = e.GhiChuKQDSTW,
                            ChuKy = e.ChuKy,
                            TrangThai = e.TrangThai,
                            MaHTCap = e.MaHTCap,
                            NguoiKy = e.NguoiKy
                        }
                        ).ToList();
                // The list is never null; when the procedure returns no rows, the caller gets an
                // empty list.
                return kq;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Tìm kiếm hồ sơ theo mã đăng ký

        /// <summary>
        /// Lấy danh sách hỗ sơ
        /// </summary>
        /// <date>17/01/2012</date>
        /// <param name="objHS">NguoiLX_HoSoEntity Báo hiệu đối tượng cần tìm kiếm: MaDK là FIELD tìm kiếm</param>
        /// <param name="objNL">NguoiLXEntity báo hiệu đối tượng tham gia vào quá trình tìm kiếm</param>
        /// <param name="iPageSize">int: Số lượt bản ghi được lấy trên một trang</param>
        /// <param name="iSelectedPage">int: Trang hiện tại</param>
        /// <param name="hosoOnline">int: 1-Hồ sơ online; 0-Hồ sơ không online</param>
        /// <returns></returns>
        public IList<LINQDATA.usp_NguoiLX_HoSo_Search4Result> Search4(NguoiLX_HoSoEntity objHS, NguoiLXEntity objNL, int iPageSize, int iSelectedPage, int hosoOnline)
        {
            try
            {
                // Like the first Search, plus a MaDK filter placed between HangGPLX and
                // NguoiNhanHSo in the positional argument list; hosoOnline is forwarded as the
                // last argument.
                ISingleResult<LINQDATA.usp_NguoiLX_HoSo_Search4Result> kq = ctx.usp_NguoiLX_HoSo_Search4(iPageSize, iSelectedPage, objHS.MaLoaiHs, objHS.NgayNhanHSo, objHS.NgaySua, objHS.TT_XuLy, objNL.HoVaTen, objNL.SoCMT, objNL.NgaySinh, objHS.HangGPLX, objHS.MaDK, objHS.NguoiNhanHSo, hosoOnline);
                return (from e in kq
                        select new LINQDATA.usp_NguoiLX_HoSo_Search4Result
                        {
                            // The mapping is field-for-field the same as Search's: a TrangThai
                            // that is null or cannot be parsed becomes false, and a MaLoaiHs that
                            // cannot be converted becomes 0, so a missing value cannot be told
                            // apart from a real false or 0.
                            PageNumber = e.PageNumber,
                            MaDK = e.MaDK,
                            SoHoSo = string.IsNullOrEmpty(e.SoHoSo) ? string.Empty : e.SoHoSo,
                            TotalNumber = e.TotalNumber,
                            HoDemNLX = e.HoDemNLX,
                            TenNLX = e.TenNLX,
                            HoVaTen = e.HoVaTen,
                            MaQuocTich = e.MaQuocTich,
                            NgaySinh = e.NgaySinh,
                            NoiTT = e.NoiTT,
                            NoiTT_MaDVHC = e.NoiTT_MaDVHC,
                            NoiTT_MaDVQL = e.NoiTT_MaDVQL,
                            NoiCT = e.NoiCT,
                            NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                            NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                            SoCMT = e.SoCMT,
                            NgayCapCMT = e.NgayCapCMT,
                            NoiCapCMT = e.NoiCapCMT,
                            GhiChuHS = string.IsNullOrEmpty(e.GhiChuHS) ? string.Empty : e.GhiChuHS,
                            GhiChuNL = e.GhiChuNL,
                            TrangThai = Convert2Bool(e.TrangThai),
                            MaLoaiHs = Convert2Int(e.MaLoaiHs),
                            NgayNhanHSo = e.NgayNhanHSo,
                            NguoiNhanHSo = e.NguoiNhanHSo,
                            HangGPLX = string.IsNullOrEmpty(e.HangGPLX) ? string.Empty : e.HangGPLX,
                            MaKhoaHoc = string.IsNullOrEmpty(e.MaKhoaHoc) ? string.Empty : e.MaKhoaHoc,
                            SoGPLXDaCo = e.SoGPLXDaCo,
                            HangGPLXDaCo = e.HangGPLXDaCo,
                            DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                            NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                            NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                            SoNamLX = e.SoNamLX,
                            SoKmLXAnToan = e.SoKmLXAnToan,
                            NamHocLX = e.NamHocLX,
                            DonViHocLX = e.DonViHocLX,
                            LyDoCapDoi = e.LyDoCapDoi,
                            MaKySH = string.IsNullOrEmpty(e.MaKySH) ? string.Empty : e.MaKySH,
                            TenTT = e.TenTT,
                            DuongDanAnh = e.DuongDanAnh,
                            TenLoaiHs = e.TenLoaiHs
                        }
                        ).ToList();
            }
            catch { throw; }
        }

        #endregion

        #region CAPNHATSOGTN

        /// <summary>
        /// Cập nhật hàng loạt số GTN vào hồ sơ
        /// </summary>
        /// <date>10/07/2014</date>
        public bool updateHSTotNghiep(string maDK, string soHoSo, string soGiayCNTN, string soCCN, DateTime ngaysua, string nguoiSua)
        {
            try
            {
                // n receives the procedure's integer return value.
                int n = ctx.usp_NguoiLX_HoSo_Update_HSTotNghiep(maDK, soHoSo, soGiayCNTN, soCCN, ngaysua, nguoiSua);
                // The procedure runs when it is called; SubmitChanges then flushes any other
                // changes already tracked by the shared ctx.
                ctx.SubmitChanges();
                // Returns true only when n is negative: for example, a return of -1 gives true,
                // while 0 or 1 gives false.
                return n < 0;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
        /// <summary>
        /// Cập nhật hồ sơ
        /// </summary>
        /// <date>03/11/2009</date>
        /// <param name="obj">obj cần cập nhật</param>
        public bool UpdateTTXLy(NguoiLX_HoSoEntity obj)
        {
            try
            {
                // Sends only MaDK, SoHoSo and TT_XuLy; any value the procedure returns is ignored.
                ctx.usp_NguoiLX_HoSo_UpdateTTXLy(obj.MaDK, obj.SoHoSo, obj.TT_XuLy);
                ctx.SubmitChanges();
                // Returns true whenever no exception occurs, so a call whose keys match no row
                // still reports true.
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool UpdateTTXLyVPDK(NguoiLX_HoSoEntity obj)
        {
            try
            {
                // Same pattern as UpdateTTXLy, through a separate procedure that also receives
                // GhiChu; the result is likewise true whenever nothing throws.
                ctx.usp_NguoiLX_HoSo_UpdateTTXLyVPDK(obj.MaDK, obj.SoHoSo, obj.TT_XuLy, obj.GhiChu);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Cập nhật hồ sơ
        /// </summary>
        /// <date>03/11/2009</date>
        /// <param name="obj">obj cần cập nhật</param>
        public string UpdateRecord2(NguoiLX_HoSoEntity obj)
        {
            // The variable is seeded with the caller's SoHoSo because the procedure receives it by
            // ref; the method returns whatever value the procedure leaves there, which is the
            // original number if the procedure does not change it.
            string soHoSoOUT = obj.SoHoSo;
            try
            {
                // Arguments are positional, so their order must match the procedure's signature
                // exactly; InsertRecord2 passes the identical list, so adding or reordering a
                // column means changing both calls.
                ctx.usp_NguoiLX_HoSo_Update2(obj.MaDK, ref soHoSoOUT, obj.MaCSDT, obj.MaJaltaVo, obj.MaDVNhanHSo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGPLXDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.SoGiayCNTN, obj.SoCCN, obj.MaBC1, obj.BC1_TuoiTS, obj.BC1_ThamNien, obj.MaBC2, obj.KetQuaBC2, obj.MaLyDoTCBC2, obj.MaKySH, obj.SoBD, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.KetQua_LyThuyet, obj.NhanXet_LyThuyet, obj.KetQua_Hinh, obj.NhanXet_Hinh, obj.KetQua_Duong, obj.NhanXet_Duong, obj.KetQuaSH, obj.SoQDTT, obj.NgayQDTT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1, obj.NgayKTBC2, obj.NguoiKTBC2, obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW, obj.ChuKy, obj.TrangThai, obj.MaHTCap, obj.NguoiKy, obj.NamcapLandau, obj.IN_GPLX);
                ctx.SubmitChanges();
                return soHoSoOUT;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Cập nhật kết quả sát hạch của hồ sơ
        /// </summary>
        /// <date>03/11/2009</date>
        public string UpdateQKSH(string MaDK, string SoHoso, string makySH, string sobaodanh, int? lanSH, int? ketquaSHLT, string nhanxetLT, int? ketquaSHH, string nhanxetH,
                                                        int? ketquaSHD, string nhanxetD, string ketquaSH, string soQDTT, DateTime? ngayQDTT, string soGPLX)
        {
            // Same ref pattern as UpdateRecord2: the given SoHoso is sent in, and whatever the
            // procedure leaves in soHoSoOUT is returned.
            string soHoSoOUT = SoHoso;
            try
            {
                // The nullable results, lanSH and ngayQDTT go through unchanged, so a null reaches
                // the procedure as a database null rather than as 0 or a default date.
                ctx.usp_NguoiLX_HoSo_UpdateKQSH(MaDK, ref soHoSoOUT, makySH, sobaodanh, lanSH, ketquaSHLT, nhanxetLT, ketquaSHH, nhanxetH, ketquaSHD, nhanxetD, ketquaSH, soQDTT, ngayQDTT, soGPLX);
                ctx.SubmitChanges();
                return soHoSoOUT;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Cập nhật hồ sơ kết quả chạy BC2
        /// </summary>
        /// <date>15/01/2013</date>
        public string UpdateKQBC2(string MaDK, string SoHoso, string MaBC2, int? KetQuaBC2, int MaLyDoTCBC2, string makySH, string sobaodanh, int? lanSH, string soQDSH, DateTime? ngayQDSH)
        {
            // Seeded from SoHoso for the same ref round trip as UpdateQKSH.
            string soHoSoOUT = SoHoso;
            try
            {
                // MaLyDoTCBC2 is a non-nullable int, so every call sends a concrete value for it,
                // while KetQuaBC2, lanSH and ngayQDSH may be null.
                ctx.usp_NguoiLX_HoSo_UpdateKQBC2(MaDK, ref soHoSoOUT, MaBC2, KetQuaBC2, MaLyDoTCBC2, makySH, sobaodanh, lanSH, soQDSH, ngayQDSH);
                ctx.SubmitChanges();
                return soHoSoOUT;
            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// Thêm mới hồ sơ
        /// </summary>
        /// <date>03/11/2009</date>
        /// <param name="obj">obj cần thêm</param>
        /// <returns>Số hồ sơ của bản ghi mới thêm vào hệ thống</returns>
        public string InsertRecord2(NguoiLX_HoSoEntity obj)
        {
            // Starts empty instead of from obj.SoHoSo, so the returned number is only what the
            // procedure writes; obj.SoHoSo itself is never sent.
            string soHoSoOUT = string.Empty;
            try
            {
                // Positional argument list identical to UpdateRecord2's; a null entity throws here
                // before the procedure runs.
                ctx.usp_NguoiLX_HoSo_Insert2(obj.MaDK, ref soHoSoOUT, obj.MaCSDT, obj.MaJaltaVo, obj.MaDVNhanHSo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGPLXDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.SoGiayCNTN, obj.SoCCN, obj.MaBC1, obj.BC1_TuoiTS, obj.BC1_ThamNien, obj.MaBC2, obj.KetQuaBC2, obj.MaLyDoTCBC2, obj.MaKySH, obj.SoBD, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.KetQua_LyThuyet, obj.NhanXet_LyThuyet, obj.KetQua_Hinh, obj.NhanXet_Hinh, obj.KetQua_Duong, obj.NhanXet_Duong, obj.KetQuaSH, obj.SoQDTT, obj.NgayQDTT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1, obj.NgayKTBC2, obj.NguoiKTBC2, obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW, obj.ChuKy, obj.TrangThai, obj.MaHTCap, obj.NguoiKy, obj.NamcapLandau, obj.IN_GPLX);
                ctx.SubmitChanges();
                return soHoSoOUT;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Lấy số hồ sơ
        /// </summary>
        /// <date>23/11/2011</date>
        /// <param name="obj">obj cần lấy số hồ sơ</param>
        public string SoHoSoOut(NguoiLX_HoSoEntity obj)
        {
            // Starts empty, so the result depends entirely on what the procedure writes back.
            string soHoSoOUT = string.Empty;
            try
            {
                // Reads only MaDK and HangGPLX from obj; the number comes back through the ref
                // argument.
                ctx.usp_NguoiLX_HoSo_SoHoSoOut(obj.MaDK, ref soHoSoOUT,obj.HangGPLX);
                // SubmitChanges runs although this method only obtains a value, so any changes
                // pending on ctx are flushed as a side effect of the call.
                ctx.SubmitChanges();
                return soHoSoOUT;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Lấy ngày hệ thống
        /// </summary>
        /// <date>23/11/2011</date>
        public DateTime GetNgayHeThong()
        {
            // Seeded with today's local date at midnight and passed by ref, so the procedure's
            // output replaces it.
            DateTime? systemdate = new DateTime?(DateTime.Now.Date);
            try
            {
                ctx.usp_NguoiLX_HoSo_NgayHeThong(ref systemdate);
                ctx.SubmitChanges();
                // If the procedure leaves the value null, the fallback is DateTime.Now including
                // its time of day, unlike the midnight seed; for example, at 14:30 the fallback
                // carries 14:30, while a date from the procedure keeps whatever time it has.
                return systemdate.HasValue ? systemdate.Value : DateTime.Now;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Lenient int conversion for procedure columns: null gives 0 via Convert.ToInt32, a value
        /// that cannot be parsed or overflows (such as "abc", or a long above Int32.MaxValue) is
        /// caught and gives 0, and a double such as 2.5 rounds to even and gives 2.
        /// </summary>
        private int Convert2Int(object obj)
        {
            try { return Convert.ToInt32(obj); }
            catch { return 0; }
        }
        /// <summary>
        /// Lenient bool conversion: a bool passes through, any non-zero number gives true, and
        /// "True" or "false" parse regardless of case; null gives false, and a string that cannot
        /// be parsed, such as "yes" or "1", is caught and also gives false.
        /// </summary>
        private bool Convert2Bool(object obj)
        {
            try { return Convert.ToBoolean(obj); }
            catch { return false; }
        }
    }
}
