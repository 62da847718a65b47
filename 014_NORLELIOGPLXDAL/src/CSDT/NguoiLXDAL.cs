/*
 * Adds to the base NguoiLX data access class thin wrappers over further stored procedures, passing
 * registration keys (MaDK), course codes and BC2 codes straight through without checks. Every
 * method uses the inherited ctx, so the base constructor must have created it. Write methods call
 * a procedure, then SubmitChanges, and either return true or pass the exception on. Search methods
 * read the procedure result once and copy each row into a new instance of the same generated
 * result type, so callers get a list of detached copies holding only the listed fields.
 * GetTenHocVien turns any failure into an empty string.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.DAL.CSDT
{
	/// <summary>
	/// The methods ending in 2 call their own procedures and sit beside the inherited insert,
	/// delete and select methods rather than replacing them.
	/// </summary>
	public class NguoiLXDAL : NguoiLXDALBase
	{
        /// <summary>
        /// Xóa dữ liệu bảng NGUOILX cũ
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public Boolean DeleteRecord2(NguoiLX_HoSoEntity obj)
        {
            try
            {
                // Takes a NguoiLX_HoSoEntity rather than NguoiLXEntity, but only its MaDK is read,
                // and it calls usp_NguoiLX_Delete2 instead of the base delete procedure.
                this.ctx.usp_NguoiLX_Delete2(obj.MaDK);

                // The procedure has already run when its method returns; SubmitChanges then
                // flushes only entity changes pending on the shared ctx, and none of the methods
                // shown add any.
                this.ctx.SubmitChanges();
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Thêm dữ liệu bảng NGUOILX mới
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public String InsertRecord2(NguoiLXEntity obj)
        {
            // Unlike the base InsertRecord, sMaDK starts empty instead of from obj.MaDK, so any
            // MaDK on obj is ignored and the returned key comes only from the procedure's ref
            // parameter.
            string sMaDK = string.Empty;
            try
            {
                // The parameters after the key keep the same order as in the base insert, with
                // NgayTao, NgaySua and GioiTinh cast to nullable types to fit the generated
                // signature.
                this.ctx.usp_NguoiLX_Insert2(ref sMaDK, obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT, obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT, obj.NoiCapCMT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua, (char?)obj.GioiTinh, obj.HoVaTenIn);

                this.ctx.SubmitChanges();
                return sMaDK;
            }
            catch (Exception e)
            {
                // Errors propagate here, while the base InsertRecord returns null, so callers of
                // the two inserts must handle failure differently.
                throw e;
            }
        }
        /// <summary>
        /// Tổng hợp bảng 2
        /// </summary>
        /// <param name="maKH">Mã khóa học</param>
        /// <param name="maBC2">Mã báo cáo 2</param>
        /// <returns></returns>
        public Boolean TongHopBC2(string maKH, string maBC2)
        {
            try
            {
                // maKH and maBC2 reach the procedure unchanged, so null or unknown codes are left
                // to the database to handle.
                this.ctx.usp_NguoiLX_TongHop_By_MaKH2(maKH, maBC2);
                this.ctx.SubmitChanges();
                // true is the only value this and the other write methods return; failure shows
                // only as an exception, so the Boolean tells nothing more.
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Cập nhật thông tin bảng 2
        /// </summary>
        /// <param name="maDK">Mã học viên</param>
        /// <param name="soHoSo">Số hồ sơ</param>
        /// <param name="maBC2">Mã báo cáo 2</param>
        /// <returns></returns>
        public Boolean ThemHSBC2_Update(string maDK, string soHoSo, string maBC2)
        {
            try
            {
                // Sends maDK, soHoSo and maBC2 in that order; the three strings are not checked
                // here, so their meaning is left to the procedure.
                this.ctx.usp_NguoiLX_Update_ThemHSBC2(maDK, soHoSo, maBC2);

                this.ctx.SubmitChanges();
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Thêm học viên vào bảng 2
        /// </summary>
        /// <param name="maDK">Mã học viên</param>
        /// <param name="soHoSo">Số hồ sơ</param>
        /// <param name="maBC2">Mã báo cáo 2</param>
        /// <param name="maTTXuLy">Trạng thái xử lý</param>
        /// <returns></returns>
        public Boolean Update_DanhSachHocSinhBC2(string maDK, string soHoSo, string maBC2, int maTTXuLy)
        {
            try
            {
                // maTTXuLy is forwarded as given, so the caller picks the status value written for
                // the record keyed by maDK and soHoSo.
                this.ctx.usp_NguoiLXHoSo_Update_DanhSachHocSinhBC2(maDK, soHoSo, maBC2, maTTXuLy);
                this.ctx.SubmitChanges();
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Tìm kiếm danh sách người lái Mẫu bảng 2
        /// </summary>
        /// <param name="MaKhoaHoc"></param>
        /// <returns></returns>
        public IList<usp_NguoiLX_Select_By_MaKHResult> SearchDSHS(string MaKhoaHoc)
        {
            try
            {
                // The projection builds new usp_NguoiLX_Select_By_MaKHResult objects from the
                // procedure's own rows, so the list holds copies of only the fields listed; any
                // other property keeps its default.
                var results = this.ctx.usp_NguoiLX_Select_By_MaKH(MaKhoaHoc);
                var lst = from e in results
                          select new usp_NguoiLX_Select_By_MaKHResult()
                          {
                              MaDK=e.MaDK,
                              HoDemNLX=e.HoDemNLX,
                              TenNLX=e.TenNLX,
                              HoVaTen=e.HoVaTen,
                              NgaySinh=e.NgaySinh,
                              MaQuocTich=e.MaQuocTich,
                              NoiTT=e.NoiTT,
                              NoiTT_MaDVHC=e.NoiTT_MaDVHC,
                              NoiTT_MaDVQL=e.NoiTT_MaDVQL,
                              NoiCT=e.NoiCT,
                              NoiCT_MaDVHC=e.NoiCT_MaDVHC,
                              NoiCT_MaDVQL=e.NoiCT_MaDVQL,
                              SoCMT=e.SoCMT,
                              NgayCapCMT=e.NgayCapCMT,
                              NoiCapCMT=e.NoiCapCMT,
                              GioiTinh=e.GioiTinh,
                              HoVaTenIn=e.HoVaTenIn,
                              SoHoSo=e.SoHoSo,
                              MaDVNhanHSo=e.MaDVNhanHSo,
                              NgayNhanHSo=e.NgayNhanHSo,
                              NguoiNhanHSo=e.NguoiNhanHSo,
                              MaLoaiHs=e.MaLoaiHs,
                              DuongDanAnh=e.DuongDanAnh,
                              ChatLuongAnh=e.ChatLuongAnh,
                              NgayThuNhanAnh=e.NgayThuNhanAnh,
                              NguoiThuNhanAnh=e.NguoiThuNhanAnh,
                              SoGPLXDaCo=e.SoGPLXDaCo,
                              HangGPLXDaCo=e.HangGPLXDaCo,
                              DonViCapGPLXDaCo=e.DonViCapGPLXDaCo,
                              NoiCapGPLXDaCo=e.NoiCapGPLXDaCo,
                              NgayCapGPLXDaCo=e.NgayCapGPLXDaCo,
                              NgayHHGPLXDaCo=e.NgayHHGPLXDaCo,
                              NgayTTGPLXDaCo=e.NgayTTGPLXDaCo,
                              DonViHocLX=e.DonViHocLX,
                              NamHocLX=e.NamHocLX,
                              SoNamLX=e.SoNamLX,
                              SoKmLXAnToan=e.SoKmLXAnToan,
                              GiayCNSK=e.GiayCNSK,
                              MaHTCap=e.MaHTCap,
                              HangGPLX=e.HangGPLX,
                              HangDaoTao=e.HangDaoTao,
                              SO_CMND_CU = e.SO_CMND_CU,
                              CHON_IN_GPLX = e.CHON_IN_GPLX
                          };
                // Tra ve doi tuong
                return lst.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Tìm kiếm danh sách người lái Mẫu bảng 2
        /// </summary>
        /// <param name="MaBC2"></param>
        /// <returns></returns>
        public IList<usp_NguoiLX_Select_By_MaBC2_2XMLResult> SearchDSHS_ByMaBC2_A12(string MaBC2)
        {
            try
            {
                var results = this.ctx.usp_NguoiLX_Select_By_MaBC2_2XML(MaBC2);
                // Like SearchDSHS but selected by a BC2 code; it also copies SoCCN, SoGiayCNTN,
                // MaKhoaHoc and NamcapLandau, so each row carries its own MaKhoaHoc.
                var lst = from e in results
                          select new usp_NguoiLX_Select_By_MaBC2_2XMLResult()
                          {
                              // The result is read in a single pass by ToList below, because a
                              // procedure result can be enumerated only once; no rows gives an
                              // empty list.
                              MaDK = e.MaDK,
                              HoDemNLX = e.HoDemNLX,
                              TenNLX = e.TenNLX,
                              HoVaTen = e.HoVaTen,
                              NgaySinh = e.NgaySinh,
                              MaQuocTich = e.MaQuocTich,
                              NoiTT = e.NoiTT,
                              NoiTT_MaDVHC = e.NoiTT_MaDVHC,
                              NoiTT_MaDVQL = e.NoiTT_MaDVQL,
                              NoiCT = e.NoiCT,
                              NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                              NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                              SoCMT = e.SoCMT,
                              NgayCapCMT = e.NgayCapCMT,
                              NoiCapCMT = e.NoiCapCMT,
                              GioiTinh = e.GioiTinh,
                              HoVaTenIn = e.HoVaTenIn,
                              SoHoSo = e.SoHoSo,
                              MaDVNhanHSo = e.MaDVNhanHSo,
                              NgayNhanHSo = e.NgayNhanHSo,
                              NguoiNhanHSo = e.NguoiNhanHSo,
                              MaLoaiHs = e.MaLoaiHs,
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
                              NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
                              DonViHocLX = e.DonViHocLX,
                              NamHocLX = e.NamHocLX,
                              SoNamLX = e.SoNamLX,
                              SoKmLXAnToan = e.SoKmLXAnToan,
                              GiayCNSK = e.GiayCNSK,
                              MaHTCap = e.MaHTCap,
                              HangGPLX = e.HangGPLX,
                              HangDaoTao = e.HangDaoTao,
                              SoCCN = e.SoCCN,
                              SoGiayCNTN = e.SoGiayCNTN,
                              MaKhoaHoc = e.MaKhoaHoc,
                              NamcapLandau = e.NamcapLandau,
                              SO_CMND_CU = e.SO_CMND_CU,
                              CHON_IN_GPLX = e.CHON_IN_GPLX
                          };
                // Tra ve doi tuong
                return lst.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Tìm kiếm danh sách người lái Mẫu bảng 2
        /// </summary>
        /// <param name="MaKhoaHoc"></param>
        /// <returns></returns>
        public IList<usp_NguoiLX_Select_By_MaKH2Result> SearchDSHS2(string MaKhoaHoc)
        {
            try
            {
                // Returns a smaller set of fields than SearchDSHS for the same kind of course
                // code: it keeps GhiChu but leaves out NoiTT, the image fields and the GPLX issue
                // dates.
                var results = this.ctx.usp_NguoiLX_Select_By_MaKH2(MaKhoaHoc);
                var lst = from e in results
                          select new usp_NguoiLX_Select_By_MaKH2Result()
                          {
                              MaDK = e.MaDK,
                              HoDemNLX = e.HoDemNLX,
                              TenNLX = e.TenNLX,
                              HoVaTen = e.HoVaTen,
                              NgaySinh = e.NgaySinh,
                              NoiCT = e.NoiCT,
                              NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                              NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                              SoCMT = e.SoCMT,
                              SoHoSo = e.SoHoSo,
                              SoGPLXDaCo = e.SoGPLXDaCo,
                              HangGPLXDaCo = e.HangGPLXDaCo,
                              NamHocLX = e.NamHocLX,
                              SoNamLX = e.SoNamLX,
                              SoKmLXAnToan = e.SoKmLXAnToan,
                              GiayCNSK = e.GiayCNSK,
                              SoGiayCNTN = e.SoGiayCNTN,
                              SoCCN = e.SoCCN,
                              GhiChu = e.GhiChu
                          };
                // Tra ve doi tuong
                return lst.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Tìm kiếm danh sách người lái Mẫu bảng 2
        /// </summary>
        /// <param name="MaBC2"></param>
        /// <returns></returns>
        public IList<usp_NguoiLX_Select_By_MaBC2Result> SearchDSHS2_ByMaBC2(string MaBC2)
        {
            try
            {
                // Copies the same columns as SearchDSHS2 plus SO_CMND_CU and CHON_IN_GPLX, but
                // selects by BC2 code instead of course code.
                var results = this.ctx.usp_NguoiLX_Select_By_MaBC2(MaBC2);
                var lst = from e in results
                          select new usp_NguoiLX_Select_By_MaBC2Result()
                          {
                              MaDK = e.MaDK,
                              HoDemNLX = e.HoDemNLX,
                              TenNLX = e.TenNLX,
                              HoVaTen = e.HoVaTen,
                              NgaySinh = e.NgaySinh,
                              NoiCT = e.NoiCT,
                              NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                              NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                              SoCMT = e.SoCMT,
                              SoHoSo = e.SoHoSo,
                              SoGPLXDaCo = e.SoGPLXDaCo,
                              HangGPLXDaCo = e.HangGPLXDaCo,
                              NamHocLX = e.NamHocLX,
                              SoNamLX = e.SoNamLX,
                              SoKmLXAnToan = e.SoKmLXAnToan,
                              GiayCNSK = e.GiayCNSK,
                              SoGiayCNTN = e.SoGiayCNTN,
                              SoCCN = e.SoCCN,
                              GhiChu = e.GhiChu,
                              SO_CMND_CU = e.SO_CMND_CU,
                              CHON_IN_GPLX = e.CHON_IN_GPLX
                          };
                // Tra ve doi tuong
                return lst.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Lấy tên học viên
        /// </summary>
        /// <param name="sMaDk"></param>
        /// <returns></returns>
        public string GetTenHocVien(string sMaDk)
        {
            try
            {
                // sMaDk is the only filter; only the first row's HoVaTen is used, and any further
                // rows are ignored.
                var result = this.ctx.usp_NguoiLX_GPLX_SelectTen(sMaDk);

                // First throws when no row matches, and the catch below turns that into an empty
                // string.
                var sTen = (from item in result
                            select item).First().HoVaTen;

                return sTen;
            }
            catch
            {
                // Every failure, whether no row, a missing ctx or a database error, gives an empty
                // string, which callers cannot tell from a blank name; a row whose HoVaTen is null
                // returns null.
                return string.Empty;
            }            
        }
	}
}
