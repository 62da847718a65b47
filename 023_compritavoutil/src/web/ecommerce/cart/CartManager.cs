using System;
using System.Xml.Serialization;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace com.pritavo.util.web.ecommerce.cart
{
	/// <summary>
	/// This is the superclass for my shopping carts - SessionCartManager and CookieCartManager.
	/// </summary>

    [Serializable]
    public abstract class CartManager
    {
		/// <summary>
		/// The session key for the cart, shared by subclasses. Changing it strands carts already
		/// stored.
		/// </summary>
		protected const string CART = "com.pritavo.util.ecommerce.cart.Cart";
    }
}
