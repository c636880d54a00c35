/*
 * Converts fax phone book data between the device's LEDM objects and
 * hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings, and builds per-entry URLs from the discovery tree.
 * Each constructor sets one data field, and each member works only on its own field.
 * FaxPhoneBookEntries, DoesFaxPhonebookEntryExist and GetFaxPhoneBookEntry use the dynamic tree.
 * UpdateFaxPhoneBook and RemoveAllEntries use the phone book object, and
 * AddUpdateFaxPhoneBookEntry fills the single entry object. PhoneBookObj links the first two.
 * Throughout, an entry with a null phone number is treated as a group entry.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.Capabilities;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook
{
    /// <summary>
    /// Helper class for FaxPhoneBookCap XML tree.
    /// Contains members to access fields directly that may have been obtained via multiple LEDM trees.
    /// </summary>
    public class FaxPhoneBookDynHelper1 : LedmHelper
    {
        /// <summary>
        /// Set only by the first constructor or the FaxPhoneBookEntries setter;
        /// FaxPhoneBookEntries, DoesFaxPhonebookEntryExist and GetFaxPhoneBookEntry read it, and
        /// PhoneBookObj falls back to it.
        /// </summary>
        private FaxPhoneBookDyn _faxPhoneBookDynObj;
        /// <summary>
        /// Set by the second constructor or by RemoveAllEntries; UpdateFaxPhoneBook writes into it,
        /// and PhoneBookObj returns it ahead of the dynamic tree.
        /// </summary>
        private FaxPhoneBook _faxPhoneBookObj;
        /// <summary>
        /// Single entry that AddUpdateFaxPhoneBookEntry fills in place; only the third constructor
        /// sets it.
        /// </summary>
        private FaxPhoneBookEntry _faxPhoneBookEntryObj;
        /// <summary>
        /// Supplies the base URI of the hpLedmFaxPhoneBookDyn tree, which
        /// AddUpdateFaxPhoneBookEntry and GetRemoveEntryUrl extend with an entry ID.
        /// </summary>
        private hpLedmDiscoveryTree _discoveryTree;

        /// <summary>
        /// Constructor for getting Fax Phonebook Entries or Group Entries.
        /// </summary>
        public FaxPhoneBookDynHelper1(FaxPhoneBookDyn faxPhoneBookDynObj, hpLedmDiscoveryTree discoveryTree)
        {
            _faxPhoneBookDynObj = faxPhoneBookDynObj;
            _discoveryTree = discoveryTree;
        }

        /// <summary>
        /// Constructor for setting Fax Phonebook Entries or Group Entries.
        /// </summary>
        public FaxPhoneBookDynHelper1(FaxPhoneBook faxPhoneBookObj, hpLedmDiscoveryTree discoveryTree)
        {
            _faxPhoneBookObj = faxPhoneBookObj;
            _discoveryTree = discoveryTree;
        }

        /// <summary>
        /// Constructor for setting a new Fax Phonebook Entry or Group Entry.
        /// </summary>
        public FaxPhoneBookDynHelper1(FaxPhoneBookEntry faxPhoneBookEntryObj, hpLedmDiscoveryTree discoveryTree)
        {
            _faxPhoneBookEntryObj = faxPhoneBookEntryObj;
            _discoveryTree = discoveryTree;
        }

        #region Phonebook Entries

        /// <summary>
        /// Gets the fax entries from the FaxPhoneBookCap tree and converts them into their correct format.
        /// </summary>
        public hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings[] FaxPhoneBookEntries
        {
            get
            {
                // A null entry array yields null rather than an empty array, while a zero-length
                // array yields a zero-length result.
                if (_faxPhoneBookDynObj.FaxPhoneBook != null)
                {
                    hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings[] returnPhonebookSettings =
                        new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings[_faxPhoneBookDynObj.FaxPhoneBook.Length];

                    for (int i = 0; i < _faxPhoneBookDynObj.FaxPhoneBook.Length; i++)
                    {
                        FaxPhoneBookEntry entry = _faxPhoneBookDynObj.FaxPhoneBook[i];

                        // A null phone number marks a group entry, so the settings are built from
                        // the group member list; an empty but non-null number still takes the
                        // phone branch.
                        if (entry.PhoneNumber == null)
                        {
                            returnPhonebookSettings[i] = new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings(
                                entry.IDNumber, entry.Name, entry.FaxPhoneBookGroupEntry);
                        }
                        else
                        {
                            returnPhonebookSettings[i] = new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings(
                                entry.IDNumber, entry.Name, entry.PhoneNumber);
                        }
                    }
                    return returnPhonebookSettings;
                }
                return null;
            }
            set
            {
                // A null value is ignored and the previous tree kept; otherwise the whole dynamic
                // tree is replaced, so any entry not present in value is dropped.
                if (value != null)
                {
                    _faxPhoneBookDynObj = new FaxPhoneBookDyn();
                    _faxPhoneBookDynObj.FaxPhoneBook = new FaxPhoneBookEntry[value.Length];
                    int index = 0;

                    foreach (hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings setting in value)
                    {
                        _faxPhoneBookDynObj.FaxPhoneBook[index] = new FaxPhoneBookEntry();
                        _faxPhoneBookDynObj.FaxPhoneBook[index].IDNumber = setting.IDNumber;
                        _faxPhoneBookDynObj.FaxPhoneBook[index].Name = setting.Name;
                        // Mirrors the getter, so each setting fills either the group entries or
                        // the phone number, never both.
                        if (setting.PhoneNumber == null)
                        {
                            _faxPhoneBookDynObj.FaxPhoneBook[index].FaxPhoneBookGroupEntry = setting.GroupEntries;
                        }
                        else
                        {
                            _faxPhoneBookDynObj.FaxPhoneBook[index].PhoneNumber = setting.PhoneNumber;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the device phonebook.
        /// </summary>
        public FaxPhoneBook PhoneBookObj
        {
            get
            {
                // An explicit phone book object wins; otherwise the dynamic tree's entry array is
                // wrapped by reference, so both objects share one array. After RemoveAllEntries
                // this returns the empty book.
                if (_faxPhoneBookObj != null)
                {
                    return _faxPhoneBookObj;
                }
                else if (_faxPhoneBookDynObj != null && _faxPhoneBookDynObj.FaxPhoneBook != null)
                {
                    return new FaxPhoneBook() { FaxPhoneBookEntry = _faxPhoneBookDynObj.FaxPhoneBook };
                }
                return null;
            }
        }

        /// <summary>
        /// Checks to see if a phonebook entry exists.
        /// </summary>
        public bool DoesFaxPhonebookEntryExist(int idNum)
        {
            if (_faxPhoneBookDynObj.FaxPhoneBook != null)
            {
                foreach (FaxPhoneBookEntry entry in _faxPhoneBookDynObj.FaxPhoneBook)
                {
                    // A matching ID is not enough: the entry must also have a non-empty phone
                    // number or at least one group member. For example, ID 3 with phone "" and no
                    // group entries counts as absent.
                    if
                    (
                        entry.IDNumber == idNum &&
                        (
                            (entry.PhoneNumber != null && !entry.PhoneNumber.Equals(string.Empty)) ||
                            (entry.FaxPhoneBookGroupEntry != null && entry.FaxPhoneBookGroupEntry.Length > 0)
                        )
                    )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the Phone Book entry at the given ID.
        /// </summary>
        public hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings GetFaxPhoneBookEntry(int idNum)
        {
            // Returns the first entry with a matching ID. It skips the non-empty test of
            // DoesFaxPhonebookEntryExist, so an entry with a blank number still comes back as
            // settings.
            foreach (FaxPhoneBookEntry entry in _faxPhoneBookDynObj.FaxPhoneBook)
            {
                if (entry.IDNumber == idNum)
                {
                    hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings faxPhoneBookSettings = null;

                    if (entry.PhoneNumber == null)
                    {
                        faxPhoneBookSettings = new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings(idNum, entry.Name, entry.FaxPhoneBookGroupEntry);
                    }
                    else
                    {
                        faxPhoneBookSettings = new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings(idNum, entry.Name, entry.PhoneNumber);
                    }

                    return faxPhoneBookSettings;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets a new/updated phonebook entry.
        /// </summary>
        public string AddUpdateFaxPhoneBookEntry(hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings phoneBookSettings)
        {
            // Null settings, or a helper not built with an entry object, returns null and changes
            // nothing.
            if (phoneBookSettings != null && _faxPhoneBookEntryObj != null)
            {
                _faxPhoneBookEntryObj.IDNumber = phoneBookSettings.IDNumber;
                _faxPhoneBookEntryObj.Name = phoneBookSettings.Name;

                // A null field leaves the entry object's current value in place, and a setting
                // that carries both a number and group entries fills both.
                if (phoneBookSettings.PhoneNumber != null)
                {
                    _faxPhoneBookEntryObj.PhoneNumber = phoneBookSettings.PhoneNumber;
                }

                if (phoneBookSettings.GroupEntries != null)
                {
                    _faxPhoneBookEntryObj.FaxPhoneBookGroupEntry = phoneBookSettings.GroupEntries;
                }

                string setUrl = _discoveryTree.GetTreeUri("hpLedmFaxPhoneBookDyn");
                if (setUrl != null)
                {
                    // The entry URL is the tree URI with "/" and the ID appended; for example, ID
                    // 7 adds "/7". The result is null when the discovery tree gives no URI.
                    return setUrl + "/" + phoneBookSettings.IDNumber;
                }
            }
            return null;
        }

        /// <summary>
        /// For updating Fax Phone Book (Quick Set)
        /// </summary>
        public void UpdateFaxPhoneBook(hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings[] phoneBookSettings)
        {
            // A null or empty array, or no phone book object, leaves the book untouched; clearing
            // it goes through RemoveAllEntries instead.
            if (phoneBookSettings != null && phoneBookSettings.Length > 0 && _faxPhoneBookObj != null)
            {
                // The entry array is replaced outright, so the settings must list the complete
                // phone book and not only the changed entries.
                _faxPhoneBookObj.FaxPhoneBookEntry = new FaxPhoneBookEntry[phoneBookSettings.Length];
                for (int i = 0; i < phoneBookSettings.Length; i++)
                {
                    hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings settings = phoneBookSettings[i];
                    _faxPhoneBookObj.FaxPhoneBookEntry[i] = new FaxPhoneBookEntry();
                    _faxPhoneBookObj.FaxPhoneBookEntry[i].IDNumber = settings.IDNumber;
                    _faxPhoneBookObj.FaxPhoneBookEntry[i].Name = settings.Name;
                    if (settings.PhoneNumber != null)
                    {
                        _faxPhoneBookObj.FaxPhoneBookEntry[i].PhoneNumber = settings.PhoneNumber;
                    }
                    if (settings.GroupEntries != null)
                    {
                        _faxPhoneBookObj.FaxPhoneBookEntry[i].FaxPhoneBookGroupEntry = settings.GroupEntries;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the URL to remove a fax phone book entry.
        /// </summary>
        public string GetRemoveEntryUrl(int idNum)
        {
            // Uses the same URL scheme as AddUpdateFaxPhoneBookEntry, without touching any data
            // object.
            string setUrl = _discoveryTree.GetTreeUri("hpLedmFaxPhoneBookDyn");
            if (setUrl != null)
            {
                return setUrl + "/" + idNum;
            }
            return null;
        }

        /// <summary>
        /// Removes all entries in the phonebook.
        /// </summary>
        public void RemoveAllEntries()
        {
            // A zero-length array rather than null, so PhoneBookObj returns this empty book ahead
            // of any dynamic tree.
            _faxPhoneBookObj = new FaxPhoneBook();
            _faxPhoneBookObj.FaxPhoneBookEntry = new FaxPhoneBookEntry[]{};
        }

        #endregion

    }
}
