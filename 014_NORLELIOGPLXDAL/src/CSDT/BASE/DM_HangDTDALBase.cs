/*
 * Maps DM_HangDTEntity objects to stored procedures on a single LINQ to SQL data context, and maps
 * the results back. The constructor builds the context from the connection string read during
 * field initialization. Every method calls one generated procedure wrapper on that context.
 * Insert, update and delete also call SubmitChanges and return true on success. The two selects
 * copy the 15 result columns into fresh entities.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Transactions;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.Common;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class DM_HangDTDALBase
    {
        /// <summary>
        /// This context is private, so derived classes cannot reach it and must create their own.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

        public DM_HangDTDALBase()
        {
            try
            {
                // An exception here is caught and discarded, and ctx remains null.
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch (Exception)
            {
            }                        
        }

        public bool InsertRecord(DM_HangDTEntity obj)
        {
            try
            {
                // The 15 values are passed by position, so their order must match the parameter
                // list of the generated wrapper.
                ctx.usp_DM_HangDT_Insert(obj.MaHangDT, obj.TenHangDT, obj.HangGPLX, obj.SoVBPL, obj.TuoiHV, obj.ThamNien, obj.KmLXAT, obj.DKSH, obj.MucTieuDT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                // Any exception skips this line and is rethrown, so false is never returned.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_HangDTEntity obj)
        {
            try
            {
                // Uses the same argument list, in the same order, as the insert.
                ctx.usp_DM_HangDT_Update(obj.MaHangDT, obj.TenHangDT, obj.HangGPLX, obj.SoVBPL, obj.TuoiHV, obj.ThamNien, obj.KmLXAT, obj.DKSH, obj.MucTieuDT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_HangDTEntity obj)
        {
            try
            {
                // Only MaHangDT identifies the row to delete.
                ctx.usp_DM_HangDT_Delete(obj.MaHangDT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DM_HangDTEntity SelectById(DM_HangDTEntity obj)
        {
            try
            {
                // Queries by MaHangDT. FirstOrDefault returns null when nothing matches, and
                // otherwise returns only the first row.
                return ctx.usp_DM_HangDT_Select(obj.MaHangDT).Select(e => new DM_HangDTEntity
                {
                    MaHangDT = e.MaHangDT,TenHangDT = e.TenHangDT,HangGPLX = e.HangGPLX,SoVBPL = e.SoVBPL,TuoiHV = e.TuoiHV,ThamNien = e.ThamNien,KmLXAT = e.KmLXAT,DKSH = e.DKSH,MucTieuDT = e.MucTieuDT,GhiChu = e.GhiChu,TrangThai = e.TrangThai,NguoiTao = e.NguoiTao,NguoiSua = e.NguoiSua,NgayTao = e.NgayTao,NgaySua = e.NgaySua,
                }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_HangDTEntity> SelectAll()
        {
            try
            {
                // The query runs at ToList, inside the try, so database errors surface through
                // this catch. It returns an empty list when there are no rows.
                return ctx.usp_DM_HangDT_SelectAll().Select(e => new DM_HangDTEntity
                {
                    MaHangDT = e.MaHangDT,TenHangDT = e.TenHangDT,HangGPLX = e.HangGPLX,SoVBPL = e.SoVBPL,TuoiHV = e.TuoiHV,ThamNien = e.ThamNien,KmLXAT = e.KmLXAT,DKSH = e.DKSH,MucTieuDT = e.MucTieuDT,GhiChu = e.GhiChu,TrangThai = e.TrangThai,NguoiTao = e.NguoiTao,NguoiSua = e.NguoiSua,NgayTao = e.NgayTao,NgaySua = e.NgaySua,
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
    }
}
