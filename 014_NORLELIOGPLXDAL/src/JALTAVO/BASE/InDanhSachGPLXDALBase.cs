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
	/// Lớp chứa các phương thức được tự động tăng sinh để thao tác với table InDanhSachGPLX
	/// </summary>
	public class InDanhSachGPLXDALBase
	{
		private GPLX_JALTAVODataContext ctx = null;
		
		public string strConn = Common.GetConnectionString();

		public InDanhSachGPLXDALBase()
		{
			// A null obj passed to any method below throws NullReferenceException before any
			// procedure is called.
			ctx = new GPLX_JALTAVODataContext(strConn);
		}

		/// <summary>
		/// Hàm lưu một đối tượng InDanhSachGPLXEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần lưu</param>
		public bool InsertRecord(InDanhSachGPLXEntity obj)
		{
			try
			{
				// IDDanhsach is taken from the caller and is not generated here.
				ctx.usp_InDanhSachGPLX_Insert(obj.IDDanhsach, obj.MaDanhsach, obj.TenDanhsach, obj.Ngaytao, obj.Nguoinhap);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm cập nhật thông tin một đối tượng InDanhSachGPLXEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần cập nhật</param>
		public bool UpdateRecord(InDanhSachGPLXEntity obj)
		{
			try
			{
				ctx.usp_InDanhSachGPLX_Update(obj.IDDanhsach, obj.MaDanhsach, obj.TenDanhsach, obj.Ngaytao, obj.Nguoinhap);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm xóa một đối tượng InDanhSachGPLXEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần xóa</param>
		public bool DeleteRecord(InDanhSachGPLXEntity obj)
		{
			try
			{
				// Only IDDanhsach identifies the list to delete, so the other fields of obj are
				// ignored.
				ctx.usp_InDanhSachGPLX_Delete(obj.IDDanhsach);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm trả về 1 đối tượng InDanhSachGPLXEntity theo khóa chính
		/// </summary>
		/// <param name="obj">Đối tượng cần trả về</param>
		public InDanhSachGPLXEntity SelectById(InDanhSachGPLXEntity obj)
		{
			try
			{
				// A stored procedure result can be enumerated only once, and the query below reads
				// it exactly once.
				var result = ctx.usp_InDanhSachGPLX_Select(obj.IDDanhsach);
				var query = from e in result
							select new InDanhSachGPLXEntity
							{
								IDDanhsach = e.IDDanhsach, 
								MaDanhsach = e.MaDanhsach, 
								TenDanhsach = e.TenDanhsach, 
								Ngaytao = e.Ngaytao, 
								Nguoinhap = e.Nguoinhap
							};
				// When the id matches nothing, First throws InvalidOperationException.
				return query.First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm trả về tất cả các đối tượng InDanhSachGPLXEntity
		/// </summary>
		public IList<InDanhSachGPLXEntity> SelectAll()
		{
			try
			{
				var result = ctx.usp_InDanhSachGPLX_SelectAll();
				var query = from e in result
							select new InDanhSachGPLXEntity
							{
								IDDanhsach = e.IDDanhsach, 
								MaDanhsach = e.MaDanhsach, 
								TenDanhsach = e.TenDanhsach, 
								Ngaytao = e.Ngaytao, 
								Nguoinhap = e.Nguoinhap
							};
				// ToList reads every row here, so the returned list does not depend on ctx
				// afterwards.
				return query.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
