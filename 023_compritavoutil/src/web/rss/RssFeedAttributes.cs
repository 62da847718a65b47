/*
 * Holds the element names, attribute names and fixed values used when producing an RSS 2.0 feed
 * with an Atom self-link. Because the class has no access modifier, it is internal and usable only
 * within this assembly. Some ELEMENT_ and ATTRIB_ constants hold the same string, for example
 * "title", "link" and "description". The prefix marks how a name is meant to be used, not a
 * distinct value.
 */
using System;

namespace com.pritavo.util.web.rss
{
    class RssFeedAttributes
    {
        /// <summary>
        /// "R" is the .NET RFC1123 date format specifier, which matches the RFC 822 date style RSS
        /// uses for dates such as pubDate.
        /// </summary>
        public const String DEFAULT_DATE_FORMAT = "R";
        /// <summary>
        /// This is the default item limit when none is supplied.
        /// </summary>
        public const int DEFAULT_MAX_FEED_ITEMS = 10;
        public const String ELEMENT_RSS = "rss";
        public const String ATTRIB_VERSION = "version";
        /// <summary>
        /// The Atom namespace declaration lets the channel carry an atom:link element, which uses
        /// the rel, href and type attributes below.
        /// </summary>
        public const String ATTRIB_ATOM = "xmlns:atom";
        public const String ATTRIB_ATOM_VALUE = "http://www.w3.org/2005/Atom";
        public const String ATTRIB_HREF = "href";
        public const String ATTRIB_TYPE = "type";
        public const String ATTRIB_TYPE_VALUE = "application/rss+xml";
        public const String ATTRIB_REL = "rel";
        /// <summary>
        /// rel="self" marks the atom:link as the feed's own address.
        /// </summary>
        public const String ATTRIB_REL_VALUE = "self";
        /// <summary>
        /// This is the value of the rss element's version attribute.
        /// </summary>
        public const String ATTRIB_RSS_VERSION = "2.0";
        /// <summary>
        /// length and url are enclosure attributes in RSS 2.0, and width and height are image
        /// children.
        /// </summary>
        public const String ATTRIB_LENGTH = "length";
        public const String ATTRIB_URL = "url";
        public const String ATTRIB_TITLE = "title";
        public const String ATTRIB_LINK = "link";
        public const String ATTRIB_DESCRIPTION = "description";
        public const String ATTRIB_WIDTH = "width";
        public const String ATTRIB_HEIGHT = "height";
        public const String ELEMENT_ATOM = "atom:link";
        public const String ELEMENT_CHANNEL = "channel";
        public const String ELEMENT_COPYRIGHT = "copyright";
        public const String ELEMENT_DESCRIPTION = "description";
        public const String ELEMENT_DOCS = "docs";
        public const String ELEMENT_ENCLOSURE = "enclosure";
        public const String ELEMENT_GENERATOR = "generator";
        public const String ELEMENT_IMAGE = "image";
        public const String ELEMENT_LANGUAGE = "language";
        public const String ELEMENT_LAST_BUILD_DATE = "lastBuildDate";
        public const String ELEMENT_LINK = "link";
        public const String ELEMENT_MANAGING_EDITOR = "managingEditor";
        public const String ELEMENT_PUBDATE = "pubDate";
        public const String ELEMENT_TITLE = "title";
        public const String ELEMENT_TTL = "ttl";
        public const String ELEMENT_WEB_MASTER = "webMaster";
        public const String ELEMENT_ITEM = "item";
        public const String ELEMENT_GUID = "guid";
        public const String ELEMENT_AUTHOR = "author";
        
    }
}
