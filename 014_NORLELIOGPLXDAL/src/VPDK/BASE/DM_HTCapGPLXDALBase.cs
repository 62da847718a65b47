using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT;
using System.Data.SqlTypes;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Linq;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    /// <summary>
    /// Stored-procedure CRUD for issuing methods, keyed by MaHTCap, on its own VPDK data context.
    /// </summary>
    public class DM_HTCapGPLXDALBase
    {
        public GPLX_VPDKDataContext ctx { get; set; }
        public string ConnectionString { get; set; }
        /// <summary>
        /// Default constructor to initialize the datacontext object
        /// </summary>
        public DM_HTCapGPLXDALBase()
        {
            // Unlike the CSDT classes, a failure here is not caught, so the object is never
            // created without a context.
            ConnectionString = Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }
        /// <summary>
        /// Inserts a record in the database for the corresponding object values.
        /// </summary>
        /// <param name="obj">object containing the fields values for which the record is inserted.<see cref="DM_HTCapGPLXEntity"></see> </param>
        /// <returns>true when record is successfully inserted<see cref="System.Boolean"></see></returns>
        public bool InsertRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                // The stored procedure runs as soon as it is called; SubmitChanges only flushes
                // entities tracked by this context and does not undo the insert if it fails.
                ctx.usp_DM_HTCapGPLX_Insert(obj.MaHTCap,obj.TenHTCap,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
                ctx.SubmitChanges();
                // The result is always true; any failure arrives as an exception, never as false.
                return true;
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }
        /// <summary>
        /// Updates a record in the database for the corresponding object values.
        /// </summary>
        /// <param name="obj">object containing the fields values for which the record is updated.<see cref="DM_HTCapGPLXEntity"></see> </param>
        /// <returns>true when record is successfully updated<see cref="System.Boolean"></see></returns>
        public bool UpdateRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                // All eight fields are passed, including NguoiTao and NgayTao, so the caller must
                // fill them or the procedure receives nulls.
                ctx.usp_DM_HTCapGPLX_Update(obj.MaHTCap,obj.TenHTCap,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        /// <summary>
        /// Deletes the record from the database for the corresponding key fields in the passed object.
        /// </summary>
        /// <param name="obj">object containing the key field values for which the record is deleted.<see cref="DM_HTCapGPLXEntity"></see> </param>
        /// <returns>true when record is successfully deleted<see cref="System.Boolean"></see></returns>
        public bool DeleteRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                // Only the key is sent; the other fields of obj are ignored.
                ctx.usp_DM_HTCapGPLX_Delete(obj.MaHTCap);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        /// <summary>
        /// Selects the record from the database in the form of object for the corresponding key fields in the passed object.
        /// </summary>
        /// <param name="obj">object containing the key field values for which the record is selected.<see cref="DM_HTCapGPLXEntity"></see> </param>
        /// <returns>DM_HTCapGPLXEntity object containing the fields values for which the record is Selected<see cref="DM_HTCapGPLXEntity"></see> </returns> 
        public DM_HTCapGPLXEntity SelectById(DM_HTCapGPLXEntity obj)
        {
            try
            {
                // First throws InvalidOperationException when no row has this MaHTCap, so a
                // missing key never returns null.
                var result = ctx.usp_DM_HTCapGPLX_Select(obj.MaHTCap)
                .Select(r => new DM_HTCapGPLXEntity()
                {
                    MaHTCap = r.MaHTCap,
		            TenHTCap = r.TenHTCap,
		            GhiChu = r.GhiChu,
		            TrangThai = r.TrangThai,
		            NguoiTao = r.NguoiTao,
		            NguoiSua = r.NguoiSua,
		            NgayTao = r.NgayTao,
		            NgaySua = r.NgaySua
                }).First();
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        /// <summary>
        /// Selects record from the database corresponding to all fields.
        /// </summary>
        /// <returns> <see cref="System.Collections.Generic.IList{T}"></see></returns>
        public IList<DM_HTCapGPLXEntity> SelectAll()
        {
            try
            {
	            // ToList reads the whole result at once; an empty table gives an empty list.
	            var result = ctx.usp_DM_HTCapGPLX_SelectAll()
	            .Select(r => new DM_HTCapGPLXEntity()
	            {
	                 MaHTCap = r.MaHTCap,
			            TenHTCap = r.TenHTCap,
			            GhiChu = r.GhiChu,
			            TrangThai = r.TrangThai,
			            NguoiTao = r.NguoiTao,
			            NguoiSua = r.NguoiSua,
			            NgayTao = r.NgayTao,
			            NgaySua = r.NgaySua
	            }).ToList();
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
