/*
 * Wraps a FaxUploadDyn tree and exposes its fax-upload settings and job pages as typed members.
 * The settings side is an enable flag and a hostname; both can be read and written, and writes
 * only change the wrapped tree in memory. The job side is read-only. Its lookups go from
 * FaxUploadJob to its Pages array and then to one page, and a missing link gives null, false or a
 * NotSupportedException, depending on the member.
 */
using Com.HP.HPXML.DD.LEDMObjects;


namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload
{
    public class FaxUploadDynHelper1 : LedmHelper
    {
        /// <summary>
        /// Set only by the constructor. Every member reads through it, and the setters change it in
        /// place.
        /// </summary>
        private FaxUploadDyn _faxUploadDynObj;
       
        public bool IsFaxUploadEnabled
        {
            get
            {
                // A missing tree or FaxUploadConfig reads as disabled rather than throwing, so the
                // getter returns true only when all three checks pass.
                if (( this._faxUploadDynObj != null)
                    && ( this._faxUploadDynObj.FaxUploadConfig != null)
                    && ( this._faxUploadDynObj.FaxUploadConfig.FeatureFaxUpload == EnableDisable.enabled ))
                {
                    return true;

                }
                else return false;
            }

            set
            {
                // The setter creates the config node on demand so the flag always has a place to
                // go. Unlike the getter, it does not check the tree itself for null.
                if (_faxUploadDynObj.FaxUploadConfig == null)
                {
                    _faxUploadDynObj.FaxUploadConfig = new FaxUploadConfig();
                }
                
                // Maps true to enabled and false to disabled; no other value is ever written.
                if (value == true)
                {
                    _faxUploadDynObj.FaxUploadConfig.FeatureFaxUpload = EnableDisable.enabled;
                }
                else
                {
                    _faxUploadDynObj.FaxUploadConfig.FeatureFaxUpload = EnableDisable.disabled;
                }
            }

        }

        public string FaxMasterHostname
        {
            get
            {
                // A missing config node and a missing hostname both give null, so callers cannot
                // tell the two cases apart.
                if ((_faxUploadDynObj.FaxUploadConfig != null)
                    && (_faxUploadDynObj.FaxUploadConfig.Hostname != null))
                {
                    return _faxUploadDynObj.FaxUploadConfig.Hostname;
                }
                return (null);
            }
            set
            {
                if (_faxUploadDynObj.FaxUploadConfig == null)
                {
                    _faxUploadDynObj.FaxUploadConfig = new FaxUploadConfig();
                }
                // Assigning null clears the hostname but leaves the config node in place.
                _faxUploadDynObj.FaxUploadConfig.Hostname = value;
            }
        }


        public int FaxEntryID
        {
            get
            {
                // An int has no null fallback, so a missing job throws instead of returning a
                // default.
                if (_faxUploadDynObj.FaxUploadJob != null )
                {
                     return _faxUploadDynObj.FaxUploadJob.FaxEntryID;
                }
                throw new System.NotSupportedException("FaxEntryID does not exist in the XML document");
            }
        }

        public  OperationStatus OperationStatus
        {
            get
            {
                if (_faxUploadDynObj.FaxUploadJob != null )
                {
                    return _faxUploadDynObj.FaxUploadJob.OperationStatus;
                    
                }
                throw new System.NotSupportedException("FaxUploadJob does not exist in the XML document");
            }
        }
        public Page[] FaxUploadPages
        {
            get
            {
                // Returns the Pages array as stored, which may be null; only a missing job throws.
                if (_faxUploadDynObj.FaxUploadJob != null )
                {
                        return  _faxUploadDynObj.FaxUploadJob.Pages;
                }
                throw new System.NotSupportedException("FaxUploadJob does not exist in the XML document");
            }
        }
        
        public  Page GetFaxUploadPage(int pageIndex)
        {

            // The && checks stop early, so Pages[pageIndex] is only read once Pages is known to be
            // non-null. An index below 0 or at or past Pages.Length still raises the runtime's
            // IndexOutOfRangeException instead of returning null.
            if ((_faxUploadDynObj.FaxUploadJob != null )
                && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null) )
            {
                return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex];
                
            }
            else return (null);
        }

        /// <summary>
        /// For an index in range, this returns true exactly when GetColorSpace would return a value
        /// rather than throw.
        /// </summary>
        public bool DoesColorSpaceExist(int pageIndex) 
        {
            if ((_faxUploadDynObj.FaxUploadJob != null )
                && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null) 
                && (_faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ColorSpaceSpecified ))
            {
                return true;
            }
            return false;
        }
        public ColorSpace GetColorSpace(int pageIndex)
        {
            if ((_faxUploadDynObj.FaxUploadJob != null )
                && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null))
            {
                // The two messages tell a field missing on an existing page apart from a missing
                // job, page list or page. Example: page 0 present with ColorSpaceSpecified false
                // gives "ColorSpace does not exist…", while Pages null gives "pageIndex, 0, is not
                // valid".
                if (_faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ColorSpaceSpecified)
                {
                    return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ColorSpace;
                }
                throw new System.NotSupportedException("ColorSpace does not exist in the XML document");
            }
            throw new System.NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
        public bool DoesFaxCompressionMethodExist(int pageIndex) 
        {
            if ((_faxUploadDynObj.FaxUploadJob != null )
                && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].FaxCompressionMethodSpecified ))
            {
                return true;
            }
            return false;
        }
        public FaxCompressionMethods GetFaxCompressionMethod(int pageIndex)
        {
            if ((_faxUploadDynObj.FaxUploadJob != null )
                && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null))
            {
                // The Specified flag is checked because an enum field always holds some value,
                // even when the element was absent from the XML.
                if (_faxUploadDynObj.FaxUploadJob.Pages[pageIndex].FaxCompressionMethodSpecified)
                {
                    return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].FaxCompressionMethod;
                }
                throw new System.NotSupportedException("FaxCompressionMethod does not exist in the XML document");
            }
            throw new System.NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));

        }
        public bool DoesImageFileEnumsExist(int pageIndex) 
        {
            if ((_faxUploadDynObj.FaxUploadJob != null )
                 && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                 && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null) 
                && (_faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ImageFileEnumsSpecified ))
            {
                return true;
            }
            return false;
        }
        public ImageFileEnums GetImageFileEnums(int pageIndex)
        {
            if ((_faxUploadDynObj.FaxUploadJob != null )
                && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null))
            {
                // Same two-level check as GetColorSpace, applied to the ImageFileEnums field and
                // its Specified flag.
                if (_faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ImageFileEnumsSpecified)
                {
                    return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ImageFileEnums;
                }
                throw new System.NotSupportedException("ImageFileEnums does not exist in the XML document");
            }
            throw new System.NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
        public MediaSizeDimensions[] GetFaxUploadPageSize(int pageIndex)
        {
            if ((_faxUploadDynObj.FaxUploadJob != null )
                && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null))
            {
                // Has no Specified flag to check, so the size array is returned as stored and may
                // be null.
                return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].FaxUploadPageSize;
            }
            throw new System.NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
        public string GetResourceURI(int pageIndex)
        {
            if ((_faxUploadDynObj.FaxUploadJob != null )
                && ( _faxUploadDynObj.FaxUploadJob.Pages != null) 
                && ( _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null))
            {
                // The URI is returned as stored; an existing page without one gives null, not an
                // exception.
                return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ResourceURI;
            }
            throw new System.NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
        /// <summary>
        /// Stores the tree as given; among the members, only the IsFaxUploadEnabled getter
        /// tolerates a null tree.
        /// </summary>
        public FaxUploadDynHelper1(FaxUploadDyn faxUploadDynObj)
        {
            _faxUploadDynObj = faxUploadDynObj;
        }
    }

  
}
