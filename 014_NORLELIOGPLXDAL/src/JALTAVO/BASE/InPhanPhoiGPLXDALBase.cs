/*
 * Provides insert, update, delete, single-record and full-list access to InPhanPhoiGPLX records,
 * each through its own stored procedure on a context created from Common.GetConnectionString().
 * The write methods return true on success and rethrow any failure. The read methods map procedure
 * rows into InPhanPhoiGPLXEntity objects with the same nine fields used for writing. strConn is
 * public, so subclasses can open their own contexts with it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq; 

using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class InPhanPhoiGPLXDALBase
    {
        /// <summary>
        /// Private, so derived classes cannot use this context and must create their own from
        /// strConn.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so strConn is already set when the
        /// constructor creates ctx.
        /// </summary>
        public string strConn = Common.GetConnectionString();

        public InPhanPhoiGPLXDALBase()
        {
            // This constructor does not catch exceptions, so any failure while creating the
            // context propagates to whoever constructs the object.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        #region Insert
        /// <summary>
        /// The caller supplies MaPhanPhoi along with the other eight fields. The procedure runs
        /// immediately, and SubmitChanges only flushes any changes tracked on ctx.
        /// </summary>
        public bool InsertRecord(InPhanPhoiGPLXEntity obj)
        {
            try
            {
                ctx.usp_InPhanPhoiGPLX_Insert(
                    obj.MaPhanPhoi,
                    obj.NguoiBanGiao,
                    obj.BoPhanBanGiao,
                    obj.NguoiNhan,
                    obj.BoPhanNhan,
                    obj.SoLuong, 
                    obj.DaiSoGPLX,
                    obj.NgayChuyen,
                    obj.GhiChu);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Passes every field of obj in the same order as InsertRecord, so obj must hold the full
        /// record, not only the changed values.
        /// </summary>
        public bool UpdateRecord(InPhanPhoiGPLXEntity obj)
        {
            try
            {
                ctx.usp_InPhanPhoiGPLX_Update(
                                    obj.MaPhanPhoi,
                                    obj.NguoiBanGiao,
                                    obj.BoPhanBanGiao,
                                    obj.NguoiNhan,
                                    obj.BoPhanNhan,
                                    obj.SoLuong, 
                                    obj.DaiSoGPLX,
                                    obj.NgayChuyen,
                                    obj.GhiChu);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Only obj.MaPhanPhoi is read; the other fields of obj are ignored.
        /// </summary>
        public bool DeleteRecord(InPhanPhoiGPLXEntity obj)
        {
            try
            {
                ctx.usp_InPhanPhoiGPLX_Delete(obj.MaPhanPhoi);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        /// <summary>
        /// Only obj.MaPhanPhoi is used as the key, and a new entity is returned rather than obj.
        /// </summary>
        public InPhanPhoiGPLXEntity SelectById(InPhanPhoiGPLXEntity obj)
        {
            InPhanPhoiGPLXEntity d = null;
            IEnumerable<InPhanPhoiGPLXEntity> k = null;
            try
            {
                ISingleResult<usp_InPhanPhoiGPLX_SelectResult> i = ctx.usp_InPhanPhoiGPLX_Select(obj.MaPhanPhoi);
                k = from e in i select new InPhanPhoiGPLXEntity 
                    {
                        MaPhanPhoi = e.MaPhanPhoi,
                        NguoiBanGiao = e.NguoiBanGiao,
                        BoPhanBanGiao = e.BoPhanBanGiao,
                        NguoiNhan = e.NguoiNhan,
                        BoPhanNhan = e.BoPhanNhan,
                        SoLuong = e.SoLuong, 
                        DaiSoGPLX = e.DaiSoGPLX,
                        NgayChuyen = e.NgayChuyen,
                        GhiChu = e.GhiChu 
                    };
                // First() throws InvalidOperationException when no row matches, and the catch
                // rethrows it, so a missing record surfaces as an exception rather than null. If
                // several rows come back, only the first is kept.
                d = k.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return d;
        }
        #endregion

        #region SelectAll
        /// <summary>
        /// Returns an empty list, not null, when the procedure yields no rows.
        /// </summary>
        public IList<InPhanPhoiGPLXEntity> SelectAll()
        {
            IList<InPhanPhoiGPLXEntity> iList = null;
            IEnumerable<InPhanPhoiGPLXEntity> k = null;
            try
            {
                ISingleResult<usp_InPhanPhoiGPLX_SelectAllResult> i = ctx.usp_InPhanPhoiGPLX_SelectAll();
                k = from e in i select new InPhanPhoiGPLXEntity 
                    {
                        MaPhanPhoi = e.MaPhanPhoi,
                        NguoiBanGiao = e.NguoiBanGiao,
                        BoPhanBanGiao = e.BoPhanBanGiao,
                        NguoiNhan = e.NguoiNhan,
                        BoPhanNhan = e.BoPhanNhan,
                        SoLuong = e.SoLuong,
                        DaiSoGPLX = e.DaiSoGPLX,
                        NgayChuyen = e.NgayChuyen,
                        GhiChu = e.GhiChu 
                    };
                iList = k.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return iList;
        }
        #endregion
    }
}
