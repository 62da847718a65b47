/*
 * Runs stored procedures that insert and read rows of start number, end number and prefix, all
 * through one LINQ to SQL data context that the constructor builds. The read methods copy each
 * result row into a new PhoiDaDungEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class PhoiDaDungDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so this string is already set when
        /// the context is built from it.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public PhoiDaDungDALBase()
        {
            this.ctx = new GPLX_JALTAVODataContext(strConn);
        }

        #region CƠ BẢN
        /// Insert record PhoiDaDung vào database
        public bool InsertRecord(PhoiDaDungEntity obj)
        {
            try
            {
                ctx.usp_PhoiDaDung_Insert(obj.StartNum, obj.EndNum,  obj.Prefix);
                ctx.SubmitChanges();
                // There is no false path: any failure leaves through the catch as an exception.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// Chọn PhoiDaDung theo khóa chính
        public PhoiDaDungEntity SelectById(PhoiDaDungEntity obj)
        {
            try
            {
                var dt = ctx.usp_PhoiDaDung_Select(obj.StartNum, obj.EndNum,  obj.Prefix);
                var col = from e in dt
                          select new PhoiDaDungEntity()
                          {
                              StartNum = e.StartNum,
                              EndNum = e.EndNum,
                              Prefix = e.Prefix,
                          };
                // Null when no row matches the range and prefix; if several rows come back, only
                // the first is kept.
                return col.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// Chọn tất cả các record PhoiDaDung
		public IList<PhoiDaDungEntity> SelectAll()
        {
            try
            {
                var dt = ctx.usp_PhoiDaDung_SelectAll();
                var col = from e in dt
                          select new PhoiDaDungEntity()
                          {                              StartNum = e.StartNum,
                              EndNum = e.EndNum,
                              Prefix = e.Prefix,
                          };
                // ToList runs the query before returning, so a procedure that yields no rows gives
                // an empty list rather than null.
                return col.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
