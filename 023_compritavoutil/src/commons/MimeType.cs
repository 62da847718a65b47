using System.ComponentModel;

namespace com.pritavo.util.commons
{
    /// <summary>
    /// Mime types by upper-case file extension (FileUtils.getMimeType parses the extension into a
    /// member); the Description is the content type that EnumUtils.stringValueOf returns.
    /// </summary>
    public enum MimeType
    {
        [Description("application/octet-stream")] DEFAULT,
        [Description("text/xml")] XML,
        [Description("text/html")] HTML,
        [Description("text/html")] HTM,
        [Description("text/plain")] TXT,
        [Description("text/css")] CSS,
        [Description("application/x-javascript")] JS,
        [Description("image/jpeg")] JPG,
        [Description("image/jpeg")] JPEG,
        [Description("image/gif")] GIF,
        [Description("image/png")] PNG,
        [Description("image/bmp")] BMP,
        [Description("application/pdf")] PDF,
        [Description("application/zip")] ZIP,
        [Description("audio/mpeg")] MP3,
        [Description("video/mp4")] MP4
    }
}
