/*
 * Wraps rptInTinhHinhIn in a designer component that implements ICachedReport, so a caching report
 * source can ask it for new report instances and read its cache settings. CreateReport is the only
 * method that builds a report object. The properties return constants, and their setters drop any
 * value assigned.
 */
namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// The toolbox icon is loaded as the resource report.bmp from the assembly that defines
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptInTinhHinhIn : Component, ICachedReport
    {
        // Methods
        public CachedrptInTinhHinhIn() {}

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rptInTinhHinhIn document1 = new rptInTinhHinhIn();
            // Hands this component's designer site to the new report, so both sit in the same
            // container; if the component was never sited, the report gets no site either.
            document1.Site = base.Site;
            return document1;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null means no request-specific cache key is supplied, whatever the request
            // holds.
            return null;
        }

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // The empty setter discards assignments, so the timeout stays at the shared default
            // constant.
            set
            {}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
