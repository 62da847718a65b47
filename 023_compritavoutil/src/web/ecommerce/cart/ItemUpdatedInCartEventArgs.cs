/*
 * Event data that carries the CartItem affected by a cart update to event handlers.
 */
using System;

namespace com.pritavo.util.web.ecommerce.cart
{
    public class ItemUpdatedInCartEventArgs : EventArgs
    {
        private CartItem cartItem;
        
        public ItemUpdatedInCartEventArgs(CartItem cartItem)
        {
            this.CartItem = cartItem;
        }

        public CartItem CartItem
        {
            set { cartItem = value; }
            get { return cartItem; }
        }
    }
}
