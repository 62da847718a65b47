/*
 * Converts between strings and dates or whole numbers. On missing or unparseable input it returns
 * an empty string, null or -1 instead of throwing.
 */
using System;
using System.Globalization;

namespace NORLELIO.GPLX.BO.DTO
{
    public class StringUtils
    {
        /// <summary>
        /// These are composite formats for string.Format, used with the GetString methods below,
        /// and are not bare patterns for parsing.
        /// </summary>
        public const string DATE_FOMAT_DDMMYYYY = "{0:dd/MM/yyyy}";
        public const string DATE_FOMAT_YYYYMMDD = "{0:yyyyMMdd}";
        public const string DATETIME_FOMAT_YYYYMMDD_HHMMSS = "{0:yyyyMMdd HH:mm:ss}";
        public static string GetStringFromString(string str)
        {
            return string.IsNullOrEmpty(str) ? string.Empty : str.Trim();
        }
        public static string GetStringFromDateTimeNullable(DateTime? dateTime, string format)
        {
            return dateTime.HasValue ? string.Format(format, dateTime) : string.Empty;
        }
        public static string GetStringFromDateTime(DateTime dateTime, string format)
        {
            return string.Format(format, dateTime);
        }
        /// <summary>
        /// format must be a bare pattern such as dd/MM/yyyy. The brace-wrapped constants above
        /// would only match text that literally contains those braces, so ordinary input fails to
        /// parse and null is returned.
        /// </summary>
        public static DateTime? GetDateTimeNullableFromString(string strDate, string format)
        {
            try
            {
                if (String.IsNullOrEmpty(strDate))
                    return null;
                else
                    return DateTime.ParseExact(strDate, format, CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// A null string gives 0, as Convert.ToInt64 does, while text such as "12a" gives -1.
        /// </summary>
        public static long GetInt64FromString(string strLong)
        {
            try
            {
                return Convert.ToInt64(strLong);
            }
            catch
            {
                return -1;
            }
        }
    }
}
