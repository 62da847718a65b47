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
    /// Stored-procedure CRUD for licence classes, keyed by MaHang, on its own VPDK data context.
    /// </summary>
    public class DM_HangGPLXDALBase
    {
        public GPLX_VPDKDataContext ctx { get; set; }
        public string ConnectionString { get; set; }
        /// <summary>
        /// Default constructor to initialize the datacontext object
        /// </summary>
        public DM_HangGPLXDALBase()
        {
            // A missing connection string or a failed context here makes the constructor throw,
            // and every derived class inherits this.
            ConnectionString = Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }
        /// <summary>
        /// Inserts a record in the database for the corresponding object values.
        /// </summary>
        /// <param name="obj">object containing the fields values for which the record is inserted.<see cref="DM_HangGPLXEntity"></see> </param>
        /// <returns>true when record is successfully inserted<see cref="System.Boolean"></see></returns>
        public bool InsertRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // The argument order must follow the procedure's parameter list; swapping MoTaVN
                // and MoTaEN would store each description in the other's column.
                ctx.usp_DM_HangGPLX_Insert(obj.MaHang,obj.TenHang,obj.HanSuDung,obj.MoTaVN,obj.MoTaEN,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
                ctx.SubmitChanges();
                // Returns only true; errors reach the caller as the rethrown exception.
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
        /// <param name="obj">object containing the fields values for which the record is updated.<see cref="DM_HangGPLXEntity"></see> </param>
        /// <returns>true when record is successfully updated<see cref="System.Boolean"></see></returns>
        public bool UpdateRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // Sends every column, so fields left null in obj, such as HanSuDung, are passed to
                // the procedure as null.
                ctx.usp_DM_HangGPLX_Update(obj.MaHang,obj.TenHang,obj.HanSuDung,obj.MoTaVN,obj.MoTaEN,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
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
        /// <param name="obj">object containing the key field values for which the record is deleted.<see cref="DM_HangGPLXEntity"></see> </param>
        /// <returns>true when record is successfully deleted<see cref="System.Boolean"></see></returns>
        public bool DeleteRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // Only MaHang is used to pick the row to delete.
                ctx.usp_DM_HangGPLX_Delete(obj.MaHang);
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
        /// <param name="obj">object containing the key field values for which the record is selected.<see cref="DM_HangGPLXEntity"></see> </param>
        /// <returns>DM_HangGPLXEntity object containing the fields values for which the record is Selected<see cref="DM_HangGPLXEntity"></see> </returns> 
        public DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
            try
            {
                // When MaHang matches no row, First throws InvalidOperationException instead of
                // returning null.
                var result = ctx.usp_DM_HangGPLX_Select(obj.MaHang)
                .Select(r => new DM_HangGPLXEntity()
                {
                    MaHang = r.MaHang,
            		TenHang = r.TenHang,
            		HanSuDung = r.HanSuDung,
            		MoTaVN = r.MoTaVN,
            		MoTaEN = r.MoTaEN,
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
        public IList<DM_HangGPLXEntity> SelectAll()
        {
            try
            {
                // The rows are copied into new entities, so later edits to the list do not touch
                // the context.
                var result = ctx.usp_DM_HangGPLX_SelectAll()
                .Select(r => new DM_HangGPLXEntity()
                {
                     MaHang = r.MaHang,
            		TenHang = r.TenHang,
            		HanSuDung = r.HanSuDung,
            		MoTaVN = r.MoTaVN,
            		MoTaEN = r.MoTaEN,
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
