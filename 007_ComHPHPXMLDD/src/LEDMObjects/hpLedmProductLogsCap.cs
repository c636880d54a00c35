using System;
using System.Collections;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This class represents the Low-End Data Model (LEDM) Product Logs Capabilities instance.
    /// </summary>
    /// <remarks>The href for this LEDM data model is /DevMgmt/ProductLogsCap.xml.</remarks>
    public class hpLedmProductLogsCap : LowEndDataModel
    {
        #region Declarations
        /// <summary>
        /// Only one schema version is known, so any other version the device advertises causes
        /// NotSupportedException.
        /// </summary>
        private static readonly string V1 =
            "http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16";

        private static readonly Type[] SupportedTreeTypes =
            { typeof(ProductLogsCap) };

        /// <summary>
        /// Stays null when the tree is absent from discovery, so every property then throws
        /// NullReferenceException.
        /// </summary>
        private ProductLogsCapHelper1 _productLogsCapTreeObj;
        #endregion

        #region Constructor

        public hpLedmProductLogsCap()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }
		
	    /// <summary>
        /// Parse the specified tree bytes into the helper object.
        /// </summary>
        /// <param name="treeData">a nonempty array of bytes to be parsed</param>
        /// <param name="discoveryTree">An object that represents LEDM Discovery</param>
        public hpLedmProductLogsCap(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // The missing tree marks the instance unsupported and skips parsing, leaving the
            // helper null.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // Selects the version before deserializing, because the tree type passed to the
            // deserializer comes from it.
            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                this.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LowEndDataModel.LEDMVersion.V1:
                        _productLogsCapTreeObj = new ProductLogsCapHelper1((ProductLogsCap)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductLogsCap tree not supported");
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Capabilities are read-only, so writing back is refused. Note that this throws a plain
        /// Exception, unlike the NotSupportedException thrown by the fax log.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new Exception("set operation not supported with ProductLogsCap");
        }

        /// <summary>
        /// The maximum character length the application ID string supported for the user color usage job log entry.
        /// </summary>
        public int ColorUsageJobApplicationIdStringLength
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobApplicationIdStringLength;
            }
        }

        /// <summary>
        /// Defines the range of color sides value for each user color usage job
        /// </summary>
        public Hashtable ColorUsageJobColorSidesRange
        {
            // Range values come back as a Hashtable; their keys are set by the helper.
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobColorSidesRange;
            }
        }

        /// <summary>
        /// The maximum character length the date and time string supported for the user color usage job log entry.
        /// </summary>
        public int ColorUsageJobDateTimeStringLength
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobDateTimeStringLength;
            }
        }

        /// <summary>
        /// Defines the range of mono sides value for each user color usage job
        /// </summary>
        public Hashtable ColorUsageJobMonoSidesRange
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobMonoSidesRange;
            }
        }

        /// <summary>
        /// The maximum character length the job name string supported for the user color usage job log entry.
        /// </summary>
        public int ColorUsageJobNameStringLength
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobNameStringLength;
            }
        }

        /// <summary>
        /// Defines the range of total sides value for each user color usage job
        /// </summary>
        public Hashtable ColorUsageJobTotalSidesRange
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobTotalSidesRange;
            }
        }

        /// <summary>
        /// The maximum character length the user ID string supported for the user color usage job log entry.
        /// </summary>
        public int ColorUsageJobUserIDStringLength
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobUserIDStringLength;
            }
        }

        /// <summary>
        /// Defines the range of sides value for the total color sides of all the print jobs in the color usage job log
        /// </summary>
        public Hashtable ColorUsageJobLogTotalColorSidesRange
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobLogTotalColorSidesRange;
            }
        }

        /// <summary>
        /// Defines the range of entries value for the total color sides of all the print jobs in the color usage job log
        /// </summary>
        public String ColorUsageJobLogTotalEntriesRange
        {
            // Returned as a string, unlike the other ranges, which are Hashtables.
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobLogTotalEntriesRange;
            }
        }

        /// <summary>
        /// Defines the range of sides value for the total mono sides of all the print jobs in the color usage job log
        /// </summary>
        public Hashtable ColorUsageJobLogTotalMonoSidesRange
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobLogTotalMonoSidesRange;
            }
        }

        /// <summary>
        /// Defines the range of sides value for the total sides of all the print jobs in the color usage job log
        /// </summary>
        public Hashtable ColorUsageJobLogTotalSidesRange
        {
            get
            {
                return _productLogsCapTreeObj.ColorUsageJobLogTotalSidesRange;
            }
        }

        /// <summary>
        /// Defines the maximum length supported for the  string of service code. This 
        /// string is containing a series of two-character hexadecimal values representing an unsigned char.
        /// </summary>
        public int ErrorLogDataStringLength
        {
            get
            {
                return _productLogsCapTreeObj.ErrorLogDataStringLength;
            }
        }

        /// <summary>
        /// Defines the maximum character length that can be generated to identify the event code.
        /// </summary>
        public int EventLogEventCodeStringLength
        {
            get
            {
                return _productLogsCapTreeObj.EventLogEventCodeStringLength;
            }
        }

        /// <summary>
        /// Defines the maximum number of events this log set is capable of reporting
        /// </summary>
        public String EventLogMaxSize
        {
            // Returned as a string, not a number, so callers must parse it themselves.
            get
            {
                return _productLogsCapTreeObj.EventLogMaxSize;
            }
        }

        /// <summary>
        /// Defines the range of sequence number for each event.
        /// </summary>
        public Hashtable EventLogSequenceNumberRange
        {
            get
            {
                return _productLogsCapTreeObj.EventLogSequenceNumberRange;
            }
        }

        /// <summary>
        /// Defines the range of total impressions since end user accessories were last serviced.
        /// </summary>
        public Hashtable EventLogTotalImpressionsRange
        {
            get
            {
                return _productLogsCapTreeObj.EventLogTotalImpressionsRange;
            }
        }
        /// <summary>
        /// The URL used for controlling the ProductLogs ColorUsageJobLog ClearLog action
        /// </summary>
        public String ClearColorUsageJobLogUrl
        {
            get
            {
                return _productLogsCapTreeObj.ClearColorUsageJobLogUrl;
            }
        }
        #endregion
    }

}
