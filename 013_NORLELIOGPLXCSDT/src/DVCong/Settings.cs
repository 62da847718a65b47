namespace NORLELIO.GPLX.CSDT.Properties {
    /// <summary>
    /// The project's application settings (app.config, section applicationSettings): the address of the
    /// public-service (DVCong) web service, by default on this machine; the screens set the URL from the
    /// system setting URL_TRACUU_DVCONG.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/DVCong.asmx")]
        public string NORLELIO_GPLX_CSDT_DVCong_DVCong {
            get { return ((string)(this["NORLELIO_GPLX_CSDT_DVCong_DVCong"])); }
        }
    }
}
