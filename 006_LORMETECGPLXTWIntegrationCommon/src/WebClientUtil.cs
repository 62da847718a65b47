/*
 * Turns an object's public property values that are not null into a URL query string.
 */
using System;
using System.Linq;

namespace LORMETEC.GPLXTW.Integration.Common
{
    public class WebClientUtil
    {
        /// <summary>
        /// Get param from object
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetParams(object obj)
        {
            // Only values are percent-escaped, not names; e.g. Name = "a b" and Age = null give
            // Name=a%20b.
            var arr = from p in obj.GetType().GetProperties()
                      where p.GetValue(obj, null) != null
                      select p.Name + "=" + Uri.EscapeDataString(p.GetValue(obj, null).ToString());
            // If every property is null the result is an empty string.
            string _params = String.Join("&", arr.ToArray());

            return _params;
        }
    }
}
