using System;
using System.Text;
using System.Xml.Serialization;
using Com.HP.HPXML.Mapper;
using UiProductStatusAlertID = Com.HP.HPXML.Mapper.UiElementMapper.UiProductStatusAlertID;
using UiAlertSeverity = Com.HP.HPXML.Mapper.UiElementMapper.UiAlertSeverity;
using UiAlertDetailsCategory = Com.HP.HPXML.Mapper.UiElementMapper.UiAlertDetailsCategory;

namespace Com.HP.HPXML {
    /*
     * This class is designed to provide additional information regarding alerts from configuration tables.
     * Legacy alerts provided NO additional details. 
     * This class encapulates additional details provided for alerts by the HwConfigTables if they are provided.
     * Default initialization results in: 
     *     _alertDetails = null;
     *     Priority = 22;
     */
    [Serializable]
    public class AlertTableData {

        // Internal class to contain detailed information passed by the alert table in configuration
        [Serializable]
        public class UiAlertsDetails {
            /// <summary>
            /// Public fields so the category and payload can be filled in directly, as the
            /// five-argument AlertTableData constructor does.
            /// </summary>
            public UiAlertDetailsCategory _alertDetailsCategory;
            /// <summary>
            /// Typed as object; ToString prints it through its own ToString and skips it when null.
            /// </summary>
            public object _alertDetailsData;
        } 
        
        private UiProductStatusAlertID _productStatusAlertID;
        private UiAlertSeverity _alertSeverity;

        /// <summary>
        /// Null means no details at all; isSuppliesRelated and ToString both check for null before
        /// walking it.
        /// </summary>
        private UiAlertsDetails [] _alertDetails;

        /*
         * Create alert with NOT set values.  isAlertPresent should return false
         */
        public AlertTableData() {
            // Both ID and severity start as notSet, which is exactly what makes isAlertPresent
            // return false for a default alert.
            _productStatusAlertID = UiProductStatusAlertID.notSet;
            _alertSeverity = UiAlertSeverity.notSet;
            _alertDetails = null;
            // Default priority for an alert built with no arguments is 22.
            Priority = 22;
        }

        /*
            * Create alert without additional details
            */
        public AlertTableData(UiProductStatusAlertID productStatusAlertID, UiAlertSeverity alertSeverity, int priority) {
            _productStatusAlertID = productStatusAlertID;
            _alertSeverity = alertSeverity;
            _alertDetails = null;
            Priority = priority;
        }

        /*
         * Create alert with single set of additional details
         */
        public AlertTableData(UiProductStatusAlertID productStatusAlertID, UiAlertSeverity alertSeverity, UiAlertsDetails alertDetails, int priority) {
            _productStatusAlertID = productStatusAlertID;
            _alertSeverity = alertSeverity;
            // A single details object is wrapped in a one-element array so every reader handles
            // one shape; a null argument still gives a one-element array holding null.
            _alertDetails = new UiAlertsDetails[1];
            _alertDetails[0] = alertDetails;
            Priority = priority;
        }

        /*
         * Create alert with single set of additional details 
         * using individual parameter values rather than a class
         */
        public AlertTableData(UiProductStatusAlertID productStatusAlertID, UiAlertSeverity alertSeverity,
                                                UiAlertDetailsCategory alertDetailsCategory, string alertDetailsData, int priority) {
            _productStatusAlertID = productStatusAlertID;
            _alertSeverity = alertSeverity;
            UiAlertsDetails uiAlertDetails = new UiAlertsDetails();
            uiAlertDetails._alertDetailsCategory = alertDetailsCategory;
            uiAlertDetails._alertDetailsData = alertDetailsData;
            _alertDetails = new UiAlertsDetails[1];
            _alertDetails[0] = uiAlertDetails;
            Priority = priority;
        }

        /*
         * Create alert with multiple sets of additional details
         */
        public AlertTableData(UiProductStatusAlertID productStatusAlertID,
                                            UiAlertSeverity alertSeverity, UiAlertsDetails[] alertDetails, int priority) {
            _productStatusAlertID = productStatusAlertID;
            _alertSeverity = alertSeverity;
            // The caller's array is kept by reference, so later changes to it by the caller show
            // up here.
            _alertDetails = alertDetails;
            Priority = priority;
        }

