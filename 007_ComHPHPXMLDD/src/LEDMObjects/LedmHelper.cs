/*
 * Tracks, for four kinds of values (product features, fax features, applications and IP versions),
 * which ones a caller has enabled and which it has disabled. It also reads common pieces of
 * capability nodes, such as value ranges and string lengths. Each kind keeps a pair of arrays: the
 * Add and Set methods grow the added array, and the Remove method grows the removed array. The Get
 * method returns added minus removed, in the added array's order. The DoGet properties report
 * whether either array of a pair has been touched, and derived classes override the virtual
 * members and call these protected helpers.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using System.Collections;

    /// <summary>
    /// Base class whose virtual members are stubs: EnabledFeatures throws NotSupportedException,
    /// the other Enabled properties return null and ignore assignments, and PrepareXmlData does
    /// nothing, so a derived class must override whichever one it supports.
    /// </summary>
    public class LedmHelper
    {
        /// <summary>
        /// Product features enabled through AddEnabledFeature or SetEnabledFeatures, in insertion
        /// order; null until the first one arrives, which also keeps DoGetEnabledFeaturesFromDevice
        /// false. Entries are never taken out again, only hidden by _removedEnabledFeatures.
        /// </summary>
        private Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] _addedEnabledFeatures;
        /// <summary>
        /// Product features disabled through RemoveEnabledFeature; entries need not appear in
        /// _addedEnabledFeatures and are never cleared, so a removed feature stays hidden even if
        /// it is added again later.
        /// </summary>
        private Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] _removedEnabledFeatures;
        /// <summary>
        /// Fax counterpart of the pair above, typed as DDFax.ProductFeatures, with the same
        /// null-until-first-entry and never-cleared rules.
        /// </summary>
        private Com.HP.HPXML.DD.DDFax.ProductFeatures[] _addedEnabledFaxFeatures;
        private Com.HP.HPXML.DD.DDFax.ProductFeatures[] _removedEnabledFaxFeatures;
        /// <summary>
        /// Application pair, kept by AddEnabledApplication, SetEnabledApplications and
        /// RemoveEnabledApplication.
        /// </summary>
        private Com.HP.HPXML.DD.ApplicationSupport[] _addedEnabledApplications;
        private Com.HP.HPXML.DD.ApplicationSupport[] _removedEnabledApplications;
        /// <summary>
        /// IP version pair, kept by AddEnabledIpVersion, SetEnabledIpVersions and
        /// RemoveEnabledIpVersion.
        /// </summary>
        private Com.HP.HPXML.DD.IPVersionSupport[] _addedEnabledIpVersions;
        private Com.HP.HPXML.DD.IPVersionSupport[] _removedEnabledIpVersions;

        /// <summary>
        /// Does nothing in this class; callers get behaviour only from an override.
        /// </summary>
        public virtual void PrepareXmlData()
        {
            return;
        }
        /// <summary>
        /// Flattens a range node into a Hashtable keyed "dataType", "min", "max", "step" and, when
        /// the node reports access as specified, "access"; the values are the node's strings as
        /// they are, unparsed. A null node gives null rather than an empty table, so callers must
        /// null-check before indexing.
        /// </summary>
        protected System.Collections.Hashtable GetRange(Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange range)
        {
            if (range != null)
            {
                string dataType = range.@typeof;
                string minStr = range.min;
                string maxStr = range.max;
                string stepStr = range.step;
                // Starts as readOnly, but it is only stored when accessSpecified is true, so a
                // table without the "access" key means the node did not carry the attribute.
                Com.HP.HPXML.DD.LEDMObjects.access access = Com.HP.HPXML.DD.LEDMObjects.access.readOnly;
                if (range.accessSpecified)
                {
                    access = range.access;
                }
                // The four string keys are added even when their values are null, so a lookup
                // returns null both for an absent key and for a missing value; only "access" needs
                // a ContainsKey check.
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                ht.Add( "dataType", dataType );
                ht.Add( "min", minStr );
                ht.Add( "max", maxStr );
                ht.Add( "step", stepStr );
                if (range.accessSpecified)
                {
                    ht.Add( "access", access );
                }
                return ht;
            }
            return null;
        }
        /// <summary>
        /// Returns the length attribute of a string node, or 0 when the node is null, so 0 covers
        /// both a missing node and a node whose length is 0.
        /// </summary>
        protected int GetStringLength(Com.HP.HPXML.DD.LEDMObjects.UIAttributeString str)
        {
            if (str != null)
            {
                return str.length;
            }
            return 0;
        }
        /// <summary>
        /// Unlike GetStringLength, this has no fallback: a null node throws
        /// InvalidOperationException, and a node without the access attribute throws
        /// NotSupportedException. Callers should only use it where the capability is known to carry
        /// access.
        /// </summary>
        protected Com.HP.HPXML.DD.LEDMObjects.access GetStringLengthAccess(Com.HP.HPXML.DD.LEDMObjects.UIAttributeString str)
        {
            if (str == null)
            {
                string exceptionMessage = "str parameter cannot be null";
                throw new System.InvalidOperationException(exceptionMessage);
            }
            if (str.accessSpecified == false)
            {
                string exceptionMessage = "'access' attribute not supported in this version of LEDM";
                throw new System.NotSupportedException(exceptionMessage);
            }
            return str.access;

        }
        /// <summary>
        /// Linear membership test using == against a list supplied by the caller; a null list means
        /// nothing is supported and returns false. Example: feature B in [A, B] returns true on the
        /// second pass.
        /// </summary>
        protected bool GetSupportedEnabledFeature(Com.HP.HPXML.DD.LEDMObjects.ProductFeatures feature, Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] features)
        {
            if (features != null)
            {
                foreach (Com.HP.HPXML.DD.LEDMObjects.ProductFeatures existing in  features)
                {
                    if (existing == feature)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Unlike the other Enabled properties, the base getter and setter both throw
        /// NotSupportedException, so any read or write on a class that does not override it fails
        /// at run time.
        /// </summary>
        public virtual Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] EnabledFeatures
        {
            get
            {
                string errorMessage = string.Format("get EnabledFeatures not supported by this version of LEDM");
                throw new System.NotSupportedException(errorMessage);
            }
            set
            {
                string errorMessage = string.Format("set EnabledFeatures not supported by this version of LEDM");
                throw new System.NotSupportedException(errorMessage);
            }
        }
        /// <summary>
        /// True once either array of the pair is non-null, even when the net result is empty. For
        /// example, after RemoveEnabledFeature(A) alone this is true while GetEnabledFeatures
        /// returns null; an empty array passed to SetEnabledFeatures also makes it true.
        /// </summary>
        public bool DoGetEnabledFeaturesFromDevice
        {
            get
            {
                if (_addedEnabledFeatures == null && _removedEnabledFeatures == null)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Computes added minus removed with four outcomes. Nothing recorded gives null, and only
        /// added gives the stored array itself (not a copy, so writes to it change this object).
        /// Only removed gives null, and both give a new filtered array. Example: Add A, Add B,
        /// Remove A yields [B]; Add A, Remove A yields an empty array, not null.
        /// </summary>
        protected Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] GetEnabledFeatures()
        {
            if (_addedEnabledFeatures == null && _removedEnabledFeatures == null)
            {
                return null;
            }
            if (_addedEnabledFeatures != null && _removedEnabledFeatures == null)
            {
                return _addedEnabledFeatures;
            }
            // Removals with nothing added give null, not an empty array, so callers cannot tell
            // this case apart from no data at all.
            if (_addedEnabledFeatures == null && _removedEnabledFeatures != null)
            {
                return null;
            }

            // Grows by one element per kept feature, copying through tempArray each time, so the
            // order follows _addedEnabledFeatures and the total copying is quadratic in its
            // length.
            Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] actualEnabledFeatures = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[0];

            foreach (Com.HP.HPXML.DD.LEDMObjects.ProductFeatures feature in _addedEnabledFeatures)
            {
                if (IsAddedProductFeatureRemoved(feature) == false)
                {
                    System.Array tempArray = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[actualEnabledFeatures.Length + 1];
                    System.Array.Copy(actualEnabledFeatures, tempArray, actualEnabledFeatures.Length);
                    actualEnabledFeatures = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[actualEnabledFeatures.Length + 1];
                    System.Array.Copy(tempArray, actualEnabledFeatures, tempArray.Length);
                    actualEnabledFeatures.SetValue(feature, actualEnabledFeatures.Length - 1);
                }
            }
            return actualEnabledFeatures;
        }
        /// <summary>
        /// Linear scan of the removed list with ==; a null list means nothing has been removed.
        /// </summary>
        private bool IsAddedProductFeatureRemoved(Com.HP.HPXML.DD.LEDMObjects.ProductFeatures feature)
        {
            if (_removedEnabledFeatures == null)
            {
                return false;
            }
            foreach (Com.HP.HPXML.DD.LEDMObjects.ProductFeatures removedFeature in _removedEnabledFeatures)
            {
                if (removedFeature == feature)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Appends a feature unless it is already in the added list, returning true when it is
        /// stored and false for a duplicate. It does not consult the removed list, so adding a
        /// previously removed feature returns true, yet GetEnabledFeatures still hides it.
        /// </summary>
        protected bool AddEnabledFeature(Com.HP.HPXML.DD.LEDMObjects.ProductFeatures feature)
        {
            // The first entry creates a one-element array, which also flips
            // DoGetEnabledFeaturesFromDevice to true.
            if (_addedEnabledFeatures == null)
            {
                _addedEnabledFeatures = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[1];
                _addedEnabledFeatures.SetValue(feature, 0);
                return true;
            }
            // The duplicate check uses == and stops at the first match, leaving the array
            // unchanged.
            foreach (Com.HP.HPXML.DD.LEDMObjects.ProductFeatures existingFeature in _addedEnabledFeatures)
            {
                if (existingFeature == feature)
                {
                    return false;
                }
            }

            //Make of copy of the array and clear it out
            Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] temp = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[_addedEnabledFeatures.Length];
            System.Array.Copy(_addedEnabledFeatures, temp, _addedEnabledFeatures.Length);

            //Relocate the array into a new array one size bigger
            _addedEnabledFeatures = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[_addedEnabledFeatures.Length + 1];
            System.Array.Copy(temp, _addedEnabledFeatures, temp.Length);

            //add the feature at the end
            _addedEnabledFeatures.SetValue(feature, _addedEnabledFeatures.Length - 1);
            return true;
        }
        /// <summary>
        /// Records a feature as removed, returning false if it is already recorded. The feature
        /// need not have been added: removing one that never was still returns true and only
        /// changes which of the null or array outcomes GetEnabledFeatures takes.
        /// </summary>
        protected bool RemoveEnabledFeature(Com.HP.HPXML.DD.LEDMObjects.ProductFeatures feature)
        {
            if (_removedEnabledFeatures == null)
            {
                _removedEnabledFeatures = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[1];
                _removedEnabledFeatures.SetValue(feature, 0);
                return true;
            }
            // A repeat on the removed list returns false and leaves the list unchanged.
            foreach (Com.HP.HPXML.DD.LEDMObjects.ProductFeatures existingFeature in _removedEnabledFeatures)
            {
                if (existingFeature == feature)
                {
                    return false;
                }
            }
            //Make of copy of the array and clear it out
            Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] temp = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[_removedEnabledFeatures.Length];
            System.Array.Copy(_removedEnabledFeatures, temp, _removedEnabledFeatures.Length);

            //Relocate the array into a new array one size bigger
            _removedEnabledFeatures = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[_removedEnabledFeatures.Length + 1];
            System.Array.Copy(temp, _removedEnabledFeatures, temp.Length);

            //add the feature at the end
            _removedEnabledFeatures.SetValue(feature, _removedEnabledFeatures.Length - 1);
            return true;
        }
        /// <summary>
        /// Merges a whole array into the added list; null input is ignored and leaves the state
        /// untouched. Removed features are not consulted, so this cannot undo an earlier
        /// RemoveEnabledFeature.
        /// </summary>
        protected void SetEnabledFeatures(Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] features)
        {
            if (features == null)
            {
                return;
            }
            // With no added list yet, the input is copied wholesale, duplicates included, so the
            // stored copy is detached from the caller's array. An empty input leaves a zero-length
            // array, which still makes DoGetEnabledFeaturesFromDevice true.
            if (_addedEnabledFeatures == null)
            {
                _addedEnabledFeatures = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[features.Length];
                System.Array.Copy(features, _addedEnabledFeatures, features.Length);
                return;
            }
            // Otherwise each incoming feature is appended only if Array.IndexOf cannot find it.
            // Because the search also sees items appended earlier in this loop, repeats collapse:
            // added [A] with input [B, B, A] gives [A, B].
            foreach (Com.HP.HPXML.DD.LEDMObjects.ProductFeatures feature in features)
            {
                int i = System.Array.IndexOf(_addedEnabledFeatures, feature);
                if ( i < 0 )
                {
                    //Make of copy of the array and clear it out
                    Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[] temp = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[_addedEnabledFeatures.Length];
                    System.Array.Copy(_addedEnabledFeatures, temp, _addedEnabledFeatures.Length);

                    //Relocate the array into a new array one size bigger
                    _addedEnabledFeatures = new Com.HP.HPXML.DD.LEDMObjects.ProductFeatures[_addedEnabledFeatures.Length + 1];
                    System.Array.Copy(temp, _addedEnabledFeatures, temp.Length);

                    //add the feature at the end
                    _addedEnabledFeatures.SetValue(feature, _addedEnabledFeatures.Length - 1);
                }
            }
            return;
        }//This section is for fax features

        /// <summary>
        /// Fax version of GetSupportedEnabledFeature: an == membership test that returns false for
        /// a null list.
        /// </summary>
        protected bool GetSupportedEnabledFaxFeature(Com.HP.HPXML.DD.DDFax.ProductFeatures feature, Com.HP.HPXML.DD.DDFax.ProductFeatures[] features)
        {
            if (features != null)
            {
                foreach (Com.HP.HPXML.DD.DDFax.ProductFeatures existing in features)
                {
                    if (existing == feature)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// The base getter returns null and the setter discards the value, unlike EnabledFeatures,
        /// which throws; fax features can only be read or written through an override.
        /// </summary>
        public virtual Com.HP.HPXML.DD.DDFax.ProductFeatures[] EnabledFaxFeatures
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }
        /// <summary>
        /// True when either fax array is non-null, with the same meaning as
        /// DoGetEnabledFeaturesFromDevice.
        /// </summary>
        public bool DoGetEnabledFeaturesFaxFromDevice
        {
            get
            {
                if (_addedEnabledFaxFeatures == null && _removedEnabledFaxFeatures == null)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Same four outcomes as GetEnabledFeatures, over the fax pair: null when nothing or only
        /// removals are recorded, the stored added array itself when nothing is removed, otherwise
        /// a new filtered array. Example: added [A, B, C] with removed [B, D] yields [A, C]; D has
        /// no effect.
        /// </summary>
        protected Com.HP.HPXML.DD.DDFax.ProductFeatures[] GetEnabledFaxFeatures()
        {
            if (_addedEnabledFaxFeatures == null && _removedEnabledFaxFeatures == null)
            {
                return null;
            }
            if (_addedEnabledFaxFeatures != null && _removedEnabledFaxFeatures == null)
            {
                return _addedEnabledFaxFeatures;
            }
            if (_addedEnabledFaxFeatures == null && _removedEnabledFaxFeatures != null)
            {
                return null;
            }

            Com.HP.HPXML.DD.DDFax.ProductFeatures[] actualEnabledFeatures = new Com.HP.HPXML.DD.DDFax.ProductFeatures[0];

            foreach (Com.HP.HPXML.DD.DDFax.ProductFeatures feature in _addedEnabledFaxFeatures)
            {
                if (IsAddedProductFaxFeatureRemoved(feature) == false)
                {
                    System.Array tempArray = new Com.HP.HPXML.DD.DDFax.ProductFeatures[actualEnabledFeatures.Length + 1];
                    System.Array.Copy(actualEnabledFeatures, tempArray, actualEnabledFeatures.Length);
                    actualEnabledFeatures = new Com.HP.HPXML.DD.DDFax.ProductFeatures[actualEnabledFeatures.Length + 1];
                    System.Array.Copy(tempArray, actualEnabledFeatures, tempArray.Length);
                    actualEnabledFeatures.SetValue(feature, actualEnabledFeatures.Length - 1);
                }
            }
            return actualEnabledFeatures;
        }
        /// <summary>
        /// Scans _removedEnabledFaxFeatures with ==; a null list counts as nothing removed.
        /// </summary>
        private bool IsAddedProductFaxFeatureRemoved(Com.HP.HPXML.DD.DDFax.ProductFeatures feature)
        {
            if (_removedEnabledFaxFeatures == null)
            {
                return false;
            }
            foreach (Com.HP.HPXML.DD.DDFax.ProductFeatures removedFeature in _removedEnabledFaxFeatures)
            {
                if (removedFeature == feature)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Appends a fax feature unless it is already added, returning false on a duplicate; the
        /// removed list is not checked, so a removed fax feature stays hidden.
        /// </summary>
        protected bool AddEnabledFaxFeature(Com.HP.HPXML.DD.DDFax.ProductFeatures feature)
        {
            if (_addedEnabledFaxFeatures == null)
            {
                _addedEnabledFaxFeatures = new Com.HP.HPXML.DD.DDFax.ProductFeatures[1];
                _addedEnabledFaxFeatures.SetValue(feature, 0);
                return true;
            }
            foreach (Com.HP.HPXML.DD.DDFax.ProductFeatures existingFeature in _addedEnabledFaxFeatures)
            {
                if (existingFeature == feature)
                {
                    return false;
                }
            }

            //Make of copy of the array and clear it out
            Com.HP.HPXML.DD.DDFax.ProductFeatures[] temp = new Com.HP.HPXML.DD.DDFax.ProductFeatures[_addedEnabledFaxFeatures.Length];
            System.Array.Copy(_addedEnabledFaxFeatures, temp, _addedEnabledFaxFeatures.Length);

            //Relocate the array into a new array one size bigger
            _addedEnabledFaxFeatures = new Com.HP.HPXML.DD.DDFax.ProductFeatures[_addedEnabledFaxFeatures.Length + 1];
            System.Array.Copy(temp, _addedEnabledFaxFeatures, temp.Length);

            //add the feature at the end
            _addedEnabledFaxFeatures.SetValue(feature, _addedEnabledFaxFeatures.Length - 1);
            return true;
        }
        /// <summary>
        /// Appends to the removed fax list, returning false when the feature is already there; the
        /// feature need not have been added.
        /// </summary>
        protected bool RemoveEnabledFaxFeature(Com.HP.HPXML.DD.DDFax.ProductFeatures feature)
        {
            if (_removedEnabledFaxFeatures == null)
            {
                _removedEnabledFaxFeatures = new Com.HP.HPXML.DD.DDFax.ProductFeatures[1];
                _removedEnabledFaxFeatures.SetValue(feature, 0);
                return true;
            }
            foreach (Com.HP.HPXML.DD.DDFax.ProductFeatures existingFeature in _removedEnabledFaxFeatures)
            {
                if (existingFeature == feature)
                {
                    return false;
                }
            }
            //Make of copy of the array and clear it out
            Com.HP.HPXML.DD.DDFax.ProductFeatures[] temp = new Com.HP.HPXML.DD.DDFax.ProductFeatures[_removedEnabledFaxFeatures.Length];
            System.Array.Copy(_removedEnabledFaxFeatures, temp, _removedEnabledFaxFeatures.Length);

            //Relocate the array into a new array one size bigger
            _removedEnabledFaxFeatures = new Com.HP.HPXML.DD.DDFax.ProductFeatures[_removedEnabledFaxFeatures.Length + 1];
            System.Array.Copy(temp, _removedEnabledFaxFeatures, temp.Length);

            //add the feature at the end
            _removedEnabledFaxFeatures.SetValue(feature, _removedEnabledFaxFeatures.Length - 1);
            return true;
        }
        /// <summary>
        /// Merges an array into the added fax list, ignoring null input and skipping entries that
        /// Array.IndexOf already finds, including ones appended earlier in the same call.
        /// </summary>
        protected void SetEnabledFaxFeatures(Com.HP.HPXML.DD.DDFax.ProductFeatures[] features)
        {
            if (features == null)
            {
                return;
            }
            // The first call copies the input as it is, including duplicates and zero length.
            if (_addedEnabledFaxFeatures == null)
            {
                _addedEnabledFaxFeatures = new Com.HP.HPXML.DD.DDFax.ProductFeatures[features.Length];
                System.Array.Copy(features, _addedEnabledFaxFeatures, features.Length);
                return;
            }
            foreach (Com.HP.HPXML.DD.DDFax.ProductFeatures feature in features)
            {
                int i = System.Array.IndexOf(_addedEnabledFaxFeatures, feature);
                if (i < 0)
                {
                    //Make of copy of the array and clear it out
                    Com.HP.HPXML.DD.DDFax.ProductFeatures[] temp = new Com.HP.HPXML.DD.DDFax.ProductFeatures[_addedEnabledFaxFeatures.Length];
                    System.Array.Copy(_addedEnabledFaxFeatures, temp, _addedEnabledFaxFeatures.Length);

                    //Relocate the array into a new array one size bigger
                    _addedEnabledFaxFeatures = new Com.HP.HPXML.DD.DDFax.ProductFeatures[_addedEnabledFaxFeatures.Length + 1];
                    System.Array.Copy(temp, _addedEnabledFaxFeatures, temp.Length);

                    //add the feature at the end
                    _addedEnabledFaxFeatures.SetValue(feature, _addedEnabledFaxFeatures.Length - 1);
                }
            }
            return;
        }//This section is for scan features
        /// <summary>
        /// Application membership test by ==; a null list returns false.
        /// </summary>
        protected bool GetSupportedEnabledApplication(Com.HP.HPXML.DD.ApplicationSupport application, Com.HP.HPXML.DD.ApplicationSupport[] applications)
        {
            if (applications != null)
            {
                foreach (Com.HP.HPXML.DD.ApplicationSupport existing in applications)
                {
                    if (existing == application)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Base stub: get returns null and set is ignored.
        /// </summary>
        public virtual Com.HP.HPXML.DD.ApplicationSupport[] EnabledApplications
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }
        /// <summary>
        /// True once either application array exists, even if the net enabled list is empty or
        /// null.
        /// </summary>
        public bool DoGetEnabledApplicationsFromDevice
        {
            get
            {
                if (_addedEnabledApplications == null && _removedEnabledApplications == null)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Returns added applications minus removed ones, in added order. Example: added [X] with
        /// removed null returns the stored array itself, and then removing X makes it return a new
        /// zero-length array.
        /// </summary>
        protected Com.HP.HPXML.DD.ApplicationSupport[] GetEnabledApplications()
        {
            if (_addedEnabledApplications == null && _removedEnabledApplications == null)
            {
                return null;
            }
            if (_addedEnabledApplications != null && _removedEnabledApplications == null)
            {
                return _addedEnabledApplications;
            }
            if (_addedEnabledApplications == null && _removedEnabledApplications != null)
            {
                return null;
            }

            Com.HP.HPXML.DD.ApplicationSupport[] actualEnabledFeatures = new Com.HP.HPXML.DD.ApplicationSupport[0];

            foreach (Com.HP.HPXML.DD.ApplicationSupport feature in _addedEnabledApplications)
            {
                if (IsAddedApplicationFeatureRemoved(feature) == false)
                {
                    System.Array tempArray = new Com.HP.HPXML.DD.ApplicationSupport[actualEnabledFeatures.Length + 1];
                    System.Array.Copy(actualEnabledFeatures, tempArray, actualEnabledFeatures.Length);
                    actualEnabledFeatures = new Com.HP.HPXML.DD.ApplicationSupport[actualEnabledFeatures.Length + 1];
                    System.Array.Copy(tempArray, actualEnabledFeatures, tempArray.Length);
                    actualEnabledFeatures.SetValue(feature, actualEnabledFeatures.Length - 1);
                }
            }
            return actualEnabledFeatures;
        }
        /// <summary>
        /// Scans the removed applications with ==; null means none have been removed.
        /// </summary>
        private bool IsAddedApplicationFeatureRemoved(Com.HP.HPXML.DD.ApplicationSupport feature)
        {
            if (_removedEnabledApplications == null)
            {
                return false;
            }
            foreach (Com.HP.HPXML.DD.ApplicationSupport removedFeature in _removedEnabledApplications)
            {
                if (removedFeature == feature)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Appends an application when it is not already added and returns whether it was stored; a
        /// removed entry keeps hiding it in GetEnabledApplications.
        /// </summary>
        protected bool AddEnabledApplication(Com.HP.HPXML.DD.ApplicationSupport application)
        {
            if (_addedEnabledApplications == null)
            {
                _addedEnabledApplications = new Com.HP.HPXML.DD.ApplicationSupport[1];
                _addedEnabledApplications.SetValue(application, 0);
                return true;
            }
            foreach (Com.HP.HPXML.DD.ApplicationSupport existingFeature in _addedEnabledApplications)
            {
                if (existingFeature == application)
                {
                    return false;
                }
            }

            //Make of copy of the array and clear it out
            Com.HP.HPXML.DD.ApplicationSupport[] temp = new Com.HP.HPXML.DD.ApplicationSupport[_addedEnabledApplications.Length];
            System.Array.Copy(_addedEnabledApplications, temp, _addedEnabledApplications.Length);

            //Relocate the array into a new array one size bigger
            _addedEnabledApplications = new Com.HP.HPXML.DD.ApplicationSupport[_addedEnabledApplications.Length + 1];
            System.Array.Copy(temp, _addedEnabledApplications, temp.Length);

            //add the feature at the end
            _addedEnabledApplications.SetValue(application, _addedEnabledApplications.Length - 1);
            return true;
        }
        /// <summary>
        /// Records an application as removed, returning false when it is already recorded.
        /// </summary>
        protected bool RemoveEnabledApplication(Com.HP.HPXML.DD.ApplicationSupport application)
        {
            if (_removedEnabledApplications == null)
            {
                _removedEnabledApplications = new Com.HP.HPXML.DD.ApplicationSupport[1];
                _removedEnabledApplications.SetValue(application, 0);
                return true;
            }
            foreach (Com.HP.HPXML.DD.ApplicationSupport existingFeature in _removedEnabledApplications)
            {
                if (existingFeature == application)
                {
                    return false;
                }
            }
            //Make of copy of the array and clear it out
            Com.HP.HPXML.DD.ApplicationSupport[] temp = new Com.HP.HPXML.DD.ApplicationSupport[_removedEnabledApplications.Length];
            System.Array.Copy(_removedEnabledApplications, temp, _removedEnabledApplications.Length);

            //Relocate the array into a new array one size bigger
            _removedEnabledApplications = new Com.HP.HPXML.DD.ApplicationSupport[_removedEnabledApplications.Length + 1];
            System.Array.Copy(temp, _removedEnabledApplications, temp.Length);

            //add the feature at the end
            _removedEnabledApplications.SetValue(application, _removedEnabledApplications.Length - 1);
            return true;
        }
        /// <summary>
        /// Merges an array into the added applications: null is ignored, a first call copies the
        /// array wholesale, and later calls append only entries that IndexOf does not find.
        /// </summary>
        protected void SetEnabledApplications(Com.HP.HPXML.DD.ApplicationSupport[] applications)
        {
            if (applications == null)
            {
                return;
            }
            if (_addedEnabledApplications == null)
            {
                _addedEnabledApplications = new Com.HP.HPXML.DD.ApplicationSupport[applications.Length];
                System.Array.Copy(applications, _addedEnabledApplications, applications.Length);
                return;
            }
            foreach (Com.HP.HPXML.DD.ApplicationSupport feature in applications)
            {
                int i = System.Array.IndexOf(_addedEnabledApplications, feature);
                if (i < 0)
                {
                    //Make of copy of the array and clear it out
                    Com.HP.HPXML.DD.ApplicationSupport[] temp = new Com.HP.HPXML.DD.ApplicationSupport[_addedEnabledApplications.Length];
                    System.Array.Copy(_addedEnabledApplications, temp, _addedEnabledApplications.Length);

                    //Relocate the array into a new array one size bigger
                    _addedEnabledApplications = new Com.HP.HPXML.DD.ApplicationSupport[_addedEnabledApplications.Length + 1];
                    System.Array.Copy(temp, _addedEnabledApplications, temp.Length);

                    //add the feature at the end
                    _addedEnabledApplications.SetValue(feature, _addedEnabledApplications.Length - 1);
                }
            }
            return;
        }//This section is for Network Network Ip Versions
        /// <summary>
        /// IP version membership test by ==; a null list returns false.
        /// </summary>
        protected bool GetSupportedEnabledIpVersion(Com.HP.HPXML.DD.IPVersionSupport version, Com.HP.HPXML.DD.IPVersionSupport[] versions)
        {
            if (versions != null)
            {
                foreach (Com.HP.HPXML.DD.IPVersionSupport existing in versions)
                {
                    if (existing == version)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Base stub: get returns null and set is ignored.
        /// </summary>
        public virtual Com.HP.HPXML.DD.IPVersionSupport[] EnabledIPVersions
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }
        /// <summary>
        /// True once either IP version array exists.
        /// </summary>
        public bool DoGetEnabledIpVersionsFromDevice
        {
            get
            {
                if (_addedEnabledIpVersions == null && _removedEnabledIpVersions == null)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Returns added IP versions minus removed ones, with the same null, shared-array and
        /// filtered outcomes as the other Get methods. Example: when only removals are recorded it
        /// returns null, not an empty array.
        /// </summary>
        protected Com.HP.HPXML.DD.IPVersionSupport[] GetEnabledIpVersions()
        {
            if (_addedEnabledIpVersions == null && _removedEnabledIpVersions == null)
            {
                return null;
            }
            if (_addedEnabledIpVersions != null && _removedEnabledIpVersions == null)
            {
                return _addedEnabledIpVersions;
            }
            if (_addedEnabledIpVersions == null && _removedEnabledIpVersions != null)
            {
                return null;
            }

            Com.HP.HPXML.DD.IPVersionSupport[] actualEnabledFeatures = new Com.HP.HPXML.DD.IPVersionSupport[0];

            foreach (Com.HP.HPXML.DD.IPVersionSupport feature in _addedEnabledIpVersions)
            {
                if (IsAddedEnabledIpVersionRemoved(feature) == false)
                {
                    System.Array tempArray = new Com.HP.HPXML.DD.IPVersionSupport[actualEnabledFeatures.Length + 1];
                    System.Array.Copy(actualEnabledFeatures, tempArray, actualEnabledFeatures.Length);
                    actualEnabledFeatures = new Com.HP.HPXML.DD.IPVersionSupport[actualEnabledFeatures.Length + 1];
                    System.Array.Copy(tempArray, actualEnabledFeatures, tempArray.Length);
                    actualEnabledFeatures.SetValue(feature, actualEnabledFeatures.Length - 1);
                }
            }
            return actualEnabledFeatures;
        }
        /// <summary>
        /// Scans the removed IP versions with ==; null means none have been removed.
        /// </summary>
        private bool IsAddedEnabledIpVersionRemoved(Com.HP.HPXML.DD.IPVersionSupport feature)
        {
            if (_removedEnabledIpVersions == null)
            {
                return false;
            }
            foreach (Com.HP.HPXML.DD.IPVersionSupport removedFeature in _removedEnabledIpVersions)
            {
                if (removedFeature == feature)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Appends an IP version when it is not already added, returning false on a duplicate; a
        /// removed entry still hides it.
        /// </summary>
        protected bool AddEnabledIpVersion(Com.HP.HPXML.DD.IPVersionSupport ipVersion)
        {
            if (_addedEnabledIpVersions == null)
            {
                _addedEnabledIpVersions = new Com.HP.HPXML.DD.IPVersionSupport[1];
                _addedEnabledIpVersions.SetValue(ipVersion, 0);
                return true;
            }
            foreach (Com.HP.HPXML.DD.IPVersionSupport existingFeature in _addedEnabledIpVersions)
            {
                if (existingFeature == ipVersion)
                {
                    return false;
                }
            }

            //Make of copy of the array and clear it out
            Com.HP.HPXML.DD.IPVersionSupport[] temp = new Com.HP.HPXML.DD.IPVersionSupport[_addedEnabledIpVersions.Length];
            System.Array.Copy(_addedEnabledIpVersions, temp, _addedEnabledIpVersions.Length);

            //Relocate the array into a new array one size bigger
            _addedEnabledIpVersions = new Com.HP.HPXML.DD.IPVersionSupport[_addedEnabledIpVersions.Length + 1];
            System.Array.Copy(temp, _addedEnabledIpVersions, temp.Length);

            //add the feature at the end
            _addedEnabledIpVersions.SetValue(ipVersion, _addedEnabledIpVersions.Length - 1);
            return true;
        }
        /// <summary>
        /// Records an IP version as removed, returning false on a repeat.
        /// </summary>
        protected bool RemoveEnabledIpVersion(Com.HP.HPXML.DD.IPVersionSupport ipVersion)
        {
            if (_removedEnabledIpVersions == null)
            {
                _removedEnabledIpVersions = new Com.HP.HPXML.DD.IPVersionSupport[1];
                _removedEnabledIpVersions.SetValue(ipVersion, 0);
                return true;
            }
            foreach (Com.HP.HPXML.DD.IPVersionSupport existingFeature in _removedEnabledIpVersions)
            {
                if (existingFeature == ipVersion)
                {
                    return false;
                }
            }
            //Make of copy of the array and clear it out
            Com.HP.HPXML.DD.IPVersionSupport[] temp = new Com.HP.HPXML.DD.IPVersionSupport[_removedEnabledIpVersions.Length];
            System.Array.Copy(_removedEnabledIpVersions, temp, _removedEnabledIpVersions.Length);

            //Relocate the array into a new array one size bigger
            _removedEnabledIpVersions = new Com.HP.HPXML.DD.IPVersionSupport[_removedEnabledIpVersions.Length + 1];
            System.Array.Copy(temp, _removedEnabledIpVersions, temp.Length);

            //add the feature at the end
            _removedEnabledIpVersions.SetValue(ipVersion, _removedEnabledIpVersions.Length - 1);
            return true;
        }
        /// <summary>
        /// Merges an array into the added IP versions with the same null, first-copy and
        /// IndexOf-dedupe rules as SetEnabledFeatures.
        /// </summary>
        protected void SetEnabledIpVersions(Com.HP.HPXML.DD.IPVersionSupport[] ipVersions)
        {
            if (ipVersions == null)
            {
                return;
            }
            if (_addedEnabledIpVersions == null)
            {
                _addedEnabledIpVersions = new Com.HP.HPXML.DD.IPVersionSupport[ipVersions.Length];
                System.Array.Copy(ipVersions, _addedEnabledIpVersions, ipVersions.Length);
                return;
            }
            foreach (Com.HP.HPXML.DD.IPVersionSupport feature in ipVersions)
            {
                int i = System.Array.IndexOf(_addedEnabledIpVersions, feature);
                if (i < 0)
                {
                    //Make of copy of the array and clear it out
                    Com.HP.HPXML.DD.IPVersionSupport[] temp = new Com.HP.HPXML.DD.IPVersionSupport[_addedEnabledIpVersions.Length];
                    System.Array.Copy(_addedEnabledIpVersions, temp, _addedEnabledIpVersions.Length);

                    //Relocate the array into a new array one size bigger
                    _addedEnabledIpVersions = new Com.HP.HPXML.DD.IPVersionSupport[_addedEnabledIpVersions.Length + 1];
                    System.Array.Copy(temp, _addedEnabledIpVersions, temp.Length);

                    //add the feature at the end
                    _addedEnabledIpVersions.SetValue(feature, _addedEnabledIpVersions.Length - 1);
                }
            }
            return;
        }
        /// <summary>
        /// Replaces the referenced array with one of arrayType that is one element longer, keeping
        /// existing items at their indices, and leaves arrayType's default value in the new last
        /// slot. A null array becomes a one-element array. Example: an array of length 2 becomes
        /// length 3 with slot 2 unset.
        /// </summary>
        protected void GrowArrayByOne(ref System.Array arrayToGrow, System.Type arrayType)
        {
            System.Array tempArray = null;
            if (arrayToGrow == null)
            {
                arrayToGrow = System.Array.CreateInstance(arrayType, 1);
                return;
            }
            else
            {
                // Clone keeps the old contents while arrayToGrow is reassigned; arrayType should
                // match the element type, or Array.Copy throws on incompatible types.
                tempArray=(System.Array)arrayToGrow.Clone();
                arrayToGrow = System.Array.CreateInstance(arrayType, arrayToGrow.Length + 1);
                System.Array.Copy(tempArray, arrayToGrow, tempArray.Length);
            }
            return;
        }
        /// <summary>
        /// Writes into the last slot only, so it must follow GrowArrayByOne. On an array that was
        /// not grown it overwrites the existing last item, and on a null array it throws
        /// NullReferenceException.
        /// </summary>
        protected void AddEntryToEndOfArray(ref System.Array arrayToAdd, object itemToAdd)
        {
            arrayToAdd.SetValue(itemToAdd, arrayToAdd.Length - 1);
        }
    }
}
