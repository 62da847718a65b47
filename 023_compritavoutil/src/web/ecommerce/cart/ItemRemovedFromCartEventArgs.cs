/*
 * Carries, as event data, the CartItem that was removed from a cart; the item can still be
 * replaced after construction.
 */
using System;

namespace com.pritavo.util.web.ecommerce.cart
{
	public class ItemRemovedFromCartEventArgs:EventArgs
	{
		private CartItem cartItem;

		public ItemRemovedFromCartEventArgs(CartItem cartItem)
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
