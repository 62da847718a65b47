/*
 * Adds a status search to the inherited DM_TrangThai data-access base. The search runs through a
 * second data context that the constructor builds from the inherited strConn field. The procedure
 * takes no arguments, and each returned row becomes a new DM_TrangThaiEntity with eight fields
 * copied.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Transactions;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.Properties;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.Common;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_TrangThaiDAL : BASE.DM_TrangThaiDALBase
    {
        /// <summary>
        /// Declared here because a context defined in the base class is not reachable from this
        /// class.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null; 

        public DM_TrangThaiDAL()
        {
            try
            {
                // strConn is not declared in this class, so it comes from the base.
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch (Exception)
            {
            }                        
        }

        public IList<DM_TrangThaiEntity> SearchTTXuLy()
        {
            try
            {
                // The procedure takes no parameters, so which statuses come back is decided
                // entirely in the database.
                var q = ctx.usp_DM_TrangThai_SearchTTXuLy();

                var list = q.Select(e => new DM_TrangThaiEntity
                {
                    MaTT = e.MaTT,
                    TenTT = e.TenTT,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                });

                // Executes the query and mapping together. Any failure is rethrown by the catch
                // below.
                return list.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
    }
}
