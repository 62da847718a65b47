/*
 * Handles create, update, delete and lookup for unit records (DM_DonViGTVT) through stored
 * procedures on a LINQ to SQL context. The constructor opens the context once from
 * Common.GetConnectionString, and all five methods share that instance field. Insert and update
 * send all eighteen entity fields to their procedures in one fixed order. Delete and single lookup
 * use only MaDV. The two read methods copy each result row field by field into a fresh
 * DM_DonViGTVTEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Collections;

using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.DAL;
namespace NORLELIO.GPLX.TTSH.DAL.BASE
{
	public class DM_DonViGTVTDALBase
	{
		/// <summary>
		/// This context is shared by every method of the instance and is never replaced after the
		/// constructor sets it.
		/// </summary>
		NORLELIO.GPLX.TTSH.Entities.GPLX_TTSHDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
		public DM_DonViGTVTDALBase()
		{
			try
			{
				ctx = new NORLELIO.GPLX.TTSH.Entities.GPLX_TTSHDataContext(strConn);
			}
			catch (Exception)
			{}
		}
		
		public bool InsertRecord(DM_DonViGTVTEntity obj)
		{
			try
			{ 
				// The eighteen values are positional, so reordering properties here without
				// changing the procedure would write them into the wrong columns. UpdateRecord
				// uses the identical list.
				ctx.usp_DM_DonViGTVT_Insert(obj.MaDV,obj.MaDVQL,obj.LoaiDV,obj.TenDV,obj.CoQuanQL,obj.LoaiTTSH,obj.CacHangGPLX,obj.DienThoai,obj.Fax,obj.DiaChi,obj.LuuLuongDT,obj.LanhDao,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				// The method either returns true or lets the exception propagate, so callers must
				// catch exceptions to detect failure.
				return true;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public bool UpdateRecord(DM_DonViGTVTEntity obj)
		{
			try
			{
				
				ctx.usp_DM_DonViGTVT_Update(obj.MaDV,obj.MaDVQL,obj.LoaiDV,obj.TenDV,obj.CoQuanQL,obj.LoaiTTSH,obj.CacHangGPLX,obj.DienThoai,obj.Fax,obj.DiaChi,obj.LuuLuongDT,obj.LanhDao,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				return true;
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public bool DeleteRecord(DM_DonViGTVTEntity obj)
		{
			try
			{
				
				// Only MaDV identifies the row, so MaDVQL and the other fields on obj do not
				// affect which record is deleted.
				ctx.usp_DM_DonViGTVT_Delete(obj.MaDV);
				ctx.SubmitChanges();
				return true;
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
		{
			try
			{
				
				var q = from e in ctx.usp_DM_DonViGTVT_Select(obj.MaDV)
				        select new DM_DonViGTVTEntity{
								MaDV = e.MaDV,
								MaDVQL = e.MaDVQL,
								LoaiDV = e.LoaiDV,
								TenDV = e.TenDV,
								CoQuanQL = e.CoQuanQL,
								LoaiTTSH = e.LoaiTTSH,
								CacHangGPLX = e.CacHangGPLX,
								DienThoai = e.DienThoai,
								Fax = e.Fax,
								DiaChi = e.DiaChi,
								LuuLuongDT = e.LuuLuongDT,
								LanhDao = e.LanhDao,
								GhiChu = e.GhiChu,
								TrangThai = e.TrangThai,
								NguoiTao = e.NguoiTao,
								NguoiSua = e.NguoiSua,
								NgayTao = e.NgayTao,
								NgaySua = e.NgaySua
						};
                // With no row for that MaDV, First throws InvalidOperationException; if several
                // come back, only the first is returned.
                return q.First();
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public IList<DM_DonViGTVTEntity> SelectAll()
		{
			try
			{
				
				var q = from e in ctx.usp_DM_DonViGTVT_SelectAll()
				        select new DM_DonViGTVTEntity{
								MaDV = e.MaDV,
								MaDVQL = e.MaDVQL,
								LoaiDV = e.LoaiDV,
								TenDV = e.TenDV,
								CoQuanQL = e.CoQuanQL,
								LoaiTTSH = e.LoaiTTSH,
								CacHangGPLX = e.CacHangGPLX,
								DienThoai = e.DienThoai,
								Fax = e.Fax,
								DiaChi = e.DiaChi,
								LuuLuongDT = e.LuuLuongDT,
								LanhDao = e.LanhDao,
								GhiChu = e.GhiChu,
								TrangThai = e.TrangThai,
								NguoiTao = e.NguoiTao,
								NguoiSua = e.NguoiSua,
								NgayTao = e.NgayTao,
								NgaySua = e.NgaySua
						};
                // The list is filled completely before return, so later changes to the context do
                // not alter it.
                return q.ToList<DM_DonViGTVTEntity>();
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
	}
	
}
