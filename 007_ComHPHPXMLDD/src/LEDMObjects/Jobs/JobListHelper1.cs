/*
 * Answers lookups against a deserialized job list, reading the wrapped JobList's Job array again
 * on every call. Most queries come in two forms. The ID form walks the array and stops at the
 * first job whose JobStateUpdate equals the given string; the index form reads the array directly.
 * A miss gives null for GetJob, GetJobUrl and GetJobObject, and NotSupportedException for state,
 * category and percentage, so DoesJobPercentageCompleteExist lets callers test before calling a
 * throwing getter. GetJobObject turns a job's embedded Any element back into bytes and builds a
 * fax-upload wrapper from them.
 */
#region

using System;
using Com.HP.HPXML.DD.LEDMObjects.Jobs;
using System.Text;

#endregion

namespace Com.HP.HPXML.DD.LEDMObjects.Jobs
{
    #region JobListHelper1

    public class JobListHelper1: LedmHelper
    {
        #region Object Variables

        /// <summary>
        /// The list that every lookup reads; the constructor stores the caller's reference, so
        /// later changes to its Job array are seen by later calls.
        /// </summary>
        private JobList _jobListObj;
        private hpLedmDiscoveryTree _discoveryTree;
        #endregion

        #region Constructors

        /// <summary>
        /// Stores both references as given with no null check, so a null jobListObj shows up only
        /// when a lookup first reads its Job array.
        /// </summary>
        public JobListHelper1(JobList jobListObj, hpLedmDiscoveryTree discoveryTree)
        {
            _jobListObj = jobListObj;
            _discoveryTree = discoveryTree;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Returns the wrapped array itself, not a copy, so callers see the same elements the
        /// lookups search.
        /// </summary>
        public Job[] JobList
        {
            get
            {
                return _jobListObj.Job;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Searches in array order and returns the first job whose JobStateUpdate equals jobID, so
        /// when two jobs share a value only the earlier is ever returned; a null or empty array, or
        /// no match, gives null.
        /// </summary>
        public Job GetJob(string jobID)
        {
            if ((_jobListObj.Job != null) && (_jobListObj.Job.Length > 0))
            {
                //Find job with jobID passed in
                foreach (Job job in _jobListObj.Job)
                {
                    if (job.JobStateUpdate.Equals(jobID))
                    {
                        return job; //if we find it return it
                    }
                }
            }
            return null; //if were here then that jobID doesn't exist
        }

        /// <summary>
        /// Looks up by zero-based position. The check covers only a null array and a null element:
        /// an index below zero or at or past Length throws IndexOutOfRangeException instead of
        /// returning null.
        /// </summary>
        public Job GetJob(int index)
        {
            if (_jobListObj.Job != null && _jobListObj.Job[index] != null)
            {
                return _jobListObj.Job[index];
            }
            return null;
        }

        /// <summary>
        /// Same first-match search as GetJob(string), but a miss throws NotSupportedException
        /// naming the jobID instead of returning null.
        /// </summary>
        public JobJobState GetJobState(string jobID)
        {
            if ((_jobListObj.Job != null) && (_jobListObj.Job.Length > 0))
            {
                //Find job with jobID passed in
                foreach (Job job in _jobListObj.Job)
                {
                    if (job.JobStateUpdate.Equals(jobID))
                    {
                        return job.JobState; //if we find it return it
                    }
                }
            }
            throw new NotSupportedException(string.Format("jobID, {0}, is not valid", jobID));
        }

        /// <summary>
        /// A null array or element throws NotSupportedException naming the index; an out-of-range
        /// index throws IndexOutOfRangeException from the array access first.
        /// </summary>
        public JobJobState GetJobState(int index)
        {
            if (_jobListObj.Job != null && _jobListObj.Job[index] != null)
            {
                return _jobListObj.Job[index].JobState;
            }
            throw new NotSupportedException(string.Format("index, {0}, is not valid", index));
        }
        /// <summary>
        /// Mirrors GetJobState(string), returning the category of the first matching job or
        /// throwing on a miss.
        /// </summary>
        public JobJobCategory GetJobCategory(string jobID)
        {
            if ((_jobListObj.Job != null) && (_jobListObj.Job.Length > 0))
            {
                //Find job with jobID passed in
                foreach (Job job in _jobListObj.Job)
                {
                    if (job.JobStateUpdate.Equals(jobID))
                    {
                        return job.JobCategory; //if we find it return it
                    }
                }
            }
            throw new NotSupportedException(string.Format("jobID, {0}, is not valid", jobID));
        }

        public JobJobCategory GetJobCategory(int index)
        {
            if (_jobListObj.Job != null && _jobListObj.Job[index] != null)
            {
                return _jobListObj.Job[index].JobCategory;
            }
            throw new NotSupportedException(string.Format("index, {0}, is not valid", index));
        }
        /// <summary>
        /// Two failures share one exception type. A job that is found but has
        /// JobPercentageCompleteSpecified false gives the 'does not exist' message, and no match
        /// gives the 'jobID is not valid' message. The Specified flag is needed because the decimal
        /// field has no null value, so an absent element would otherwise read as 0.
        /// </summary>
        public decimal GetJobPercentageComplete(string jobID)
        {
            if ((_jobListObj.Job != null) && (_jobListObj.Job.Length > 0))
            {
                //Find job with jobID passed in
                foreach (Job job in _jobListObj.Job)
                {
                    if (job.JobStateUpdate.Equals(jobID))
                    {
                        if (job.JobPercentageCompleteSpecified)
                        {
                            return job.JobPercentageComplete; //if we find it, and it is valid, return it
                        }
                        throw new NotSupportedException(string.Format("JobPercentageComplete does not exist in the XML document"));
                    }
                }
            }
            throw new NotSupportedException(string.Format("jobID, {0}, is not valid", jobID));
        }

        /// <summary>
        /// Same two-stage check by position: element presence first, then the Specified flag.
        /// </summary>
        public decimal GetJobPercentageComplete(int index)
        {
            if (_jobListObj.Job != null && _jobListObj.Job[index] != null)
            {
                if (_jobListObj.Job[index].JobPercentageCompleteSpecified)
                {
                    return _jobListObj.Job[index].JobPercentageComplete;
                }
                throw new NotSupportedException(string.Format("JobPercentageComplete does not exist in the XML document"));
            }
            throw new NotSupportedException(string.Format("index, {0}, is not valid", index));
        }

        /// <summary>
        /// Returns true only when some job with this jobID has its percentage flagged as specified;
        /// a null or empty array, or no such job, gives false rather than an exception.
        /// </summary>
        public bool DoesJobPercentageCompleteExist(string jobID)
        {
            if ((_jobListObj.Job != null) && (_jobListObj.Job.Length > 0))
            {
                //Find job with jobID passed in
                foreach (Job job in _jobListObj.Job)
                {
                    if (job.JobStateUpdate.Equals(jobID) && job.JobPercentageCompleteSpecified)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool DoesJobPercentageCompleteExist(int index)
        {
            // Short-circuit order lets the Specified flag be read only after the element is known
            // to be non-null; an out-of-range index still throws.
            if (_jobListObj.Job != null && _jobListObj.Job[index] != null && _jobListObj.Job[index].JobPercentageCompleteSpecified)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Null-on-miss lookup like GetJob(string), returning only the JobUrl of the first match,
        /// so null can also mean the match has no URL.
        /// </summary>
        public string GetJobUrl(string jobID)
        {
            if ((_jobListObj.Job != null) && (_jobListObj.Job.Length > 0))
            {
                //Find job with jobID passed in
                foreach (Job job in _jobListObj.Job)
                {
                    if (job.JobStateUpdate.Equals(jobID))
                    {
                        return job.JobUrl; //if we find it return it
                    }
                }
            }
            return null; //if were here then that jobID doesn't exist
        }

        public string GetJobUrl(int index)
        {
            if (_jobListObj.Job != null && _jobListObj.Job[index] != null)
            {
                return _jobListObj.Job[index].JobUrl;
            }
            return null;
        }

        /// <summary>
        /// Finds the first job with this jobID that also carries an Any element; jobs with the ID
        /// but no Any are skipped and the search goes on. Only the FaxUpload category produces an
        /// object. Every other listed category, and any value not listed, leaves the result null,
        /// so null means either no such job or a category that yields no wrapper.
        /// </summary>
        public object GetJobObject(string jobID)
        {
            object DDJobObj = null;
            if (_jobListObj.Job != null && _jobListObj.Job.Length > 0)
            {
                //Find job with jobID passed in
                foreach (Job job in _jobListObj.Job)
                {
                    if (job.JobStateUpdate.Equals(jobID) && job.Any != null)
                    {
                        DDJobObj = null;
                        switch (job.JobCategory)
                        {
                            case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.FaxUpload:
                                // The embedded element's full XML, including its own tag, is
                                // encoded as UTF-8 bytes and handed, with its namespace and the
                                // FaxUploadJob type, to the hpLedmFaxUploadDyn constructor.
                                byte[] BodyBytes = Encoding.UTF8.GetBytes(job.Any.OuterXml);
                                string NameSpace = job.Any.NamespaceURI;
                                DDJobObj = new hpLedmFaxUploadDyn(BodyBytes, NameSpace, typeof(Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadJob));
                                break;
                            case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.Print:
                                break;
                            case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.Scan:
                                break;
                            case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.Copy:
                                break;
                            case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.FwUpgrade:
                                break;
                            case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.FaxPCSend:
                                break;
                            case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.FaxTest:
                                break;
                        }
                        // Returns on the first qualifying job even when DDJobObj is still null, so
                        // later jobs with the same ID are not tried.
                        return DDJobObj; //if we find it return it
                    }
                }
            }
            return null; //if were here then that jobID doesn't exist
        }

        /// <summary>
        /// Index form of the same conversion; a null array, element or Any gives null, and an
        /// out-of-range index throws.
        /// </summary>
        public object GetJobObject(int index)
        {
            if (_jobListObj.Job != null && _jobListObj.Job[index] != null && _jobListObj.Job[index].Any != null)
            {
                object DDJobObj = null;
                switch (_jobListObj.Job[index].JobCategory)
                {
                    case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.FaxUpload:
                        byte[] BodyBytes = Encoding.UTF8.GetBytes(_jobListObj.Job[index].Any.OuterXml);
                        string NameSpace = _jobListObj.Job[index].Any.NamespaceURI;
                        DDJobObj = new hpLedmFaxUploadDyn(BodyBytes, NameSpace, typeof(Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadJob));
                        break;
                    case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.Print:
                        break;
                    case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.Scan:
                        break;
                    case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.Copy:
                        break;
                    case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.FwUpgrade:
                        break;
                    case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.FaxPCSend:
                        break;
                    case Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory.FaxTest:
                        break;
                }
                return DDJobObj;
            }
            return null;
        }
        #endregion
    }

    #endregion
}
