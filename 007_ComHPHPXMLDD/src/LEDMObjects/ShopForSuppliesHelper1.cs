/*
 * Wraps a shop-for-supplies request tree so that callers can set its referrer text without
 * building the Referrer element themselves.
 */
using Com.HP.HPXML.DD.LEDMObjects.ShopForSupplies;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Sets the referrer of a shop-for-supplies request tree.
    /// </summary>
    public class ShopForSuppliesHelper1 : LedmHelper
    {
        private ShopForSuppliesRequest _shopForSuppliesRequestObj;

        public ShopForSuppliesHelper1(ShopForSuppliesRequest shopForSuppliesRequestObj)
        {
            _shopForSuppliesRequestObj = shopForSuppliesRequestObj;
        }

        /// <summary>
        /// This property is write-only. It creates the Referrer element on first use, then
        /// overwrites its Value on every set, so repeated sets keep one element and the last value
        /// wins.
        /// </summary>
        public string Referrer
        {
            set
            {
                if (_shopForSuppliesRequestObj.Referrer == null)
                {
                    _shopForSuppliesRequestObj.Referrer = new Com.HP.HPXML.DD.LEDMObjects.ShopForSupplies.Referrer();
                }
                _shopForSuppliesRequestObj.Referrer.Value = value;
            }
        }
    }
}
