/*
 * Calls stored procedures for DM_NoiDungSH records through one LINQ to SQL data context, which the
 * constructor creates from the strConn connection string and every method then shares. Insert,
 * update and delete each run their procedure and then SubmitChanges. The two selects copy each
 * result row into a new DM_NoiDungSHEntity. Every failure is rethrown to the caller, so the
 * methods that return a bool only ever return true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
namespace NORLELIO.GPLX.DAL.CSDT.BASE
{ 
	public class DM_NoiDungSHDALBase
	{
		private GPLX_CSDTDataContext ctx = null;
		/// <summary>
		/// Public so that derived classes can build their own data contexts from the same
		/// connection string.
		/// </summary>
		public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
		
		public DM_NoiDungSHDALBase()
		{
			try
			{
				// Any error while creating the context is swallowed, which leaves ctx null for
				// every later call.
				ctx = new GPLX_CSDTDataContext(strConn);
			}
			catch { }
		}
		
		public bool InsertRecord(DM_NoiDungSHEntity obj)
		{
			try
			{
				// All eight fields are passed straight to the procedure, including the creator and
				// creation date.
				ctx.usp_DM_NoiDungSH_Insert(obj.MaNoiDungSH, obj.TenNoiDungSH, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public bool UpdateRecord(DM_NoiDungSHEntity obj)
		{
			try
			{
				ctx.usp_DM_NoiDungSH_Update(obj.MaNoiDungSH, obj.TenNoiDungSH, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public bool DeleteRecord(DM_NoiDungSHEntity obj)
		{
			try
			{
				ctx.usp_DM_NoiDungSH_Delete(obj.MaNoiDungSH);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
		{
			try
			{
				var lst = ctx.usp_DM_NoiDungSH_Select(obj.MaNoiDungSH);
				// First throws InvalidOperationException when the procedure returns no row for
				// MaNoiDungSH, and that exception is rethrown.
				DM_NoiDungSHEntity mode = (from e in lst
					select new DM_NoiDungSHEntity
					{
						MaNoiDungSH=e.MaNoiDungSH, 
						TenNoiDungSH=e.TenNoiDungSH, 
						GhiChu=e.GhiChu, 
						TrangThai=e.TrangThai, 
						NguoiTao=e.NguoiTao, 
						NguoiSua=e.NguoiSua, 
						NgayTao=e.NgayTao, 
						NgaySua=e.NgaySua, 
					}).First();
				
				return mode;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public IList<DM_NoiDungSHEntity> SelectAll()
		{
			try
			{
				var lst = ctx.usp_DM_NoiDungSH_SelectAll();
				// ToList reads every row at once; a procedure that returns no rows gives an empty
				// list, not null.
				IList<DM_NoiDungSHEntity> mode = (from e in lst
					select new DM_NoiDungSHEntity
					{
					    MaNoiDungSH=e.MaNoiDungSH, 
						TenNoiDungSH=e.TenNoiDungSH, 
						GhiChu=e.GhiChu, 
						TrangThai=e.TrangThai, 
						NguoiTao=e.NguoiTao, 
						NguoiSua=e.NguoiSua, 
						NgayTao=e.NgayTao, 
						NgaySua=e.NgaySua, 
					}).ToList();
				return mode;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
