/*
 * Web control that writes the Google Analytics page-tracking script after its base rendering, or
 * an HTML comment when no tracking code is set; the code lives in view state, so it survives
 * postbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace com.pritavo.util.web.controls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:GoogleAnalytics runat=\"server\"></{0}:GoogleAnalytics>")]
    public class GoogleAnalytics : WebControl
    {
        private const string newline = "\r\n";

        public override void RenderControl(HtmlTextWriter writer)
        {
            base.RenderControl(writer);

            String id = this.ID;
            String output;

            // Only null leads to the comment; an empty string still emits the script, with an
            // empty tracker ID.
            if (TrackingCode != null)
            {
                output = "<span>" + newline;
                // The script host follows the page's own protocol, and the script tag is written
                // with its angle brackets encoded as %3C and %3E so the literal text cannot close
                // the enclosing script block.
                output += "<script type=\"text/javascript\">" + newline
                    + "var gaJsHost = ((\"https:\" == document.location.protocol) ? \"https://ssl.\" : \"http://www.\");" + newline
                    + "document.write(unescape(\"%3Cscript src='\" + gaJsHost + \"google-analytics.com/ga.js' type='text/javascript'%3E%3C/script%3E\"));" + newline
                    + "</script>" + newline;

                // The catch swallows any error, such as _gat being undefined when ga.js failed to
                // load, so the page's other scripts keep running.
                output += "<script type=\"text/javascript\">try {" + newline
                    + "var pageTracker = _gat._getTracker(\"" + TrackingCode + "\");" + newline
                    + "pageTracker._trackPageview();" + newline
                    + "} catch(err) {}" + newline
                    + "</script>" + newline;
                output += "</span>";
            }
            else
            {
                output = "<!-- No Google Analytics Tracking Code Was Set, Will Not Be Included -->";
            }
            writer.Write(output);
        }

        public string TrackingCode
        {
            get
            {
                return (string)ViewState["TrackingCode"];
            }
            set
            {
                ViewState["TrackingCode"] = value;
            }
        }
    }
}
