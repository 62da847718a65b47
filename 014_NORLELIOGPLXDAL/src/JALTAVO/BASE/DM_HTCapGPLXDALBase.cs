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
	/// Lớp chứa các phương thức được tự động tăng sinh để thao tác với table DM_HTCapGPLX
	/// </summary>
	public class DM_HTCapGPLXDALBase
	{
		private GPLX_JALTAVODataContext ctx = null;
		
		public string strConn = Common.GetConnectionString();

		public DM_HTCapGPLXDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}

		/// <summary>
		/// Hàm lưu một đối tượng DM_HTCapGPLXEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần lưu</param>
		public bool InsertRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				// Every column is passed, including audit fields the caller left unset. This layer
				// stamps no user or date itself.
				ctx.usp_DM_HTCapGPLX_Insert(obj.MaHTCap, obj.TenHTCap, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm cập nhật thông tin một đối tượng DM_HTCapGPLXEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần cập nhật</param>
		public bool UpdateRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				// As with insert, all columns are sent, so any field left unset on obj is sent
				// with whatever value it holds.
				ctx.usp_DM_HTCapGPLX_Update(obj.MaHTCap, obj.TenHTCap, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm xóa một đối tượng DM_HTCapGPLXEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần xóa</param>
		public bool DeleteRecord(DM_HTCapGPLXEntity obj)
		{
			try
			{
				// MaHTCap alone identifies the issuing method.
				ctx.usp_DM_HTCapGPLX_Delete(obj.MaHTCap);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm trả về 1 đối tượng DM_HTCapGPLXEntity theo khóa chính
		/// </summary>
		/// <param name="obj">Đối tượng cần trả về</param>
		public DM_HTCapGPLXEntity SelectById(DM_HTCapGPLXEntity obj)
		{
			try
			{
				var result = ctx.usp_DM_HTCapGPLX_Select(obj.MaHTCap);
				var query = from e in result
							select new DM_HTCapGPLXEntity
							{
								MaHTCap = e.MaHTCap, 
								TenHTCap = e.TenHTCap, 
								GhiChu = e.GhiChu, 
								TrangThai = e.TrangThai, 
								NguoiTao = e.NguoiTao, 
								NguoiSua = e.NguoiSua, 
								NgayTao = e.NgayTao, 
								NgaySua = e.NgaySua
							};
				// First throws InvalidOperationException when MaHTCap matches no row.
				return query.First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm trả về tất cả các đối tượng DM_HTCapGPLXEntity
		/// </summary>
		public IList<DM_HTCapGPLXEntity> SelectAll()
		{
			try
			{
				var result = ctx.usp_DM_HTCapGPLX_SelectAll();
				var query = from e in result
							select new DM_HTCapGPLXEntity
							{
								MaHTCap = e.MaHTCap, 
								TenHTCap = e.TenHTCap, 
								GhiChu = e.GhiChu, 
								TrangThai = e.TrangThai, 
								NguoiTao = e.NguoiTao, 
								NguoiSua = e.NguoiSua, 
								NgayTao = e.NgayTao, 
								NgaySua = e.NgaySua
							};
				// An empty table gives an empty list. ToList reads the single-use procedure result
				// in full before returning.
				return query.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
