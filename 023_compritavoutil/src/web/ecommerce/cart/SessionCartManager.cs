/*
 * Keeps the cart in the user's ASP.NET session under the key defined in CartManager.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace com.pritavo.util.web.ecommerce.cart
{
    public class SessionCartManager:CartManager, ICartManager
	{	
        public void setCart(Cart cart)
        {
            HttpContext.Current.Session[CART] = cart;
        }

        public Cart getCart()
        {
            Cart cart = (Cart)HttpContext.Current.Session[CART];

            if (cart == null)
            {
                // A missing cart yields a new empty one that is not stored; changes persist only
                // once setCart is called.
                cart = new Cart();
            }

            return cart;
        }
    }
}
