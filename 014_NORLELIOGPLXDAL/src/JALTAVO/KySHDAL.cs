/*
 * Runs stored procedures for KySH records through a LINQ to SQL DataContext and adds more
 * operations on top of the inherited insert, update, delete and select methods. The inherited
 * methods use the base class's own private context. The methods here use a second context that
 * this constructor builds from the same inherited strConn. Writes call one procedure and then
 * SubmitChanges. Reads project the procedure's rows into KySHEntity objects and materialize them
 * with ToList or FirstOrDefault before returning. Each bool method either returns true or throws,
 * so check results and generated codes come back only through ref parameters.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using PM5AndPM3 = NORLELIO.GPLX.XML.PM5AndPM3;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;
using QTHT = NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    /// <summary>
    /// The base class runs its field initializers and its constructor before this class's
    /// constructor body. strConn is therefore already filled from QTHT.Common.GetConnectionString
    /// when the context below is created.
    /// </summary>
    public class KySHDAL : KySHDALBase
    {
        //Tạo ra đối tượng  DataContext của  LINQ to SQL.Đồng thời đưa ra chuỗi Connection.
        GPLX_JALTAVODataContext ctx = null;

        public KySHDAL()
        {
            // This context is separate from the one the base constructor built for InsertRecord,
            // UpdateRecord and the other inherited methods. Change tracking is not shared between
            // the two contexts.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// MaTTSH and NgaySH go straight to the context method, and its string is returned
        /// unchanged, with no checks on the inputs or the result.
        /// </summary>
        public string GetMaKySHByMaTTSHAndDate(string MaTTSH, DateTime NgaySH)
        {
            // Any exception from the call is caught and thrown again, so it reaches the caller.
            try
            {
                return ctx.GetMaKySHByMaTTSHAndDate(MaTTSH, NgaySH);
            }
            catch (Exception exp)
            { throw exp; }
        }

        /// <summary>
        /// Cập nhật kết quả sát hạch từ file XML
        /// </summary>
        /// <param name="obj">KySHEntity</param>
        /// <returns></returns>
        public bool usp_KySH_CapNhatKQSH(PM5AndPM3.KySHEntity obj)
        {
            try
            {
                // The argument comes from the XML-side PM5AndPM3 entity, not from this DAL's
                // KySHEntity. Most counts and fees go through Convert.ToInt32: a null string or
                // object becomes 0, and non-numeric text throws FormatException. If a value is
                // fractional, it is rounded to the nearest integer with halves going to the even
                // one, so 72.5 becomes 72 and 73.5 becomes 74. SoViPham, the NX texts, NhanXet and
                // GhiChu are passed as they are. TrangThai, the creator and editor fields and the
                // dates are not sent.
                ctx.usp_KySH_CapNhatKQSH(obj.MaKySH, Convert.ToInt32(obj.TongSoDK), Convert.ToInt32(obj.SoDuSH), Convert.ToInt32(obj.SoDat), Convert.ToInt32(obj.SoKhongDat), Convert.ToInt32(obj.SoVang), Convert.ToInt32(obj.SoVangThiHinh), Convert.ToInt32(obj.SoVangThiDuong), Convert.ToInt32(obj.SoDuSHLanDau), Convert.ToInt32(obj.SoDatSHLanDau), Convert.ToInt32(obj.TyLeDat), obj.SoViPham, Convert.ToInt32(obj.SHHaiLan), obj.NxThuchienQuyche, obj.NxTrinhdoCbsh, obj.NxCosoVckt, obj.NxDambaoAntoan, obj.NxVandeKhac, obj.NhanXet, Convert.ToInt32(obj.LephiLythuyet), Convert.ToInt32(obj.LephiThihinh), Convert.ToInt32(obj.LephiThiduong), Convert.ToInt32(obj.LephiCapgplx), obj.GhiChu);
                // The procedure has already run when it was called. SubmitChanges then flushes any
                // pending tracked changes on this context.
                ctx.SubmitChanges();
                // True only means that no exception was raised; failures never produce false.
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }

        /// <summary>
        /// search danh sách kỳ sát hạch theo mã kỳ sát hạch
        /// </summary>
        /// <param name="obj">KySHEntity</param>
        /// <returns>IList</returns>
        public IList<KySHEntity> usp_KySH_SearchDanhSachKySH(KySHEntity obj)
        {
            try
            {
                // Only MaKySH filters this search, so every other field of obj is ignored.
                ISingleResult<usp_KySH_SearchDanhSachKySHResult> result = ctx.usp_KySH_SearchDanhSachKySH(obj.MaKySH);
                // The projection is deferred, so no KySHEntity is built until ToList runs. The
                // mapping adds TenTTSH. SoQDTT and NgayQDTT are not mapped and stay at the
                // entity's defaults.
                IEnumerable<KySHEntity> enumerator = result.Select(e => new KySHEntity
                {
                    MaKySH = e.MaKySH,
                    MaTTSH = e.MaTTSH,
                    NgaySH = e.NgaySH,
                    GioSH = e.GioSH,
                    SoQD = e.SoQD,
                    NgayQD = e.NgayQD,
                    NguoiQD = e.NguoiQD,
                    ChuTich_HDSH = e.ChuTich_HDSH,
                    PhoChuTich_HDSH = e.PhoChuTich_HDSH,
                    UV_GD_TTSH = e.UV_GD_TTSH,
                    UV_ToTruong = e.UV_ToTruong,
                    UV_ThuKy = e.UV_ThuKy,
                    TongSoDK = e.TongSoDK,
                    SoDuSH = e.SoDuSH,
                    SoDat = e.SoDat,
                    SoKhongDat = e.SoKhongDat,
                    SoVang = e.SoVang,
                    SoVangThiHinh = e.SoVangThiHinh,
                    SoVangThiDuong = e.SoVangThiDuong,
                    SoDuSHLanDau = e.SoDuSHLanDau,
                    SoDatSHLanDau = e.SoDatSHLanDau,
                    TyLeDat = e.TyLeDat,
                    SoViPham = e.SoViPham,
                    SHHaiLan = e.SHHaiLan,
                    NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe,
                    NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH,
                    NX_CoSo_VCKT = e.NX_CoSo_VCKT,
                    NX_DamBao_AnToan = e.NX_DamBao_AnToan,
                    NX_VanDe_Khac = e.NX_VanDe_Khac,
                    NhanXet = e.NhanXet,
                    LePhi_LyThuyet = e.LePhi_LyThuyet,
                    LePhi_ThiHinh = e.LePhi_ThiHinh,
                    LePhi_ThiDuong = e.LePhi_ThiDuong,
                    LePhi_CapGPLX = e.LePhi_CapGPLX,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                    TenTTSH = e.TenTTSH,
                });
                // ToList reads the single-pass procedure result once and returns an independent
                // list, which is empty when no row matches.
                return enumerator.ToList();
            }
            catch (Exception exp)
            { throw exp; }
        }
        /// <summary>
        /// Lấy danh sách kỳ sát hạch
        /// </summary>
        /// <param name="obj">KySHEntity -> mã trung tâm, mã kỳ sát hạch, giờ sát hạch</param>
        /// <param name="NgaySHTu">ngày sát hạch từ</param>
        /// <param name="NgaySHDen">ngày sát hạch đến</param>
        /// <returns>IList</returns>
        public IList<KySHEntity> usp_KySH_SelectDanhSachKySH(KySHEntity obj, DateTime? NgaySHTu, DateTime? NgaySHDen)
        {
            try
            {
                // Arguments are MaTTSH, MaKySH, the date range and then GioSH, in the procedure's
                // order. Either date may be null and is passed on as null.
                ISingleResult<usp_KySH_SelectDanhSachKySHResult> result = ctx.usp_KySH_SelectDanhSachKySH(obj.MaTTSH, obj.MaKySH, NgaySHTu, NgaySHDen, obj.GioSH);
                // STT takes the procedure's PageNumber through an int cast, so the row numbering
                // comes from the database rather than from each row's position in this list.
                IEnumerable<KySHEntity> enumerator = result.Select(e => new KySHEntity
                {
                    MaKySH = e.MaKySH,
                    MaTTSH = e.MaTTSH,
                    NgaySH = e.NgaySH,
                    GioSH = e.GioSH,
                    SoQD = e.SoQD,
                    NgayQD = e.NgayQD,
                    NguoiQD = e.NguoiQD,
                    ChuTich_HDSH = e.ChuTich_HDSH,
                    PhoChuTich_HDSH = e.PhoChuTich_HDSH,
                    UV_GD_TTSH = e.UV_GD_TTSH,
                    UV_ToTruong = e.UV_ToTruong,
                    UV_ThuKy = e.UV_ThuKy,
                    TongSoDK = e.TongSoDK,
                    SoDuSH = e.SoDuSH,
                    SoDat = e.SoDat,
                    SoKhongDat = e.SoKhongDat,
                    SoVang = e.SoVang,
                    SoVangThiHinh = e.SoVangThiHinh,
                    SoVangThiDuong = e.SoVangThiDuong,
                    SoDuSHLanDau = e.SoDuSHLanDau,
                    SoDatSHLanDau = e.SoDatSHLanDau,
                    TyLeDat = e.TyLeDat,
                    SoViPham = e.SoViPham,
                    SHHaiLan = e.SHHaiLan,
                    NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe,
                    NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH,
                    NX_CoSo_VCKT = e.NX_CoSo_VCKT,
                    NX_DamBao_AnToan = e.NX_DamBao_AnToan,
                    NX_VanDe_Khac = e.NX_VanDe_Khac,
                    NhanXet = e.NhanXet,
                    LePhi_LyThuyet = e.LePhi_LyThuyet,
                    LePhi_ThiHinh = e.LePhi_ThiHinh,
                    LePhi_ThiDuong = e.LePhi_ThiDuong,
                    LePhi_CapGPLX = e.LePhi_CapGPLX,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                    TenTTSH = e.TenTTSH,
                    STT = (int)e.PageNumber
                });
                // The list keeps the order in which the procedure returns rows.
                return  enumerator.ToList();
            }
            catch (Exception exp)
            { throw exp; }
        }

        /// <summary>
        /// Lấy chi tiết kỳ sát hạch
        /// </summary>
        /// <param name="obj">KySHEntity -> mã kỳ sát hạch</param>
        /// <returns></returns>
        public KySHEntity usp_KySH_SelectChiTietKySH(KySHEntity obj)
        {
            try
            {
                // This is the detail read. Beyond the base SelectById fields, it also maps
                // TenKySH, TenDVQL and MaDVQL.
                ISingleResult<usp_KySH_SelectChiTietKySHResult> result = ctx.usp_KySH_SelectChiTietKySH(obj.MaKySH);
                IEnumerable<KySHEntity> enumerator = result.Select(e => new KySHEntity
                {
                    MaKySH = e.MaKySH,
                    MaTTSH = e.MaTTSH,
                    NgaySH = e.NgaySH,
                    GioSH = e.GioSH,
                    SoQD = e.SoQD,
                    NgayQD = e.NgayQD,
                    NguoiQD = e.NguoiQD,
                    ChuTich_HDSH = e.ChuTich_HDSH,
                    PhoChuTich_HDSH = e.PhoChuTich_HDSH,
                    UV_GD_TTSH = e.UV_GD_TTSH,
                    UV_ToTruong = e.UV_ToTruong,
                    UV_ThuKy = e.UV_ThuKy,
                    TongSoDK = e.TongSoDK,
                    SoDuSH = e.SoDuSH,
                    SoDat = e.SoDat,
                    SoKhongDat = e.SoKhongDat,
                    SoVang = e.SoVang,
                    SoVangThiHinh = e.SoVangThiHinh,
                    SoVangThiDuong = e.SoVangThiDuong,
                    SoDuSHLanDau = e.SoDuSHLanDau,
                    SoDatSHLanDau = e.SoDatSHLanDau,
                    TyLeDat = e.TyLeDat,
                    SoViPham = e.SoViPham,
                    SHHaiLan = e.SHHaiLan,
                    NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe,
                    NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH,
                    NX_CoSo_VCKT = e.NX_CoSo_VCKT,
                    NX_DamBao_AnToan = e.NX_DamBao_AnToan,
                    NX_VanDe_Khac = e.NX_VanDe_Khac,
                    NhanXet = e.NhanXet,
                    LePhi_LyThuyet = e.LePhi_LyThuyet,
                    LePhi_ThiHinh = e.LePhi_ThiHinh,
                    LePhi_ThiDuong = e.LePhi_ThiDuong,
                    LePhi_CapGPLX = e.LePhi_CapGPLX,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                    TenTTSH = e.TenTTSH,
                    TenKySH = e.TenKySH,
                    TenDVQL = e.TenDVQL,
                    MaDVQL = e.MaDVQL,
                });
                // FirstOrDefault returns null when the procedure returns no row, so callers must
                // test for null before using the result. If several rows come back, only the first
                // is kept.
                return enumerator.FirstOrDefault();
            }
            catch (Exception exp)
            { throw exp; }
        }

        /// <summary>
        /// Cập nhật thông tin kỳ sát hạch
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool usp_KySH_CapNhatThongTinKySH(KySHEntity obj)
        {
            try
            {
                // Only MaKySH, MaTTSH, NgaySH, GioSH, SoQD and TenKySH are passed, so this call
                // cannot change any other field.
                ctx.usp_KySH_CapNhatThongTinKySH(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.TenKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }
        /// <summary>
        /// Cập nhật thông tin Quyết độnh kết quả sát hạch
        /// </summary>
        /// <param name="strSoQD">Số quyết định</param>
        /// <param name="dtNgayQD">Ngày quyết định</param>
        /// <param name="strKySH">Mã kỳ sát hạch</param>
        /// <returns></returns>
        public bool usp_PM5_UpdateQDTC(string strSoQD, DateTime? dtNgayQD, string strKySH)
        {
            try
            {
                // The argument order is decision number, decision date, then KySH code, which
                // differs from the parameter-name order of other methods. A null dtNgayQD is
                // passed on as null.
                ctx.usp_PM5_UpdateQDTC(strSoQD, dtNgayQD, strKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }
        /// <summary>
        /// Thêm mới kỳ sát hạch
        /// </summary>
        /// <param name="obj">KySHEntity</param>
        /// <returns></returns>
        public bool usp_KySH_ThemMoiThongTinKySH(KySHEntity obj, int intNam, int intThang, int intNgayTrongThang, string strThuTrongTuan, ref string strMaKySH, ref string strMaKHSH)
        {
            try
            {
                // intNam, intThang, intNgayTrongThang and strThuTrongTuan are sent separately from
                // obj.NgaySH, and nothing here derives them from it. The caller supplies the
                // values that go with that date. The generated method writes the procedure's
                // output values back into strMaKySH and strMaKHSH, so the caller reads the new
                // codes from its own variables after this returns.
                ctx.usp_KySH_ThemMoiThongTinKySH(obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, intNam, intThang, intNgayTrongThang, strThuTrongTuan, ref strMaKySH, ref strMaKHSH, obj.TenKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }

        /// <summary>
        /// Kiểm tra kỳ sát hạch
        /// </summary>
        /// <param name="strMaTTSH">Mã trung tâm</param>
        /// <param name="isExistKySH">int -> kết quả kiểm tra</param>
        /// <returns></returns>
        public bool usp_KySH_CheckKySHDaTonTai(string strMaTTSH, ref int? isExistKySH)
        {
            try
            {
                // The check result arrives only in isExistKySH through the ref parameter. The bool
                // return is true whether or not a record exists.
                ctx.usp_KySH_CheckKySHDaTonTai(strMaTTSH, ref isExistKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }
        /// <summary>
        /// Kiểm tra tồn tại kỳ sát hạch
        /// </summary>
        /// <param name="strMaTTSH">Mã trung tâm</param>
        /// <param name="dtNgaySH">Ngày sát hạch</param>
        /// <param name="IsExist">int -> kiểm tra có tồn tại kỳ sát hạch hay chưa</param>
        /// <returns></returns>
        public bool usp_KySH_CheckKySH(string strMaTTSH, DateTime dtNgaySH, ref int? IsExist)
        {
            try
            {
                // This is the same pattern as the previous check with the date added. Callers must
                // read IsExist, because the return value is always true when no exception occurs.
                ctx.usp_KySH_CheckKySH(strMaTTSH, dtNgaySH, ref IsExist);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }
        /// <summary>
        /// Xóa kỳ sát hạch
        /// Xóa cả lịch sát hạch, danh sách thí sinh tham gia phần thi SH, hồ sơ sát hạch
        /// </summary>
        /// <param name="obj">KeHoachSHEntity</param>
        /// <returns></returns>
        public bool usp_KySH_XoaThongTinKySH(KeHoachSHEntity obj)
        {
            try
            {
                // The argument is a KeHoachSHEntity, and only its MaKySH and MaKHSH are sent. The
                // caller fills both codes.
                ctx.usp_KySH_XoaThongTinKySH(obj.MaKySH, obj.MaKHSH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }
    }
}
