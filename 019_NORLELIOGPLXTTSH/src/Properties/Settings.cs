using System.Configuration;

namespace NORLELIO.GPLX.TTSH.Properties
{
    /// <summary>
    /// Connection setting of the TTSH library (GPLX_TTSHDataContext's parameterless constructor). Read from
    /// the program's .config section connectionStrings under "NORLELIO.GPLX.TTSH.Properties.Settings.GPLX_TTSHConnectionString"
    /// (the key 001's AppConfigUtils names); the value below is used when the .config has no such entry.
    /// </summary>
    public sealed class Settings
    {
        private const string DefaultConnectionString =
            "Data Source=127.0.0.1;Initial Catalog=GPLX_TTSH;User ID=sa;Password=;Connect Timeout=15";

        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string GPLX_TTSHConnectionString
        {
            get
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["NORLELIO.GPLX.TTSH.Properties.Settings.GPLX_TTSHConnectionString"];
                return cs != null ? cs.ConnectionString : DefaultConnectionString;
            }
        }
    }
}
