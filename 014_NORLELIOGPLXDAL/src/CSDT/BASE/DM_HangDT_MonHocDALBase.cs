/*
 * Does the same stored-procedure work as the MaHTCap class, here for DM_HangDT_MonHocEntity
 * records, whose key is the pair MaMH and MaHangDT. One LINQ to SQL context, built in the
 * constructor, serves every method. Insert and update pass all fourteen entity fields in a fixed
 * order and return true, and every method rethrows any failure. Reads copy each result column onto
 * a new entity.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
	public class DM_HangDT_MonHocDALBase
	{
		public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
		private GPLX_CSDTDataContext ctx = null;
		public DM_HangDT_MonHocDALBase()
		{
			try
			{
				ctx = new GPLX_CSDTDataContext(strConn);
            }
			catch
			{
			}
		}
		
		public bool InsertRecord(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				// Arguments are positional, so their order must match the procedure's parameter
				// list. Swapping two arguments of the same type would still compile.
				ctx.usp_DM_HangDT_MonHoc_Insert(
				    obj.MaMH,
				    obj.MaHangDT,
				    obj.TenMH,
				    obj.TongSoGio,
				    obj.LyThuyet,
				    obj.ThucHanhHinh,
				    obj.ThucHanhDuong,
				    obj.KiemTra,
				    obj.GhiChu,
				    obj.TrangThai,
				    obj.NguoiTao,
				    obj.NguoiSua,
				    obj.NgayTao,
				    obj.NgaySua		);
				ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		public bool UpdateRecord(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				ctx.usp_DM_HangDT_MonHoc_Update(
				    obj.MaMH,
				    obj.MaHangDT,
				    obj.TenMH,
				    obj.TongSoGio,
				    obj.LyThuyet,
				    obj.ThucHanhHinh,
				    obj.ThucHanhDuong,
				    obj.KiemTra,
				    obj.GhiChu,
				    obj.TrangThai,
				    obj.NguoiTao,
				    obj.NguoiSua,
				    obj.NgayTao,
				    obj.NgaySua		);
				ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		public bool DeleteRecord(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				// Delete, like select, takes both key parts, so the caller must fill MaMH and
				// MaHangDT on obj. The other fields of obj are not read.
				ctx.usp_DM_HangDT_MonHoc_Delete(
				    obj.MaMH,
				    obj.MaHangDT		);
				ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		public DM_HangDT_MonHocEntity SelectById(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				// First throws InvalidOperationException when the MaMH and MaHangDT pair matches
				// no row, and the catch passes it on to the caller. If several rows come back,
				// only the first is kept.
				ISingleResult<usp_DM_HangDT_MonHoc_SelectResult> r =
				    ctx.usp_DM_HangDT_MonHoc_Select(
				        obj.MaMH,
				        obj.MaHangDT		        );
				return
				    (from e in r
				     select new DM_HangDT_MonHocEntity()
				     {
				         MaMH = e.MaMH,
				         MaHangDT = e.MaHangDT,
				         TenMH = e.TenMH,
				         TongSoGio = e.TongSoGio,
				         LyThuyet = e.LyThuyet,
				         ThucHanhHinh = e.ThucHanhHinh,
				         ThucHanhDuong = e.ThucHanhDuong,
				         KiemTra = e.KiemTra,
				         GhiChu = e.GhiChu,
				         TrangThai = e.TrangThai,
				         NguoiTao = e.NguoiTao,
				         NguoiSua = e.NguoiSua,
				         NgayTao = e.NgayTao,
				         NgaySua = e.NgaySua				     }).First();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		public IList<DM_HangDT_MonHocEntity> SelectAll()
		{
			try
			{
				ISingleResult<usp_DM_HangDT_MonHoc_SelectAllResult> r = 
				    ctx.usp_DM_HangDT_MonHoc_SelectAll();
				// Each row becomes a fresh entity. An empty result gives an empty list rather than
				// null.
				return(from e in r
				       select new DM_HangDT_MonHocEntity()
				       {
				           MaMH = e.MaMH,
				           MaHangDT = e.MaHangDT,
				           TenMH = e.TenMH,
				           TongSoGio = e.TongSoGio,
				           LyThuyet = e.LyThuyet,
				           ThucHanhHinh = e.ThucHanhHinh,
				           ThucHanhDuong = e.ThucHanhDuong,
				           KiemTra = e.KiemTra,
				           GhiChu = e.GhiChu,
				           TrangThai = e.TrangThai,
				           NguoiTao = e.NguoiTao,
				           NguoiSua = e.NguoiSua,
				           NgayTao = e.NgayTao,
				           NgaySua = e.NgaySua				       }).ToList();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
	}
}
