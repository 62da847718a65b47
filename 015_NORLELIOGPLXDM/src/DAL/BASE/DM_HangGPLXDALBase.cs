#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT;

#endregion

namespace NORLELIO.GPLX.DM.DAL.BASE
{
	/// <summary>
	/// Data access for the licence class catalogue, keyed by the string code MaHang; each write
	/// goes through a stored procedure on a single context owned by this instance.
	/// </summary>
	public class DM_HangGPLXDALBase
	{
        /// <summary>
        /// Initial DataContext
        /// </summary>
		DMDataContext ctx = null;

        /// <summary>
        /// initial your connection string 
        /// </summary>
        public string strConn = Common.GetConnectionString();
        

        /// <summary>
        /// Initial obj DAL
        /// </summary>
		public DM_HangGPLXDALBase()
		{
            // A failure here is swallowed, leaving ctx null, so the first call on this object then
            // throws a NullReferenceException instead of a connection error.
            try
            {
                ctx = new DMDataContext(this.strConn);
            }
            catch { }
		}

        //Public function -----

        /// <summary>
        /// Insert your record to database
        /// </summary>
        /// <param name="obj">This parameter reference to Entities object</param>
        /// <returns>Sucess is true, contrary is false</returns>
        public bool InsertRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // Every column, including the creation fields, is passed through as given, so the
                // caller must fill NguoiTao and NgayTao itself.
                ctx.usp_DM_HangGPLX_Insert(obj.MaHang, obj.TenHang, obj.HanSuDung, obj.MoTaVN, obj.MoTaEN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // The stored procedure runs when it is called, so this call only flushes changes
                // tracked on ctx, not the insert itself.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line, and the method
                // never returns false: failure always surfaces as an exception.
                throw ex;
            }
        }
        /// <summary>
        /// Update your record to database
        /// </summary>
        /// <param name="obj">This parameter reference to Entities object</param>
        /// <returns>Sucess is true, contrary is false</returns>
        public bool UpdateRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // The update sends every field, so a property left empty on obj overwrites the
                // stored value rather than keeping it.
                ctx.usp_DM_HangGPLX_Update(obj.MaHang, obj.TenHang, obj.HanSuDung, obj.MoTaVN, obj.MoTaEN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete your record in database
        /// </summary>
        /// <param name="obj">This parameter reference to Entities object</param>
        /// <returns>Sucess is true, contrary is false</returns>
        public bool DeleteRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // Only MaHang is read from obj; the other properties are ignored.
                ctx.usp_DM_HangGPLX_Delete(obj.MaHang);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Select a detail of record in database
        /// </summary>
        /// <param name="obj">This parameter reference to Entities object</param>
        /// <returns>Result is DM_HangGPLXEntity</returns>
        public DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
            try
            {
                // The procedure result can be enumerated only once, which is why it is projected
                // straight into a query that is consumed below.
                ISingleResult<usp_DM_HangGPLX_SelectResult> data = ctx.usp_DM_HangGPLX_Select(obj.MaHang);

                var query = (from e in data
                             select new DM_HangGPLXEntity
                             {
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
                             });
                // Returns null when no row matches the code, and only the first row if several do.
                return query.FirstOrDefault();
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Select all your table in database
        /// </summary>
        /// <returns>Result is list DM_HangGPLXEntity</returns>
        public IList<DM_HangGPLXEntity> SelectAll()
        {
            try
            {
                ISingleResult<usp_DM_HangGPLX_SelectAllResult> data = ctx.usp_DM_HangGPLX_SelectAll();

                var query = (from e in data
                             select new DM_HangGPLXEntity
                             {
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
                             });
                // ToList enumerates the procedure result here, so the rows are read before the
                // method returns.
                return query.ToList();
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        
        //End Public function -----

    }
}
