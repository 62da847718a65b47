using System;
using System.Configuration;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace NORLELIO.GPLX.COMMON
{
    /// <summary>
    /// Points every table of a Crystal report at the database of a connection string before the
    /// report is shown; false when the connection cannot be applied.
    /// </summary>
    public class rptUtils
    {
        private const string TIEN_TO_CAU_HINH = "NORLELIO.GPLX.DAL.Properties.Settings.";

        public static bool SetReportConnection(ref ReportDocument report, string connectionString)
        {
            try
            {
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(connectionString);
                ConnectionInfo ci = new ConnectionInfo();
                ci.ServerName = csb.DataSource;
                ci.DatabaseName = csb.InitialCatalog;
                ci.IntegratedSecurity = csb.IntegratedSecurity;
                ci.UserID = csb.UserID;
                ci.Password = csb.Password;
                foreach (Table table in report.Database.Tables)
                {
                    TableLogOnInfo logOn = table.LogOnInfo;
                    logOn.ConnectionInfo = ci;
                    table.ApplyLogOnInfo(logOn);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ketNoi is a connection string, or the name of one in the program's .config
        /// (e.g. "GPLX_VPDK" for NORLELIO.GPLX.DAL.Properties.Settings.GPLX_VPDKConnectionString).
        /// </summary>
        public static bool ConnectTo(ref ReportDocument report, string ketNoi)
        {
            if (string.IsNullOrEmpty(ketNoi))
                return false;
            if (ketNoi.IndexOf('=') < 0)
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[ketNoi]
                    ?? ConfigurationManager.ConnectionStrings[TIEN_TO_CAU_HINH + ketNoi + "ConnectionString"];
                if (cs == null)
                    return false;
                ketNoi = cs.ConnectionString;
            }
            return SetReportConnection(ref report, ketNoi);
        }
    }
}
