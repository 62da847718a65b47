using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;
using QTHT = NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Collections.Generic;
using System.Linq;
using System;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    /// <summary>
    /// Thin wrapper over the usp_KySH_* stored procedures of the session table. Each call goes
    /// through one DataContext created per instance, so an instance is meant for a short unit of
    /// work and should not be shared across threads.
    /// </summary>
    public class KySHDALBase
    {
        //Tạo ra đối tượng  DataContext của  LINQ to SQL.Đồng thời đưa ra chuỗi Connection.
        GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Read once per instance, before the constructor body runs. The derived class reuses this
        /// string to open its own context against the same database.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();
        public KySHDALBase()
        {
            // This context is private to the base class. Methods in a derived class that declares
            // its own ctx use that context, not this one.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        //Hàm thực hiện chức năng Thêm mới 01 bản ghi. Nếu thành công hàm trả về true và ngược lại cũng như vậy.
        //Tham số truyền vào là KySHEntity, chứa giá trị trường dữ liệu cần thêm.
        public bool InsertRecord(KySHEntity obj)
        {
            // Any failure from the procedure or from SubmitChanges reaches the caller as an
            // exception. False is never returned.
            try
            {
                // The values are passed positionally in the order the generated usp_KySH_Insert
                // signature declares. Adding, removing or reordering a column means changing this
                // call and the procedure together, or values shift into the wrong columns.
                ctx.usp_KySH_Insert(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD, obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy, obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh, obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan, obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet, obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoQDTT, obj.NgayQDTT);
                // The procedure call has already run against the database. SubmitChanges only
                // flushes tracked entity changes, and this method tracks none.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }
        //Hàm thực hiện chức năng Cập nhật 01 bản ghi. Nếu thành công hàm trả về true và ngược lại cũng như vậy.
        //Tham số truyền vào là KySHEntity, chứa giá trị trường dữ liệu cần cập nhật.
        public bool UpdateRecord(KySHEntity obj)
        {
            // Same contract as InsertRecord. It returns true on success and throws on any failure.
            try
            {
                // Same positional order as the insert call, keyed by MaKySH. Every column is
                // overwritten, so a caller that loads only some fields will write nulls or
                // defaults over the others.
                ctx.usp_KySH_Update(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD, obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy, obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh, obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan, obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet, obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoQDTT, obj.NgayQDTT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }
        //Hàm thực hiện chức năng Xoá thông tin miêu tả 01 bản ghi. Nếu thành công hàm trả về true và ngược lại cũng như vậy.
        //Tham số truyền vào là KySHEntity, chứa giá trị trường dữ liệu cần xóa.
        public bool DeleteRecord(KySHEntity obj)
        {
            // Only MaKySH is read from obj. Other fields may be left unset.
            try
            {
                // Whether dependent rows are removed or block the delete is decided inside the
                // procedure, not here.
                ctx.usp_KySH_Delete(obj.MaKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            { throw exp; }
        }
        //Hàm thực hiện chức năng Lấy thông tin chi tiết, thông tin miêu tả 01 bản ghi.
        //Tham số truyền vào là KySHEntity, chứa giá trị trường dữ liệu xác định bản ghi cần lấy.
        //Trả về 01 KySHEntity
        public KySHEntity SelectById(KySHEntity obj)
        {
            // Looks up by obj.MaKySH only and returns null when no row matches.
            try
            {
                // A procedure result can be enumerated only once. The projection below consumes
                // it.
                ISingleResult<usp_KySH_SelectResult> result = ctx.usp_KySH_Select(obj.MaKySH);
                // Lazy projection. Rows are read only when FirstOrDefault runs.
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
                    SoQDTT = e.SoQDTT,
                    NgayQDTT = e.NgayQDTT,
                });
                // Takes the first row only. If the procedure returns more than one, the rest are
                // discarded without error.
                return enumerator.FirstOrDefault();
            }
            catch (Exception exp)
            { throw exp; }
        }
        //Hàm thực hiện chức năng Lấy thông tin chi tiết, thông tin miêu tả của tất cả bản ghi trong bảng KySH.
        //Trả về 01 IList KySHEntity
        public IList<KySHEntity> SelectAll()
        {
            // An empty table gives an empty list, not null.
            try
            {
                ISingleResult<usp_KySH_SelectAllResult> result = ctx.usp_KySH_SelectAll();
                // The mapping must stay in step with the columns that usp_KySH_SelectAll returns.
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
                    SoQDTT = e.SoQDTT,
                    NgayQDTT = e.NgayQDTT,
                });
                // ToList materialises the rows while the context is still alive, so the caller
                // gets an independent list.
                return enumerator.ToList();
            }
            catch (Exception exp)
            { throw exp; }
        }
    }
}
