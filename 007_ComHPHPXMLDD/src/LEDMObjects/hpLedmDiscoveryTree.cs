/*
 * Deserializes a discovery document into a DiscoveryTree and answers lookups against its two
 * lists: SupportedTree entries, which carry ResourceType, ResourceURI and Revision, and
 * SupportedIfc entries, which carry ResourceType, ManifestURI and Revision. Most lookups test a
 * class name, a Type's Name or a caller string against each ResourceType with String.Contains.
 * Existence and URI lookups stop at the first hit, while version and name lists collect every hit.
 * GetTreeName and GetInterfaceName instead compare URIs for exact equality. Wrappers such as
 * hpLedmConsumableConfigDyn take an instance to decide whether, and in which version, their tree
 * exists; ExtractXmlData refuses to serialize.
 */
using System;
using System.Collections.Generic;
using Com.HP.HPXML.DD.LEDMObjects;
using System.Collections;
using Com.HP.App.HPTools.LogTools;
using System.Xml.Serialization; 

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmDiscoveryTree : LowEndDataModel
    {
        /// <summary>
        /// Typed view of base.XmlTreeObject, set once by the constructor; most members throw
        /// InvalidOperationException when it is null, while DoesTreeExist returns false instead.
        /// </summary>
        private DiscoveryTree _discoveryTree;

        /// <summary>
        /// Null input raises InvalidOperationException. The bytes are deserialized as DiscoveryTree
        /// through the base class, which leaves the result in XmlTreeObject, and the cast keeps it
        /// in _discoveryTree for the lookups below.
        /// </summary>
        public hpLedmDiscoveryTree(byte[] treeData)
        {
            if (treeData == null)
                throw new InvalidOperationException("treeData parameter cannot be null");


            base.DeserializeXmlIntoObject(treeData, typeof(DiscoveryTree));
            _discoveryTree = (DiscoveryTree)base.XmlTreeObject;
            base.Supported = true;


        }

        /// <summary>
        /// True when any SupportedTree ResourceType contains T's class name. Because this is a
        /// substring test, a ResourceType such as "ledm:hpLedmFooBar" also satisfies a T named
        /// hpLedmFoo, and a null _discoveryTree gives false rather than an exception.
        /// </summary>
        public bool DoesTreeExist<T>() where T : LowEndDataModel
        {
            if (_discoveryTree != null)
            {
                SupportedTree[] tree = _discoveryTree.SupportedTree;

                foreach (SupportedTree deviceTree in tree)
                {
                    String deviceTreeName = deviceTree.ResourceType;

                    if ( deviceTreeName.Contains( typeof( T ).Name ))
                    {
                        return true;
                    }
                }

            }

            return false;
        }


        /// <summary>
        /// Same substring scan as the generic form, for callers that hold a Type at run time, as
        /// hpLedmConsumableConfigDyn does with GetType(). A null type throws
        /// InvalidOperationException before the scan starts.
        /// </summary>
        public bool DoesTreeExist(Type type)
        {
            if (type == null)
                throw new InvalidOperationException("type parameter cannot be null");

            if (_discoveryTree != null)
            {
                SupportedTree[] tree = _discoveryTree.SupportedTree;

                foreach (SupportedTree deviceTree in tree)
                {
                    String deviceTreeName = deviceTree.ResourceType;

                    if (deviceTreeName.Contains(type.Name))
                    {
                        return true;
                    }
                }

            }

            return false;
        }




        /// <summary>
        /// Scans SupportedIfc instead of SupportedTree. T is unconstrained here, so any type's Name
        /// can be tested, and an absent interface list yields false.
        /// </summary>
        public bool DoesInterfaceExist<T>()
        {

            if (_discoveryTree.SupportedIfc  != null)
            {
                SupportedIfc[] interfaces = _discoveryTree.SupportedIfc;

                foreach (SupportedIfc deviceIfc in interfaces)
                {
                    String deviceIfcName = deviceIfc.ResourceType;

                    if (deviceIfcName.Contains(typeof(T).Name))
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Like the generic overload, returns false when the device lists no interfaces.
        /// </summary>
        public bool DoesInterfaceExist(Type type)
        {

            // A null type raises InvalidOperationException, as in the other Type overloads.
            if (type == null)
                throw new InvalidOperationException("type parameter cannot be null");

            SupportedIfc[] interfaces = _discoveryTree.SupportedIfc;
            if (interfaces == null)
                return false;
            foreach (SupportedIfc deviceIfc in interfaces)
            {
                String deviceIfcName = deviceIfc.ResourceType;
                if (deviceIfcName.Contains(type.Name))
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// Collects the Revision of every SupportedTree whose ResourceType contains T's name, in
        /// document order. For example, two matching entries with revisions "1.0" and "1.1" give
        /// ["1.0", "1.1"], and no match gives an empty list, not null.
        /// </summary>
        public List<string> GetSupportedDeviceTreeVersions<T>()
        {
            if (_discoveryTree != null)
            {
                String treeName = typeof(T).Name;
                SupportedTree[] tree = _discoveryTree.SupportedTree;
                List<string> versions = new List<string>();

                foreach (SupportedTree deviceTree in tree)
                {
                    String deviceTreeName = deviceTree.ResourceType;
                    if ( deviceTreeName.Contains( treeName ) )
                    {
                        versions.Add(deviceTree.Revision);
                    }
                }

                return versions;
            }

            throw new InvalidOperationException("_discoveryTree cannot be null");
        }



        /// <summary>
        /// Non-generic form that returns an ArrayList of the same Revision strings. The
        /// _discoveryTree check comes first, so a null tree is reported even when treeType is also
        /// null.
        /// </summary>
        public ArrayList GetSupportedDeviceTreeVersions(Type treeType)
        {
            if (_discoveryTree != null)
            {
                if (treeType != null)
                {
                    String treeName = treeType.Name;
                    SupportedTree[] tree = _discoveryTree.SupportedTree;
                    ArrayList versions = new ArrayList();

                    foreach (SupportedTree deviceTree in tree)
                    {
                        String deviceTreeName = deviceTree.ResourceType;

                        if (deviceTreeName.Contains(treeName))
                        {
                            versions.Add(deviceTree.Revision);
                        }
                    }

                    return versions;
                }

                throw new InvalidOperationException("treeType parameter cannot be null");
            }

            throw new InvalidOperationException("_discoveryTree cannot be null");
        }


        /// <summary>
        /// Interface counterpart of GetSupportedDeviceTreeVersions&lt;T&gt;: it reads Revision from
        /// each matching SupportedIfc entry, in document order.
        /// </summary>
        public List<string> GetSupportedDeviceInterfaceVersions<T>()
        {
            if (_discoveryTree != null)
            {
                String interfaceName = typeof(T).Name;
                SupportedIfc[] ifcs = _discoveryTree.SupportedIfc;
                List<string> versions = new List<string>();

                foreach (SupportedIfc ifc in ifcs)
                {
                    String ifcName = ifc.ResourceType;
                    if (ifcName.Contains(interfaceName))
                    {
                        versions.Add(ifc.Revision);
                    }
                }

                return versions;
            }

            throw new InvalidOperationException("_discoveryTree cannot be null");
        }



        /// <summary>
        /// ArrayList form of the interface version lookup, with the same check order as the Type
        /// overload for trees.
        /// </summary>
        public ArrayList GetSupportedDeviceInterfaceVersions(Type interfaceType)
        {
            if (_discoveryTree != null)
            {
                if (interfaceType != null)
                {
                    String interfaceName = interfaceType.Name;
                    SupportedIfc[] ifcs = _discoveryTree.SupportedIfc;
                    ArrayList versions = new ArrayList();

                    foreach (SupportedIfc ifc in ifcs)
                    {
                        String ifcName = ifc.ResourceType;
                        if (ifcName.Contains(interfaceName))
                        {
                            versions.Add(ifc.Revision);
                        }
                    }

                    return versions;
                }
                throw new InvalidOperationException("interfaceType parameter cannot be null");
            }

            throw new InvalidOperationException("_discoveryTree cannot be null");
        }



        /// <summary>
        /// Reverse lookup from URI to name: uriPath must equal a ResourceURI exactly under ordinal,
        /// case-sensitive comparison, so "/A" does not match "/a". It returns that entry's
        /// ResourceType, or null when nothing matches.
        /// </summary>
        public string GetTreeName(string uriPath)
        {
            if (uriPath == null || uriPath.Equals(String.Empty))
                throw new InvalidOperationException("uriPath parameter cannot be null or empty");

            if (_discoveryTree != null)
            {
                SupportedTree[] tree = _discoveryTree.SupportedTree;
                foreach (SupportedTree deviceTree in tree)
                {
                    String deviceTreeUri = deviceTree.ResourceURI;

                    if (deviceTreeUri.Equals(uriPath))
                    {
                        return deviceTree.ResourceType;

                    }
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
            return null;
        }





        /// <summary>
        /// Matches the manifest URI exactly and returns the interface's ResourceType, or null
        /// if none matches.
        /// </summary>
        public string GetInterfaceName(string uriPath)
        {
            if (uriPath == null || uriPath.Equals(String.Empty))
                throw new InvalidOperationException("uriPath parameter cannot be null or empty");

            if (_discoveryTree != null)
            {
                SupportedIfc[] ifc = _discoveryTree.SupportedIfc;
                foreach (SupportedIfc deviceIfc in ifc)
                {
                    // Compares ManifestURI, the same field GetInterfaceManifestUri returns, rather
                    // than a resource URI.
                    String deviceTreeUri = deviceIfc.ManifestURI;

                    if (deviceTreeUri.Equals(uriPath))
                    {
                        return deviceIfc.ResourceType;

                    }
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
            return null;
        }





        /// <summary>
        /// Returns the ResourceURI of the first SupportedTree whose ResourceType contains T's name,
        /// or null when none does; if several match, list order decides which one wins.
        /// </summary>
        public string GetTreeUri<T>() where T : LowEndDataModel
        {
            if (_discoveryTree != null)
            {
                SupportedTree[] tree = _discoveryTree.SupportedTree;

                foreach (SupportedTree deviceTree in tree)
                {
                    String deviceTreeName = deviceTree.ResourceType;

                    if (deviceTreeName.Contains( typeof( T ).Name ))
                    {
                        return deviceTree.ResourceURI;
                    }
                       
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
            return null;
        }





        /// <summary>
        /// String form of GetTreeUri. Empty input is rejected up front because String.Contains("")
        /// is true, so an empty type would otherwise match the first entry.
        /// </summary>
        public string GetTreeUri(string type)
        {
            if (type == null || type.Equals(String.Empty))
                throw new InvalidOperationException("type parameter cannot be null or empty");

            if (_discoveryTree != null)
            {
                SupportedTree[] tree = _discoveryTree.SupportedTree;
                foreach (SupportedTree deviceTree in tree)
                {
                    String deviceTreeName = deviceTree.ResourceType;
                    if (deviceTreeName.Contains(type))
                    {
                        return deviceTree.ResourceURI;
                    }
                       
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
            return null;
        }





        /// <summary>
        /// Interface form of GetTreeUri&lt;T&gt;: it returns the ManifestURI of the first matching
        /// SupportedIfc, and null both when nothing matches and when the document lists no
        /// interfaces.
        /// </summary>
        public string GetInterfaceManifestUri<T>() where T : LowEndDataModel
        {
            if (_discoveryTree != null)
            {
                SupportedIfc[] ifcs = _discoveryTree.SupportedIfc;
                if (ifcs != null)
                {
                    foreach (SupportedIfc ifc in ifcs)
                    {
                        String ifcName = ifc.ResourceType;
                        if (ifcName.Contains( typeof( T ).Name ))
                        {
                            return ifc.ManifestURI;
                        }
                           
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
            return null;
        }





        /// <summary>
        /// Logging string variant of GetInterfaceManifestUri&lt;T&gt;. The log is written to before
        /// any argument check, so it must not be null, and a null or empty type throws
        /// InvalidOperationException after an error is logged.
        /// </summary>
        public string GetInterfaceManifestUri(string type, HPLogger log)
        {
            log.LogInfo("**** Entering GetInterfaceManifestUri ****", LogMessageType.Normal);
            log.LogInfo("Type: " + type, LogMessageType.Debug);

            if (string.IsNullOrEmpty(type))
            {
                log.LogError("Type parameter cannot be null or empty.", LogMessageType.Debug);
                throw new InvalidOperationException("type parameter cannot be null or empty");
            }

            if (_discoveryTree != null)
            {
                log.LogInfo("DiscoveryTree not equal null.", LogMessageType.Debug);
                SupportedIfc[] ifcs = _discoveryTree.SupportedIfc;

                if (ifcs != null)
                {
                    foreach (SupportedIfc ifc in ifcs)
                    {
                        if (ifc.ResourceType != null)
                        {
                            String ifcName = ifc.ResourceType;
                            log.LogInfo("InterfaceType: " + ifcName, LogMessageType.Debug);
                            if (ifcName.Contains(type))
                            {
                                log.LogInfo("ManifestURI: " + ifc.ManifestURI, LogMessageType.Debug);
                                log.LogInfo("---- Exiting GetInterfaceManifestUri ----", LogMessageType.Normal);
                                return ifc.ManifestURI;
                            }
                            else
                                continue;
                        }
                        else
                        {
                            // The first entry with a null ResourceType ends the whole search with
                            // null, even if a later entry would have matched.
                            log.LogInfo("Supported interface resource type is null.", LogMessageType.Debug);
                            log.LogInfo("---- Exiting GetInterfaceManifestUri ----", LogMessageType.Normal);
                            return null;
                        }
                    }
                }
                else
                {
                    // Applies only when there is no interface list at all: the exact,
                    // case-sensitive name "hpLedmIoMgmt" escalates to NoIoMgmtManifestException,
                    // while any other type returns null.
                    if (type.Equals("hpLedmIoMgmt"))
                    {
                        log.LogInfo("Supported interface is hpLedmIoMgmt but not found.", LogMessageType.Debug);
                        log.LogError("Throwing NoIoMgmtManifestException.", LogMessageType.Normal);
                        throw new NoIoMgmtManifestException("hpLedmIoMgmt resource type not found.");
                    }

                    log.LogInfo("Supported interface is null.", LogMessageType.Debug);
                    log.LogInfo("---- Exiting GetInterfaceManifestUri ----", LogMessageType.Normal);
                    return null;
                }
            }
            else
            {
                log.LogError("_discoveryTree cannot be null.", LogMessageType.Debug);
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
            // Reached when every entry had a ResourceType but none of them contained type.
            log.LogInfo("InterfaceType is null.", LogMessageType.Debug);
            log.LogInfo("---- Exiting GetInterfaceManifestUri ----", LogMessageType.Normal);
            return null;
        }




        /// <summary>
        /// Builds a new ArrayList of every SupportedTree ResourceType on each call, in document
        /// order and keeping duplicates; a null _discoveryTree throws InvalidOperationException.
        /// </summary>
        public ArrayList TreeTypeNames
        {
            get
            {

                if (_discoveryTree != null)
                {

                    ArrayList treeNames = new ArrayList();

                    SupportedTree[] tree = _discoveryTree.SupportedTree;

                    foreach (SupportedTree deviceTree in tree)
                    {
                        treeNames.Add(deviceTree.ResourceType);
                    }

                    return treeNames;

                }
                else
                {
                    throw new InvalidOperationException("_discoveryTree cannot be null");
                }
            }
        }




        /// <summary>
        /// Same list for SupportedIfc entries; an absent interface list yields an empty ArrayList
        /// rather than an exception.
        /// </summary>
        public ArrayList InterfaceTypeNames
        {
            get
            {

                if (_discoveryTree != null)
                {

                    ArrayList interfaceNames = new ArrayList();

                    SupportedIfc[] interfaces = _discoveryTree.SupportedIfc;

                    if (interfaces != null)
                    {
                        foreach (SupportedIfc deviceIfc in interfaces)
                        {
                            interfaceNames.Add(deviceIfc.ResourceType);
                        }
                    }

                    return interfaceNames;
                }

                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
        }




        /// <summary>
        /// The discovery tree is read-only here, so any attempt to serialize it back throws
        /// NotSupportedException.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new NotSupportedException("set operation not supported with this object");
        }
    }
}
