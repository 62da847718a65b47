/*
 * Stores, reads and removes objects by key in ASP.NET application state, which every session of
 * the application shares; HttpContext.Current must be set.
 */
using System.Web;
using System.Web.UI;

namespace com.pritavo.util.web.caching
{
	public class CacheManager
	{
		private static Page page = new Page();

		public static void add(string key, object value)
		{			
            HttpContext.Current.Application.Set(key, value);
		}

        public static object get(string key)
		{
            return HttpContext.Current.Application.Get(key);
		}

        public static void remove(string key)
		{
            HttpContext.Current.Application.Remove(key);
		}
	}
}
