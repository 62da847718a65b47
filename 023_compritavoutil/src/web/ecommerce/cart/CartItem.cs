/*
 * A serializable cart entry pairing an item identifier with a quantity. Both stay unset when the
 * parameterless constructor is used.
 */
using System;

namespace com.pritavo.util.web.ecommerce.cart
{
    [Serializable]
    public class CartItem
    {
        /// <summary>
        /// The quantity is nullable so that an item built with the default constructor has no
        /// quantity instead of zero.
        /// </summary>
        private int? qty;
        private String itemID;

        public CartItem()
        {

        }

        public CartItem(int qty, String itemID)
        {
            Qty = qty;
            ItemID = itemID;
        }

        public int? Qty
        {
            get { return qty; }
            set { qty = value; }
        }

        public String ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }
    }
}
