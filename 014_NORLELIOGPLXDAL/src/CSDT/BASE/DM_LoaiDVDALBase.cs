#region using

using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Collections;

using NORLELIO.GPLX.QTHT;
#endregion

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
	/// <summary>
	/// Class Base truy xuất table DM_LoaiDV
	/// </summary>
	public class DM_LoaiDVDALBase
	{ 
        /// <summary>
        /// Each instance owns its own data context, and it is never disposed here.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// This is read before the constructor body runs, once per instance.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public DM_LoaiDVDALBase()
        {
            // A failure here is discarded and leaves ctx null. Every later call then throws a
            // NullReferenceException.
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }

		#region Methods

		/// <summary>
		/// Insert a record in the DM_LoaiDV table
		/// </summary>
		/// <param name="obj">Một record của table DM_LoaiDV</param>
		/// <returns>True nếu thêm thành công</returns>
        public bool InsertRecord(DM_LoaiDVEntity obj)
		{
            // The return value is always true when the call completes, and errors arrive as
            // exceptions.
            try
            {
                // The procedure runs on this call. Both TenLoaiDV and LoaiDV are passed, and their
                // order must match the procedure's parameters.
                ctx.usp_DM_LoaiDV_Insert(obj.MaLoaiDV, obj.TenLoaiDV, obj.LoaiDV, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // This flushes only changes tracked on ctx. The insert is already done by the
                // procedure.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
		/// Update a record in the DM_LoaiDV table
		/// </summary>
		/// <param name="obj">Một record của table DM_LoaiDV</param> 
		/// <returns>True nếu update thành công</returns>
		public bool UpdateRecord(DM_LoaiDVEntity obj)
		{
            try
            {
                ctx.usp_DM_LoaiDV_Update(obj.MaLoaiDV, obj.TenLoaiDV, obj.LoaiDV, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
            ctx.SubmitChanges();
            return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

		/// <summary>
		/// Delete a record based on Primary Key(s) in the DM_LoaiDV table
		/// </summary>
		/// <param name="obj">Một record của table DM_LoaiDV</param>
		/// <returns>True nếu xóa thành công</returns>
		public bool DeleteRecord(DM_LoaiDVEntity obj)
		{
            try
            {
                // MaLoaiDV alone selects the row to remove.
                ctx.usp_DM_LoaiDV_Delete(obj.MaLoaiDV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
		/// Return a perticular object based on primary key(s) in the DM_LoaiDV table
		/// </summary>
		/// <param name="obj">Một record của table DM_LoaiDV</param>
		/// <returns>Trả về 1 DM_LoaiDVEntity</returns>
		public DM_LoaiDVEntity SelectById(DM_LoaiDVEntity obj)
		{
            try
            {
                // Only obj.MaLoaiDV is used. The result is a new entity, not the one passed in.
                IEnumerable<DM_LoaiDVEntity> q = from u in ctx.usp_DM_LoaiDV_Select(obj.MaLoaiDV)
                                            select new DM_LoaiDVEntity()
                                            {
                                                MaLoaiDV = u.MaLoaiDV,
                                                TenLoaiDV = u.TenLoaiDV,
                                                LoaiDV = u.LoaiDV,
                                                GhiChu = u.GhiChu,
                                                TrangThai = u.TrangThai,
                                                NguoiTao = u.NguoiTao,
                                                NguoiSua = u.NguoiSua,
                                                NgayTao = u.NgayTao,
                                                NgaySua = u.NgaySua
                                            };
                // First throws InvalidOperationException when nothing matches, so the method never
                // returns null. Extra rows are ignored.
                obj = q.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
		
		/// <summary>
		/// Return all records in the DM_LoaiDV table
		/// </summary>
		/// <returns>Trả về mảng các record</returns>
		public IList<DM_LoaiDVEntity> SelectAll()
		{
            try
            {
                // The same columns are mapped here as in SelectById, so both return fully filled
                // entities.
                IEnumerable<DM_LoaiDVEntity> q = from u in ctx.usp_DM_LoaiDV_SelectAll()
                                          select new DM_LoaiDVEntity()
                                          {
                                              MaLoaiDV = u.MaLoaiDV,
                                              TenLoaiDV = u.TenLoaiDV,
                                              LoaiDV = u.LoaiDV,
                                              GhiChu = u.GhiChu,
                                              TrangThai = u.TrangThai,
                                              NguoiTao = u.NguoiTao,
                                              NguoiSua = u.NguoiSua,
                                              NgayTao = u.NgayTao,
                                              NgaySua = u.NgaySua
                                          };

                // ToList reads all rows now. No rows gives an empty list.
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		#endregion Methods
	} 
} //DM_LoaiDVDALBase
