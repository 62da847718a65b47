namespace NORLELIO.GPLX.JALTAVO.PM5.Reports {
    
    
    /// <summary>
    /// A custom class used to provide caching for the rptHN_TrichNgang_BM1D report.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptHN_TrichNgang_BM1D : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// Constructs a new instance of the CachedrptHN_TrichNgang_BM1D class.
        /// </summary>
        public CachedrptHN_TrichNgang_BM1D() {
        }
        
        /// <summary>
        /// Gets a value indicating whether the report can be cached or not.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            // The setter is empty, so assigning false has no effect and the getter still returns
            // true.
            set {
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the report should be executed using the identity of the caller or in the application context
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // This returns false, so database logon details are not shared. Setting the
                // property changes nothing.
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Gets the expiration timeout (in minutes) of the report.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                // The timeout always comes from the library default, not from any value stored on
                // this class.
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // This setter is also ignored, so the timeout can only change by overriding the
            // property.
            set {
            }
        }
        
        /// <summary>
        /// Creates an instance of the report.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // A new report instance is built on every call, and nothing here keeps a reference to
            // it. Copying this wrapper's Site onto it gives the report the same container. If the
            // wrapper is unsited, the report is left unsited too.
            global::NORLELIO.GPLX.JALTAVO.PM5.Reports.rptHN_TrichNgang_BM1D rpt = new global::NORLELIO.GPLX.JALTAVO.PM5.Reports.rptHN_TrichNgang_BM1D();
            ((global::System.ComponentModel.Component)(rpt)).Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Generates a customized cache key for the report based on the properties and parameters of the current report.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            // A null result means no custom key is supplied, so the cache falls back to its own
            // default key. Two requests for this report are told apart only by that default key.
            string result = null;
            return result;
        }
    }
}
