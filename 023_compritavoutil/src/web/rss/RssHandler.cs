/*
 * An abstract HTTP handler that serves an RSS feed. Subclasses supply the feed and the maximum
 * item count. Each request first resets the response to UTF-8 XML, then streams the feed through
 * RssFeedWriter into the response output.
 */
using System.Text;
using System.Web;
using System.Web.Services;
using com.pritavo.util.commons;
using com.pritavo.util.enums;

namespace com.pritavo.util.web.rss
{
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [WebService(Namespace = "http://pritavo.com")]
    public abstract class RssHandler : IHttpHandler
    {
        /// <summary>
        /// Called once per request, after the response has been cleared.
        /// </summary>
        protected abstract RssFeed getRssFeed();
        protected abstract int getMaxFeedItems();
        
        public void ProcessRequest(HttpContext context)
        {
            // init must run first, because Response.Clear would discard anything already buffered.
            init(context);
            write(getRssFeed());
        }

        protected void write(RssFeed rssFeed) {
            RssFeedWriter writer = new RssFeedWriter(rssFeed, getMaxFeedItems());
            // This writes through HttpContext.Current, not through the context passed to
            // ProcessRequest.
            writer.write(HttpContext.Current.Response.OutputStream);
        }
    
        protected void init(HttpContext context) {	    
            context.Response.Clear();
            context.Response.ContentEncoding = Encoding.UTF8;
            context.Response.ContentType = EnumUtils.stringValueOf(MimeType.XML);
        }

        public bool IsReusable
        {
            // Returning true lets ASP.NET reuse one instance across requests, so subclasses must
            // not keep per-request state in fields.
            get { return true; }
        }
    }
}    
