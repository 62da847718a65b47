namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    using QTHT;
    using Entities;
    using LINQDATA;

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// Class DM_DonViGTVTDALBase.
    /// </summary>
    public class DM_DonViGTVTDALBase
    {
        /// <summary>
        /// Each instance opens its own data context, so calls on one instance share change tracking
        /// and one connection string.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;
        public string strConn = Common.GetConnectionString();

        /// <summary>
        /// Initializes a new instance of the <see cref="DM_DonViGTVTDALBase"/> class.
        /// </summary>
        public DM_DonViGTVTDALBase()
        {
            // The context is built here, so the connection string must already be set when the
            // object is created.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Thực hiện thêm mới đối tượng DM_DonViGTVTEntity vào CSDL.
        /// </summary>
        /// <param name="obj">Đối tượng nguồn.</param>
        /// <returns>Trả về true nếu thành công.</returns>
        public bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Insert(obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // The stored procedure runs when it is called, so SubmitChanges only flushes
                // entities the context is tracking.
                ctx.SubmitChanges();
                // True is the only value returned; any failure reaches the caller as an exception,
                // never as false.
                return true;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace; callers see the failure as
                // coming from this method.
                throw ex;
            }
        }

        /// <summary>
        /// Update thông tin của đối tượng DM_DonViGTVTEntity vào CSDL.
        /// </summary>
        /// <param name="obj">Đối tượng chuyển thông tin input.</param>
        /// <returns>true nếu thành công.</returns>
        public bool UpdateRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Update(obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Thực hiện xóa đối tượng DM_DonViGTVTEntity.
        /// </summary>
        /// <param name="obj">Đối tượng chuyển thông tin input.</param>
        /// <returns>true nếu thành công.</returns>
        public bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                // Only MaDV is sent; every other field of the entity is ignored for a delete.
                ctx.usp_DM_DonViGTVT_Delete(obj.MaDV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Thực hiện lấy thông tin 1 đối tượng DM_DonViGTVTEntity theo khóa chính.
        /// </summary>
        /// <param name="obj">Đối tượng chuyển thông tin input.</param>
        /// <returns>1 đối tượng DM_DonViGTVTEntity.</returns>
        public DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                var query = ctx.usp_DM_DonViGTVT_Select(obj.MaDV)
                    .Select(e => new DM_DonViGTVTEntity()
                    {
                        MaDV = e.MaDV, MaDVQL = e.MaDVQL, LoaiDV = e.LoaiDV, TenDV = e.TenDV, CoQuanQL = e.CoQuanQL, LoaiTTSH = e.LoaiTTSH, CacHangGPLX = e.CacHangGPLX, DienThoai = e.DienThoai, Fax = e.Fax, DiaChi = e.DiaChi, LuuLuongDT = e.LuuLuongDT, LanhDao = e.LanhDao, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua
                    });
                // First throws when the procedure returns no row, so a missing MaDV surfaces as an
                // exception rather than null.
                return query.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Thực hiện lấy thông tin của đối tượng DM_DonViGTVTEntity.
        /// </summary>
        /// <returns>Trả về danh sách thông tin của đối tượng DM_DonViGTVTEntity.</returns>
        public IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                var query = ctx.usp_DM_DonViGTVT_SelectAll()
                    .Select(e => new DM_DonViGTVTEntity()
                    {
                        MaDV = e.MaDV, MaDVQL = e.MaDVQL, LoaiDV = e.LoaiDV, TenDV = e.TenDV, CoQuanQL = e.CoQuanQL, LoaiTTSH = e.LoaiTTSH, CacHangGPLX = e.CacHangGPLX, DienThoai = e.DienThoai, Fax = e.Fax, DiaChi = e.DiaChi, LuuLuongDT = e.LuuLuongDT, LanhDao = e.LanhDao, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua
                    });
                // ToList runs the procedure now, so the list does not depend on the context
                // afterwards; no rows give an empty list.
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
