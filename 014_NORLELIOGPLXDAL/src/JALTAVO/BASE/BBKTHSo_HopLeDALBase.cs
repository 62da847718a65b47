/*
 * Maps rows of a join record keyed by MaBB, MaKH and MaHangBang to and from BBKTHSo_HopLeEntity
 * through stored procedure methods on a LINQ to SQL data context. The connection string is read
 * when the field initializers run, and the constructor uses it to build the one context that every
 * method shares. Insert, update and delete pass the three key values to a procedure and then call
 * SubmitChanges. The two selects copy the procedure's rows into new entity objects. None of the
 * methods catches a failure for good: each one either returns or lets the exception reach the
 * caller.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    /// <summary>
    /// Table dbo.BBKTHSo_HopLe
    /// </summary>
    public class BBKTHSo_HopLeDALBase
    {
        /// <summary>
        /// This context is shared by all five methods for the life of the instance and stays null
        /// until the constructor body runs.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;

        public string strConn = Common.GetConnectionString();

        /// <summary>
        /// Constructor for WEB
        /// </summary>
        public BBKTHSo_HopLeDALBase()
        {
            // Every call on this instance goes through this one context, so anything it tracks is
            // kept across calls.
            ctx = new GPLX_JALTAVODataContext(this.strConn);
        }

        /// <summary>
        /// Insert record
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool InsertRecord(BBKTHSo_HopLeEntity obj)
        {
            try
            {
                // A stored procedure method on a LINQ to SQL context runs as soon as it is called.
                // SubmitChanges then flushes any entity changes this shared context is tracking.
                ctx.usp_BBKTHSo_HopLe_Insert(obj.MaBB, obj.MaKH, obj.MaHangBang);
                ctx.SubmitChanges();
                // A failure comes out as an exception, so this method returns true or throws and
                // never returns false.
                return true;
            }
            catch (Exception ex)
            {
                // The exception goes on to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Update record
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool UpdateRecord(BBKTHSo_HopLeEntity obj)
        {
            try
            {
                ctx.usp_BBKTHSo_HopLe_Update(obj.MaBB, obj.MaKH, obj.MaHangBang);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Delete record
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool DeleteRecord(BBKTHSo_HopLeEntity obj)
        {
            try
            {
                ctx.usp_BBKTHSo_HopLe_Delete(obj.MaBB, obj.MaKH, obj.MaHangBang);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Select record by id
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public BBKTHSo_HopLeEntity SelectById(BBKTHSo_HopLeEntity obj)
        {
            try
            {
                // The procedure receives all three key values, so the lookup matches on the full
                // composite key.
                var result = ctx.usp_BBKTHSo_HopLe_Select(obj.MaBB, obj.MaKH, obj.MaHangBang);
                var lstResult = (from e in result
                                 select new BBKTHSo_HopLeEntity()
                                     {
                                         MaBB = e.MaBB,
                                         MaKH = e.MaKH,
                                         MaHangBang = e.MaHangBang,
                                     }).First();
                // First() throws when the procedure returns no rows, so a missing key gives an
                // exception rather than null.
                return lstResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Select all record
        /// </summary>
        /// <returns></returns>
        public IList<BBKTHSo_HopLeEntity> SelectAll()
        {
            try
            {
                // ToList below runs the whole result at once. An empty result gives an empty list,
                // not null.
                var result = ctx.usp_BBKTHSo_HopLe_SelectAll();
                var lstResult = (from e in result
                                 select new BBKTHSo_HopLeEntity()
                                     {
                                         MaBB = e.MaBB,
                                         MaKH = e.MaKH,
                                         MaHangBang = e.MaHangBang,
                                     }).ToList();
                return lstResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
