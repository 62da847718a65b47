/*
 * Chooses cookie-based cart storage when the requesting browser reports that it supports cookies,
 * and session storage otherwise.
 */
using System.Web;

namespace com.pritavo.util.web.ecommerce.cart
{
	public class CartFactory
	{
		public static ICartManager getCartManager()
		{
            if (HttpContext.Current.Request.Browser.Cookies)
			{
				return new CookieCartManager();
			}
			else
			{
				return new SessionCartManager();
			}
		}
	}
}
