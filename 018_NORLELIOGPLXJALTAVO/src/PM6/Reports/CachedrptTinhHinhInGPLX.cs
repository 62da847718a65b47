/*
 * Implements ICachedReport for rptTinhHinhInGPLX, so a caching report source can make reports of
 * that type and read fixed cache settings from this component. CreateReport returns a new instance
 * each time and copies the component's site onto it. The timeout, cacheability and logon-sharing
 * answers are constants, and their setters have empty bodies.
 */
namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptTinhHinhInGPLX : Component, ICachedReport
    {
        // Methods
        public CachedrptTinhHinhInGPLX() {}

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rptTinhHinhInGPLX document1 = new rptTinhHinhInGPLX();
            // Gives the report the same designer site as this component; an unsited component
            // yields an unsited report.
            document1.Site = base.Site;
            return document1;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, so no extra key text is contributed.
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Always false: database logon information is reported as not shared, and
                // assigning true changes nothing.
                return false;
            }
            set
            {}
        }
    }
}
