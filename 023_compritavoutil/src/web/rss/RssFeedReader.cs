/*
 * Loads an RSS document from a URL and copies the channel's fields and each item's fields into an
 * RssFeed. Every field is read by turning a node back into XML text and reparsing it with
 * getElement.
 */
using System;
using System.Web;
using System.Xml;
using System.Collections.Generic;

namespace com.pritavo.util.web.rss
{
	public class RssFeedReader
	{
		private string rssUrl;

		public RssFeedReader(string rssUrl)
		{
		    RssUrl = rssUrl; 		
		}

		public RssFeed read()
		{
            RssFeed rssFeed = new RssFeed();

			XmlTextReader reader = new XmlTextReader(RssUrl);
			// A null XmlResolver stops the reader from fetching external resources, such as a DTD
			// named in the feed.
			reader.XmlResolver = null;
			XmlDocument document = new XmlDocument();
			document.Load(reader);
			reader.WhitespaceHandling = WhitespaceHandling.None;

			rssFeed.FeedItems = getRssItems(document.GetElementsByTagName("item"));
		    	
			// A feed with no channel element throws NullReferenceException here. The items and the image
			// are taken out of a copy of the channel, so that its own title, link and description are found once.
			XmlNode channelNode = document.GetElementsByTagName("channel").Item(0).CloneNode(true);
			// getElement searches all descendants, so without this removal a channel with two
			// items would hold three title elements and give an empty title.
			for (XmlNode item; (item = channelNode.SelectSingleNode("item|image")) != null; ) channelNode.RemoveChild(item);
			string channel = channelNode.OuterXml;

            rssFeed.Copyright = getElement(channel, "copyright");
            rssFeed.Description = getElement(channel, "description");
            rssFeed.LinkURL = getElement(channel, "link");
            rssFeed.Title = getElement(channel, "title");
			// A missing or non-numeric ttl gives text that Convert.ToInt32 rejects, and the empty
			// catch leaves TTL at its default.
			try
			{
                rssFeed.TTL = System.Convert.ToInt32(getElement(channel, "ttl"));
			}
            catch
			{
			}

			return rssFeed;
		}

        private List<RssFeedItem> getRssItems(XmlNodeList nodeList)
		{
            List<RssFeedItem> rssItems = new List<RssFeedItem>();
			
			foreach(XmlNode node in nodeList)
			{
                RssFeedItem rssFeedItem = new RssFeedItem(getElement(node.OuterXml, "title"), getElement(node.OuterXml, "link"));                
				rssFeedItem.Author = getElement(node.OuterXml, "author");
                rssFeedItem.Description = getElement(node.OuterXml, "description");
                rssFeedItem.Guid = getElement(node.OuterXml, "guid");
                string pubDate = getElement(node.OuterXml, "pubDate");
                // An absent or repeated pubDate comes back empty and is skipped; a present but
                // unparsable one makes DateTime.Parse throw out of read.
                if (pubDate.Length > 0)
                {
                    rssFeedItem.PubDate = DateTime.Parse(pubDate);
                }
                
                rssItems.Add(rssFeedItem);
			}

			return rssItems;
		}

		private static string getElement(string xml, string element)
		{
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);

            XmlNodeList nodeList = document.GetElementsByTagName(element);

            // Zero matches and duplicate matches both give an empty string, and a nested element
            // with the same name counts as a duplicate.
            if (nodeList.Count == 1)
            {
                return nodeList[0].InnerText;
            }
            else
            {
                return String.Empty;
            }
        }

		public string RssUrl
		{
			get{ return rssUrl;}
			// Validation runs before the assignment, so a null or blank URL throws and the old
			// value stays in place.
			set{ validateRssUrl(value); rssUrl = value;}
		}

		private void validateRssUrl(string rssUrl)
		{
			if(rssUrl == null || rssUrl.Trim().Equals(string.Empty))
			{
				throw new ArgumentException("The rssUrl cannot be null or empty!", "rssUrl");
			}
		}
	}
}
