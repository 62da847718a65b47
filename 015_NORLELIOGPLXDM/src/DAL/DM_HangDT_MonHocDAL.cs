/*
 * Lists DM_HangDT_MonHoc rows with LINQ queries on this class's own DMDataContext, alongside the
 * inherited stored-procedure methods. Search composes optional filters, runs the query and numbers
 * the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.LINQDATA;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_HangDT_MonHocDAL : BASE.DM_HangDT_MonHocDALBase
    {
		DMDataContext ctx = null;
		public DM_HangDT_MonHocDAL()
		{
			try
            {
                ctx = new DMDataContext(this.strConn);
            }
            catch { }

		}


		/// <summary>
		/// Returns the table as an unexecuted query that runs only when enumerated, on this
		/// instance's context.
		/// </summary>
		public IQueryable<DM_HangDT_MonHoc> SelectAllDMs()
		{
			try
			{
				IQueryable<DM_HangDT_MonHoc> q = ctx.DM_HangDT_MonHocs;
				return q;
			}
			catch
			{
				throw;
			}
		}

		public List<DM_HangDT_MonHocEntity> Search(DM_HangDT_MonHocEntity obj)
		{
			try
			{
				IQueryable<DM_HangDT_MonHoc> q = ctx.DM_HangDT_MonHocs;
				if (!string.IsNullOrEmpty(obj.MaHangDT))
				{
					q = q.Where(t => t.MaHangDT.StartsWith(obj.MaHangDT));
				}
				// The code is matched as a text prefix, so MaMH 12 keeps 12, 120 and 1205.
				if (obj.MaMH > 0)
				{
					q = q.Where(t => t.MaMH.ToString().StartsWith(obj.MaMH.ToString()));
				}
				if (!string.IsNullOrEmpty(obj.TenMH))
				{
					q = q.Where(t => t.TenMH.Contains(obj.TenMH));
				}
				// UseFlag must not be null. "0" selects rows with TrangThai true, and any other
				// value selects rows with TrangThai false.
				bool isUseFlag = (obj.UseFlag.Equals("0")) ? true : false;
				q = q.Where(t => t.TrangThai.Equals((isUseFlag)));

				// The indexed Select runs in memory after AsEnumerable, so SoTT is the 1-based
				// position in the order the database returns the rows.
				var test = q.AsEnumerable().Select((item, index) => new DM_HangDT_MonHocEntity
				{
					SoTT = index + 1,
					MaHangDT = item.MaHangDT,
					MaMH = item.MaMH,
					TenMH = item.TenMH,
					TongSoGio = item.TongSoGio,
					LyThuyet = item.LyThuyet,
					ThucHanhHinh = item.ThucHanhHinh,
					ThucHanhDuong = item.ThucHanhDuong,
					KiemTra = item.KiemTra,
					GhiChu = item.GhiChu,
					TrangThai = item.TrangThai,
					NguoiTao = item.NguoiTao,
					NguoiSua = item.NguoiSua,
					NgayTao = item.NgayTao,
					NgaySua = item.NgaySua,
					UseFlag = (item.TrangThai) ? "Hiệu lực" : "Không hiệu lực" 
				}).ToList();
				return test;
			}
			catch
			{
				throw;
			}
		}
	}
}
