/*
 * Serves rptTinhHinhIn to a caching report source through ICachedReport, as a component that can
 * sit in a designer. Each CreateReport call returns a new report that carries this component's
 * site. Every cache setting is fixed in its getter, and no setter stores anything.
 */
namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptTinhHinhIn : Component, ICachedReport
    {
        // Methods
        public CachedrptTinhHinhIn() {}

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rptTinhHinhIn document1 = new rptTinhHinhIn();
            // Passes the designer site along, so the report shares this component's container;
            // with no site, the report also gets none.
            document1.Site = base.Site;
            return document1;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No custom cache key is produced, whatever the request contains.
            return null;
        }

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout comes from the shared default constant and cannot be changed through
                // the setter.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {}
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // Discarding the value keeps IsCacheable true whatever callers assign.
            set
            {}
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {}
        }
    }
}