        //
        // Priority (get only):
        //
        // Provides the alert's priority as assigned by the HP engineers in the HP Alert
        // Conditions table
        //
        public int Priority { get; private set; }
 
        //
        // ProductStatusAlertID:
        //
        // Returns the alert ID type from the sendEvent that was triggered.
        //
        // This is the castable version from the XML mapping that
        // relates the incoming XML enum to a UI set enum.
        //
        // It is getting and settable (from HPTools).
        //
        public UiProductStatusAlertID productStatusAlertID {
            get { return _productStatusAlertID; }
            set { _productStatusAlertID = value; }
        }

        //
        // AlertSeverity:
        //
        // Returns the alert severity of the sendEvent reported alert.
        //
        // This is the castable version from the XML mapping that
        // relates the incoming XML enum to a UI set enum.
        //
        // It is getting and settable (from HPTools).
        //
        public UiAlertSeverity alertSeverity {
            get { return _alertSeverity; }
            set { _alertSeverity = value; }
        }

        //
        // AlertDetails:
        //
        // Returns the alert details of the sendEvent reported alert.
        //
        // It is (get and set).
        //
        public UiAlertsDetails[] alertDetails {
            get {
                return _alertDetails;
            }
            set {
                _alertDetails = value;
            }
        }

        //
        // isAlertPresent method
        //
        // Returns the true if the alert variables have been set.
        // If either alert ID is notSet or the alert severity is notSet, 
        // then the test to return this as true fails.
        //
        public bool isAlertPresent() {
            // return the value of the validity.  The current implementation
            // really doesn't populate both variables in the same check.
            if (_productStatusAlertID != UiProductStatusAlertID.notSet &&
                                     _alertSeverity != UiAlertSeverity.notSet) { 
                // Both the ID and the severity must be set; either one alone is not enough.
                return true;
            }

            // Not present
            return false;
        }

        /// <summary>
        /// True only when the ID is one of the five cartridge alerts below and at least one detail
        /// entry has the markerColor category; a null details array always gives false.
        /// </summary>
        public bool isSuppliesRelated() {
            bool isSuppliesRelated = false;

            // Supplies related if:
            //  alertID == cartridgeLow, cartridgeVeryLow, replaceCartridgeOut, mpaccoActive, unsupportedCartridge &&
            //  alertDetails markerColor is included
            if (_productStatusAlertID.Equals(UiProductStatusAlertID.cartridgeLow) ||
                _productStatusAlertID.Equals(UiProductStatusAlertID.cartridgeVeryLow) ||
                _productStatusAlertID.Equals(UiProductStatusAlertID.replaceCartridgeOut) ||
                _productStatusAlertID.Equals(UiProductStatusAlertID.mpaccoActive) ||
                _productStatusAlertID.Equals(UiProductStatusAlertID.unsupportedCartridge)) 
            {

                if (_alertDetails != null) {
                    foreach (UiAlertsDetails alertsDetails in _alertDetails) {
                        // A null element in the details array would throw here when it is
                        // dereferenced.
                        if (alertsDetails._alertDetailsCategory.Equals(UiAlertDetailsCategory.markerColor)) {
                            isSuppliesRelated = true;
                            break;
                        }
                    }
                }
            }
            return isSuppliesRelated;
        }

        //
        // ToString
        //
        // Convert the class to a readable string in readable form.
        //
        public override string ToString() {
            StringBuilder str = new StringBuilder();

            // An unset ID yields an empty string even if severity or details were set.
            if (_productStatusAlertID != UiProductStatusAlertID.notSet) {
                str.Append(_productStatusAlertID.ToString());
                str.Append(" ");
                str.Append(_alertSeverity.ToString());
                // Each detail adds its category and, when not null, its data, each preceded by a
                // space, e.g. "cartridgeLow warning markerColor cyan".
                if (_alertDetails != null && _alertDetails.Length > 0) {
                    foreach (UiAlertsDetails alertsDetails in _alertDetails) {
                        str.Append(" ");
                        str.Append(alertsDetails._alertDetailsCategory.ToString());

                        if (alertsDetails._alertDetailsData != null) {
                            str.Append(" ");
                            str.Append(alertsDetails._alertDetailsData.ToString());
                        }
                    }
                }
            }

            return str.ToString();
        }

    }
}
