/*
 * Wraps the dynamic fax upload tree, which can be read and also written back. Every constructor
 * starts from the empty one, which registers the V1 namespace and marks the object supported. Some
 * constructors need the tree to be listed in a discovery tree; others ask IsTreeVersionRegistered
 * about a given namespace instead. The constructors then either create a blank tree, deserialize a
 * string or byte array, or wrap a standalone upload job. In each case a FaxUploadDynHelper1 ends
 * up in _faxUploadObj, and every property and per-page method delegates to it. ExtractXmlData
 * serializes XmlTreeObject, so changes made through the setters can be sent as XML.
 */
using System;
using System.Text;

using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmFaxUploadDyn : LowEndDataModel
    {
        #region Private Data
        
        /// <summary>
        /// The only schema namespace registered; the fourth constructor tests the caller's
        /// namespace against the registered versions.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01";
        /// <summary>
        /// Candidate tree types for DetermineBestTreeVersion in the discovery-based constructors.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
        {
            typeof (FaxUploadDyn)
        };

        /// <summary>
        /// Set only on the V1 branches; it stays null when Supported is false, so members that use
        /// it should not be called then.
        /// </summary>
        private FaxUploadDynHelper1 _faxUploadObj;

        #endregion

        #region Constructors

        /// <summary>
        /// This constructor enables an empty instance of this object to be created.
        /// The resulting object can be used for requesting version control and supported schema information.
        /// </summary>
        public hpLedmFaxUploadDyn() 
        {
            Supported = true;
            RegisterVersions = new[] { V1 };
        }

        /// <summary>
        /// Builds a blank tree instead of parsing one, so a caller can fill it through the setters
        /// and then call ExtractXmlData.
        /// </summary>
        public hpLedmFaxUploadDyn(hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null)
            {
                // Creates a fresh, empty instance of the chosen tree type; no device data is
                // involved.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxUploadObj = new FaxUploadDynHelper1((FaxUploadDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxUploadDyn tree not supported");
            }
        }

        /// <summary>
        /// Same flow as the byte-array constructor, except the body is checked with
        /// String.IsNullOrEmpty and converted to bytes first.
        /// </summary>
        public hpLedmFaxUploadDyn(string body, hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (String.IsNullOrEmpty(body))
            {
                throw new InvalidOperationException("body parameter cannot be null or empty");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // The string is encoded as UTF-8 before DeserializeXmlIntoObject, so the XML
                // should be valid in that encoding.
                byte[] treeData = Encoding.UTF8.GetBytes(body.ToCharArray());

                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxUploadObj = new FaxUploadDynHelper1((FaxUploadDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxUploadDyn tree not supported");
            }
        }

        /// <summary>
        /// Null discoveryTree throws first; if the tree is not listed, the constructor returns with
        /// Supported false before treeData is checked.
        /// </summary>
        public hpLedmFaxUploadDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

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

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxUploadObj = new FaxUploadDynHelper1((FaxUploadDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxUploadDyn tree not supported");
            }
        }

        /// <summary>
        /// Used when the caller already knows the namespace and the tree type. The payload here is
        /// a single FaxUploadJob document, not a whole FaxUploadDyn tree.
        /// </summary>
        public hpLedmFaxUploadDyn(byte[] treeData, string nameSpace, Type treeType) : this()
        {
            if (nameSpace == null)
            {
                throw new InvalidOperationException("nameSpace parameter cannot be null");
            }

            // If IsTreeVersionRegistered rejects nameSpace, the object is marked unsupported and
            // treeData is never examined.
            if (!IsTreeVersionRegistered(nameSpace))
            {
                Supported = false;
                return;
            }

            if (treeData == null || treeData.Length == 0)
            {
                throw new InvalidOperationException("treeData parameter cannot be null or empty");
            }

            // This overload picks the version from the supplied namespace and type, not from a
            // discovery tree.
            DetermineBestTreeVersion(nameSpace, treeType);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        {
                            // The helper expects a FaxUploadDyn, so the deserialized job is placed
                            // inside a new wrapper. XmlTreeObject itself stays the bare
                            // FaxUploadJob.
                            FaxUploadDyn faxUploadDyn = new FaxUploadDyn();
                            // The cast needs treeType to deserialize to FaxUploadJob; any other
                            // type fails here with an invalid cast.
                            faxUploadDyn.FaxUploadJob = (FaxUploadJob)XmlTreeObject;
                            _faxUploadObj = new FaxUploadDynHelper1(faxUploadDyn);
                            break;
                        }
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxUploadDyn tree not supported");
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Serializes whatever XmlTreeObject currently holds, including values set through
        /// IsFaxUploadEnabled and FaxMasterHostname.
        /// </summary>
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Reads and writes go straight to the helper, so a value set here is visible to the next
        /// ExtractXmlData call.
        /// </summary>
        public bool IsFaxUploadEnabled
        {
            set
            {
                _faxUploadObj.IsFaxUploadEnabled = value;
            }
            get
            {
                return _faxUploadObj.IsFaxUploadEnabled;
            }
        }

        public string FaxMasterHostname
        {
            set
            {
                _faxUploadObj.FaxMasterHostname = value;
            }
            get
            {
                return _faxUploadObj.FaxMasterHostname;
            }
        }

        /// <summary>
        /// Returns the helper's FaxEntryID under this property name; it has no setter.
        /// </summary>
        public int FaxLogID 
        {
            get
            {
                return _faxUploadObj.FaxEntryID;
            }
        }

        public OperationStatus OperationStatus
        {
            get
            {
                return _faxUploadObj.OperationStatus;
            }
        }

        public Page[] FaxUploadPages
        {
            get
            {
                return _faxUploadObj.FaxUploadPages;
            }
        }

        /// <summary>
        /// The per-page methods that follow pass pageIndex through unchanged, so the helper decides
        /// how indexes map to pages.
        /// </summary>
        public Page GetFaxUploadPage(int pageIndex)
        {
            return _faxUploadObj.GetFaxUploadPage(pageIndex);
        }

        /// <summary>
        /// Paired with GetColorSpace, so a caller can test for the value on a page before reading
        /// it. The other Does*Exist methods pair with their Get* methods in the same way.
        /// </summary>
        public bool DoesColorSpaceExist(int pageIndex)
        {
            return _faxUploadObj.DoesColorSpaceExist(pageIndex);
        }

        public ColorSpace GetColorSpace(int pageIndex)
        {
            return _faxUploadObj.GetColorSpace(pageIndex);
        }

        public bool DoesFaxCompressionMethodExist(int pageIndex)
        {
            return _faxUploadObj.DoesFaxCompressionMethodExist(pageIndex);
        }

        public DDFax.FaxCompressionMethods GetFaxCompressionMethod(int pageIndex)
        {
            return _faxUploadObj.GetFaxCompressionMethod(pageIndex);
        }

        public bool DoesImageFileEnumsExist(int pageIndex)
        {
            return _faxUploadObj.DoesImageFileEnumsExist(pageIndex);
        }

        public ImageFileEnums GetImageFileEnums(int pageIndex)
        {
            return _faxUploadObj.GetImageFileEnums(pageIndex);
        }

        /// <summary>
        /// Returns an array of MediaSizeDimensions for the page, as supplied by the helper.
        /// </summary>
        public MediaSizeDimensions[] GetFaxUploadPageSize(int pageIndex)
        {
            return _faxUploadObj.GetFaxUploadPageSize(pageIndex);
        }

        public string GetResourceURI(int pageIndex)
        {
            return _faxUploadObj.GetResourceURI(pageIndex);
        }
        #endregion Public Methods
    }
}
