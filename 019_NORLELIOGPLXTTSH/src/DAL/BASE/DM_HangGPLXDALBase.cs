/*
 * Maintains the licence-class table (DM_HangGPLX) by calling its insert, update, delete, select
 * and select-all stored procedures through one LINQ to SQL context. That context is opened by the
 * constructor with the connection string from Common.GetConnectionString and kept in a field for
 * all calls. Writes pass entity properties to the procedures in order. Reads turn each returned
 * row into a new DM_HangGPLXEntity.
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
	public class DM_HangGPLXDALBase
	{
		/// <summary>
		/// Every method goes through this single context, so one instance issues all its calls with
		/// the same connection settings.
		/// </summary>
		NORLELIO.GPLX.TTSH.Entities.GPLX_TTSHDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
		public DM_HangGPLXDALBase()
		{
			try
			{
				ctx = new NORLELIO.GPLX.TTSH.Entities.GPLX_TTSHDataContext(strConn);
			}
			catch (Exception)
			{}
		}
		
		public bool InsertRecord(DM_HangGPLXEntity obj)
		{
			try
			{ 
				// The eleven values must stay in the procedure's parameter order, because the call
				// binds them by position. UpdateRecord passes the same sequence.
				ctx.usp_DM_HangGPLX_Insert(obj.MaHang,obj.TenHang,obj.HanSuDung,obj.MoTaVN,obj.MoTaEN,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				// Returns true whenever the procedure and SubmitChanges finish without throwing;
				// otherwise the caught exception is thrown again.
				return true;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public bool UpdateRecord(DM_HangGPLXEntity obj)
		{
			try
			{
				
				ctx.usp_DM_HangGPLX_Update(obj.MaHang,obj.TenHang,obj.HanSuDung,obj.MoTaVN,obj.MoTaEN,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				return true;
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public bool DeleteRecord(DM_HangGPLXEntity obj)
		{
			try
			{
				
				// MaHang alone selects the row to delete, so only that property of obj needs a
				// value.
				ctx.usp_DM_HangGPLX_Delete(obj.MaHang);
				ctx.SubmitChanges();
				return true;
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
		{
			try
			{
				
				var q = from e in ctx.usp_DM_HangGPLX_Select(obj.MaHang)
				        select new DM_HangGPLXEntity{
								MaHang = e.MaHang,
								TenHang = e.TenHang,
								HanSuDung = e.HanSuDung,
								MoTaVN = e.MoTaVN,
								MoTaEN = e.MoTaEN,
								GhiChu = e.GhiChu,
								TrangThai = e.TrangThai,
								NguoiTao = e.NguoiTao,
								NguoiSua = e.NguoiSua,
								NgayTao = e.NgayTao,
								NgaySua = e.NgaySua
						};
                // An unknown MaHang gives an empty result, and First then throws
                // InvalidOperationException rather than returning null.
                return q.First();
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public IList<DM_HangGPLXEntity> SelectAll()
		{
			try
			{
				
				var q = from e in ctx.usp_DM_HangGPLX_SelectAll()
				        select new DM_HangGPLXEntity{
								MaHang = e.MaHang,
								TenHang = e.TenHang,
								HanSuDung = e.HanSuDung,
								MoTaVN = e.MoTaVN,
								MoTaEN = e.MoTaEN,
								GhiChu = e.GhiChu,
								TrangThai = e.TrangThai,
								NguoiTao = e.NguoiTao,
								NguoiSua = e.NguoiSua,
								NgayTao = e.NgayTao,
								NgaySua = e.NgaySua
						};
                // Every row is copied into the list before return, and a table with no rows yields
                // an empty list.
                return q.ToList<DM_HangGPLXEntity>();
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
	}
	
}
