using System;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Represents a hpLedmInternalPrintCap tree object and its values
    /// </summary>
    /// <remarks>
    /// If never <see cref="hpLedmInternalPrintCap(byte[], hpLedmDiscoveryTree)" />, then
    /// object will be set up for a newly created unsaved object (<see
    /// cref="LowEndDataModel.DeserializationState" />)
    /// </remarks>
    public class hpLedmInternalPrintCap : LowEndDataModel
    {

        #region Variables

        /// <summary>
        /// Only document version registered for internal print capabilities.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21";
        private static readonly System.Type[] SupportedTreeTypes = { typeof(InternalPrint.InternalPrintCap) };
        /// <summary>
        /// Null until the deserializing constructor finds a V1 tree, so JobUrl and JobTypeSupport
        /// throw on any other path.
        /// </summary>
        private InternalPrintCapHelper1 _internalPrintCapTreeObj;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for hpLedmInternalPrintCap object
        /// </summary>
        /// <remarks>
        /// When this constructor is called, the <see cref="LowEndDataModel.DeserializationState" /> 
        /// property will be set to <see cref="LowEndDataModel.DeserializationStates.NewUnsaved" /> since
        /// there really is no underlying tree to deserialize.  Use this constructor when the object
        /// doesn't already exist and needs to be created from scratch.
        /// </remarks>
        public hpLedmInternalPrintCap()
            : base()
        {
            base.Supported = true; // register object with base
            base.RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor that will deserialize XML data into its corresponding object
        /// </summary>
        /// <param name="treeData">Deserialized XML data</param>
        /// <param name="discoveryTree">Discovery tree object that holds information about this tree</param>
        public hpLedmInternalPrintCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {

            // check if this versions tree exists on device
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                // Not an error: Supported tells the caller the device lacks this tree, and the
                // helper is left unset.
                base.Supported = false;
                return;
            }

            // Only reached for devices that report the tree.
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // get the best version of the tree to use based on SupportedTreeTypes order of precedence
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // deserialize data into object
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // Fills XmlTreeObject, which the V1 case casts to InternalPrintCap.
                base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // set up the object and create help class to deal with the tree
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _internalPrintCapTreeObj = new InternalPrintCapHelper1((InternalPrint.InternalPrintCap)base.XmlTreeObject);
                        break;
                }
            }
            else
            {
                // None of SupportedTreeTypes matched what the device reports.
                throw new NotSupportedException("version of InternalPrintCap tree not supported");
            }
        }
        #endregion

        #region Public Interface

        /// <summary>
        /// Used to get serialized XML data based on object values
        /// </summary>
        /// <returns>Serialized XML data</returns>
        /// <remarks>
        /// This version does not support the save operation
        /// </remarks>
        public override string ExtractXmlData()
        {
            // Capability data is read-only.
            throw new System.Exception("set operation not supported with InternalPrintCap");
        }

        public string JobUrl
        {
            get { return _internalPrintCapTreeObj.JobUrl; }
        }

        /// <summary>
        /// Job types the device reports it can print internally, as built by the helper.
        /// </summary>
        public JobType[] JobTypeSupport
        {
            get { return _internalPrintCapTreeObj.JobTypeSupport; }
        }


        #endregion
    }
}
