namespace com.pritavo.util.web.ecommerce.cart
{
    /// <summary>
    /// Where a cart is kept between requests (session or cookie); CartFactory picks one.
    /// </summary>
    public interface ICartManager
    {
        Cart getCart();
        void setCart(Cart cart);
    }
}
