using System;
using System.Collections.Generic;
using System.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    using BASE;
    using Entities;
    using LINQDATA;

    /// <summary>
    /// An object representation of the SatHachVien table.
    /// </summary>
    public class SatHachVienDAL : SatHachVienDALBase
    {
        #region select all
        /// <summary>
        /// Hides the base class's private context with a second context on the same connection
        /// string, so a SatHachVienDAL holds two contexts: base CRUD methods use the base one, the
        /// methods here use this one.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Khởi tạo , gọi tói string strConn
        /// </summary>
        public SatHachVienDAL()
        {
            // strConn is already set by the base field initialiser when this runs.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Tìm kiếm thông tin sát hạch viên
        /// </summary>
        public IList<SatHachVienEntity> Search(int PageSize, int PageIndex, string _MaSHV, string _TenSHV, bool _TrangThai)
        {
            try
            {
                // Paging happens in the procedure; each row carries its row number and the total
                // row count for the whole search, so TongSoBanGhi is the same on every row.
                var data = from e
                            in ctx.usp_SatHachVien_Search(PageSize, PageIndex, _MaSHV, _TenSHV, _TrangThai)
                              select new SatHachVienEntity
                              {
                                  MaSHV = e.MaSHV,
                                  HoTen = e.HoTen,
                                  NgaySinh = e.NgaySinh,
                                  SoCMT = e.SoCMT,
                                  GhiChu = e.GhiChu,
                                  TrangThai = e.TrangThai,
                                  NguoiTao = e.NguoiTao,
                                  NguoiSua = e.NguoiSua,
                                  NgayTao = e.NgayTao,
                                  NgaySua = e.NgaySua,
                                  ChucVu = e.ChucVu,
                                  SoTT = e.RowNumber, 
                                  UseFlag = e.TrangThai ? "Hiệu lực" : "Không hiệu lực",
                                  TongSoBanGhi = e.TotalRows
                              };
                return data.ToList();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Hàm báo Sát Hạch viên vắng dựa trên sở
        /// </summary>
        /// <param name="MaSHV">Mã Sát Hạch viên</param>
        /// <param name="NgayKiemTra">Ngày kiểm tra</param>
        /// <returns>Giá trị trả về Nullable<bool></returns>
        public Nullable<bool> SatHachVienBan(string MaSHV, DateTime NgayKiemTra)
        {
            // Passes the database function's nullable result straight through; callers must handle
            // null as well as true and false.
            return ctx.SatHachVienBan(MaSHV, NgayKiemTra);
        }
        #endregion
    }
}
