using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using com.pritavo.util.dal;
using com.pritavo.util.web.ecommerce.cart;
using com.pritavo.util.web.rss;
using GPLX.Tests.Infrastructure;
using Xunit;

namespace GPLX.Tests.Libraries
{
    public class ComPritavoUtilTests
    {
        private static HttpContext NewRequest(HttpCookie cartCookie, HttpSessionStateContainer session)
        {
            var context = new HttpContext(new HttpRequest("", "http://127.0.0.1/cart.aspx", ""), new HttpResponse(new StringWriter()));
            if (cartCookie != null) context.Request.Cookies.Add(cartCookie);
            if (session != null) SessionStateUtility.AddHttpSessionStateToContext(context, session);
            return context;
        }

        [Theory]
        [InlineData("cookie")]
        [InlineData("session")]
        public void CartManager_KeepsAddsRemovesAndTotalBetweenRequests(string store)
        {
            var session = new HttpSessionStateContainer("s1", new SessionStateItemCollection(), new HttpStaticObjectsCollection(),
                20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            ICartManager manager = store == "cookie" ? (ICartManager)new CookieCartManager() : new SessionCartManager();
            // Mono reads web configuration while a request is current; outside a hosted app it needs
            // the application's virtual and physical path.
            if (AppDomain.CurrentDomain.GetData(".appVPath") == null)
            {
                AppDomain.CurrentDomain.SetData(".appVPath", "/");
                AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            }
            try
            {
                HttpContext.Current = NewRequest(null, session);
                Cart cart = manager.getCart();
                Assert.Empty(cart.getItems());
                cart.addItem(new CartItem(1, "GPLX-B2"));
                cart.addItem(new CartItem(1, "GPLX-B2"));
                cart.addItem(new CartItem(3, "GPLX-A1"));
                cart.addItem(new CartItem(1, "GPLX-C"));
                cart.removeItem(new CartItem(1, "GPLX-C"));
                manager.setCart(cart);

                // next request: the cookie the response set comes back with it
                HttpCookie sent = HttpContext.Current.Response.Cookies.AllKeys.Length > 0 ? HttpContext.Current.Response.Cookies[0] : null;
                HttpContext.Current = NewRequest(sent, session);
                var items = manager.getCart().getItems();

                Assert.Equal(new[] { "GPLX-A1", "GPLX-B2" }, items.Select(i => i.ItemID).OrderBy(s => s));
                Assert.Equal(2, items.Single(i => i.ItemID == "GPLX-B2").Qty);
                Assert.Equal(5, items.Sum(i => i.Qty));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void RssFeed_WrittenAndReadBack()
        {
            var pubDate = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);
            var feed = new RssFeed("Tin GPLX", "http://127.0.0.1/rss", "Thông báo cấp đổi giấy phép lái xe");
            feed.TTL = 30;
            feed.Copyright = "Sở GTVT";
            // The image has a title and link of its own, which the channel's must not be confused with.
            feed.Image = new RssFeedImage { URL = "http://127.0.0.1/logo.png", Title = "Logo", Link = "http://127.0.0.1/", Width = 88 };
            feed.FeedItems = Enumerable.Range(1, 12).Select(i => new RssFeedItem("Kỳ sát hạch " + i, "http://127.0.0.1/ksh/" + i)
            {
                Author = "ttsh@example.org (TTSH)",
                Description = "Lịch sát hạch hạng B2",
                Guid = "ksh-" + i,
                PubDate = pubDate.AddDays(i)
            }).ToList();

            string path = Path.Combine(Path.GetTempPath(), "gplx-rss-" + Guid.NewGuid() + ".xml");
            try
            {
                using (var stream = File.Create(path))
                    new RssFeedWriter(feed).write(stream);

                RssFeed read = new RssFeedReader(path).read();

                Assert.Equal("Tin GPLX", read.Title);
                Assert.Equal("http://127.0.0.1/rss", read.LinkURL);
                Assert.Equal("Thông báo cấp đổi giấy phép lái xe", read.Description);
                Assert.Equal("Sở GTVT", read.Copyright);
                Assert.Equal(30, read.TTL);
                // at most DEFAULT_MAX_FEED_ITEMS (10) items are written
                Assert.Equal(10, read.FeedItems.Count);
                RssFeedItem first = read.FeedItems[0];
                Assert.Equal("Kỳ sát hạch 1", first.Title);
                Assert.Equal("http://127.0.0.1/ksh/1", first.LinkURL);
                Assert.Equal("ttsh@example.org (TTSH)", first.Author);
                Assert.Equal("ksh-1", first.Guid);
                Assert.Equal(pubDate.AddDays(1), first.PubDate.Value.ToUniversalTime());
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>A publisher in Vietnam (UTC+7; Mono takes the local zone from TZ) gives its times as local times: the
        /// default format labels them GMT, so they are written in GMT and read back as the same times.</summary>
        [Fact]
        public void RssFeed_LocalTimes_WrittenInGmtAndReadBack()
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            string path = Path.Combine(Path.GetTempPath(), "gplx-rss-" + Guid.NewGuid() + ".xml");
            Environment.SetEnvironmentVariable("TZ", "Asia/Ho_Chi_Minh");
            TimeZoneInfo.ClearCachedData();
            try
            {
                var pubDate = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Local);
                var feed = new RssFeed("Tin GPLX", "http://127.0.0.1/rss", "Thông báo");
                feed.LastBuildDate = pubDate;
                feed.FeedItems = new[] { new RssFeedItem("Kỳ sát hạch", "http://127.0.0.1/ksh/1") { PubDate = pubDate } }.ToList();
                using (var stream = File.Create(path))
                    new RssFeedWriter(feed).write(stream);

                var channel = System.Xml.Linq.XDocument.Load(path).Root.Element("channel");
                Assert.Equal("Sun, 13 Dec 2026 03:00:00 GMT", (string)channel.Element("lastBuildDate"));
                Assert.Equal("Sun, 13 Dec 2026 03:00:00 GMT", (string)channel.Element("item").Element("pubDate"));
                Assert.Equal(pubDate, new RssFeedReader(path).read().FeedItems.Single().PubDate);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
                File.Delete(path);
            }
        }

        [Fact]
        public void RssFeed_ImageAsChildElementsAndItemWithoutPubDate()
        {
            var feed = new RssFeed("Tin GPLX", "http://127.0.0.1/rss", "Thông báo");
            feed.Image = new RssFeedImage { URL = "http://127.0.0.1/logo.png", Title = "Tin GPLX", Link = "http://127.0.0.1/rss", Width = 88 };
            feed.FeedItems = new[] { new RssFeedItem("Kỳ sát hạch", "http://127.0.0.1/ksh/1") }.ToList();
            var stream = new MemoryStream();

            new RssFeedWriter(feed).write(stream);

            var channel = System.Xml.Linq.XDocument.Load(new MemoryStream(stream.ToArray())).Root.Element("channel");
            var image = channel.Element("image");
            Assert.Equal("http://127.0.0.1/logo.png", (string)image.Element("url"));
            Assert.Equal("88", (string)image.Element("width"));
            Assert.Null(Assert.Single(channel.Elements("item")).Element("pubDate"));
        }
    }

    /// <summary>com.pritavo.util's Database.sanitize, its text put into a LIKE pattern on the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public class ComPritavoUtilDatabaseTests
    {
        private readonly SqlServerFixture db;

        public ComPritavoUtilDatabaseTests(SqlServerFixture db)
        {
            this.db = db;
        }

        /// <summary>A search for "O'Brien 100%" finds that text, and not "O'Brien 1000".</summary>
        [Fact]
        public void Database_Sanitize_LikePatternMatchesThePercentItself()
        {
            string pattern = Database.sanitize("O'Brien 100%");
            using (var cn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            {
                cn.Open();
                Func<string, int> matches = text => Convert.ToInt32(new SqlCommand(
                    "SELECT CASE WHEN @text LIKE '" + pattern + "' THEN 1 ELSE 0 END", cn) { Parameters = { new SqlParameter("@text", text) } }.ExecuteScalar());
                Assert.Equal(1, matches("O'Brien 100%"));
                Assert.Equal(0, matches("O'Brien 1000"));
            }
        }
    }
}
