using System.Configuration;

namespace NORLELIO.GPLX.DM.Properties
{
    /// <summary>
    /// Connection setting of the catalogue library (DMDataContext's default constructor), read from the
    /// program's .config section connectionStrings under
    /// "NORLELIO.GPLX.DM.Properties.Settings.GPLX_JALTAVOConnectionString1"; without that entry, the
    /// installation's database (NORLELIO.GPLX.QTHT.Common.GetConnectionString).
    /// </summary>
    public sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string GPLX_JALTAVOConnectionString1
        {
            get
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["NORLELIO.GPLX.DM.Properties.Settings.GPLX_JALTAVOConnectionString1"];
                return cs != null ? cs.ConnectionString : NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            }
        }
    }
}
