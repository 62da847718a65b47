using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
	/// <summary>
	/// Lớp chứa các phương thức được tự động tăng sinh để thao tác với table KhoaHoc_GiaoVien
	/// </summary>
	public class KhoaHoc_GiaoVienDALBase
	{
		/// <summary>
		/// Each instance keeps one data context for its lifetime, so all methods called on the same
		/// instance share it and its change tracking.
		/// </summary>
		private GPLX_JALTAVODataContext ctx = null;
		
		/// <summary>
		/// Field initializers run before the constructor body, so the connection string is already
		/// read when ctx is built below.
		/// </summary>
		public string strConn = Common.GetConnectionString();

		public KhoaHoc_GiaoVienDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}

		/// <summary>
		/// Hàm lưu một đối tượng KhoaHoc_GiaoVienEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần lưu</param>
		public bool InsertRecord(KhoaHoc_GiaoVienEntity obj)
		{
			try
			{
				// The procedure runs when this call is made. The audit fields are passed exactly
				// as the caller set them, because this layer fills in none of them.
				ctx.usp_KhoaHoc_GiaoVien_Insert(obj.MaKH, obj.MaGV, obj.TenGV, obj.BienSoXe, obj.LoaiGV, obj.SoHV, obj.NgayHL, obj.NgayHetHL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				// This method never returns false. Any failure reaches the caller as an exception.
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm cập nhật thông tin một đối tượng KhoaHoc_GiaoVienEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần cập nhật</param>
		public bool UpdateRecord(KhoaHoc_GiaoVienEntity obj)
		{
			try
			{
				ctx.usp_KhoaHoc_GiaoVien_Update(obj.MaKH, obj.MaGV, obj.TenGV, obj.BienSoXe, obj.LoaiGV, obj.SoHV, obj.NgayHL, obj.NgayHetHL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm xóa một đối tượng KhoaHoc_GiaoVienEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần xóa</param>
		public bool DeleteRecord(KhoaHoc_GiaoVienEntity obj)
		{
			try
			{
				// The pair MaKH and MaGV identifies the course-teacher row. The other fields of
				// obj are not sent.
				ctx.usp_KhoaHoc_GiaoVien_Delete(obj.MaKH, obj.MaGV);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm trả về 1 đối tượng KhoaHoc_GiaoVienEntity theo khóa chính
		/// </summary>
		/// <param name="obj">Đối tượng cần trả về</param>
		public KhoaHoc_GiaoVienEntity SelectById(KhoaHoc_GiaoVienEntity obj)
		{
			try
			{
				var result = ctx.usp_KhoaHoc_GiaoVien_Select(obj.MaKH, obj.MaGV);
				var query = from e in result
							select new KhoaHoc_GiaoVienEntity
							{
								MaKH = e.MaKH, 
								MaGV = e.MaGV, 
								TenGV = e.TenGV, 
								BienSoXe = e.BienSoXe, 
								LoaiGV = e.LoaiGV, 
								SoHV = e.SoHV, 
								NgayHL = e.NgayHL, 
								NgayHetHL = e.NgayHetHL, 
								GhiChu = e.GhiChu, 
								TrangThai = e.TrangThai, 
								NguoiTao = e.NguoiTao, 
								NguoiSua = e.NguoiSua, 
								NgayTao = e.NgayTao, 
								NgaySua = e.NgaySua
							};
				// First throws InvalidOperationException when no row matches the pair, instead of
				// returning null.
				return query.First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm trả về tất cả các đối tượng KhoaHoc_GiaoVienEntity
		/// </summary>
		public IList<KhoaHoc_GiaoVienEntity> SelectAll()
		{
			try
			{
				var result = ctx.usp_KhoaHoc_GiaoVien_SelectAll();
				var query = from e in result
							select new KhoaHoc_GiaoVienEntity
							{
								MaKH = e.MaKH, 
								MaGV = e.MaGV, 
								TenGV = e.TenGV, 
								BienSoXe = e.BienSoXe, 
								LoaiGV = e.LoaiGV, 
								SoHV = e.SoHV, 
								NgayHL = e.NgayHL, 
								NgayHetHL = e.NgayHetHL, 
								GhiChu = e.GhiChu, 
								TrangThai = e.TrangThai, 
								NguoiTao = e.NguoiTao, 
								NguoiSua = e.NguoiSua, 
								NgayTao = e.NgayTao, 
								NgaySua = e.NgaySua
							};
				// An empty table gives an empty list, not null.
				return query.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
