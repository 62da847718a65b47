namespace NORLELIO.GPLX.BO.Properties
{
    /// <summary>
    /// Application settings of the business layer (section NORLELIO.GPLX.BO.Properties.Settings of
    /// the program's .config): the default address of the central print-sync service
    /// (021's DongBoDuLieuIn.asmx). The default points at this machine.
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
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8080/DongBoDuLieuIn.asmx")]
        public string NORLELIO_GPLX_BO_ServiceTW_DongBoDuLieuIn
        {
            get { return ((string)(this["NORLELIO_GPLX_BO_ServiceTW_DongBoDuLieuIn"])); }
        }
    }
}
