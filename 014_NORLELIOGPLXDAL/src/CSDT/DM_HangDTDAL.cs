/*
 * Extends the DM_HangDT CRUD base with a lookup of DM_HangDT rows by HangGPLX. The lookup uses a
 * data context of its own, built in this constructor.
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
    public class DM_HangDTDAL : BASE.DM_HangDTDALBase
    {
        /// <summary>
        /// This field is separate from the base class's private ctx, so this class and its base
        /// each hold their own context.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null; 

        public DM_HangDTDAL()
        {
            try
            {
                // Reads the connection string again rather than using the inherited strConn field.
                string strCon=NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(strCon);
            }
            catch (Exception)
            {
            }                        
        }

        /// <summary>
        /// Only MaHangDT and TenHangDT are filled, and the other properties of each entity keep
        /// their defaults. The result is materialized by ToList, inside the try.
        /// </summary>
        public IList<DM_HangDTEntity> SelectHangDTByHangGPLX(string HangGPLX)
        {
            try
            {
                var q = ctx.usp_Common_HangDTByHangGPLX_Select(HangGPLX);

                var list = q.Select(e => new DM_HangDTEntity
                {
                    MaHangDT = e.MaHangDT,
                    TenHangDT = e.TenHangDT,
                });

                return list.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
