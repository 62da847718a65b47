/*
 * Adds a search for class schedule rows by MaKH to the base data access class. It builds its own
 * data context from the inherited connection string and maps each row returned by the procedure
 * into a new LichHocEntity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
namespace NORLELIO.GPLX.DAL.CSDT
{
    public class LichHocDAL : LichHocDALBase
    {
        /// <summary>
        /// Separate from the base class's private context, so the search here and the base class's
        /// inserts, updates and reads run on different contexts.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        #region " CTor "
        public LichHocDAL()
            : base()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            { }
        }
        #endregion

        #region Search LichHoc by Ma KH 
        public IList<LichHocEntity> SearchLH_By_MaKH(string MaKH)
        {
            try
            {
                var tbl = ctx.usp_LichHoc_Select_By_MaKH(MaKH);
                // Read in full with ToList; an MaKH that matches no rows gives an empty list.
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
                               GhiChu = e.GhiChu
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
