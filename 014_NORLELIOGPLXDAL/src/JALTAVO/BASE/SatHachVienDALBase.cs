/*
 * Wraps the examiner stored procedures on a LINQ to SQL context. Writes copy entity properties
 * into procedure arguments, run the procedure and then call SubmitChanges. Reads turn each result
 * row into a new SatHachVienEntity. The constructor builds one context from a connection string
 * read when the field is initialised, and all five methods share it for the life of the instance.
 * Every exception is rethrown, so callers see failures as exceptions rather than as false or null.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;
    using System.Data.Linq;
    using System.Collections;
    using NORLELIO.GPLX.DAL.JALTAVO.Entities;
    using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;


    /// <summary>
    /// Reads and writes examiner records through stored procedures on the GPLX_JALTAVO context.
    /// </summary>
    public class SatHachVienDALBase
    {

        #region insert , update, delete, selectbyid, select all
        /// <summary>
        /// Built once per instance and used by every method here. A subclass that declares its own
        /// field of this name builds a second context, and that context does not share this one's
        /// state.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initialisers run before the constructor body, so this string is already set when
        /// the context is built below. It is public so that subclasses can read it to build their
        /// own context.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public SatHachVienDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }


        public string InsertRecord(string strMaDonVi, SatHachVienEntity obj)
        {
            // Starts empty and is overwritten through the ref argument with the procedure's output
            // value, which becomes the return value.
            string strID = string.Empty;
            try
            {
                // The unit code comes from its own argument, not from the entity. MaSHV is not
                // sent, because the new key comes back through strID.
                ctx.usp_SatHachVien_Insert(ref strID, strMaDonVi, obj.HoTen, obj.NgaySinh, obj.SoCMT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua,obj.ChucVu);
                ctx.SubmitChanges();
                return strID;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(SatHachVienEntity obj)
        {
            try
            {
                // Every field is sent, including creator and creation date, so the caller must
                // pass a fully populated entity, not just the changed fields.
                ctx.usp_SatHachVien_Update(obj.MaSHV, obj.HoTen, obj.NgaySinh, obj.SoCMT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua,obj.ChucVu);
                ctx.SubmitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(SatHachVienEntity obj)
        {
            try
            {
                // Only MaSHV is read from obj.
                ctx.usp_SatHachVien_Delete(obj.MaSHV);
                ctx.SubmitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public SatHachVienEntity SelectById(SatHachVienEntity obj)
        {
            try
            {
                // Only obj.MaSHV is used. The procedure runs when this query is built, and its
                // single-use result is read once below.
                var data = from e
                            in ctx.usp_SatHachVien_Select(obj.MaSHV)
                          select new SatHachVienEntity
                           {
                            MaSHV = e.MaSHV,
                            HoTen = e.HoTen,
                            NgaySinh = e.NgaySinh,
                            SoCMT = e.SoCMT,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua,
                            ChucVu = e.ChucVu,
                           };
                // First throws InvalidOperationException when no row matches, so an unknown key
                // surfaces as an exception, not as null.
                return data.First();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public IList<SatHachVienEntity> SelectAll()
        {
            try
            {
                var data = from e
                            in ctx.usp_SatHachVien_SelectAll()
                          select new SatHachVienEntity
                          {
                              MaSHV = e.MaSHV,
                              HoTen = e.HoTen,
                              NgaySinh = e.NgaySinh,
                              SoCMT = e.SoCMT,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua,
                              ChucVu = e.ChucVu,
                          };
                // ToList copies the rows into a new list, which is empty when the procedure
                // returns no rows.
                return data.ToList();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    
    }
}
