using System;
using Com.HP.HPXML.DD.LEDMObjects.Jobs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Read-only wrapper over the device's JobList tree. Every lookup is delegated to
    /// JobListHelper1.
    /// </summary>
    public class hpLedmJobEvent : LowEndDataModel
    {
//
// #region Constants
//

        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30";
        private static readonly System.Type[] SupportedTreeTypes = { typeof(Com.HP.HPXML.DD.LEDMObjects.Jobs.JobList) }; 

//
// #endregion Constants
//
//
// #region Private Variables

        private Com.HP.HPXML.DD.LEDMObjects.Jobs.JobListHelper1 _jobListObj;
        
        // Keep a reference to the object in the base class (discovery tree), so
        // that we can get tree information from it if needed.
        private hpLedmDiscoveryTree _discoveryTree;

//
// #endregion Private Variables
//
        public hpLedmJobEvent()
        {
            // The parameterless form counts as supported. The data constructor turns this off when
            // the discovery tree lacks JobList.
            this.Supported = true;
            this.RegisterVersions = new string[] { V1 };
        }
//
// #region Constructors
//
        // This interface is intelligent, in that we can use it's own information to determine
        // the best version of the tree to decode. So, there is no need to pass in the tree namespace
        // type like with other objects.
        public hpLedmJobEvent(byte[] treeData, hpLedmDiscoveryTree discoveryTree) :
            this()
        {
            // Checked before treeData, because the discovery tree decides whether treeData is
            // needed at all.
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }

            this._discoveryTree = discoveryTree;
            
            // Does this version of the printer support this object?
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                // Returns before treeData is checked, so null or empty data is accepted here.
                // _jobListObj stays null, so the accessors below would throw
                // NullReferenceException.
                this.Supported = false;
                return;
            }

            // Only reached when the tree exists. Empty data at that point is an error rather than
            // "unsupported".
            if (treeData == null || treeData.Length == 0)
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null or empty");
            }

            // Set the version of the tree to decode (v1 or v2 or v3, etc...)
            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // Was a supported tree type/version found in the device supplied?
            if (this.TreeTypeVersion != null && this.TreeTypeVersion.TreeType != null)
            {
                // Deserialize the data into the XmlClassObj
                base.DeserializeXmlIntoObject(treeData, this.TreeTypeVersion.TreeType);

                // Only V1 builds a helper. Any other version is deserialized but leaves
                // _jobListObj null.
                switch (this.TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        this._jobListObj = new Jobs.JobListHelper1((Jobs.JobList)this.XmlTreeObject, 
                            discoveryTree);
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // The tree exists but none of its versions is in SupportedTreeTypes.
                throw new System.NotSupportedException("version of JobList tree not supported");
            }

        }
//
// #endregion Constructors
//
//
// #region Public Methods
//
        /// <summary>
        /// Mandatory override to satisfy the contract for LowEndDataModel.  Operation not supported for this object
        /// </summary>
        /// <returns>The exception that occurs</returns>
        public override string ExtractXmlData()
        {
            // This object is read-only, so there is no XML to produce for a set.
            throw new System.NotSupportedException("set operation not supported with this object");
        }
//
// #endregion Public Methods
//

//
// #region Properties
//
        //
        // JobList
        //
        public Com.HP.HPXML.DD.LEDMObjects.Jobs.Job[] JobList
        {
            get
            {
                // Works only after a V1 tree was decoded in the data constructor.
                return this._jobListObj.JobList;
            }
        }

//
// #endregion Properties
//
//
// #region Public Methods
        
        //
        // GetJob(string jobID)
        //
        public Jobs.Job GetJob(string jobID)
        {
            // The behavior for an unknown ID or an out-of-range index belongs to JobListHelper1,
            // and every overload below follows it.
            return this._jobListObj.GetJob(jobID);
        }

        //
        // GetJob(int index)
        //
        public Jobs.Job GetJob(int index)
        {
            return this._jobListObj.GetJob(index);
        }

        //
        // GetJobState(string jobID)
        //
        public Jobs.JobJobState GetJobState(string jobID)
        {
            return this._jobListObj.GetJobState(jobID);
        }

        //
        // GetJobState(int index)
        //
        public Jobs.JobJobState GetJobState(int index)
        {
            return this._jobListObj.GetJobState(index);
        }
        
        //
        // GetJobCategory(string jobID)
        //
        public Jobs.JobJobCategory GetJobCategory(string jobID)
        {
            return this._jobListObj.GetJobCategory(jobID);
        }

        //
        // GetJobCategory(int index)
        //
        public Jobs.JobJobCategory GetJobCategory(int index)
        {
            return this._jobListObj.GetJobCategory(index);
        }

        //
        // GetJobPercentageComplete(string jobID)
        //
        public Decimal GetJobPercentageComplete(string jobID)
        {
            return this._jobListObj.GetJobPercentageComplete(jobID);
        }

        //
        // GetJobPercentageComplete(int index)
        //
        public Decimal GetJobPercentageComplete(int index)
        {
            return this._jobListObj.GetJobPercentageComplete(index);
        }

        //
        // DoesJobPercentageCompleteExist(string jobID)
        //
        public bool DoesJobPercentageCompleteExist(string jobID)
        {
            // Call this before GetJobPercentageComplete, since a job may have no percentage
            // element.
            return this._jobListObj.DoesJobPercentageCompleteExist(jobID);
        }

        //
        // DoesJobPercentageCompleteExist(int index)
        //
        public bool DoesJobPercentageCompleteExist(int index)
        {
            return this._jobListObj.DoesJobPercentageCompleteExist(index);
        }

        // 
        // GetJobUrl(string jobID)
        // 
        public string GetJobUrl(string jobID)
        {
            return this._jobListObj.GetJobUrl(jobID);
        }

        //
        // GetJobUrl(int index)
        //
        public string GetJobUrl(int index)
        {
            return this._jobListObj.GetJobUrl(index);
        }
        //
        // GetJobObject(string jobID)
        //
        public Object GetJobObject(string jobID)
        {
            return this._jobListObj.GetJobObject(jobID);
        }

        //
        // GetJobObject(int index)
        //
        public Object GetJobObject(int index)
        {
            return this._jobListObj.GetJobObject(index);
        }
//
// #endregion Public Methods
//
        
    }
}
