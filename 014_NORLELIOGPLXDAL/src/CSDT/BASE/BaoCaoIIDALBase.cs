/*
 * Wraps the BaoCaoII stored procedures in insert, update, delete, single-row and full-list methods
 * that share one data context created by the constructor. Write methods send entity fields to a
 * procedure and return true once the call and SubmitChanges finish. Read methods copy each result
 * row into a new BaoCaoIIEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class BaoCaoIIDALBase
    {
        /// <summary>
        /// Every method below uses this context. It is null when the constructor's attempt to
        /// create it failed.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Field initialisers run before the constructor body, so the try below does not catch an
        /// exception from GetConnectionString here.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public BaoCaoIIDALBase()
        {
            // Exceptions from creating the context are swallowed. A bad connection string
            // therefore appears only as a null reference on the first method call.
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }

        #region "CAC HAM INSERT, DELETE, UPDATE"
        /// <summary>
        /// Add Insert
        /// </summary>
        public bool InsertRecord(BaoCaoIIEntity obj)
        {
            try
            {
                // Arguments are matched by position and must follow the procedure's parameter
                // order. Any exception from the call or from SubmitChanges is rethrown, so true is
                // returned only after both complete.
                ctx.usp_BaoCaoII_Insert(obj.MaBCII,obj.MaBCI,obj.MaCSDT,obj.SoBaoCao,obj.NgayBaoCao,obj.TongSoThiSinh,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool UpdateRecord(BaoCaoIIEntity obj)
        {
            try
            {
                ctx.usp_BaoCaoII_Update(obj.MaBCII,obj.MaBCI,obj.MaCSDT,obj.SoBaoCao,obj.NgayBaoCao,obj.TongSoThiSinh,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool DeleteRecord(BaoCaoIIEntity obj)
        {
            try
            {
                // Only MaBCII is read from obj, so the other fields may be left unset.
                ctx.usp_BaoCaoII_Delete(obj.MaBCII);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public BaoCaoIIEntity SelectById(BaoCaoIIEntity obj)
        {
            try
            {
                // Looks up the row by MaBCII alone.
                var objReturn = ctx.usp_BaoCaoII_Select(obj.MaBCII);
                BaoCaoIIEntity result = objReturn.Select(e => new BaoCaoIIEntity()
                {
                    MaBCII = e.MaBCII,
                    MaBCI = e.MaBCI,
                    MaCSDT = e.MaCSDT,
                    SoBaoCao = e.SoBaoCao,
                    NgayBaoCao = e.NgayBaoCao,
                    TongSoThiSinh = e.TongSoThiSinh,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua
                }).FirstOrDefault();
                // FirstOrDefault makes this null when no row matches, so callers must check it
                // before reading fields.
                return result;
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<BaoCaoIIEntity> SelectAll()
        {
            try
            {
                var objReturn = ctx.usp_BaoCaoII_SelectAll();
                // ToList runs the query before returning. An empty result gives an empty list, not
                // null.
                IList<BaoCaoIIEntity> lstResult = objReturn.Select(e => new BaoCaoIIEntity()
                {
                    MaBCII = e.MaBCII,
                    MaBCI = e.MaBCI,
                    MaCSDT = e.MaCSDT,
                    SoBaoCao = e.SoBaoCao,
                    NgayBaoCao = e.NgayBaoCao,
                    TongSoThiSinh = e.TongSoThiSinh,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua
                }).ToList();
                return lstResult;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
