/*
 * Reads and writes class schedule rows by calling stored procedures on a LINQ to SQL data context.
 * The constructor builds the context from the connection string read for this instance. Each
 * method then either sends the entity's fields to a procedure or maps the procedure's rows into
 * new LichHocEntity objects. Each write returns true when it succeeds and passes any exception on
 * to the caller, so a write never returns false.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.XML;
namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class LichHocDALBase
    {
        /// <summary>
        /// Created in the constructor and used by every method here; it stays null if creating the
        /// context throws.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Field initializers run before any constructor body, so this value is ready for both this
        /// class and the derived class to build their contexts.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #region " CTor "
        public LichHocDALBase()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }catch
            { }
        }
        #endregion
        #region " Insert "
        /// <summary>
        /// Passes all nine schedule fields to the insert procedure, including MaLichHoc, which
        /// comes from the caller and is not generated here.
        /// </summary>
        public bool InsertRecord(LichHocEntity obj)
        {
            try
            {
				ctx.usp_LichHoc_Insert(obj.MaLichHoc,obj.MaKH,obj.Thang,obj.Tuan,obj.TuNgay,obj.DenNgay,obj.GiaiDoan,obj.KiemTra,obj.GhiChu);
                // Sends any other pending changes tracked by this context; true is returned only
                // if both this call and the procedure call finish without throwing.
                ctx.SubmitChanges();
				return true;	
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region " Update "
        public bool UpdateRecord(LichHocEntity obj)
        {
            try
            {
				// Sends the same nine fields, in the same order as InsertRecord, to the update
				// procedure.
				ctx.usp_LichHoc_Update(obj.MaLichHoc,obj.MaKH,obj.Thang,obj.Tuan,obj.TuNgay,obj.DenNgay,obj.GiaiDoan,obj.KiemTra,obj.GhiChu);
                ctx.SubmitChanges();
				return true;	
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region " Delete "
        public bool DeleteRecord(LichHocEntity obj)
        {
            try
            {
				// Only MaLichHoc is read from the entity; all other fields are ignored.
				ctx.usp_LichHoc_Delete(obj.MaLichHoc);
                ctx.SubmitChanges();
				return true;	
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region " Select Record By ID "
        /// <summary>
        /// Only obj.MaLichHoc is read; the result is a newly built entity, not the argument.
        /// </summary>
        public LichHocEntity SelectById(LichHocEntity obj)
        {
            try
            {
                var tbl = ctx.usp_LichHoc_Select(obj.MaLichHoc);
                // First() throws InvalidOperationException when the procedure returns no rows, and
                // the catch passes it on, so a missing id reaches the caller as an exception
                // rather than null.
                var lst = (from e in tbl
                           select new LichHocEntity
                           {
                               MaLichHoc = e.MaLichHoc,
                               MaKH = e.MaKH,
                               Thang = e.Thang,
                               Tuan = e.Tuan,
                               TuNgay = e.TuNgay,
                               DenNgay = e.DenNgay,
                               GiaiDoan = e.GiaiDoan,
                               KiemTra = e.KiemTra,
                               GhiChu = e.GhiChu,

                           }).First();

                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region " Select All Record "
        public IList<LichHocEntity> SelectAll()
        {
            try
            {
                var tbl = ctx.usp_LichHoc_SelectAll();
                // ToList reads every returned row before the method returns; when the procedure
                // returns no rows the result is an empty list.
                var lst = (from e in tbl
                           select new LichHocEntity
                           {
                               MaLichHoc = e.MaLichHoc,
                               MaKH = e.MaKH,
                               Thang = e.Thang,
                               Tuan = e.Tuan,
                               TuNgay = e.TuNgay,
                               DenNgay = e.DenNgay,
                               GiaiDoan = e.GiaiDoan,
                               KiemTra = e.KiemTra,
                               GhiChu = e.GhiChu,

                           }).ToList();

                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
