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
	/// Class Base truy xuất table DM_QuocTich
	/// </summary>
	public class DM_QuocTichDALBase
	{ 
        /// <summary>
        /// Each instance owns its own data context, and it is never disposed here.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// This is read before the constructor body runs, once per instance.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public DM_QuocTichDALBase()
        {
            // A failure here is discarded and leaves ctx null. Any later call then throws a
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
		/// Insert a record in the DM_QuocTich table
		/// </summary>
		/// <param name="obj">Một record của table DM_QuocTich</param>
		/// <returns>True nếu thêm thành công</returns>
        public bool InsertRecord(DM_QuocTichEntity obj)
		{
            // The return value is always true when the call completes, and errors arrive as
            // exceptions.
            try
            {
                // The procedure executes immediately. Its arguments must stay in the procedure's
                // parameter order.
                ctx.usp_DM_QuocTich_Insert(obj.Ma, obj.TenEN, obj.TenVN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // This flushes only changes tracked on ctx. The procedure call has already done
                // the insert.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
		/// Update a record in the DM_QuocTich table
		/// </summary>
		/// <param name="obj">Một record của table DM_QuocTich</param> 
		/// <returns>True nếu update thành công</returns>
		public bool UpdateRecord(DM_QuocTichEntity obj)
		{
            try
            {
                ctx.usp_DM_QuocTich_Update(obj.Ma, obj.TenEN, obj.TenVN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
            ctx.SubmitChanges();
            return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

		/// <summary>
		/// Delete a record based on Primary Key(s) in the DM_QuocTich table
		/// </summary>
		/// <param name="obj">Một record của table DM_QuocTich</param>
		/// <returns>True nếu xóa thành công</returns>
		public bool DeleteRecord(DM_QuocTichEntity obj)
		{
            try
            {
                // Ma alone selects the row to remove.
                ctx.usp_DM_QuocTich_Delete(obj.Ma);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
		/// Return a perticular object based on primary key(s) in the DM_QuocTich table
		/// </summary>
		/// <param name="obj">Một record của table DM_QuocTich</param>
		/// <returns>Trả về 1 DM_QuocTichEntity</returns>
		public DM_QuocTichEntity SelectById(DM_QuocTichEntity obj)
		{
            try
            {
                // Only obj.Ma is used. The result is a new entity, not the one passed in.
                IEnumerable<DM_QuocTichEntity> q = from u in ctx.usp_DM_QuocTich_Select(obj.Ma)
                                            select new DM_QuocTichEntity()
                                            {
                                                Ma = u.Ma,
                                                TenEN = u.TenEN,
                                                TenVN = u.TenVN,
                                                GhiChu = u.GhiChu,
                                                TrangThai = u.TrangThai,
                                                NguoiTao = u.NguoiTao,
                                                NguoiSua = u.NguoiSua,
                                                NgayTao = u.NgayTao,
                                                NgaySua = u.NgaySua
                                            };
                // First throws InvalidOperationException when no row has this Ma, so the method
                // never returns null. Extra rows are ignored.
                obj = q.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
		
		/// <summary>
		/// Return all records in the DM_QuocTich table
		/// </summary>
		/// <returns>Trả về mảng các record</returns>
		public IList<DM_QuocTichEntity> SelectAll()
		{
            try
            {
                IEnumerable<DM_QuocTichEntity> q = from u in ctx.usp_DM_QuocTich_SelectAll()
                                          select new DM_QuocTichEntity()
                                          {
                                              Ma = u.Ma,
                                              TenEN = u.TenEN,
                                              TenVN = u.TenVN,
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
} //DM_QuocTichDALBase
