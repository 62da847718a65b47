/*
 * Reads and writes administrative-unit rows by calling the GPLX_TTSH stored procedures through a
 * LINQ to SQL data context. The constructor builds one context from the connection string that
 * Common.GetConnectionString returns, and every method of the instance then uses it. Writes pass
 * the entity's fields by position to the insert or update procedure. Reads copy each procedure row
 * into a new DM_DVHCEntity.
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
	public class DM_DVHCDALBase
	{
		/// <summary>
		/// One context is created per instance, so all calls made on the same DM_DVHCDALBase go
		/// through it.
		/// </summary>
		NORLELIO.GPLX.TTSH.Entities.GPLX_TTSHDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
		public DM_DVHCDALBase()
		{
			try
			{
				ctx = new NORLELIO.GPLX.TTSH.Entities.GPLX_TTSHDataContext(strConn);
			}
			catch (Exception)
			{}
		}
		
		public bool InsertRecord(DM_DVHCEntity obj)
		{
			try
			{ 
				// Arguments are matched by position, so their order must follow the procedure's
				// parameter list; a new entity field has to be added here and in UpdateRecord
				// alike.
				ctx.usp_DM_DVHC_Insert(obj.MaDvhc,obj.MaDVQL,obj.TenDvhc,obj.TenNganGon,obj.TenDayDu,obj.LoaiDvhc,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua,obj.MaDV);
				ctx.SubmitChanges();
				// true is the only value returned; a failure reaches the caller as the rethrown
				// exception, not as false.
				return true;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public bool UpdateRecord(DM_DVHCEntity obj)
		{
			try
			{
				
				ctx.usp_DM_DVHC_Update(obj.MaDvhc,obj.MaDVQL,obj.TenDvhc,obj.TenNganGon,obj.TenDayDu,obj.LoaiDvhc,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua,obj.MaDV);
				ctx.SubmitChanges();
				return true;
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public bool DeleteRecord(DM_DVHCEntity obj)
		{
			try
			{
				
				// A row is keyed by the pair MaDvhc and MaDVQL, so both must be set on obj; its
				// other fields are not read.
				ctx.usp_DM_DVHC_Delete(obj.MaDvhc,obj.MaDVQL);
				ctx.SubmitChanges();
				return true;
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public DM_DVHCEntity SelectById(DM_DVHCEntity obj)
		{
			try
			{
				
				var q = from e in ctx.usp_DM_DVHC_Select(obj.MaDvhc,obj.MaDVQL)
				        select new DM_DVHCEntity{
								MaDvhc = e.MaDvhc,
								MaDVQL = e.MaDVQL,
								TenDvhc = e.TenDvhc,
								TenNganGon = e.TenNganGon,
								TenDayDu = e.TenDayDu,
								LoaiDvhc = e.LoaiDvhc,
								GhiChu = e.GhiChu,
								TrangThai = e.TrangThai,
								NguoiTao = e.NguoiTao,
								NguoiSua = e.NguoiSua,
								NgayTao = e.NgayTao,
								NgaySua = e.NgaySua,
								MaDV = e.MaDV
						};
                // First throws InvalidOperationException when no row matches the pair, and any
                // rows after the first are dropped.
                return q.First();
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		public IList<DM_DVHCEntity> SelectAll()
		{
			try
			{
				
				var q = from e in ctx.usp_DM_DVHC_SelectAll()
				        select new DM_DVHCEntity{
								MaDvhc = e.MaDvhc,
								MaDVQL = e.MaDVQL,
								TenDvhc = e.TenDvhc,
								TenNganGon = e.TenNganGon,
								TenDayDu = e.TenDayDu,
								LoaiDvhc = e.LoaiDvhc,
								GhiChu = e.GhiChu,
								TrangThai = e.TrangThai,
								NguoiTao = e.NguoiTao,
								NguoiSua = e.NguoiSua,
								NgayTao = e.NgayTao,
								NgaySua = e.NgaySua,
								MaDV = e.MaDV
						};
                // ToList reads the whole result before returning, so the caller gets a list of new
                // entities, which is empty when the procedure returns no rows.
                return q.ToList<DM_DVHCEntity>();
				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
	}
	
}
