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
	/// Lớp chứa các phương thức được tự động tăng sinh để thao tác với table BBKTHSo_KHopLe
	/// </summary>
	public class BBKTHSo_KHopLeDALBase
	{
		private GPLX_JALTAVODataContext ctx = null;
		
		public string strConn = Common.GetConnectionString();

		public BBKTHSo_KHopLeDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}

		/// <summary>
		/// Hàm lưu một đối tượng BBKTHSo_KHopLeEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần lưu</param>
		public bool InsertRecord(BBKTHSo_KHopLeEntity obj)
		{
			try
			{
				// The row holds only these three fields, and delete and select use the same three
				// values to find it.
				ctx.usp_BBKTHSo_KHopLe_Insert(obj.MaBB, obj.MaLyDoTCBC2, obj.MaHangBang);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm cập nhật thông tin một đối tượng BBKTHSo_KHopLeEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần cập nhật</param>
		public bool UpdateRecord(BBKTHSo_KHopLeEntity obj)
		{
			try
			{
				// Update receives the same three fields that delete and select use to identify the
				// row.
				ctx.usp_BBKTHSo_KHopLe_Update(obj.MaBB, obj.MaLyDoTCBC2, obj.MaHangBang);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm xóa một đối tượng BBKTHSo_KHopLeEntity
		/// </summary>
		/// <param name="obj">Đối tượng cần xóa</param>
		public bool DeleteRecord(BBKTHSo_KHopLeEntity obj)
		{
			try
			{
				// A row is found only by MaBB, MaLyDoTCBC2 and MaHangBang together.
				ctx.usp_BBKTHSo_KHopLe_Delete(obj.MaBB, obj.MaLyDoTCBC2, obj.MaHangBang);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm trả về 1 đối tượng BBKTHSo_KHopLeEntity theo khóa chính
		/// </summary>
		/// <param name="obj">Đối tượng cần trả về</param>
		public BBKTHSo_KHopLeEntity SelectById(BBKTHSo_KHopLeEntity obj)
		{
			try
			{
				var result = ctx.usp_BBKTHSo_KHopLe_Select(obj.MaBB, obj.MaLyDoTCBC2, obj.MaHangBang);
				var query = from e in result
							select new BBKTHSo_KHopLeEntity
							{
								MaBB = e.MaBB, 
								MaLyDoTCBC2 = e.MaLyDoTCBC2, 
								MaHangBang = e.MaHangBang
							};
				// First throws InvalidOperationException unless a row matches all three values.
				return query.First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Hàm trả về tất cả các đối tượng BBKTHSo_KHopLeEntity
		/// </summary>
		public IList<BBKTHSo_KHopLeEntity> SelectAll()
		{
			try
			{
				var result = ctx.usp_BBKTHSo_KHopLe_SelectAll();
				var query = from e in result
							select new BBKTHSo_KHopLeEntity
							{
								MaBB = e.MaBB, 
								MaLyDoTCBC2 = e.MaLyDoTCBC2, 
								MaHangBang = e.MaHangBang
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
