/*
 * Fetches the connection string from the shared common helper, returning an empty string instead
 * of throwing when lookup fails.
 */
using System;

namespace LORMETEC.GPLX.DAL.QTHT.BO
{
    public class ConnectionBO
    {
        public static string GetConnectionString()
        {
            try
            {
                return NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
