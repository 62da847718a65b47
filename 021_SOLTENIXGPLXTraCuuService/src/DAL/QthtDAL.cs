/*
 * Fetches one named parameter value through a stored procedure, or returns an empty string on
 * failure.
 */
using System;
using System.Linq;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA;

namespace SOLTENIX.GPLX.TraCuu.Service.DAL
{
    public class QthtDAL
    {
        public string GetPathImage(string paramName)
        {
            try
            {
                using (DbQTHTDataContext db = new DbQTHTDataContext())
                {
                    // When no row matches, FirstOrDefault returns null, so the dereference throws
                    // and the catch returns an empty string.
                    return db.usp_QTHT_ThamSoHT_Select_By_TenTS(paramName).FirstOrDefault().GiaTriTS;
                }
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
    }
}
