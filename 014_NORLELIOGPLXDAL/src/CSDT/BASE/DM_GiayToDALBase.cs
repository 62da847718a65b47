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
	/// Class Base truy xuất table DM_GiayTo
	/// </summary>
	public partial class DM_GiayToDALBase
	{ 
        /// <summary>
        /// This is read before the constructor body runs, once per instance.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public DM_GiayToDALBase()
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
		/// Insert a record in the DM_GiayTo table
		/// </summary>
		/// <param name="obj">Một record của table DM_GiayTo</param>
		/// <returns>True nếu thêm thành công</returns>
        public bool InsertRecord(DM_GiayToEntity obj)
		{
            // The return value is always true when the call completes, and errors arrive as
            // exceptions.
            try
            {
                // The procedure runs on this call. The arguments follow the procedure's parameter
                // order.
                ctx.usp_DM_GiayTo_Insert(obj.MaGT, obj.TenGT, obj.SoVBPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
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
		/// Update a record in the DM_GiayTo table
		/// </summary>
		/// <param name="obj">Một record của table DM_GiayTo</param> 
		/// <returns>True nếu update thành công</returns>
		public bool UpdateRecord(DM_GiayToEntity obj)
		{
            try
            {
                ctx.usp_DM_GiayTo_Update(obj.MaGT, obj.TenGT, obj.SoVBPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
            ctx.SubmitChanges();
            return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

		/// <summary>
		/// Delete a record based on Primary Key(s) in the DM_GiayTo table
		/// </summary>
		/// <param name="obj">Một record của table DM_GiayTo</param>
		/// <returns>True nếu xóa thành công</returns>
		public bool DeleteRecord(DM_GiayToEntity obj)
		{
            try
            {
                // MaGT alone selects the row to remove.
                ctx.usp_DM_GiayTo_Delete(obj.MaGT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
		/// Return a perticular object based on primary key(s) in the DM_GiayTo table
		/// </summary>
		/// <param name="obj">Một record của table DM_GiayTo</param>
		/// <returns>Trả về 1 DM_GiayToEntity</returns>
		public DM_GiayToEntity SelectById(DM_GiayToEntity obj)
		{
            try
            {
                // Only obj.MaGT is used. The result is a new entity, not the one passed in.
                IEnumerable<DM_GiayToEntity> q = from u in ctx.usp_DM_GiayTo_Select(obj.MaGT)
                                            select new DM_GiayToEntity()
                                            {
                                                MaGT = u.MaGT,
                                                TenGT = u.TenGT,
                                                SoVBPL = u.SoVBPL,
                                                GhiChu = u.GhiChu,
                                                TrangThai = u.TrangThai,
                                                NguoiTao = u.NguoiTao,
                                                NguoiSua = u.NguoiSua,
                                                NgayTao = u.NgayTao,
                                                NgaySua = u.NgaySua
                                            };
                // First throws InvalidOperationException when no row has this MaGT, so the method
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
		/// Return all records in the DM_GiayTo table
		/// </summary>
		/// <returns>Trả về mảng các record</returns>
		public IList<DM_GiayToEntity> SelectAll()
		{
            try
            {
                // The same columns are mapped here as in SelectById.
                IEnumerable<DM_GiayToEntity> q = from u in ctx.usp_DM_GiayTo_SelectAll()
                                          select new DM_GiayToEntity()
                                          {
                                              MaGT = u.MaGT,
                                              TenGT = u.TenGT,
                                              SoVBPL = u.SoVBPL,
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
} //DM_GiayToDALBase
