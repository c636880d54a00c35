/*
 * Carries the status of one supply: five enum states fixed at construction, plus optional details
 * that the caller fills in later through setters. Each numeric or date detail is paired with a
 * Supported flag that starts false and turns true on the first assignment, so readers can tell an
 * unreported value from a reported zero. ToString summarizes the five states, while
 * DetailsToString adds the part number and only those details whose flag is set.
 */
using System;
using Com.HP.HPXML.Mapper;
using System.Text;

namespace Com.HP.HPXML.Mapper {
    public class SuppliesStatusData {
        private UiElementMapper.UiConsumableLabelCodes _labelCode;
        private UiElementMapper.UiConsumablesAuthorizationState _state;
        private UiElementMapper.UiConsumablesMeasuredQuantityState _measuredQuantityState;
        private UiElementMapper.UiConsumablesBrandOptions _brandOption;
        private UiElementMapper.UiConsumableStateAction _stateAction;

        // Other details
        private string _partNumber;
        /// <summary>
        /// Each value field below has a matching Supported flag; while that flag is false, the
        /// value field holds its type default (0 or DateTime.MinValue) and should not be read as
        /// real data.
        /// </summary>
        private bool _percentRemainingSupported;
        private decimal _percentRemaining;
        private bool _pagesRemainingSupported;
        private int _pagesRemaining;
        private bool _consumableEstimatedPagesSupported;
        private int _consumableEstimatedPages;
        private string _serialNumber;
        private bool _pagesPrintedSupported;
        private int _pagesPrinted;
        private bool _installDateSupported;
        private DateTime _installDate;
        private bool _lastUseDateSupported;
        private DateTime _lastUseDate;
        
        /// <summary>
        /// The five state values are stored as given and have no setters afterward; every Supported
        /// flag is reset to false, so no detail counts as reported until it is assigned.
        /// </summary>
        public SuppliesStatusData(UiElementMapper.UiConsumableLabelCodes labelCode, 
                UiElementMapper.UiConsumablesAuthorizationState state,
                UiElementMapper.UiConsumablesMeasuredQuantityState measuredQuantityState,
                UiElementMapper.UiConsumablesBrandOptions brandOption,
                UiElementMapper.UiConsumableStateAction stateAction) {
            _labelCode = labelCode;
            _state = state;
            _measuredQuantityState = measuredQuantityState;
            _brandOption = brandOption;
            _stateAction = stateAction;
            // A null part number appends nothing in DetailsToString, so the "Part number:" label
            // is left with no text after it.
            _partNumber = null; // Default
            _percentRemainingSupported = false;
            _pagesRemainingSupported = false;
            _consumableEstimatedPagesSupported = false;
            _pagesPrintedSupported = false;
            _installDateSupported = false;
            _lastUseDateSupported = false;
        }

