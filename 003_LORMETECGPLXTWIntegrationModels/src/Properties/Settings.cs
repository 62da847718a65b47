namespace LORMETEC.GPLXTW.Integration.Models.Properties
{
    /// <summary>
    /// Application settings of the MCDT models; the connection string is read from the host's
    /// .config connectionStrings entry
    /// "LORMETEC.GPLXTW.Integration.Models.Properties.Settings.GPLXTW_MCDTConnectionString",
    /// else the default below (this machine).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=GPLXTW_MCDT;Integrated Security=True")]
        public string GPLXTW_MCDTConnectionString
        {
            get { return ((string)(this["GPLXTW_MCDTConnectionString"])); }
        }
    }
}
