/*
 * Holds key strings for display, blog and RSS, contact email and feed timeout settings; changing a
 * string changes which entry is found, while renaming the constant does not.
 */
namespace com.pritavo.util.web
{
    public class Constants
    {
		public const string DISPLAY_ITEMS = "displayItems";
        
        public const string BLOG_URL = "blogUrl";
        public const string DEFAULT_RSS_TITLE = "defaultRssTitle";
        public const string DEFAULT_RSS_DESCRIPTION = "defaultRssDescription";
		
		public const string CONTACT_EMAIL_TO = "contactEmailTo";		
		public const string CONTACT_EMAIL_FROM  = "contactEmailFrom";		
		public const string CONTACT_EMAIL_SERVER  = "contactEmailServer";

        public const string FEED_TIMEOUT = "feedTimeOut";
    }
}
