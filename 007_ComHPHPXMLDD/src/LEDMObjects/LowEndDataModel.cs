using System;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Base class for all of LEDM objects
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class LowEndDataModel : XmlDataModel
    {
        /// <summary>
        /// Enum members are matched to registered namespaces by position, so the order here must
        /// follow the order of the arrays given to RegisterVersions: the first namespace maps to
        /// V1, the second to V2.
        /// </summary>
        public enum LEDMVersion
        {
            V1,
            V2,
        }

        /// <summary>
        /// contains the list of all supported versions of the tree
        /// </summary>
        private Hashtable _versions = null;
        /// <summary>
        /// holder array of supported LEDM versions; for each entry, passed in in the parent class should
        /// have an associated entry of type LEDMVersion
        /// </summary>
        protected string[] RegisterVersions
        {
            set
            {
                if (value != null && value.Length > 0)
                {
                    if (_versions == null)
                    {
                        _versions = new Hashtable();
                    }

                    // Each registered namespace is paired with the enum name at the same index.
                    // With { V1, V2 } from the media handling tree, the 2007 namespace maps to
                    // LEDMVersion.V1 and the 2009 one to LEDMVersion.V2. Registering more
                    // namespaces than there are enum members throws IndexOutOfRangeException.
                    string[] names = Enum.GetNames(typeof(LEDMVersion));
                    for (int i = 0; i < value.Length; i++)
                    {
                        // Assigning through the indexer overwrites rather than throws, so
                        // registering the same namespace twice keeps the later position's version.
                        // A null or empty array leaves the table untouched.
                        _versions[value[i]] = Enum.Parse(typeof(LEDMVersion), names[i]);
                    } // end for
                }
            }
        }

        /// <summary>
        /// False when nothing has been registered, so callers need no null check of their own.
        /// </summary>
        protected bool IsTreeVersionRegistered(string version)
        {
            return (_versions != null && _versions.Count > 0 && _versions.ContainsKey(version));
        }

        /// <summary>
        /// holder array of supported LEDM versions; for each entry, passed in in the parent class should
        /// have an associated entry of type LEDMVersion
        /// </summary>
        protected string[][] RegisterInterfaceVersions
        {
            set
            {
                if (value != null && value.Length > 0)
                {
                    if (_versions == null)
                    {
                        _versions = new Hashtable();
                    }

                    // Same positional pairing as RegisterVersions, but the keys are whole string
                    // arrays. Hashtable compares array keys by reference, so these keys are only
                    // found again by enumeration, as DetermineBestInterfaceVersion(string[]) does.
                    string[] names = Enum.GetNames(typeof(LEDMVersion));
                    for (int i = 0; i < value.Length; i++)
                    {
                        _versions[value[i]] = Enum.Parse(typeof(LEDMVersion), names[i]);
                    } // end for
                }
            }
        }

        /// <summary>
        /// Determines the current LEDM version of the tree given a hpLedmDiscoveryTree instance.
        /// The versions of the tree must be sorted from lowest to highest for this function 
        /// to work correctly. First in the array is the lowest version, last in the 
        /// array is the highest version.
        /// </summary>
        /// <param name="supportedTreeTypes">the supported tree types</param>
        /// <param name="discoveryTree">discovery tree instance</param>
        protected void DetermineBestTreeVersion(Type[] supportedTreeTypes, hpLedmDiscoveryTree discoveryTree)
        {
            if (supportedTreeTypes != null && supportedTreeTypes.Length > 0)
            {
                // Every type is checked against every version the device reports, and each match
                // overwrites TreeTypeVersion. The last match wins, which is why the types must run
                // from lowest to highest version.
                foreach (Type type in supportedTreeTypes)
                {
                    // The device's list does not depend on the loop variable, yet it is fetched
                    // once for each candidate type. A null discoveryTree throws
                    // NullReferenceException here.
                    ArrayList versions = discoveryTree.GetSupportedDeviceTreeVersions(GetType());
                    foreach (string version in versions)
                    {
                        object[] attrs = type.GetCustomAttributes(typeof(XmlRootAttribute), false);
                        if (attrs != null && attrs.Length > 0)
                        {
                            string ns = null;
                            foreach (XmlRootAttribute attr in attrs)
                            {
                                // should only be one entry in the attr list
                                ns = attr.Namespace;
                            }
                            if (ns != null)
                            {
                                // The third argument makes the comparison ignore case, so a
                                // namespace that differs only in letter case still counts as a
                                // match.
                                int cmp = String.Compare(ns, version, true);
                                if (cmp == 0)
                                {
                                    // version of this namespace are equal, see if the local
                                    // version object contains this version
                                    // current is identical to suppported version
                                    if (_versions.ContainsKey(ns))
                                    {
                                        // local object contains this version, the tile version is
                                        // supported
                                        TreeTypeVersion = new TreeTypeAndVersion(type, (LEDMVersion)_versions[ns], ns);
                                    }
                                }
                            }
                        }
                    } // foreach version in versions
                } // foreach type in supportedTreeTypes
            }
        }

        /// <summary>
        /// Determines the current LEDM version of the interface given a hpLedmDiscoveryTree instance.
        /// The versions of the tree must be sorted from lowest to highest for this function 
        /// to work correctly. First in the array is the lowest version, last in the 
        /// array is the highest version.
        /// </summary>
        /// <param name="supportedInterfaceTypes">the supported interface types</param>
        /// <param name="discoveryTree">discovery tree instance</param>
        protected void DetermineBestInterfaceVersion(Type[] supportedInterfaceTypes, hpLedmDiscoveryTree discoveryTree)
        {
            if (supportedInterfaceTypes != null && supportedInterfaceTypes.Length > 0)
            {
                // Same last-match-wins selection as the tree overload, but it reads the device's
                // interface list instead of its tree list.
                foreach (Type type in supportedInterfaceTypes)
                {
                    ArrayList versions = discoveryTree.GetSupportedDeviceInterfaceVersions(GetType());
                    foreach (string version in versions)
                    {
                        object[] attrs = type.GetCustomAttributes(typeof(XmlRootAttribute), false);
                        if (attrs != null && attrs.Length > 0)
                        {
                            string ns = null;
                            foreach (XmlRootAttribute attr in attrs)
                            {
                                // should only be one entry in the attr list
                                ns = attr.Namespace;
                            }
                            if (ns != null)
                            {
                                int cmp = String.Compare(ns, version, true);
                                if (cmp == 0)
                                {
                                    // version of this namespace are equal, see if the local
                                    // version object contains this version
                                    // current is identical to suppported version
                                    if (_versions.ContainsKey(ns))
                                    {
                                        // local object contains this version, the file version is
                                        // supported
                                        TreeTypeVersion = new TreeTypeAndVersion(type, (LEDMVersion)_versions[ns], ns);
                                    }
                                }
                            }
                        }
                    } // foreach version in versions
                } // foreach type in supportedInterfaceTypes
            }
        }

        /// <summary>
        /// Exact, case-sensitive match against registered namespaces. When nothing matches,
        /// TreeTypeVersion keeps whatever value it had before.
        /// </summary>
        protected void DetermineBestTreeVersion(string version, Type treeType)
        {
            if (_versions != null && _versions.Keys != null)
            {
                foreach (string ver in _versions.Keys)
                {
                    if (ver.Equals(version))
                    {
                        TreeTypeVersion = new TreeTypeAndVersion(treeType, (LEDMVersion)_versions[version], version);
                    }
                }
            }
        }

        protected void DetermineBestInterfaceVersion(string[] supportedInterfaceNamespaces)
        {
            if (_versions != null && _versions.Keys != null)
            {
                // Every key must be a string[] or the cast in the foreach throws. That holds only
                // if all registration went through RegisterInterfaceVersions.
                foreach (string[] key in _versions.Keys)
                {
                    if (AreArraysEqual(key, supportedInterfaceNamespaces))
                    {
                        // No tree type or namespace is recorded here, so BaseTreeType returns null
                        // after this overload is used.
                        TreeTypeVersion = new TreeTypeAndVersion(null, (LEDMVersion)_versions[key], null);
                    }
                }
            }
        }

        /// <summary>
        /// Compares the elements in order using string equality. The same strings in a different
        /// order count as unequal.
        /// </summary>
        private bool AreArraysEqual(string[] ary1, string[] ary2)
        {
            bool eq = true;
            if (ary1.Length == ary2.Length)
            {
                for (int i = 0; i < ary1.Length; i++)
                {
                    if (ary1[i] != ary2[i])
                    {
                        eq = false;
                        break;
                    }
                }
            }
            else
            {
                eq = false;
            }
            return (eq);
        }

        /// <summary>
        /// Stays null until one of the DetermineBest methods finds a match. Version and
        /// BaseTreeType throw while it is null.
        /// </summary>
        protected TreeTypeAndVersion TreeTypeVersion { get; private set; }

        public LEDMVersion Version
        {
            get
            {
                if (TreeTypeVersion == null)
                {
                    throw new InvalidOperationException("internal TreeTypeVersion object cannot be null");
                }
                return (TreeTypeVersion.Version);
            }
        }

        public Type BaseTreeType
        {
            get
            {
                if (TreeTypeVersion == null)
                {
                    throw new InvalidOperationException("internal TreeTypeVersion object cannot be null");
                }
                return (TreeTypeVersion.TreeType);
            }
        }

        /// <summary>
        /// Flags whether the tree which builds this LEDM object is supported
        /// in the device firmware. If supported is false, date is not extracted
        /// from the tree.
        /// </summary>
        public bool Supported { get; protected set; }

        public override string ToString()
        {
            Type type = GetType();
            // Only public instance properties are listed. Version and BaseTreeType throw when no
            // version was chosen, and that throw is caught below.
            System.Reflection.PropertyInfo[] props = type.GetProperties();
            System.Text.StringBuilder sb = new System.Text.StringBuilder(256);
            sb.Append("LEDM Object: ").Append(base.ToString()).Append(":\r\n");
            foreach (System.Reflection.PropertyInfo prop in props)
            {
                string name = prop.Name;
                string val = null;
                try
                {
                    Object valObj = prop.GetValue(this, null);
                    if (valObj != null)
                    {
                        val = valObj.ToString();
                        // Properties whose value is null are left out of the output.
                        sb.Append("   ").Append(name).Append(" = ").Append(val).Append("\r\n");
                    }
                }
                catch (Exception e)
                {
                    // A property getter that throws is skipped silently; the message is stored but
                    // never appended.
                    val = e.Message;
                }
            }
            return (sb.ToString());
        }

        /// <summary>
        /// Base defaults: subclasses that read these lists from the device override the flag
        /// together with the matching property.
        /// </summary>
        public virtual bool DoGetEnabledApplicationsFromDevice
        {
            get
            {
                return false;
            }
        }

        public virtual bool DoGetEnabledFeaturesFromDevice
        {
            get
            {
                return false;
            }
        }

        public virtual bool DoGetEnabledIpVersionsFromDevice
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Get the list of applications that are enabled on the device
        /// </summary>
        public virtual ApplicationSupport[] EnabledApplications
        {
            // The setter discards its value unless a subclass overrides it.
            get { return null; }
            set { }
        }

        public virtual ProductFeatures[] EnabledFeatures
        {
            get { return null; }
            set { }
        }


        public virtual IPVersionSupport[] EnabledIPVersions
        {
            get { return null; }
            set { }
        }

        protected LowEndDataModel()
            : base()
        {
        }

        /// <summary>
        /// Records the schema type, enum version and namespace chosen for a tree. It cannot be
        /// changed after construction.
        /// </summary>
        protected class TreeTypeAndVersion
        {
            public TreeTypeAndVersion(Type treeType, LEDMVersion version, string nameSpace)
            {
                TreeType = treeType;
                Version = version;
                Namespace = nameSpace;
            }

            public Type TreeType { get; private set; }

            public LEDMVersion Version { get; private set; }

            public string Namespace { get; private set; }
        }
    }
}
