/*
 * Wraps the InThamSoMauGPLX stored procedures of a LINQ to SQL data context. It deletes a row by
 * key, looks up one row and lists all rows, copying each result row column by column into a new
 * InThamSoMauGPLXEntity. Each instance builds one context from the configured connection string,
 * and every working method of that instance goes through that same context. Exceptions are caught
 * only to be rethrown, so a caller learns of success from the returned value or data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    /// <summary>
    /// Base class for InThamSoMauGPLXDAL, which inherits these methods and the strConn field.
    /// </summary>
    public class InThamSoMauGPLXDALBase
    {
        /// <summary>
        /// Private, so the derived class cannot reach it; DeleteRecord, SelectById and SelectAll
        /// all reuse this one context for the life of the object.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so this is already set when this
        /// constructor and any derived constructor build their contexts from it.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();

        /// <summary>
        /// Creating a LINQ to SQL context does not open a connection; it is opened when a procedure
        /// runs.
        /// </summary>
        public InThamSoMauGPLXDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        #region Octopus Generated

        /// <summary>
        /// Function:  Create a new record in the InThamSoMauGPLX table
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool InsertRecord(InThamSoMauGPLXEntity obj)
        {
            
            try
            {
                

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Function:  Update the record in the InThamSoMauGPLX table
        /// </summary>
        /// <param name="obj">The InThamSoMauGPLXEntity type</param>
        public bool UpdateRecord(InThamSoMauGPLXEntity obj)
        {
            try
            {
    
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Function:  Delete the record in the InThamSoMauGPLX table
        /// </summary>
        /// <param name="obj">The InThamSoMauGPLXEntity type</param>
        public bool DeleteRecord(InThamSoMauGPLXEntity obj)
        {
            try
            {
                // The procedure executes as soon as this generated method is called, keyed only by
                // MaThamSo; no other field of obj is read.
                ctx.usp_InThamSoMauGPLX_Delete(obj.MaThamSo);
                // The delete has already run inside the procedure call; this flushes any other
                // changes pending on the shared context.
                ctx.SubmitChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // True means only that nothing threw; whether a row with that key existed is not
            // checked.
            return true;
        }

        /// <summary>
        /// Function:  Get the record in the InThamSoMauGPLX table
        /// </summary>
        /// <param name="obj"> The InThamSoMauGPLXEntity type</param>
        /// <returns></returns> 
        public InThamSoMauGPLXEntity SelectById(InThamSoMauGPLXEntity obj)
        {
            // Only obj.MaThamSo is read; the rest of obj serves as a key holder.
            try
            {
                //Luu thu tuc vao resultSet
                System.Data.Linq.ISingleResult<usp_InThamSoMauGPLX_SelectResult> resultSet = ctx.usp_InThamSoMauGPLX_Select(obj.MaThamSo);
                //Chuyen resultSet vao IEnumerable
                IEnumerable<InThamSoMauGPLXEntity> items = from e in resultSet
                                                           select new InThamSoMauGPLXEntity
                                                           {
                                                               // Every column of the result row is copied into a
                                                               // fresh entity; the query is deferred, so the
                                                               // procedure's rows are not read until First runs
                                                               // below.
                                                               MaThamSo = e.MaThamSo,
                                                               MaMau = e.MaMau,
                                                               TenThamSo = e.TenThamSo,
                                                               FontChu = e.FontChu,
                                                               KieuChu = e.KieuChu,
                                                               LoaiMauChu = e.LoaiMauChu,
                                                               CoChu = e.CoChu,
                                                               ViTri = e.ViTri,
                                                               DiemBatDau = e.DiemBatDau,
                                                               KieuVe = e.KieuVe,
                                                               UseFlag = e.UseFlag,
                                                               NguoiTao = e.NguoiTao,
                                                               NguoiSua = e.NguoiSua,
                                                               NgayTao = e.NgayTao,
                                                               NgaySua = e.NgaySua,
                                                               STT = e.STT,
                                                               GhiChu = e.GhiChu

                                                           };
                //Tra ve item dau tien
                NORLELIO.GPLX.DAL.JALTAVO.Entities.InThamSoMauGPLXEntity InThamSoMauGPLXItem = (from item in items
                                                                                          select item).First();

                // First throws InvalidOperationException when the procedure returns no row, so an
                // unknown key reaches the caller as an exception rather than null; any rows after
                // the first are ignored.
                return InThamSoMauGPLXItem;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function:  Get the record in the InThamSoMauGPLX table
        /// </summary>
        /// <returns></returns>
        public IList<InThamSoMauGPLXEntity> SelectAll()
        {
            // Returns every row in the order the procedure delivers them.
            try
            {
                //Luu thu tuc vao resultSet
                System.Data.Linq.ISingleResult<usp_InThamSoMauGPLX_SelectAllResult> resultSet = ctx.usp_InThamSoMauGPLX_SelectAll();
                //Chuyen resultSet vao IEnumerable
                IEnumerable<InThamSoMauGPLXEntity> items = from e in resultSet
                                                           select new InThamSoMauGPLXEntity
                                                           {
                                                               // Same column-by-column copy as in SelectById,
                                                               // applied to each row.
                                                               MaThamSo = e.MaThamSo,
                                                               MaMau = e.MaMau,
                                                               TenThamSo = e.TenThamSo,
                                                               FontChu = e.FontChu,
                                                               KieuChu = e.KieuChu,
                                                               LoaiMauChu = e.LoaiMauChu,
                                                               CoChu = e.CoChu,
                                                               ViTri = e.ViTri,
                                                               DiemBatDau = e.DiemBatDau,
                                                               KieuVe = e.KieuVe,
                                                               UseFlag = e.UseFlag,
                                                               NguoiTao = e.NguoiTao,
                                                               NguoiSua = e.NguoiSua,
                                                               NgayTao = e.NgayTao,
                                                               NgaySua = e.NgaySua,
                                                               STT = e.STT,
                                                               GhiChu = e.GhiChu

                                                           };
                // A stored procedure result can be enumerated only once, so ToList materializes it
                // here and the returned list can be iterated repeatedly.
                IList<NORLELIO.GPLX.DAL.JALTAVO.Entities.InThamSoMauGPLXEntity> InThamSoMauGPLXItems = (from item in items
                                                                                                  select item).ToList();
                // An empty table yields an empty list, not null.
                return InThamSoMauGPLXItems;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
         
        #endregion Octopus Generated
    }  
}
