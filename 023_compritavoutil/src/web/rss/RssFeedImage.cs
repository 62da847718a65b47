using System;

namespace com.pritavo.util.web.rss
{
    /// <summary>
    /// The channel image; Width, Height and Description are optional and written only when set.
    /// </summary>
    [Serializable]
    public class RssFeedImage
    {
        public string URL { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
        public string Description { get; set; }
    }
}
