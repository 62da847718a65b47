/*
 * Wraps stored procedures for InDanhSachGPLXChild rows, where each row links an IDDanhsach to a
 * MaThisinh. The constructor opens one data context with the shared connection string, and every
 * call on the instance uses that context. Writes call the insert, update or delete procedure and
 * then SubmitChanges. Reads project the procedure rows into InDanhSachGPLXChildEntity objects.
 * Exceptions are rethrown, so the write methods return true only when nothing failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class InDanhSachGPLXChildDALBase
    {
        /// <summary>
        /// Created once per instance, so all calls on one object share this context and its change
        /// tracking.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so this is already set when the
        /// context is built.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public InDanhSachGPLXChildDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }


        public bool InsertRecord(InDanhSachGPLXChildEntity obj)
        {
            try
            {
                // The procedure does the write; SubmitChanges afterwards only flushes any other
                // changes the context is tracking.
                ctx.usp_InDanhSachGPLXChild_Insert(obj.ID, obj.IDDanhsach, obj.MaThisinh);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(InDanhSachGPLXChildEntity obj)
        {
            try
            {
                ctx.usp_InDanhSachGPLXChild_Update(obj.ID, obj.IDDanhsach, obj.MaThisinh);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(InDanhSachGPLXChildEntity obj)
        {
            try
            {
                // Only the ID is sent, so the other fields of obj are ignored.
                ctx.usp_InDanhSachGPLXChild_Delete(obj.ID);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public InDanhSachGPLXChildEntity SelectById(InDanhSachGPLXChildEntity obj)
        {
            InDanhSachGPLXChildEntity objRes;
            try
            {
                var result = ctx.usp_InDanhSachGPLXChild_Select(obj.ID);
                var res = result.Select(e => new InDanhSachGPLXChildEntity
                {

                    ID = e.ID,

                    IDDanhsach = e.IDDanhsach,

                    MaThisinh = e.MaThisinh,

                });


                // First throws InvalidOperationException when no row comes back for the ID, and
                // the catch rethrows it; if several rows come back, only the first is kept.
                objRes = res.First();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objRes;
        }

        public IList<InDanhSachGPLXChildEntity> SelectAll()
        {
            IList<InDanhSachGPLXChildEntity> lst;
            try
            {
                var result = ctx.usp_InDanhSachGPLXChild_SelectAll();

                var res = result.Select(e => new InDanhSachGPLXChildEntity
                {

                    ID = e.ID,

                    IDDanhsach = e.IDDanhsach,

                    MaThisinh = e.MaThisinh,

                });


                // ToList runs the query now, so the list is filled before the method returns; no
                // rows gives an empty list, not null.
                lst = res.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

    }
}
