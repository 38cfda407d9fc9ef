/*
 * Immutable purchase request that Promo.HandleNativeEvent builds from an onRequestPurchase event
 * and passes to IPromoListener.OnRequestPurchase. GetDescription formats its four fields as
 * brace-enclosed text.
 */
using System;

namespace MimeRa
{
    public class PromoPurchase
    {
        private readonly String _promotionId;
        private readonly String _name;
        private readonly String _productId;
        private readonly int _quantity;

        public PromoPurchase(String promotionId, String name, String productId, int quantity)
        {
            _promotionId = promotionId;
            _name = name;
            _productId = productId;
            _quantity = quantity;
        }

        public String GetPromotionId()
        {
            return _promotionId;
        }

        public String GetName()
        {
            return _name;
        }

        public String GetProductId()
        {
            return _productId;
        }

        public int GetQuantity()
        {
            return _quantity;
        }

        public String GetDescription()
        {
            // Doubled braces are literal braces in String.Format, so the output reads
            // {promotionId: a, name: b, productid: c, quantity: 1}.
            return String.Format("{{promotionId: {0}, name: {1}, productid: {2}, quantity: {3}}}", _promotionId, _name, _productId, _quantity);
        }
    }
}
