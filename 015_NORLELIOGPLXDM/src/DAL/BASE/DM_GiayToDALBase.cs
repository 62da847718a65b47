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
	/// Data access for the required document catalogue, keyed by the integer MaGT that the database
	/// assigns on insert.
	/// </summary>
	public class DM_GiayToDALBase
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
		public DM_GiayToDALBase()
		{
            // A failure here is swallowed, leaving ctx null, so the first call then throws a
            // NullReferenceException.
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
        /// <returns>The id of the new record</returns>
        public int InsertRecord(DM_GiayToEntity obj)
        {
            // MaGT is an output parameter filled in by the stored procedure, and any MaGT on obj
            // is ignored.
            int? MaGT = 0;
            try
            {
                ctx.usp_DM_GiayTo_Insert(ref MaGT, obj.TenGT, obj.SoVBPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                // If the procedure returns no id, MaGT is null and .Value throws
                // InvalidOperationException even though the row may already be written.
                return MaGT.Value;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Update your record to database
        /// </summary>
        /// <param name="obj">This parameter reference to Entities object</param>
        /// <returns>Sucess is true, contrary is false</returns>
        public bool UpdateRecord(DM_GiayToEntity obj)
        {
            try
            {
                // All fields are overwritten with obj's values, so a blank property on obj clears
                // the stored value.
                ctx.usp_DM_GiayTo_Update(obj.MaGT, obj.TenGT, obj.SoVBPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" loses the original stack trace, and false is never
                // returned.
                throw ex;
            }
        }

        /// <summary>
        /// Delete your record in database
        /// </summary>
        /// <param name="obj">This parameter reference to Entities object</param>
        /// <returns>Sucess is true, contrary is false</returns>
        public bool DeleteRecord(DM_GiayToEntity obj)
        {
            try
            {
                // Only MaGT is read from obj.
                ctx.usp_DM_GiayTo_Delete(obj.MaGT);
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
        /// <returns>Result is DM_GiayToEntity</returns>
        public DM_GiayToEntity SelectById(DM_GiayToEntity obj)
        {
            try
            {
                ISingleResult<usp_DM_GiayTo_SelectResult> data = ctx.usp_DM_GiayTo_Select(obj.MaGT);

                var query = (from e in data
                             select new DM_GiayToEntity
                             {
                                 MaGT = e.MaGT,
                                 TenGT = e.TenGT,
                                 SoVBPL = e.SoVBPL,
                                 GhiChu = e.GhiChu,
                                 TrangThai = e.TrangThai,
                                 NguoiTao = e.NguoiTao,
                                 NguoiSua = e.NguoiSua,
                                 NgayTao = e.NgayTao,
                                 NgaySua = e.NgaySua
                             });
                // Returns null when no row has this id.
                return query.FirstOrDefault();
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Select all your table in database
        /// </summary>
        /// <returns>Result is list DM_GiayToEntity</returns>
        public IList<DM_GiayToEntity> SelectAll()
        {
            try
            {
                ISingleResult<usp_DM_GiayTo_SelectAllResult> data = ctx.usp_DM_GiayTo_SelectAll();

                var query = (from e in data
                             select new DM_GiayToEntity
                             {
                                 MaGT = e.MaGT,
                                 TenGT = e.TenGT,
                                 SoVBPL = e.SoVBPL,
                                 GhiChu = e.GhiChu,
                                 TrangThai = e.TrangThai,
                                 NguoiTao = e.NguoiTao,
                                 NguoiSua = e.NguoiSua,
                                 NgayTao = e.NgayTao,
                                 NgaySua = e.NgaySua
                             });
                return query.ToList();
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        
        //End Public function -----

    }
}
