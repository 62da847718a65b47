/*
 * Gives callers insert, update, delete and read access to GiaoVien records by calling the GiaoVien
 * stored procedures of a LINQ to SQL data context. The constructor builds one context per instance
 * from strConn, and all methods share it. Insert and update pass 29 properties of GiaoVienEntity
 * in one fixed order, while delete and the single-row read use MaGV alone. Reads turn each
 * returned row into a fresh GiaoVienEntity carrying the same 29 fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class GiaoVienDALBase
    {
        /// <summary>
        /// Created once in the constructor and reused by every call made on this instance.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Its initializer runs before the constructor body, which is what lets the constructor
        /// pass it to the context.
        /// </summary>
        public string strConn = Common.GetConnectionString();

        public GiaoVienDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public bool InsertRecord(GiaoVienEntity obj)
        {
            try
            {
				// Arguments are positional, so the 29 values must follow the procedure's parameter
				// order, which matches the update call below. Adding a column therefore means
				// changing both calls and both projections together.
				ctx.usp_GiaoVien_Insert(obj.MaGV, obj.MaJaltaVo, obj.MaCSDT, obj.HoTenDem, obj.TenGV, obj.NgaySinh, obj.AnhCD, obj.SoCMT, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.GioiTinh, obj.DienThoai, obj.HinhThuc_TuyenDung, obj.TrinhDo_VanHoa, obj.TrinhDo_ChuyenMon, obj.TrinhDo_SuPham, obj.HangGPLX, obj.NgayCapGPLX, obj.ThamNien_LaiXe, obj.SoQD_GCN, obj.NgayQD_GCN, obj.LoaiHinh_DaoTao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
            
				ctx.SubmitChanges();
				// The method never returns false; any failure in the procedure or in SubmitChanges
				// reaches the caller as an exception.
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public bool UpdateRecord(GiaoVienEntity obj)
        {
            try
            {
				ctx.usp_GiaoVien_Update(obj.MaGV, obj.MaJaltaVo, obj.MaCSDT, obj.HoTenDem, obj.TenGV, obj.NgaySinh, obj.AnhCD, obj.SoCMT, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.GioiTinh, obj.DienThoai, obj.HinhThuc_TuyenDung, obj.TrinhDo_VanHoa, obj.TrinhDo_ChuyenMon, obj.TrinhDo_SuPham, obj.HangGPLX, obj.NgayCapGPLX, obj.ThamNien_LaiXe, obj.SoQD_GCN, obj.NgayQD_GCN, obj.LoaiHinh_DaoTao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public bool DeleteRecord(GiaoVienEntity obj)
        {
            try
            {
				// MaGV alone selects the row to delete; the other 28 properties of obj are not
				// sent.
				ctx.usp_GiaoVien_Delete(obj.MaGV);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

		public GiaoVienEntity SelectById(GiaoVienEntity obj)
        {
            try
            {
			var collection = ctx.usp_GiaoVien_Select(obj.MaGV);
			IEnumerable<GiaoVienEntity> query = collection.Select(
				 e => new GiaoVienEntity() 
				 {
					 MaGV = e.MaGV,
					 MaJaltaVo = e.MaJaltaVo,
					 MaCSDT = e.MaCSDT,
					 HoTenDem = e.HoTenDem,
					 TenGV = e.TenGV,
					 NgaySinh = e.NgaySinh,
					 AnhCD = e.AnhCD,
					 SoCMT = e.SoCMT,
					 NoiCT = e.NoiCT,
					 NoiCT_MaDVHC = e.NoiCT_MaDVHC,
					 NoiCT_MaDVQL = e.NoiCT_MaDVQL,
					 GioiTinh = e.GioiTinh,
					 DienThoai = e.DienThoai,
					 HinhThuc_TuyenDung = e.HinhThuc_TuyenDung,
					 TrinhDo_VanHoa = e.TrinhDo_VanHoa,
					 TrinhDo_ChuyenMon = e.TrinhDo_ChuyenMon,
					 TrinhDo_SuPham = e.TrinhDo_SuPham,
					 HangGPLX = e.HangGPLX,
					 NgayCapGPLX = e.NgayCapGPLX,
					 ThamNien_LaiXe = e.ThamNien_LaiXe,
					 SoQD_GCN = e.SoQD_GCN,
					 NgayQD_GCN = e.NgayQD_GCN,
					 LoaiHinh_DaoTao = e.LoaiHinh_DaoTao,
					 GhiChu = e.GhiChu,
					 TrangThai = e.TrangThai,
					 NguoiTao = e.NguoiTao,
					 NguoiSua = e.NguoiSua,
					 NgayTao = e.NgayTao,
					 NgaySua = e.NgaySua,
				 }
				);
				
            // First enumerates the deferred projection and throws InvalidOperationException if the
            // procedure returns no row for MaGV. If the procedure returns several rows, only the
            // first is kept.
            return query.First();
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public IList<GiaoVienEntity> SelectAll()
        {
            try
            {
			var collection = ctx.usp_GiaoVien_SelectAll();
			IEnumerable<GiaoVienEntity> query = collection.Select(
				e => new GiaoVienEntity()
				{
					 MaGV = e.MaGV,
					 MaJaltaVo = e.MaJaltaVo,
					 MaCSDT = e.MaCSDT,
					 HoTenDem = e.HoTenDem,
					 TenGV = e.TenGV,
					 NgaySinh = e.NgaySinh,
					 AnhCD = e.AnhCD,
					 SoCMT = e.SoCMT,
					 NoiCT = e.NoiCT,
					 NoiCT_MaDVHC = e.NoiCT_MaDVHC,
					 NoiCT_MaDVQL = e.NoiCT_MaDVQL,
					 GioiTinh = e.GioiTinh,
					 DienThoai = e.DienThoai,
					 HinhThuc_TuyenDung = e.HinhThuc_TuyenDung,
					 TrinhDo_VanHoa = e.TrinhDo_VanHoa,
					 TrinhDo_ChuyenMon = e.TrinhDo_ChuyenMon,
					 TrinhDo_SuPham = e.TrinhDo_SuPham,
					 HangGPLX = e.HangGPLX,
					 NgayCapGPLX = e.NgayCapGPLX,
					 ThamNien_LaiXe = e.ThamNien_LaiXe,
					 SoQD_GCN = e.SoQD_GCN,
					 NgayQD_GCN = e.NgayQD_GCN,
					 LoaiHinh_DaoTao = e.LoaiHinh_DaoTao,
					 GhiChu = e.GhiChu,
					 TrangThai = e.TrangThai,
					 NguoiTao = e.NguoiTao,
					 NguoiSua = e.NguoiSua,
					 NgayTao = e.NgayTao,
					 NgaySua = e.NgaySua,
				}
				);

            // ToList runs the projection over every returned row at once. If the procedure returns
            // no rows, the list is empty.
            return query.ToList();
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }
    }
}
