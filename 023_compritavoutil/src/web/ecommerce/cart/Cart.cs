/*
 * Keeps cart items in a Hashtable keyed by ItemID; adding an item that is already present raises
 * the stored item's Qty by one instead of adding a second entry.
 */
using System;
using System.Web;
using System.Collections;
using System.Collections.Generic;

namespace com.pritavo.util.web.ecommerce.cart
{
    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(CartItem))] // CookieCartManager's DataContractSerializer reads the Hashtable's items back as CartItem
	public class Cart
	{
		private Hashtable items;

		public Cart()
		{
			init();
		}

		private void init()
		{
			items = new Hashtable();
		}

		public void addItem(CartItem cartItem)
		{
			CartItem ci;
			
			if(cartItem != null)
			{	
				if(items.ContainsKey(cartItem.ItemID))
				{
					//Increment the qty
					ci = (CartItem)items[cartItem.ItemID];
					ci.Qty++;			
					items.Remove(cartItem.ItemID);
					items.Add(ci.ItemID, ci);									
				}
				else
				{
					items.Add(cartItem.ItemID, cartItem);
				}
			}
		}

        public void setItem(CartItem cartItem)
        {
            if (cartItem != null)
            {
                // Unlike addItem, this uses Hashtable.Add directly, which throws ArgumentException
                // when the ItemID is already present.
                items.Add(cartItem.ItemID, cartItem);
            }
        }

        public void emptyCart()
        {
            items.Clear();
        }

		public void removeItem(CartItem cartItem)
		{
			if(cartItem != null)
			{
				items.Remove(cartItem.ItemID);
			}
		}

		public List<CartItem> getItems()
		{
			// The list is a new copy in Hashtable order, which is not the order in which items
			// were added.
			List<CartItem> cartItems = new List<CartItem>(items.Count);       

			foreach (DictionaryEntry entry in items)
			{
				cartItems.Add((CartItem)entry.Value);
			}
			return cartItems;
		}
	}
}
