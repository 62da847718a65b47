using System;

namespace com.pritavo.util.web.rss
{
    /// <summary>
    /// One item of an RssFeed.
    /// </summary>
    [Serializable]
    public class RssFeedItem
    {
        public RssFeedItem() { }

        public RssFeedItem(string title, string linkURL)
        {
            Title = title;
            LinkURL = linkURL;
        }

        public string Title { get; set; }
        public string LinkURL { get; set; }
        public string Description { get; set; }
        public string Author { get; set; }
        public string Guid { get; set; }
        public Nullable<DateTime> PubDate { get; set; }
        public RssFeedEnclosure Enclosure { get; set; }
    }

    /// <summary>
    /// The media file attached to an item (enclosure element: url, type, length).
    /// </summary>
    [Serializable]
    public class RssFeedEnclosure
    {
        public string URL { get; set; }
        public string Type { get; set; }
        public long Length { get; set; }
    }
}
