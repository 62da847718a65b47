/*
 * Puts the report class rptDSThiSinhDuSatHach behind ICachedReport so the Crystal Reports caching
 * layer can create and cache it. The three settings are fixed in their getters. CreateReport makes
 * a new instance each time, and GetCustomizedCacheKey leaves keying to the layer.
 */
namespace NORLELIO.GPLX.JALTAVO.PM5.Reports {
    
    
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptDSThiSinhDuSatHach : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptDSThiSinhDuSatHach() {
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }

            set {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }

            set {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }

            set {
            }
        }
        
        /// <summary>
        /// Makes a new report on every call and passes on this component's Site so it joins the
        /// same container.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            global::NORLELIO.GPLX.JALTAVO.PM5.Reports.rptDSThiSinhDuSatHach rpt = new global::NORLELIO.GPLX.JALTAVO.PM5.Reports.rptDSThiSinhDuSatHach();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null for any request, so the cache falls back to its default key instead of one
        /// built from the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            
            return key;
        }
    }
}
