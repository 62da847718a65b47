using System;

namespace com.pritavo.util.web.ecommerce.transaction
{
    /// <summary>
    /// One line of a TransactionVO: the item bought and how many.
    /// </summary>
    [Serializable]
    public class TransactionItemVO
    {
        public String ItemID { get; set; }
        public int Qty { get; set; }
        public decimal Price { get; set; }
    }

    public enum CreditCardAssociation
    {
        VISA,
        MASTERCARD,
        AMEX,
        DISCOVER
    }
}
