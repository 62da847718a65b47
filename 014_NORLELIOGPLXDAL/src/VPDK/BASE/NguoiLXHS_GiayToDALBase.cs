/*
 * Maps NguoiLXHS_GiayToEntity objects to stored procedures on a LINQ to SQL data context. Here the
 * context and its connection string are public properties, so callers can replace them. The
 * constructor sets both, and every method afterwards reads ctx at call time. A row is identified
 * by MaGT, MaDK and SoHoSo together, and delete and select-by-id pass exactly these three values.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Transactions;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Data.Common;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class NguoiLXHS_GiayToDALBase
    {
        private GPLX_VPDKDataContext _ctx;
        /// <summary>
        /// The property is public, so assigning a new context redirects all later calls.
        /// </summary>
        public GPLX_VPDKDataContext ctx
        {
            get { return _ctx; }
            set { _ctx = value; }
        }

        private string _conn;
        public string ConnectionString
        {
            get { return _conn; }
            set { _conn = value; }
        }

        /// <summary>
        /// No try block surrounds this code, so a failure while reading the connection string or
        /// creating the context propagates to the caller.
        /// </summary>
        public NguoiLXHS_GiayToDALBase()
        {
            ConnectionString = Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }

        /// <summary>
        /// Insert a row into the NguoiLXHS_GiayTo table. 
        /// </summary>
        public bool InsertRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // The five values are passed by position in the order of the wrapper's parameters.
                // SubmitChanges then flushes any pending tracked changes.
                ctx.usp_NguoiLXHS_GiayTo_Insert(obj.MaGT, obj.MaDK, obj.SoHoSo, obj.TenGT, obj.TrangThai);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Update a row into the NguoiLXHS_GiayTo table. 
        /// </summary>
        public bool UpdateRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // Passes the same five fields as the insert, so TenGT and TrangThai are the values
                // written back.
                ctx.usp_NguoiLXHS_GiayTo_Update(obj.MaGT, obj.MaDK, obj.SoHoSo, obj.TenGT, obj.TrangThai);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete a row into the NguoiLXHS_GiayTo table. 
        /// </summary>
        public bool DeleteRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // All three key parts are required, and TenGT and TrangThai are ignored.
                ctx.usp_NguoiLXHS_GiayTo_Delete(obj.MaGT, obj.MaDK, obj.SoHoSo);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Select a row from the NguoiLXHS_GiayTo table by id. 
        /// </summary>
        public NguoiLXHS_GiayToEntity SelectById(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // Matching is by the three-part key. The projection below copies all five columns.
                var q = ctx.usp_NguoiLXHS_GiayTo_Select(obj.MaGT, obj.MaDK, obj.SoHoSo);

                var list = q.Select(e => new NguoiLXHS_GiayToEntity
                {
                    MaGT = e.MaGT,
                    MaDK = e.MaDK,
                    SoHoSo = e.SoHoSo,
                    TenGT = e.TenGT,
                    TrangThai = e.TrangThai,
                });

                // FirstOrDefault returns null when no row matches, as the CSDT and JALTAVO copies
                // do; any exception is rethrown with its stack trace reset.
                return list.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Select all rows from the NguoiLXHS_GiayTo table. 
        /// </summary>
        public IList<NguoiLXHS_GiayToEntity> SelectAll()
        {
            try
            {
                var q = ctx.usp_NguoiLXHS_GiayTo_SelectAll();

                var list = q.Select(e => new NguoiLXHS_GiayToEntity
                {
                    MaGT = e.MaGT,
                    MaDK = e.MaDK,
                    SoHoSo = e.SoHoSo,
                    TenGT = e.TenGT,
                    TrangThai = e.TrangThai,
                });

                // ToList executes the query inside the try and returns an empty list when the
                // table has no rows.
                return list.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
    }
}
