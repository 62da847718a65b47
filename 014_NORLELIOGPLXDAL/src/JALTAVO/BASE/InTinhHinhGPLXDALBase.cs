/*
 * Reads and writes InTinhHinhGPLX rows through a LINQ to SQL data context created once per
 * instance and reused by every method. Each method calls a generated stored-procedure method.
 * Records carry four fields and are identified by IDTinhHinhIn alone, which is cast to int? on
 * every call. Reads copy each result row into a new InTinhHinhGPLXEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QTHT = NORLELIO.GPLX.QTHT;

using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class InTinhHinhGPLXDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Initialized before the constructor body, so the context below always uses this value.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();

        public InTinhHinhGPLXDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Returns true when the procedure call and SubmitChanges finish, and otherwise lets the
        /// exception escape.
        /// </summary>
        public bool InsertRecord(InTinhHinhGPLXEntity obj)
        {
            try
            {
                // All four fields go through in positional order, with IDTinhHinhIn supplied by
                // the caller rather than returned afterwards.
                ctx.usp_InTinhHinhGPLX_Insert((int?)obj.IDTinhHinhIn, obj.ma, obj.NgayIn, obj.TrangThai);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(InTinhHinhGPLXEntity obj)
        {
            try
            {
                // Uses the same argument list as InsertRecord.
                ctx.usp_InTinhHinhGPLX_Update((int?)obj.IDTinhHinhIn, obj.ma, obj.NgayIn, obj.TrangThai);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(InTinhHinhGPLXEntity obj)
        {
            try
            {
                // Only IDTinhHinhIn is read from obj.
                ctx.usp_InTinhHinhGPLX_Delete((int?)obj.IDTinhHinhIn);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public InTinhHinhGPLXEntity SelectById(InTinhHinhGPLXEntity obj)
        {
            try
            {
                // Rows are read lazily, when First enumerates the projection below.
                ISingleResult<usp_InTinhHinhGPLX_SelectResult> ret = ctx.usp_InTinhHinhGPLX_Select((int?)obj.IDTinhHinhIn);
                IEnumerable<InTinhHinhGPLXEntity> lst = from e in ret
                                                      select new InTinhHinhGPLXEntity()
                                                      {
                                                          IDTinhHinhIn = e.IDTinhHinhIn,
                                                          ma = e.ma,
                                                          NgayIn = e.NgayIn,
                                                          TrangThai = e.TrangThai
                                                      };
                // First throws InvalidOperationException if no row has this IDTinhHinhIn.
                return lst.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<InTinhHinhGPLXEntity> SelectAll()
        {
            try
            {
                ISingleResult<usp_InTinhHinhGPLX_SelectAllResult> ret = ctx.usp_InTinhHinhGPLX_SelectAll();
                IEnumerable<InTinhHinhGPLXEntity> lst = from e in ret
                                                      select new InTinhHinhGPLXEntity()
                                                      {
                                                          IDTinhHinhIn = e.IDTinhHinhIn,
                                                          ma = e.ma,
                                                          NgayIn = e.NgayIn,
                                                          TrangThai = e.TrangThai
                                                      };
                // ToList materializes every row once. No rows gives an empty list, not null.
                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
