/*
 * Serializes an RssFeed object graph as an RSS XML document onto a caller-supplied stream. The
 * constructors route every argument through the Feed, DateFormat and MaxFeedItems properties, so
 * the feed and format are checked by validate before write runs. write emits the rss and channel
 * elements, the channel fields, an optional image block, then up to MaxFeedItems item elements,
 * using formatDate for every date. Nothing is buffered between calls: each write produces a
 * complete document and then closes its XmlTextWriter.
 */
using System;
using System.Text;
using System.Xml;

namespace com.pritavo.util.web.rss
{
    public class RssFeedWriter
    {
        /// <summary>
        /// Each nesting level is indented by one tab, since write sets Indentation to 1 with this
        /// character.
        /// </summary>
        private const Char INDENT_CHAR = '\t';
        /// <summary>
        /// The "R" standard .NET format gives the RFC 1123 form, for example "Tue, 05 Mar 2024
        /// 14:30:00 GMT".
        /// </summary>
        private const String DEFAULT_DATE_FORMAT = "R";

        private RssFeed feed;
        private String dateFormat;
        /// <summary>
        /// Not validated when set; values of zero or below are replaced by the default only when
        /// write reaches a non-empty item list.
        /// </summary>
        private int maxFeedItems;
        
        public RssFeedWriter(RssFeed feed)
        {
            // Assigning through the property rather than the field makes a null feed throw
            // ArgumentException here.
            Feed = feed;
            DateFormat = DEFAULT_DATE_FORMAT;
            MaxFeedItems = RssFeedAttributes.DEFAULT_MAX_FEED_ITEMS;
        }
        
        public RssFeedWriter(RssFeed feed, String dateFormat)
        {
            Feed = feed;
	        DateFormat = dateFormat;
            MaxFeedItems = RssFeedAttributes.DEFAULT_MAX_FEED_ITEMS;
        }
        
        public RssFeedWriter(RssFeed feed, int maxFeedItems)
        {
            Feed = feed;
	        DateFormat = DEFAULT_DATE_FORMAT;
	        MaxFeedItems = maxFeedItems;
        }
        
        public RssFeedWriter(RssFeed feed, String dateFormat, int maxFeedItems)
        {
            Feed = feed;
            DateFormat = dateFormat;
            MaxFeedItems = maxFeedItems;
        }

