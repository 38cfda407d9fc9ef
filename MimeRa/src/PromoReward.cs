/*
 * Immutable reward entry. Promo.HandleNativeEvent builds one per indexed entry of an
 * onRequestRewards event and passes the list to IPromoListener.OnRequestRewards.
 */
using System;

namespace MimeRa
{
    public class PromoReward
    {
        private readonly String _promotionId;
        private readonly String _name;
        private readonly int _quantity;

        public PromoReward(String promotionId, String name, int quantity)
        {
            _promotionId = promotionId;
            _name = name;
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

        public int GetQuantity()
        {
            return _quantity;
        }

        public String GetDescription()
        {
            // Produces text such as {promotionId: a, name: b, quantity: 3}; the doubled braces are
            // literal.
            return String.Format("{{promotionId: {0}, name: {1}, quantity: {2}}}", _promotionId, _name, _quantity);
        }
    }
}
