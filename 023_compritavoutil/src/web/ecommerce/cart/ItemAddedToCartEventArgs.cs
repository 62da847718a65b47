/*
 * Carries, as event data, the CartItem that was added to a cart; the item can still be replaced
 * after construction.
 */
using System;

namespace com.pritavo.util.web.ecommerce.cart
{
	public class ItemAddedToCartEventArgs:EventArgs
	{
		private CartItem cartItem;

        public ItemAddedToCartEventArgs(CartItem cartItem)
		{
			this.CartItem = cartItem;
		}

		public CartItem CartItem
		{
			get{ return cartItem;} 
			set{ cartItem = value;}
		}
	}
}