        public void write(System.IO.Stream outputStream)
        {
            // A null stream throws ArgumentException before any XML is produced.
            validate(outputStream);
        
            XmlTextWriter writer = new XmlTextWriter(outputStream, System.Text.Encoding.UTF8);
	        writer.Formatting = Formatting.Indented;
            writer.Indentation = 1;
            writer.IndentChar = INDENT_CHAR;
            writer.WriteStartDocument();
            writer.WriteStartElement(RssFeedAttributes.ELEMENT_RSS);
            writer.WriteAttributeString(RssFeedAttributes.ATTRIB_VERSION, RssFeedAttributes.ATTRIB_RSS_VERSION);
            writer.WriteAttributeString(RssFeedAttributes.ATTRIB_ATOM, RssFeedAttributes.ATTRIB_ATOM_VALUE);
        
            writer.WriteStartElement(RssFeedAttributes.ELEMENT_CHANNEL);
		    writer.WriteElementString(RssFeedAttributes.ELEMENT_TITLE, feed.Title);
            writer.WriteElementString(RssFeedAttributes.ELEMENT_LINK, feed.LinkURL);
		    // Write the atom:link
            writer.WriteStartElement(RssFeedAttributes.ELEMENT_ATOM);
		    writer.WriteAttributeString(RssFeedAttributes.ATTRIB_HREF, feed.LinkURL);
		    writer.WriteAttributeString(RssFeedAttributes.ATTRIB_REL, RssFeedAttributes.ATTRIB_REL_VALUE);
		    writer.WriteAttributeString(RssFeedAttributes.ATTRIB_TYPE, RssFeedAttributes.ATTRIB_TYPE_VALUE);
            writer.WriteEndElement();	
            writer.WriteElementString(RssFeedAttributes.ELEMENT_DESCRIPTION, feed.Description);
		    writer.WriteElementString(RssFeedAttributes.ELEMENT_COPYRIGHT, feed.Copyright);
		    writer.WriteElementString(RssFeedAttributes.ELEMENT_TTL, feed.TTL.ToString());
		    writer.WriteElementString(RssFeedAttributes.ELEMENT_LANGUAGE, feed.Language);
		    writer.WriteElementString(RssFeedAttributes.ELEMENT_DOCS, feed.DocsURL);
		    writer.WriteElementString(RssFeedAttributes.ELEMENT_GENERATOR, feed.Generator);
		
            if (feed.Image != null) {
			    writer.WriteStartElement(RssFeedAttributes.ELEMENT_IMAGE);
			    writer.WriteElementString(RssFeedAttributes.ATTRIB_URL, feed.Image.URL);
			    writer.WriteElementString(RssFeedAttributes.ELEMENT_TITLE, feed.Image.Title);
			    writer.WriteElementString(RssFeedAttributes.ELEMENT_LINK, feed.Image.Link);
			    // Width, height and description are skipped when null, while URL, title and link
			    // are always written.
			    writeOptionalElement(writer, RssFeedAttributes.ATTRIB_WIDTH, feed.Image.Width);
			    writeOptionalElement(writer, RssFeedAttributes.ATTRIB_HEIGHT, feed.Image.Height);
			    writeOptionalElement(writer, RssFeedAttributes.ELEMENT_DESCRIPTION, feed.Image.Description);
			    writer.WriteEndElement();
		    }
		
		    if (feed.LastBuildDate.HasValue) {
			    writer.WriteElementString(RssFeedAttributes.ELEMENT_LAST_BUILD_DATE, formatDate(feed.LastBuildDate.Value));
		    }
		
		    writer.WriteElementString(RssFeedAttributes.ELEMENT_MANAGING_EDITOR, feed.ManagingEditor);
		    writer.WriteElementString(RssFeedAttributes.ELEMENT_WEB_MASTER, feed.WebMaster);
		
            if ((feed.FeedItems != null) && (feed.FeedItems.Count > 0)) {
                // This permanently changes the writer's MaxFeedItems, so later reads of the
                // property see the default too.
                if (MaxFeedItems <= 0) {
                    MaxFeedItems = RssFeedAttributes.DEFAULT_MAX_FEED_ITEMS;
                }
                
                // RemoveRange shortens the caller's own feed list, keeping the first MaxFeedItems
                // entries. For example, 25 items with a maximum of 10 gives RemoveRange(10, 15),
                // leaving items 0 to 9 in the feed after write returns.
                if (feed.FeedItems.Count > MaxFeedItems) {
                    feed.FeedItems.RemoveRange(MaxFeedItems, (feed.FeedItems.Count - MaxFeedItems));
                }
                
			    foreach (RssFeedItem item in feed.FeedItems) {
				    writer.WriteStartElement(RssFeedAttributes.ELEMENT_ITEM);
				
				    // The enclosure is written first inside the item, with its URL, type and
				    // length as attributes rather than as child elements.
				    if (item.Enclosure != null) {
					    writer.WriteStartElement(RssFeedAttributes.ELEMENT_ENCLOSURE);
					    writer.WriteAttributeString(RssFeedAttributes.ATTRIB_URL, item.Enclosure.URL);
					    writer.WriteAttributeString(RssFeedAttributes.ATTRIB_TYPE, item.Enclosure.Type);
					    writer.WriteAttributeString(RssFeedAttributes.ATTRIB_LENGTH, item.Enclosure.Length.ToString());
					    writer.WriteEndElement();
				    }
				
				    writer.WriteElementString(RssFeedAttributes.ELEMENT_TITLE, item.Title);
				    writer.WriteElementString(RssFeedAttributes.ELEMENT_DESCRIPTION, item.Description);
				    writer.WriteElementString(RssFeedAttributes.ELEMENT_LINK, item.LinkURL);
				    writer.WriteElementString(RssFeedAttributes.ELEMENT_GUID, item.Guid);
				    if (item.PubDate.HasValue) {
					    writer.WriteElementString(RssFeedAttributes.ELEMENT_PUBDATE, formatDate(item.PubDate.Value));
				    }
				    writer.WriteElementString(RssFeedAttributes.ELEMENT_AUTHOR, item.Author);
				
				    writer.WriteEndElement();
			    }    	
		    } else {
			    // A null or empty item list still yields a complete channel, with this XML comment
			    // in place of item elements.
			    writer.WriteComment("No feed items were present!");
		    }
		
		    // The first call closes the channel element and the second closes the rss element.
		    writer.WriteEndElement();
		    writer.WriteEndElement();
		    writer.WriteEndDocument();
		
		    writer.Flush();
		    // Closing an XmlTextWriter also closes the stream it wraps, so outputStream cannot be
		    // written to after write returns.
		    writer.Close();
        }

        // "R" (RFC 1123, the default) and "u" label the time GMT / UTC but write it as given, so it is
        // converted to UTC first (a time of unspecified kind counts as local); other formats write it as given.
        private String formatDate(DateTime value) {
            return (DateFormat == "R" || DateFormat == "r" || DateFormat == "u" ? value.ToUniversalTime() : value).ToString(DateFormat);
        }

        /// <summary>
        /// The element is omitted entirely for null; any other value is written as its ToString()
        /// text.
        /// </summary>
        private void writeOptionalElement(XmlWriter writer, String element, Object value) {
            if (value != null) {
                writer.WriteElementString(element, value.ToString());
            }
        }

        private void writeOptionalAttribute(XmlWriter writer, String attribute, Object value) {
            if (value != null) {
			    writer.WriteAttributeString(attribute, value.ToString());
            }
        }    
    
        public RssFeed Feed
        {
            get { return feed; }
            set {
                // Null throws ArgumentException.
                validate(value);               
                this.feed = value; 
            }
        }
    
        public String DateFormat
        {
            get { return dateFormat; }
            set {
                // Null, empty or whitespace-only text throws ArgumentException. Any other text is
                // accepted here, and an invalid format string only fails later, inside formatDate
                // during write.
                validate(value);               
                this.dateFormat = value; 
            }
        }

        /// <summary>
        /// Null fails for any type, and strings also fail when blank after Trim. Any other non-null
        /// object passes, which is all the check the output stream receives.
        /// </summary>
        private void validate(Object obj)
        {
            if (obj == null)
            {
                throw new ArgumentException("Object cannot be null!");
            }
        
            if (obj is String)
            {
                if (((String)obj).Trim().Equals(String.Empty))
                {
                    throw new ArgumentException("String cannot be empty!");
                }
            }
        }
        
        /// <summary>
        /// The setter accepts any integer, including zero and negative values.
        /// </summary>
        public int MaxFeedItems
        {
            get { return maxFeedItems; }
            set
            {               
                this.maxFeedItems = value; 
            }
        }
    }
}