        public UiElementMapper.UiConsumableLabelCodes labelCode {
            get {
                return _labelCode;
            }
        }
        public UiElementMapper.UiConsumablesAuthorizationState state {
            get {
                return _state;
            }
        }
        public UiElementMapper.UiConsumablesMeasuredQuantityState measuredQuantityState {
            get {
                return _measuredQuantityState;
            }
        }
        public UiElementMapper.UiConsumableStateAction stateAction {
            get {
                return _stateAction;
            }
        }
        public UiElementMapper.UiConsumablesBrandOptions brandOption {
            get {
                return _brandOption;
            }
        }
        /// <summary>
        /// The flag getters have no setters, so a flag can only become true through its value's
        /// setter and never goes back to false for this instance.
        /// </summary>
        public bool percentRemainingSupported {
            get {
                return _percentRemainingSupported;
            }
        }
        public bool pagesRemainingSupported {
            get {
                return _pagesRemainingSupported;
            }
        }
        public bool consumableEstimatedPagesSupported {
            get {
                return _consumableEstimatedPagesSupported;
            }
        }
        public bool pagesPrintedSupported {
            get {
                return _pagesPrintedSupported;
            }
        }
        public bool installDateSupported {
            get {
                return _installDateSupported;
            }
        }
        public bool lastUseDateSupported {
            get {
                return _lastUseDateSupported;
            }
        }
        /// <summary>
        /// Part number and serial number have no Supported flag; null is their unset state.
        /// </summary>
        public string partNumber {
            get {
                return _partNumber;
            }
            set {
                _partNumber = value;
            }
        }
        /// <summary>
        /// Assigning any value, including 0, marks the percentage as reported; without an
        /// assignment the getter still returns 0, so callers must check the flag.
        /// </summary>
        public decimal percentRemaining {
            get {
                return _percentRemaining;
            }
            set {
                _percentRemaining = value;
                _percentRemainingSupported = true; 
            }
        }
        public int pagesRemaining {
            get {
                return _pagesRemaining;
            }
            set {
                _pagesRemaining = value;
                _pagesRemainingSupported = true;
            }
        }
        public int consumableEstimatedPages {
            get {
                return _consumableEstimatedPages;
            }
            set {
                _consumableEstimatedPages = value;
                _consumableEstimatedPagesSupported = true;
            }
        }
        /// <summary>
        /// The serial number is kept only for callers of this property; neither string method
        /// writes it.
        /// </summary>
        public string serialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
            }
        }
        public int pagesPrinted {
            get {
                return _pagesPrinted;
            }
            set {
                _pagesPrinted = value;
                _pagesPrintedSupported = true;
            }
        }
        public DateTime installDate {
            get {
                return _installDate;
            }
            set {
                _installDate = value;
                _installDateSupported = true;
            }
        }
        public DateTime lastUseDate {
            get {
                return _lastUseDate;
            }
            set {
                _lastUseDate = value;
                _lastUseDateSupported = true;
            }
        }

        /// <summary>
        /// Builds a one-line summary of the five states from their enum names; for example, K, ok,
        /// low, hp and order give "K: State: ok, Measured qty: low, Brand: hp, Action: order".
        /// </summary>
        public override string ToString() {
            StringBuilder sbuf = new StringBuilder();
            sbuf.Append(_labelCode.ToString())
                .Append(": ")
                .Append("State: ")
                .Append(_state.ToString())
                .Append(", Measured qty: ")
                .Append(_measuredQuantityState.ToString())
                .Append(", Brand: ")
                .Append(_brandOption.ToString())
                .Append(", Action: ")
                .Append(_stateAction.ToString());

            return sbuf.ToString();
        }

        /// <summary>
        /// Lists the part number, then percent remaining, estimated pages, pages remaining, pages
        /// printed and the two dates, each only if its flag is set, with numbers and dates
        /// formatted in the current culture; for example, label C with a null part number and only
        /// percentRemaining set to 42.5 gives "C details: Part number: , Percent remaining: 42.5".
        /// </summary>
        public string DetailsToString() {
            StringBuilder sbuf = new StringBuilder();
            sbuf.Append(_labelCode.ToString())
                .Append(" details: ")
                .Append("Part number: ")
                .Append(_partNumber);

            if (_percentRemainingSupported) {
                sbuf.Append(", Percent remaining: ").Append(_percentRemaining.ToString());
            }

            if (_consumableEstimatedPagesSupported) {
                sbuf.Append(", Consumable Estimated Pages: ").Append(_consumableEstimatedPages.ToString());
            }

            if (_pagesRemainingSupported) {
                sbuf.Append(", Pages remaining: ").Append(_pagesRemaining.ToString());
            }

            if (_pagesPrintedSupported) {
                sbuf.Append(", Pages printed: ").Append(_pagesPrinted.ToString());
            }

            // Date formatting is wrapped so that an exception there is written to the console and
            // the text built so far is still returned, rather than the call failing.
            try {
                if (_installDateSupported) {
                    sbuf.Append(", Install date: ").Append(_installDate.ToShortDateString());
                }

                if (_lastUseDateSupported) {
                    sbuf.Append(", Last used date: ").Append(_lastUseDate.ToShortDateString());
                }
            } catch (Exception e) {
                System.Console.WriteLine("Could not output date string: {0}", e.Message);
            }
            
           
            return sbuf.ToString();
        }

    }
}
