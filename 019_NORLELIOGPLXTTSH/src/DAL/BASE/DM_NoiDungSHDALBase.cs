/*
 * Manages the test-content list (DM_NoiDungSH) through its stored procedures on a LINQ to SQL
 * context. The constructor creates that context from Common.GetConnectionString and stores it for
 * all methods of the instance. Insert and update send the entity's eight fields. Delete and the
 * single lookup use only MaNoiDungSH. Both read methods map each row onto a new
 * DM_NoiDungSHEntity.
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
	public class DM_NoiDungSHDALBase
	{
		/// <summary>
		/// Held for the life of the instance and used by all five methods.
		/// </summary>
		NORLELIO.GPLX.TTSH.Entities.GPLX_TTSHDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
		public DM_NoiDungSHDALBase()
		{
			try
			{
				ctx = new NORLELIO.GPLX.TTSH.Entities.GPLX_TTSHDataContext(strConn);
			}
			catch (Exception)
			{}
		}
		
		public bool InsertRecord(DM_NoiDungSHEntity obj)
		{
			try
			{ 
				// The eight arguments bind by position to the procedure's parameters, so their
				// order here and in UpdateRecord must match it.
				ctx.usp_DM_NoiDungSH_Insert(obj.MaNoiDungSH,obj.TenNoiDungSH,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				// Success is signalled only by returning true; errors are rethrown to the caller.
				return true;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public bool UpdateRecord(DM_NoiDungSHEntity obj)
		{
			try
			{
				
				ctx.usp_DM_NoiDungSH_Update(obj.MaNoiDungSH,obj.TenNoiDungSH,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				return true;
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public bool DeleteRecord(DM_NoiDungSHEntity obj)
		{
			try
			{
				
				// Only MaNoiDungSH is read from obj to pick the row.
				ctx.usp_DM_NoiDungSH_Delete(obj.MaNoiDungSH);
				ctx.SubmitChanges();
				return true;
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
		{
			try
			{
				
				var q = from e in ctx.usp_DM_NoiDungSH_Select(obj.MaNoiDungSH)
				        select new DM_NoiDungSHEntity{
								MaNoiDungSH = e.MaNoiDungSH,
								TenNoiDungSH = e.TenNoiDungSH,
								GhiChu = e.GhiChu,
								TrangThai = e.TrangThai,
								NguoiTao = e.NguoiTao,
								NguoiSua = e.NguoiSua,
								NgayTao = e.NgayTao,
								NgaySua = e.NgaySua
						};
                // First needs at least one row: a missing MaNoiDungSH makes it throw
                // InvalidOperationException.
                return q.First();
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public IList<DM_NoiDungSHEntity> SelectAll()
		{
			try
			{
				
				var q = from e in ctx.usp_DM_NoiDungSH_SelectAll()
				        select new DM_NoiDungSHEntity{
								MaNoiDungSH = e.MaNoiDungSH,
								TenNoiDungSH = e.TenNoiDungSH,
								GhiChu = e.GhiChu,
								TrangThai = e.TrangThai,
								NguoiTao = e.NguoiTao,
								NguoiSua = e.NguoiSua,
								NgayTao = e.NgayTao,
								NgaySua = e.NgaySua
						};
                // The whole result is read into the list here, so an empty table gives an empty
                // list, not null.
                return q.ToList<DM_NoiDungSHEntity>();
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
	}
	
}
