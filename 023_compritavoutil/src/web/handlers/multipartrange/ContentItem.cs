/*
 * Holds one piece of content in memory: its raw bytes, a file name and a MIME type, set together
 * through the three-argument constructor or one by one through the properties.
 */
namespace com.pritavo.util.web.handlers.multipartrange
{
    public class ContentItem
    {
        #region Members

        private byte[] fileBytes;
        private string filename;
        private string mimeType;

        #endregion

        #region Constructors

        public ContentItem() { }

        /// <summary>
        /// The array reference is kept as passed, so later changes to the caller's array show
        /// through FileBytes; nulls are kept unchecked.
        /// </summary>
        public ContentItem(byte[] content, string filename, string mimeType)
        {
            this.FileBytes = content;
            this.Filename = filename;
            this.MimeType = mimeType;
        }

        #endregion

        #region Properties

        public byte[] FileBytes
        {
            get { return fileBytes; }
            set { fileBytes = value; }
        }

        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        public string MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }

        #endregion
    }
}
