using System;
using Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Represents a hpLedmCopyConfigDyn tree object and its values
    /// </summary>
    /// <remarks>
    /// <para>One overload allows passing of an XML body that contains the raw tree to be deserialized
    /// and subsequently have its data accessed.</para>
    /// <para>Another overload allows passing of an XML byte[] that contains the raw tree to be deserialized
    /// and subsequently have its data accessed.  Passing in this type of data makes the object reusable because
    /// values can be added to the object and then the result sent back to the device.</para>
    /// <para>The overload that takes only the discovery tree doesn't require any tree data and is used when
    /// values are being added to the object, which can then be extracted as XML data into its serialized
    /// equivalent</para>
    /// </remarks>
    public class hpLedmCopyConfigDyn : LowEndDataModel
    {
        #region Variables

        /// <summary>
        /// Only version of the copy defaults document this class can read or write.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/cpcfgdyn/2008/05/05";
        private static readonly System.Type[] SupportedTreeTypes = { typeof(DDCopy.LEDMObjects.CopyConfig.CopyConfigDyn) };
        /// <summary>
        /// Set by all three non-default constructors on a V1 tree; left null on an unsupported
        /// device, so properties must not be used unless Supported is true.
        /// </summary>
        private CopyConfigDynHelper1 _copyConfigObj;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for hpLedmCopyConfigDyn object
        /// </summary>
        /// <remarks>
        /// When this constructor is called, the <see cref="LowEndDataModel.DeserializationState" /> 
        /// property will be set to <see cref="LowEndDataModel.DeserializationStates.NewUnsaved" /> since
        /// there really is no underlying tree to deserialize.  Use this constructor when the object
        /// doesn't already exist and needs to be created from scratch.
        /// </remarks>
        public hpLedmCopyConfigDyn()
            : base()
        {
            // Starts as supported; the constructors that take a discovery tree clear it when the
            // device lacks the tree.
            base.Supported = true; // register object with base
            base.RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor that takes DiscoveryTree and is used when tree gets deserialized at a later time
        /// </summary>
        /// <param name="discoveryTree">Discovery tree object that holds information about this tree</param>
        /// <remarks>
        /// Use this overload when using <see cref="LowEndDataModel.ExtractXmlData" /> to set up
        /// tree during a save operation.
        /// </remarks>
        public hpLedmCopyConfigDyn(hpLedmDiscoveryTree discoveryTree) : this()
        {
            // check if this versions tree exists on device
            if (discoveryTree == null)
            {
                // The discovery tree is the only source of the version, so a blank tree cannot be
                // built without it.
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                // Unsupported device: no blank tree and no helper are created.
                base.Supported = false;
                return;
            }

            // get the best version of the tree to use based on SupportedTreeTypes order of precedence
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // Unlike the other constructors, TreeType is not checked for null here, and
            // Activator.CreateInstance throws ArgumentNullException if it is.
            if (TreeTypeVersion != null)
            {
                // create an instance of the actual type of the tree to be serialized
                base.XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                // use helper classes to set object paramters
                switch (TreeTypeVersion.Version)
                {
                    // The cast must match the type created above; a version without a case leaves
                    // the helper null.
                    case LEDMVersion.V1:
                        _copyConfigObj = new DDCopy.LEDMObjects.CopyConfig.CopyConfigDynHelper1((DDCopy.LEDMObjects.CopyConfig.CopyConfigDyn)base.XmlTreeObject);
                        break;
                }
            }
            else
            {
                // No supported version was found for this device.
                throw new NotSupportedException("version of CopyConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Constructor that will deserialize XML contained in a string into its corresponding object
        /// </summary>
        /// <param name="body">Raw body text containing the XML of the tree</param>
        /// <param name="discoveryTree">Discovery tree object that holds information about this tree</param>
        public hpLedmCopyConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {

            // check if this tree is supported
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                base.Supported = false;
                return;
            }

            // An empty body is rejected as well as null, since it holds no XML to read.
            if (body == null || body.Equals(string.Empty))
            {
                throw new InvalidOperationException("body parameter cannot be null or empty");
            }

            // get the best version of the tree to use based on SupportedTreeTypes order of precedence
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);


            // deserialize data into object
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // convert body txt into a buffer
                byte[] treeData = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                // The string is encoded as UTF-8 before being passed to the same byte path as the
                // byte[] constructor.
                base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // set up the object and create help class to deal with the tree
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _copyConfigObj = new DDCopy.LEDMObjects.CopyConfig.CopyConfigDynHelper1((DDCopy.LEDMObjects.CopyConfig.CopyConfigDyn)base.XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of CopyConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Constructor that will deserialize XML data into its corresponding object
        /// </summary>
        /// <param name="treeData">Deserialized XML data</param>
        /// <param name="discoveryTree">Discovery tree object that holds information about this tree</param>
        public hpLedmCopyConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {

            // check if this versions tree exists on device
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                base.Supported = false;
                return;
            }

            // Unlike the other tree classes, an empty array is also refused here.
            if (treeData == null || treeData.Length == 0)
            {
                throw new InvalidOperationException("treeData parameter cannot be null or empty");
            }

            // get the best version of the tree to use based on SupportedTreeTypes order of precedence
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);


            // deserialize data into object
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // The deserialised tree becomes XmlTreeObject, so values changed through the
                // setters are what ExtractXmlData writes out.
                base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // set up the object and create help class to deal with the tree
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _copyConfigObj = new DDCopy.LEDMObjects.CopyConfig.CopyConfigDynHelper1((DDCopy.LEDMObjects.CopyConfig.CopyConfigDyn)base.XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of CopyConfigDyn tree not supported");
            }
        }
        #endregion

        #region Public Interface

        /// <summary>
        /// Used to get serialized XML data based on object values
        /// </summary>
        /// <returns>Serialized XML data</returns>
        /// <remarks>Will return serialized XML of the CopyConfigDyn object</remarks>
        public override string ExtractXmlData()
        {
            // Serialises the current XmlTreeObject, including any values changed through the
            // setters; requires one of the constructors that set up a tree.
            return (base.SerializeObjectIntoXml());
        }

        /// <summary>
        /// Setters write into the tree held by the helper; the matching Supported flag says whether
        /// the device offers the setting.
        /// </summary>
        public int DefaultLighterDarker
        {
            get { return _copyConfigObj.DefaultLighterDarker; }
            set { _copyConfigObj.DefaultLighterDarker = value; }
        }

        public bool DefaultLighterDarkerSupported
        {
            get { return _copyConfigObj.DefaultLighterDarkerSupported; }
        }

        public string DefaultMediaSizeName
        {
            get { return _copyConfigObj.DefaultMediaSizeName; }
            set { _copyConfigObj.DefaultMediaSizeName = value; }
        }

        public string DefaultMediaType
        {
            get { return _copyConfigObj.DefaultMediaType; }
            set { _copyConfigObj.DefaultMediaType = value; }
        }

        public int DefaultNumberOfCopies
        {
            get { return _copyConfigObj.DefaultNumberOfCopies; }
            set { _copyConfigObj.DefaultNumberOfCopies = value; }
        }

        public bool DefaultNumberOfCopiesSupported
        {
            get { return _copyConfigObj.DefaultNumberOfCopiesSupported; }
        }

        public string DefaultOptimize
        {
            get { return _copyConfigObj.DefaultOptimize; }
            set { _copyConfigObj.DefaultOptimize = value; }
        }

        public DDCopy.ReduceEnlarge DefaultReduceEnlarge
        {
            get { return _copyConfigObj.DefaultReduceEnlarge; }
            set { _copyConfigObj.DefaultReduceEnlarge = value; }
        }

        public bool DefaultReduceEnlargeSupported
        {
            get { return _copyConfigObj.DefaultReduceEnlargeSupported; }
        }

        public int DefaultReduceEnlargeCustom
        {
            get { return _copyConfigObj.DefaultReduceEnlargeCustom; }
            set { _copyConfigObj.DefaultReduceEnlargeCustom = value; }
        }

        public bool DefaultReduceEnlargeCustomSupported
        {
            get { return _copyConfigObj.DefaultReduceEnlargeCustomSupported; }
        }

        public InputBin DefaultTraySelect
        {
            get { return _copyConfigObj.DefaultTraySelect; }
            set { _copyConfigObj.DefaultTraySelect = value; }
        }

        public bool DefaultTraySelectSupported
        {
            get { return _copyConfigObj.DefaultTraySelectSupported; }
        }

        public EnableDisable DefaultCollation
        {
            get { return _copyConfigObj.DefaultCollation; }
            set { _copyConfigObj.DefaultCollation = value; }
        }

        public bool DefaultCollationSupported
        {
            get { return _copyConfigObj.DefaultCollationSupported; }
        }

        /// <summary>
        /// Gets/Sets whether or not Copy Draft is enabled
        /// </summary>
        public EnableDisable DefaultCopyDraft
        {
            get { return _copyConfigObj.DefaultCopyDraft; }
            set { _copyConfigObj.DefaultCopyDraft = value; }
        }


        public bool DefaultCopyDraftSupported
        {
            get { return _copyConfigObj.DefaultCopyDraftSupported; }
        }

        /// <summary>
        /// Gets/Sets whether or not Default Duplex From ADF is enabled
        /// </summary>
        public EnableDisable DefaultDuplexFromADF
        {
            get { return _copyConfigObj.DefaultDuplexFromADF; }
            set { _copyConfigObj.DefaultDuplexFromADF = value; }
        }

        public bool DefaultDuplexFromADFSupported
        {
            get { return _copyConfigObj.DefaultDuplexFromADFSupported; }
        }

        /// <summary>
        /// Gets/Sets whether or not Default Duplex From Flatbed is enabled
        /// </summary>
        public EnableDisable DefaultDuplexFromFlatbed
        {
            get { return _copyConfigObj.DefaultDuplexFromFlatbed; }
            set { _copyConfigObj.DefaultDuplexFromFlatbed = value; }
        }

        public bool DefaultDuplexFromFlatbedSupported
        {
            get { return _copyConfigObj.DefaultDuplexFromFlatbedSupported; }
        }

        /// <summary>
        /// Gets/Sets whether or not Default Multi Page is enabled
        /// </summary>
        public EnableDisable DefaultMultiPage
        {
            get { return _copyConfigObj.DefaultMultiPage; }
            set { _copyConfigObj.DefaultMultiPage = value; }
        }

        public bool DefaultMultiPageSupported
        {
            get { return _copyConfigObj.DefaultMultiPageSupported; }
        }

        /// <summary>
        /// Gets/Sets the Default Copy Quality
        /// </summary>
        public DDCopy.CopyQuality DefaultCopyQuality
        {
            get { return _copyConfigObj.DefaultCopyQuality; }
            set { _copyConfigObj.DefaultCopyQuality = value; }
        }

        public bool DefaultCopyQualitySupported
        {
            get { return _copyConfigObj.DefaultCopyQualitySupported; }
        }

        /// <summary>
        /// Gets/Sets whether or not Default Sundar is enabled
        /// </summary>
        public EnableDisable DefaultSundar
        {
            get { return _copyConfigObj.DefaultSundar; }
            set { _copyConfigObj.DefaultSundar = value; }
        }

        public bool DefaultSundarSupported
        {
            get { return _copyConfigObj.DefaultSundarSupported; }
        }

        /// <summary>
        /// Gets/Sets whether or not Default Margin Off if enabled
        /// </summary>
        public EnableDisable DefaultMarginOff
        {
            get { return _copyConfigObj.DefaultMarginOff; }
            set { _copyConfigObj.DefaultMarginOff = value; }
        }

        public bool DefaultMarginOffSupported
        {
            get { return _copyConfigObj.DefaultMarginOffSupported; }
        }

        /// <summary>
        /// Gets/Sets the Copy Sides
        /// </summary>
        public CopySides CopySides
        {
            // Property and type share the name CopySides; inside this class the name refers to the
            // type where a type is expected.
            get { return _copyConfigObj.CopySides; }
            set { _copyConfigObj.CopySides = value; }
        }

        public bool CopySidesSupported
        {
            get { return _copyConfigObj.CopySidesSupported; }
        }

        #endregion
    }
}
