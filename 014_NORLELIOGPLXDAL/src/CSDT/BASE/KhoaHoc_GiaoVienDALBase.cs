/*
 * Reads and writes course–teacher assignment rows, keyed by MaKH plus MaGV, through stored
 * procedures on one LINQ to SQL data context that the constructor creates and every method shares.
 * Writes pass the entity's fields to the procedure in a fixed positional order. Reads copy each
 * result row into a new entity. Exceptions from any call are rethrown to the caller.
 */
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
   /// <summary>
    /// Class				:	KhoaHoc_GiaoVienDALBase
    /// File					:	KhoaHoc_GiaoVienDALBase.cs
	/// Description			:	Danh sách giáo viên phục vụ thi đua
    /// 							
    /// created date			:	12/07/2007 9:55:52 AM
    /// last update date		:	
    /// created by			:	
    /// reviewed by			:	
    /// Version				:	1.0.0.0
    /// 
    /// </summary>
    public class KhoaHoc_GiaoVienDALBase
    {
        private GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so the connection string is already
        /// set when the context is built from it.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

        public KhoaHoc_GiaoVienDALBase()
        {
			try
			{
				// If this throws, the error is swallowed and ctx stays null, so any later method
				// call fails when it touches ctx.
				ctx = new GPLX_CSDTDataContext(strConn);
			}
			catch { }
        }

        public bool InsertRecord(KhoaHoc_GiaoVienEntity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục thêm
				ctx.usp_KhoaHoc_GiaoVien_Insert(obj.MaKH,obj.MaGV,obj.TenGV,obj.BienSoXe,obj.LoaiGV,obj.SoHV,obj.NgayHL,obj.NgayHetHL,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				// The procedure call runs at once; SubmitChanges only flushes other changes that
				// this context is tracking.
				ctx.SubmitChanges();
				// The method never returns false: any failure reaches the caller as an exception.
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public bool UpdateRecord(KhoaHoc_GiaoVienEntity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục sửa
				ctx.usp_KhoaHoc_GiaoVien_Update(obj.MaKH,obj.MaGV,obj.TenGV,obj.BienSoXe,obj.LoaiGV,obj.SoHV,obj.NgayHL,obj.NgayHetHL,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Only the two key fields of obj are read; its other fields are ignored.
        /// </summary>
        public bool DeleteRecord(KhoaHoc_GiaoVienEntity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục xóa
				ctx.usp_KhoaHoc_GiaoVien_Delete(obj.MaKH, obj.MaGV);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public KhoaHoc_GiaoVienEntity SelectById(KhoaHoc_GiaoVienEntity obj)
        {
			try
			{
				var ret = ctx.usp_KhoaHoc_GiaoVien_Select(obj.MaKH, obj.MaGV);
				// The projection is deferred until First runs it, and First throws
				// InvalidOperationException when no row matches the keys.
				var data = from e in ret
					select new KhoaHoc_GiaoVienEntity
					{
						MaKH= e.MaKH,
						MaGV= e.MaGV,
						TenGV= e.TenGV,
						BienSoXe= e.BienSoXe,
						LoaiGV= e.LoaiGV,
						SoHV= e.SoHV,
						NgayHL= e.NgayHL,
						NgayHetHL= e.NgayHetHL,
						GhiChu= e.GhiChu,
						TrangThai= e.TrangThai,
						NguoiTao= e.NguoiTao,
						NguoiSua= e.NguoiSua,
						NgayTao= e.NgayTao,
						NgaySua= e.NgaySua
					};
		
				//Trả về đối tượng kiểu Entity
				return data.First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public IList<KhoaHoc_GiaoVienEntity> SelectAll()
        {
			try
			{
				var ret = ctx.usp_KhoaHoc_GiaoVien_SelectAll();
				// ToList runs the query, so a table with no rows yields an empty list, not null.
				var data = from e in ret
					select new KhoaHoc_GiaoVienEntity
					{
						MaKH= e.MaKH,
						MaGV= e.MaGV,
						TenGV= e.TenGV,
						BienSoXe= e.BienSoXe,
						LoaiGV= e.LoaiGV,
						SoHV= e.SoHV,
						NgayHL= e.NgayHL,
						NgayHetHL= e.NgayHetHL,
						GhiChu= e.GhiChu,
						TrangThai= e.TrangThai,
						NguoiTao= e.NguoiTao,
						NguoiSua= e.NguoiSua,
						NgayTao= e.NgayTao,
						NgaySua= e.NgaySua
					};
		
				//Trả về đối tượng kiểu Entity
				return data.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }
    }
}
