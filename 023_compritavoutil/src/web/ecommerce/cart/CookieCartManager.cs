/*
 * Keeps the shopping cart in a browser cookie named by CART. Writing serializes the Cart with
 * DataContractSerializer, Base64-encodes the bytes and adds the result as a response cookie.
 * Reading reverses those steps from the request cookie. No expiry is set, so browsers keep the
 * cookie only for the session.
 */
using System;
using System.Web;
using System.Web.Services;
using System.IO;
using System.Runtime.Serialization;

namespace com.pritavo.util.web.ecommerce.cart
{
    public class CookieCartManager : CartManager, ICartManager
    {
        public Cart Cart
        {
            set { setCart(value); }
            get { return getCart(); }
        }

        public Cart getCart()
        {
            HttpCookie contentCookie = HttpContext.Current.Request.Cookies.Get(CART);

            if (contentCookie == null)
            {
                // A missing cookie means an empty cart, not null, so callers can always use the
                // result.
                return new Cart();
            }
            else {
                // A cookie value that is not valid Base64 or not a serialized Cart makes this
                // throw.
                MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(contentCookie.Value));
                DataContractSerializer serializer = new DataContractSerializer(typeof(Cart));
                return (Cart)serializer.ReadObject(memoryStream);
            }
        }

        public void setCart(Cart cart)
        {
            if (cart == null) {
		        // A null cart is replaced so that the cookie always holds a deserializable Cart.
		        cart = new Cart();
	        }

	        MemoryStream memoryStream = new MemoryStream();
            DataContractSerializer serializer = new DataContractSerializer(typeof(Cart));
            serializer.WriteObject(memoryStream, cart);

            HttpContext.Current.Response.Cookies.Add(new HttpCookie(CART, Convert.ToBase64String(memoryStream.ToArray())));
        }
    }
}
