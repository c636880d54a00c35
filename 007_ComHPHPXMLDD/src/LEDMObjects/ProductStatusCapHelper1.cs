/*
 * Exposes a product status capability tree as flat read-only properties. Each getter walks a fixed
 * path from the tree passed to the constructor and either returns that node's array or passes a
 * leaf node through the inherited GetStringLength and GetRange helpers. Nothing is cached, so
 * every read reflects the tree's current contents.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
using System.Collections;
	public class ProductStatusCapHelper1 : LedmHelper
	{
		/// <summary>
		/// The capability tree given to the constructor, stored without a null check, so a null
		/// tree makes every getter throw NullReferenceException.
		/// </summary>
		Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusCap _statusTreeObj;
		public ProductStatusCapHelper1(Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusCap statusTreeObj)	{
			_statusTreeObj = statusTreeObj;
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.StatusCategory[] StatusCategorySupport
		{
			get {
				// Returns the tree's own array, and nothing along StatusCap.StatusCategorySupport
				// is null-checked.
				return _statusTreeObj.StatusCap.StatusCategorySupport.StatusCategory;
			}
		}
		public int LocStringStringLength
		{
			get {
				// Gives 0 when the LocString node is absent, through GetStringLength; a missing
				// StatusCap still throws.
				return GetStringLength(_statusTreeObj.StatusCap.LocString);
			}
		}
		public int EnglishStringStringLength
		{
			get {
				return GetStringLength(_statusTreeObj.StatusCap.EnglishString);
			}
		}
		public System.Collections.Hashtable StringIdRange
		{
			get {
				// Null when StringId is absent; otherwise a table with dataType, min, max and
				// step, plus access only when the node specifies it.
				return GetRange(_statusTreeObj.StatusCap.StringId);
			}
		}
		public System.Collections.Hashtable ModificationNumberRange
		{
			get {
				// Reads from AlertTableCap rather than StatusCap, so it depends on that other
				// branch being present.
				return GetRange(_statusTreeObj.AlertTableCap.ModificationNumber);
			}
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusAlertID[] DeviceWarningStatusAlertIdSupport
		{
			get {
				// The four alert ID getters differ only in category (device or consumable) and
				// level (warnings or errors); each returns that node's array directly, with no
				// null checks on the path.
				return _statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.DeviceCategory.Warnings.ProductStatusAlertID;
			}
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusAlertID[] DeviceErrorStatusAlertIdSupport
		{
			get {
				return _statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.DeviceCategory.Errors.ProductStatusAlertID;
			}
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusAlertID[] ConsumableWarningStatusAlertIdSupport
		{
			get {
				return _statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.ConsumableCategory.Warnings.ProductStatusAlertID;
			}
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusAlertID[] ConsumableErrorStatusAlertIdSupport
		{
			get {
				return _statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.ConsumableCategory.Errors.ProductStatusAlertID;
			}
		}
		public System.Collections.Hashtable SequenceNumberRange
		{
			get {
				// Range for the alert sequence number, null when that node is absent.
				return GetRange(_statusTreeObj.AlertTableCap.AlertCap.SequenceNumber);
			}	
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.Severity[] SeveritySupport
		{
			get {
				return  _statusTreeObj.AlertTableCap.AlertCap.SeveritySupport.Severity;
			}	
		}
		
		public string[] AlertDetailsMarkerColorSupport
		{
			get {
				// Marker colours come back as plain strings rather than a generated type like the
				// other detail lists.
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMarkerColorSupport.AlertDetailsMarkerColor;
			}	
		}
		public int AlertDetailsErrorCodeStringLength
		{
			get {
				// Gives 0 when the error code node is absent; the intermediate nodes are not
				// checked.
				return GetStringLength(_statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsErrorCode);
			}	
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsDoorCoverLocation[] AlertDetailsDoorCoverLocationSupport
		{
			get {
				// This and the following detail getters each return one array under
				// AlertTableCap.AlertCap.AlertDetailsCap, with no null checks along that path.
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsDoorCoverLocationSupport.AlertDetailsDoorCoverLocation;
			}	
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation[] AlertDetailsJamLocationSupport
		{
			get {
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsJamLocationSupport.AlertDetailsJamLocation;
			}	
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsInputBin[] AlertDetailsInputBinSupport
		{
			get {
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsInputBinSupport.AlertDetailsInputBin;
			}	
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize[] AlertDetailsMediaSizeSupport
		{
			get {
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMediaSizeSupport.AlertDetailsMediaSize;
			}	
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsMediaType[] AlertDetailsMediaTypeSupport
		{
			get {
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMediaTypeSupport.AlertDetailsMediaType;
			}	
		}
		public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsOutputBin[] AlertDetailsOutputBinSupport
		{
			get {
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsOutputBinSupport.AlertDetailsOutputBin;
			}	
		}
	}
}
