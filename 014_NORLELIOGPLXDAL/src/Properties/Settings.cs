namespace NORLELIO.GPLX.DAL.Properties
{
    /// <summary>
    /// Application settings of the data layer: the connection strings the DataContexts' default
    /// constructors read (section NORLELIO.GPLX.DAL.Properties.Settings of the program's .config).
    /// The defaults point at this machine.
    /// </summary>
    [global::System.Configuration.SettingsProvider(typeof(global::System.Configuration.LocalFileSettingsProvider))]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=GPLX_CSDT;Integrated Security=True")]
        public string GPLX_CSDTConnectionString
        {
            get { return ((string)(this["GPLX_CSDTConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=GPLX_JALTAVO;Integrated Security=True")]
        public string GPLX_JALTAVOConnectionString
        {
            get { return ((string)(this["GPLX_JALTAVOConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=GPLX_VPDK;Integrated Security=True")]
        public string GPLX_VPDKConnectionString
        {
            get { return ((string)(this["GPLX_VPDKConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=GPLX_VPDK;Integrated Security=True")]
        public string GPLX_VPDKConnectionString1
        {
            get { return ((string)(this["GPLX_VPDKConnectionString1"])); }
        }
    }
}
