using System;

using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This object contains the fax phone book entries based upon LEDM
    /// port/tree properties
    /// </summary>
    public class hpLedmFaxPhoneBookDyn : LowEndDataModel
    {
        #region Tree Version
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17";

        private static readonly Type[] SupportedTreeTypes = { typeof(FaxPhoneBookDyn) };
        #endregion

        #region Definition - FaxPhoneBookSettings

        /// <summary>
        /// This class represents all of the fax settings associated with a single Fax PhoneBook entry.
        /// </summary>
        public class FaxPhoneBookSettings
        {
            /// <summary>
            /// Constructor for a PhoneBook entry having a phone number associated with it (as opposed
            /// to a group of phone entries).
            /// </summary>
            /// <param name="idNum">This entry's numeric identifier, which has to be unique.</param>
            /// <param name="name">the name to identify this phone number.</param>
            /// <param name="phoneNumber">the actual phone number.</param>
            public FaxPhoneBookSettings(int idNum, string name, string phoneNumber)
            {
                IDNumber = idNum;
                Name = name;
                PhoneNumber = phoneNumber;
            }

            /// <summary>
            /// Constructor for a PhoneBook entry which is actually a group of PhoneBook entries.
            /// </summary>
            /// <param name="idNum">This entry's numeric identifier, which has to be unique.</param>
            /// <param name="name">The name of this group entry.</param>
            /// <param name="groupEntries">An array of id numbers of other PhoneBook entries.</param>
            public FaxPhoneBookSettings(int idNum, string name, int[] groupEntries)
            {
                IDNumber = idNum;
                Name = name;
                GroupEntries = groupEntries; 
            }

            /// <summary>
            /// This contains the id number associated with this PhoneBook entry.  It uniquely identifies
            /// this entry within the PhoneBook.  No two entries can have the same entry.
            /// </summary>
            public int IDNumber
            {
                get;
                private set;
            }

            /// <summary>
            /// This contains the name to be used as an identifier for this entry.  It could conceivably
            /// be an empty string or an arbitrary string.  Uniqueness is not a requirement.
            /// </summary>
            public string Name
            {
                get;
                private set;
            }

            /// <summary>
            /// The phone number of this entry.
            /// </summary>
            public string PhoneNumber 
            {
                get;
                private set;
            }

            /// <summary>
            /// An array of id numbers of other entries which contain actual phone numbers.
            /// </summary>
            public int[] GroupEntries 
            { 
                get;
                private set;
            }
        }

        #endregion

        private FaxPhoneBookDynHelper1 _faxPhoneBookObj;
        /// <summary>
        /// Kept so the entry operations below can build new helpers after construction.
        /// </summary>
        private hpLedmDiscoveryTree _discoveryTree;

        /// <summary>
        /// Constructor for hpLedmFaxPhoneBookDyn object
        /// </summary>
        public hpLedmFaxPhoneBookDyn()
            : base()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor for hpLedmFaxPhoneBookDyn object
        /// </summary>
        /// <param name="discoveryTree">the LEDM discovery tree</param>

        public hpLedmFaxPhoneBookDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Stored before the support check, so it is available even when Supported ends up
            // false.
            _discoveryTree = discoveryTree;

            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null)
            {
                // This constructor does not parse anything. It starts from an empty tree instance
                // so entries can be built and sent to the device.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
            }
            else
            {
                throw new NotSupportedException("version of FaxPhoneBookDyn tree not supported");
            }

            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _faxPhoneBookObj = new FaxPhoneBookDynHelper1((FaxPhoneBookDyn)XmlTreeObject, discoveryTree);
                    break;
            }
        }

        /// <summary>
        /// Constructor for hpLedmFaxPhoneBookDyn object
        /// </summary>
        /// <param name="body">the XML in string format</param>
        /// <param name="discoveryTree">the LEDM discovery tree</param>
        public hpLedmFaxPhoneBookDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            _discoveryTree = discoveryTree;

            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // string.Empty is rejected here, while the byte-array constructor also rejects a
            // zero-length array.
            if (body == null || body.Equals(string.Empty))
            {
                throw new InvalidOperationException("body parameter cannot be null or empty");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // The string is encoded as UTF-8 before deserialization. An XML declaration naming
                // a different encoding does not change these bytes.
                byte[] data = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                DeserializeXmlIntoObject(data, TreeTypeVersion.TreeType);
            }
            else
            {
                throw new NotSupportedException("version of FaxPhoneBookDyn tree not supported");
            }

            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _faxPhoneBookObj = new FaxPhoneBookDynHelper1((FaxPhoneBookDyn)XmlTreeObject, discoveryTree);
                    break;
            }
        }

        /// <summary>
        /// Constructor for hpLedmFaxPhoneBookDyn object
        /// </summary>
        /// <param name="treeData">the XML in byte array format</param>
        /// <param name="discoveryTree">the LEDM discovery tree</param>
        public hpLedmFaxPhoneBookDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            _discoveryTree = discoveryTree;

            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null || treeData.Length == 0)
            {
                throw new InvalidOperationException("treeData parameter cannot be null or empty");
            }            

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
            }
            else
            {
                throw new NotSupportedException("version of FaxPhoneBookDyn tree not supported");
            }

            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _faxPhoneBookObj = new FaxPhoneBookDynHelper1((FaxPhoneBookDyn)XmlTreeObject, discoveryTree);
                    break;
            }
        }

        /// <summary>
        /// converts the tree object into an XML string
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }

        //
        // PhoneBook request/response attributes/elements:
        //

        /// <summary>
        /// This property gets/sets the array of all PhoneBook entries.
        /// </summary>
        public FaxPhoneBookSettings[] FaxPhoneBookEntries
        {
            get
            {
                return (_faxPhoneBookObj.FaxPhoneBookEntries);
            }
            set
            {
                _faxPhoneBookObj.FaxPhoneBookEntries = value;
                // The helper may rebuild its tree object, so XmlTreeObject is refreshed to keep
                // ExtractXmlData serializing the current phone book.
                XmlTreeObject = _faxPhoneBookObj.PhoneBookObj;
            }
        }

        /// <summary>
        /// This function returns a Boolean indicating whether or not the id number which is passed in
        /// is in use or not.  In other words does a FaxPhoneBook entry with that Id Number already exist.
        /// </summary>
        /// <param name="idNum">An id number</param>
        /// <returns>True if an entry with this id number does exist; false otherwise.</returns>
        public bool DoesFaxPhonebookEntryExist(int idNum)
        {
            return (_faxPhoneBookObj.DoesFaxPhonebookEntryExist(idNum));
        }

        /// <summary>
        /// This function takes an id number and returns the associated PhoneBook entry.
        /// This may be empty if no entry has been defined for this id yet.  It is up to the caller
        /// to make sure that the id number is valid from the range defined in the capabilities tree.
        /// </summary>
        /// <param name="idNum">This is the id number for the PhoneBook entry desired.</param>
        /// <returns>This is an instance of the FaxPhoneBookSettings class.  All of its members
        /// are readonly.</returns>
        public FaxPhoneBookSettings GetFaxPhoneBookEntry(int idNum)
        {
            return (_faxPhoneBookObj.GetFaxPhoneBookEntry(idNum));
        }

        /// <summary>
        /// This method takes a single phone book entry and calculates a URL string.  If this URL string
        /// is used with an HTTP POST transaction then its effect will be to modify or add the phonebook
        /// entry supplied.  If the device does not support constructing URLs for phonebook entries, then
        /// it returns a null value.
        /// </summary>
        /// <param name="phoneBookSettings">A FaxPhoneBookSettings object corresponding to the phone book
        /// entry to be added or modified.</param>
        /// <returns>A URL string which can be used in an HTTP POST transaction.</returns>
        public string AddUpdateFaxPhoneBookEntry(FaxPhoneBookSettings phoneBookSettings)
        {
            // The phone-book tree is replaced with a single-entry object and the helper is rebuilt
            // on it. Afterwards, FaxPhoneBookEntries and ExtractXmlData work on that entry rather
            // than on the full list.
            XmlTreeObject = Activator.CreateInstance(typeof(FaxPhoneBookEntry));
            // Reading TreeTypeVersion.Version throws NullReferenceException when the device lacks
            // the tree, since no version was ever chosen.
            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _faxPhoneBookObj = new FaxPhoneBookDynHelper1((FaxPhoneBookEntry)XmlTreeObject, _discoveryTree);
                    break;
            }
            return (_faxPhoneBookObj.AddUpdateFaxPhoneBookEntry(phoneBookSettings));
        }

        /// <summary>
        /// This method takes an array of multiple phone book entries and makes modifications
        /// on the device to make the phone book match exactly the values and entries in the array.
        /// </summary>
        /// <param name="phoneBookSettings">An array of FaxPhoneBookSettings instances.</param>
        public void UpdateFaxPhoneBook(FaxPhoneBookSettings[] phoneBookSettings)
        {
            // Same replacement as in AddUpdateFaxPhoneBookEntry: afterwards the object no longer
            // holds the phone book that was loaded earlier.
            XmlTreeObject = Activator.CreateInstance(typeof(FaxPhoneBookEntry));
            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _faxPhoneBookObj = new FaxPhoneBookDynHelper1((FaxPhoneBookEntry)XmlTreeObject, _discoveryTree);
                    break;
            }
            _faxPhoneBookObj.UpdateFaxPhoneBook(phoneBookSettings);           
        }

        /// <summary>
        /// use this method to get the url for deleting an entry from the device
        /// </summary>
        /// <param name="idNum">this is the id Number of the fax BinEntry to delete.</param>
        /// <returns>returns the url that allows you to completely delete the entry at the provided id</returns>
        public string GetRemoveEntryUrl(int idNum)
        {
            return _faxPhoneBookObj.GetRemoveEntryUrl(idNum);
        }

        /// <summary>
        /// This method deletes all of the phone book entries
        /// </summary>
        public void RemoveAllEntries()
        {
            _faxPhoneBookObj.RemoveAllEntries();
            // Resynchronized after the helper clears its entries, so that serializing afterwards
            // reflects the empty book.
            XmlTreeObject = _faxPhoneBookObj.PhoneBookObj;
        }

        // end hpLedmFaxPhoneBookDyn
    }
}
