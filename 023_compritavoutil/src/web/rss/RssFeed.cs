/*
 * Holds the settings of one RSS channel as plain data: text fields, optional publication and build
 * dates, a time-to-live count, an image and a list of items. Both constructors call init first,
 * which fills in the default language, documentation link and generator. The three-argument form
 * then sets the title, link and description.
 */
using System;
using System.Collections.Generic;

namespace com.pritavo.util.web.rss
{
    [Serializable]
    public class RssFeed
    {
        #region Members

        string title;
        string description;
        string linkURL;
        string language;
        string copyright;
        string managingEditor;
        string webMaster;
        /// <summary>
        /// Nullable, so a feed can have no publication date; it starts as null rather than
        /// DateTime.MinValue.
        /// </summary>
        Nullable<DateTime> pubDate;
        Nullable<DateTime> lastBuildDate;
        string generator;
        string docsURL;
        /// <summary>
        /// init leaves this unset, so a new feed has a TTL of 0 until one is assigned.
        /// </summary>
        int ttl;
        RssFeedImage image;
        /// <summary>
        /// Neither constructor creates this list, so FeedItems is null until a caller assigns one,
        /// and items cannot be added before that.
        /// </summary>
        List<RssFeedItem> feedItems;

        #endregion

        #region Constructor(s)

        public RssFeed()
        {
            init();
        }

        public RssFeed(string title, string linkURL, string description)
        {
            // None of the defaults overlap the three fields set next, so running init first does
            // not change them.
            init();

            Title = title;
            LinkURL = linkURL;
            Description = description;
        }
        #endregion

        #region Properties

        public List<RssFeedItem> FeedItems
        {
            get { return feedItems; }
            set { feedItems = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string LinkURL
        {
            get { return linkURL; }
            set { linkURL = value; }
        }

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        public string Copyright
        {
            get { return copyright; }
            set { copyright = value; }
        }

        public string ManagingEditor
        {
            get { return managingEditor; }
            set { managingEditor = value; }
        }

        public string WebMaster
        {
            get { return webMaster; }
            set { webMaster = value; }
        }

        public Nullable<DateTime> PubDate
        {
            get { return pubDate; }
            set { pubDate = value; }
        }

        public Nullable<DateTime> LastBuildDate
        {
            get { return lastBuildDate; }
            set { lastBuildDate = value; }
        }

        public string Generator
        {
            get { return generator; }
            set { generator = value; }
        }

        public string DocsURL
        {
            get { return docsURL; }
            set { docsURL = value; }
        }

        public int TTL
        {
            get { return ttl; }
            set { ttl = value; }
        }

        public RssFeedImage Image
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Supplies the starting values for a new feed; each can be overwritten later through its
        /// property. Every other field keeps its type default (null or 0).
        /// </summary>
        void init()
        {
            this.language = "en-us";
            this.DocsURL = "http://blogs.law.harvard.edu/tech/rss";
            this.Generator = "Contoso Rss Utility Copyright (c) 2008.  All Rights Reserved.  http://contoso.example/";
        }

        #endregion
    }
}
