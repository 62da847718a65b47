/*
 * Builds rptInTinhHinhPhanPhoi reports for a caching report source through ICachedReport, acting
 * as a designer component. CreateReport makes a new report on every call and gives it this
 * component's site. The cache settings are constants: the default timeout, cacheable, and no
 * shared database logon. Assignments to any of them have no effect.
 */
namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptInTinhHinhPhanPhoi : Component, ICachedReport
    {
        // Methods
        public CachedrptInTinhHinhPhanPhoi() {}

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rptInTinhHinhPhanPhoi document1 = new rptInTinhHinhPhanPhoi();
            // Without this step the new report would have no site, even when this component is
            // sited in a designer container.
            document1.Site = base.Site;
            return document1;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null for every request, so this component adds nothing to the cache key.
            return null;
        }

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // Assigning a timeout is silently ignored; the getter keeps returning the constant.
            set
            {}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always reports the report as cacheable; the setter below cannot turn that off.
                return true;
            }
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
