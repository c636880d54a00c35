/*
 * Wraps the fax block-list capability tree a device publishes, which the caller can only read. The
 * empty constructor just marks the object supported and registers the single V1 schema namespace.
 * The data constructor checks the discovery tree, picks the best tree version and deserializes the
 * bytes into XmlTreeObject. For V1 it wraps that object in a helper that all the read-only
 * properties delegate to. ExtractXmlData always throws, so this object can't be used to send
 * changes back.
 */
using System;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmFaxBlockListCap : LowEndDataModel
    {
        #region Private Data

        /// <summary>
        /// Schema namespace registered by the empty constructor; it is the only version this class
        /// knows.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxblklistcap/2008/04/03";
        /// <summary>
        /// Candidate tree types handed to DetermineBestTreeVersion; there is one entry, matching
        /// the single registered version.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
        {
            typeof (FaxBlockListCap)
        };

        /// <summary>
        /// Assigned only when the chosen version is LEDMVersion.V1, so it stays null when Supported
        /// was set to false or another version came back.
        /// </summary>
        private FaxBlockListCapHelper1 _faxBlockListObj;

        #endregion

        #region Constructors

        /// <summary>
        /// This constructor enables an empty instance of this object to be created.
        /// The resulting object can be used for requesting version control and supported schema information.
        /// </summary>
        public hpLedmFaxBlockListCap() 
        {
            Supported = true;
            RegisterVersions = new[] { V1 };
        }

        /// <summary>
        /// The checks run in a fixed order: a null discoveryTree throws, an absent tree returns
        /// early with Supported false, and only then is treeData validated.
        /// </summary>
        public hpLedmFaxBlockListCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // Returning here skips the treeData check, so null or empty bytes are accepted without
            // error when the device doesn't list this tree.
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

                // Only V1 has a case; any other version leaves _faxBlockListObj null even though
                // the XML was deserialized.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _faxBlockListObj = new FaxBlockListCapHelper1((FaxBlockListCap)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new System.NotSupportedException("version of FaxBlockListCap tree not supported");
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// The capability tree is read-only here, so any attempt to serialize it for a set
        /// operation is rejected.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new System.NotSupportedException("set operation not supported with FaxBlockListCap");
        }

        /// <summary>
        /// Like the other properties, this reads through _faxBlockListObj, so callers should check
        /// Supported before using it.
        /// </summary>
        public int BlockedFaxNumbersStringLength
        {
            get
            {
                return _faxBlockListObj.BlockedFaxNumbersStringLength;
            }
        }

        public Hashtable IDNumberRange
        {
            get
            {
                return _faxBlockListObj.IDNumberRange;
            }
        }

        public Hashtable BlockedFaxListMaxLengthRange
        {
            get
            {
                return _faxBlockListObj.BlockedFaxListMaxLengthRange;
            }
        }

        public DDFax.BlockedFaxMatch[] BlockedFaxMatchSupport
        {
            get
            {
                return _faxBlockListObj.BlockedFaxMatchSupport;
            }
        }
        #endregion Public Methods
    }
}
