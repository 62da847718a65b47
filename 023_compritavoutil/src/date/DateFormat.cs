/*
 * Names .NET DateTime format strings: the one-letter values pick standard patterns such as "R",
 * "s" and "u", and BlogPost is a custom pattern.
 */
namespace com.pritavo.util.date
{
	public class DateFormat
	{
        public const string GMT_FORMAT = "R";
        public const string ISO_SORTABLE_FORMAT = "s";
        public const string UNIVERSAL_SORTABLE_FORMAT = "u";
		public const string _MM_dd_yyy = "d";
		public const string _ddddMMMMddyyyyHHmm = "f";
		public const string _ddddMMMMddyyyyHHmmss = "F";
        public const string BlogPost = "dddd, dd MMM yyyy, hh:mm:ss tt";
	}
}
