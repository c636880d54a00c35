using System;

namespace Com.HP.HPXML.Mapper {
    // EnumerationListItem - a class to make lists of items in combo boxes
    //
    // This class is used to create lists of items for combo boxes.
    //
    public class EnumerationListItem {
        /// <summary>
        /// Stays null until DisplayString is assigned, so ToString returns null for an item that
        /// was never given a display string.
        /// </summary>
        private string _displayString;
        private string _itemString;
        private string _itemData;
        private bool _localize;

        //
        // EnumerationListItem - constructor
        //
        // The constructor takes as input:
        //     itemString - string to appear in the list
        //     itemData - item that is associated with the string that is given
        //     localize - flag indicating whether to localize this item as it is
        //                added to the list.  NOTE - this flag is an historical
        //                artifact.  The intent was to allow the UI access
        //                to any item in this list without needing to know what
        //                items were intended to be localized and what items were
        //                not.  Or perhaps to allow this to be overwritten later
        //                by the UI since the localize function is not accessible
        //                by the DMBaseObjects project in which this class lives.
        //                It is noted that all items set this flag to true when they
        //                construct a new EnumerationListItem.  For now, this flag is
        //                an informed artifact.
        // 
        public EnumerationListItem(string itemString, string itemData, bool localize) {
            // Both text and data are required; a null in either throws before any field is set, so
            // a built item never holds a null itemString or itemData.
            if ((itemString == null) || (itemData == null)) {
                throw (new Exception("EnumerationListItem: Null parameter passed into constuctor:  stringIndex = " +
                                     itemString + ", data = " + itemData));
            }

            this._itemString = itemString;
            this._itemData = itemData;
            this._localize = localize;
        }

        /// <summary>
        /// Write-only on purpose of use: callers set the shown text after construction, and the
        /// only way to read it back is ToString.
        /// </summary>
        public string DisplayString {
            set { _displayString = value; }
        }

        public string itemString {
            get { return _itemString; }
        }

        public string itemData {
            get { return _itemData; }
        }
        /// <summary>
        /// Stored and exposed only; nothing in this class acts on the flag.
        /// </summary>
        public bool localize {
            get { return _localize; }
        }

        //
        // ToString - over-ridden function
        //
        // As this is a class, ToString (a function defined in the base class "Object",
        // ala C#) is over-ridden to convert the class into a string.
        //
        // NOTE:  This call is primarily used when the items of this list are displayed
        //        in menus and/or combo boxes.  The idea being that when the item is viewed
        //        in the box, what the USER really sees/cares about is the display string.
        //
        //        This string can be changed by the code so that calls to ToString
        //        returns the LOCALIZED string when the display
        //        function is called from the dialog.
        //
        public override string ToString() {
            // Combo boxes call ToString to render an item, so what the user sees is whatever was
            // last assigned to DisplayString, not itemString.
            return _displayString;
        }
    }
}
