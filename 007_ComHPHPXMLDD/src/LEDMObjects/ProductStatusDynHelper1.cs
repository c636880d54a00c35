/*
 * Wraps a deserialized product status tree and reads its status entries and alert table. Each read
 * copies the status entries into a new list, so callers can change the result without touching the
 * tree. Alert values are null when the tree has no alert table.
 */
using System.Collections;
using System.Collections.Generic;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Reads the status entries and the alert table of a product status dynamic tree.
    /// </summary>
    public class ProductStatusDynHelper1 : LedmHelper
    {
        private ProductStatusDyn _statusTreeObj;

        public ProductStatusDynHelper1(ProductStatusDyn statusTreeObj)
        {
            _statusTreeObj = statusTreeObj;
        }

        public ArrayList StatusEntries
        {
            get { return new ArrayList(StatusEntryList); }
        }

        public List<ProductStatusDetails> StatusEntryList
        {
            get
            {
                List<ProductStatusDetails> list = new List<ProductStatusDetails>();
                // When the status array is null, the result is an empty list rather than null.
                if (_statusTreeObj.Status != null)
                {
                    list.AddRange(_statusTreeObj.Status);
                }
                return list;
            }
        }

        public string ModificationNumber
        {
            get { return _statusTreeObj.AlertTable == null ? null : _statusTreeObj.AlertTable.ModificationNumber; }
        }

        public Alert[] AlertTable
        {
            // Returns the tree's own array, so changes to it show in the tree.
            get { return _statusTreeObj.AlertTable == null ? null : _statusTreeObj.AlertTable.Alert; }
        }
    }
}
