namespace LORMETEC.GPLX.DAL.Properties
{
    /// <summary>
    /// Settings of the LORMETEC data layer (section LORMETEC.GPLX.DAL.Properties.Settings of the
    /// program's .config): the default connection strings of the DataContexts' parameterless
    /// constructors and the default URLs of the web-service clients (the callers set Url from
    /// QTHT_ThamSoHT or appSettings before calling). The defaults point at this machine.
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
        [global::System.Configuration.DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=GPLX_JALTAVO;Integrated Security=True")]
        public string GPLX_JALTAVOConnectionString2
        {
            get { return ((string)(this["GPLX_JALTAVOConnectionString2"])); }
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
        [global::System.Configuration.DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=GPLX_CSDT;Integrated Security=True")]
        public string GPLX_CSDTConnectionString2
        {
            get { return ((string)(this["GPLX_CSDTConnectionString2"])); }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1/GplxTelvirexTracuuCapdoiService.asmx")]
        public string LORMETEC_GPLX_DAL_GplxTelvirexService_GplxTelvirexTracuuCapdoiService
        {
            get { return ((string)(this["LORMETEC_GPLX_DAL_GplxTelvirexService_GplxTelvirexTracuuCapdoiService"])); }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1/GplxdrvnSearchGplx.asmx")]
        public string LORMETEC_GPLX_DAL_LormetecGplxSearchService_GplxdrvnSearchGplx
        {
            get { return ((string)(this["LORMETEC_GPLX_DAL_LormetecGplxSearchService_GplxdrvnSearchGplx"])); }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1/GplxLormetecDongBoDuLieuInService.asmx")]
        public string LORMETEC_GPLX_DAL_LormetecGplxTwSyncService_GplxLormetecDongBoDuLieuInService
        {
            get { return ((string)(this["LORMETEC_GPLX_DAL_LormetecGplxTwSyncService_GplxLormetecDongBoDuLieuInService"])); }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1/GplxdrvnTracuuCapdoiService.asmx")]
        public string LORMETEC_GPLX_DAL_LormetecGplxTwVpdkService_GplxdrvnTracuuCapdoiService
        {
            get { return ((string)(this["LORMETEC_GPLX_DAL_LormetecGplxTwVpdkService_GplxdrvnTracuuCapdoiService"])); }
        }
    }
}
