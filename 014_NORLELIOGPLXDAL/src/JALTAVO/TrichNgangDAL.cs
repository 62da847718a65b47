/*
 * Returns the rows of the usp_Get_NguoiNhanHS_HN stored procedure as a list, read through a LINQ
 * to SQL data context.
 */
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Collections.Generic;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class TrichNgangDAL
    {
        private GPLX_JALTAVODataContext ctx = null;
        public TrichNgangDAL()
        {
            // Each instance builds its own JALTAVO data context.
            ctx = new GPLX_JALTAVODataContext(Common.GetConnectionString());
        }

        public IList<usp_Get_NguoiNhanHS_HNResult> GetNguoiNhanHsHn()
        {
            // Each row is copied into a fresh result object that holds only NguoiNhanHSo, and
            // ToList runs the query at once.
            var record = from e in ctx.usp_Get_NguoiNhanHS_HN() select new usp_Get_NguoiNhanHS_HNResult() { NguoiNhanHSo = e.NguoiNhanHSo };
            return record.ToList();
        }
        public string GetMaTrichNgang(string sMaDK)
        {
            return string.Empty;
        }
    }
}
