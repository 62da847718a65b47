/*
 * Wraps one stored procedure that looks up KySH rows by a date and maps each result row to a
 * KySHEntity list; the data context is built once in the constructor and reused by the search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.DAL.CSDT
{
    [Serializable]
    public class KySHDAL : KySHDALBase
    {
        /// <summary>
        /// Copies only the three columns MaKySH, MaTTSH and NgaySH into each entity; other entity
        /// members keep their defaults.
        /// </summary>
        static Func<usp_KySH_SearchMaKySHResult, KySHEntity> SearchMaKySHSelector = e => new KySHEntity
        {
            MaKySH = e.MaKySH,
            MaTTSH = e.MaTTSH,
            NgaySH = e.NgaySH
        };

        GPLX_CSDTDataContext ctx = null;

        public KySHDAL()
        {
            try
            {
                // Any exception while building the context is discarded, leaving ctx null for
                // later calls.
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch (Exception)
            {
            }
        }
        public IList<KySHEntity> SearchMaKySH(DateTime NgayNhanHS)
        {
            try
            {
                // ToList runs the procedure now and returns an empty list when no row matches.
                return ctx.usp_KySH_SearchMaKySH(NgayNhanHS).Select(SearchMaKySHSelector).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
        }
    }

}
