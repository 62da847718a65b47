using System.Configuration;

namespace NORLELIO.GPLX.QTHT.Properties
{
    /// <summary>
    /// Connection settings of the QTHT library. Each value is read from the program's .config
    /// section connectionStrings under the name "NORLELIO.GPLX.QTHT.Properties.Settings.&lt;setting&gt;";
    /// the value below is used when the program's .config has no such entry.
    /// </summary>
    public sealed class Settings
    {
        private const string DefaultConnectionString =
            "Data Source=127.0.0.1;Initial Catalog=GPLX_JALTAVO;User ID=sa;Password=;Connect Timeout=15";

        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        private static string Read(string name)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["NORLELIO.GPLX.QTHT.Properties.Settings." + name];
            return cs != null ? cs.ConnectionString : DefaultConnectionString;
        }

        public string GPLX_QTHTConnectionString
        {
            get { return Read("GPLX_QTHTConnectionString"); }
        }

        public string GPLX_PM10ConnectionString
        {
            get { return Read("GPLX_PM10ConnectionString"); }
        }

        public string GPLX_JALTAVOConnectionString1
        {
            get { return Read("GPLX_JALTAVOConnectionString1"); }
        }
    }
}
