using System.Collections;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook {
    /*
    * Helper class used by the documentation extraction utility to obtain support
    * for stuffs not available in any of the URLs. We cannot use
    * LedmHelperFactory for the code generation since it throws the
    * LedmMismatchException, and we do not want that since the utility is
    * independent of all the other libraries.
    * 
    * The class FaxPhoneBookCapHelper1 must have a one:one mapping with the
    * class FaxPhoneBookCap since the code generator does not override the 
    * handling of the file XMLtypes.cs. In the code below, anytime you replace the
    * constructor with a different value, then you need to update the code generator.
    */
    public class FaxPhoneBookCapHelper1 : Com.HP.HPXML.DD.LEDMObjects.LedmHelper {

        // Fax phone book tree object.
        private FaxPhoneBookCap _faxPhoneBookObj;

        // Basic constructor.
        public FaxPhoneBookCapHelper1(FaxPhoneBookCap faxPhoneBookObj)
            : base() {
            // No null check; every property below reads through this object.
            _faxPhoneBookObj = faxPhoneBookObj;
        }

        // Workaround for missing XML structure support numOneTouchKeys
        public System.Collections.Hashtable NumOneTouchKeys {
            get {
                return GetRange(_faxPhoneBookObj.NumberOfOneTouchKeys);
            }
        }


        // Workaround for missing XML structure support numPhoneBookEntries
        public System.Collections.Hashtable NumPhoneBookEntries {
            get {
                // FaxPhoneBookEntryCap must be present, or this throws before GetRange runs.
                return GetRange(_faxPhoneBookObj.FaxPhoneBookEntryCap.FaxPhoneBookNumberOfEntries);
            }
        }


        // Workaround for missing XML structure support numPhoneBookGroupEntries
        public System.Collections.Hashtable NumPhoneBookGroupEntries {
            get {
                // Both the entry capability and its group capability must be present.
                return GetRange(_faxPhoneBookObj.FaxPhoneBookEntryCap.FaxPhoneBookGroupEntryCap.FaxPhoneBookGroupNumberOfEntries);
            }
        }


        // Workaround for missing XML structure support nameStringLength
        public int NameStringLength {
            get {
                // The length comes from the base GetStringLength, which sets the value for a
                // missing support element.
                return GetStringLength(_faxPhoneBookObj.FaxPhoneBookEntryCap.NameSupport);
            }
        }


        // Workaround for missing XML structure support phoneNumberStringLength
        public int PhoneNumberStringLength {
            get {
                return GetStringLength(_faxPhoneBookObj.FaxPhoneBookEntryCap.PhoneNumberSupport);
            }
        }


    }
}
