/*
 * Wraps kernel32 locale and geographic-location functions. It reports the user's own country name
 * and ISO two-letter code, and it builds a static list of nation GeoIDs with their friendly names
 * and ISO2 codes through a callback enumeration. EnumSystemLocale must run before
 * GetCountryNamesList or GetCountryCode, which only read that list; without it, they add nothing
 * and return "US" respectively. The list is static, so every instance shares it, and the callback
 * reaches it through the lazily created singleton.
 */
namespace RALNELIA
{
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class SystemLocaleList
{

	/// <summary>
	/// Of the GEO_ types, only GEO_FRIENDLYNAME and GEO_ISO2 are passed to GetGeoInfo in this
	/// class.
	/// </summary>
	private const int GEOCLASS_NATION = 16;
	private const int GEO_NATION = 0x0001;
	private const int GEO_LATITUDE = 0x0002;
	private const int GEO_LONGITUDE = 0x0003;
	private const int GEO_ISO2 = 0x0004;
	private const int GEO_ISO3 = 0x0005;
	private const int GEO_RFC1766 =0x0006;
	private const int GEO_LCID = 0x0007;
	private const int GEO_FRIENDLYNAME = 0x0008;
	private const int GEO_OFFICIALNAME = 0x0009;
	private const int GEO_TIMEZONES = 0x000A;
	private const int GEO_OFFICIALLANGUAGES = 0x000B;

	private const int LOCALE_USER_DEFAULT = 1024;	// 0x0400 The user default LCID
	private const int LOCALE_SISO639LANGNAME = 0x00000059; // language name, as ISO abbreviation.

	public delegate bool EnumGeoInfoProcDelegate(int GeoId);

	/// <summary>
	/// IsChineseTraditional compares the user's default LANGID against these four values.
	/// </summary>
	public const ushort TAIWAN_CHINESE = 0x0404;
	public const ushort HONKONG_CHINESE = 0x0c04;
	public const ushort MACAU_CHINESE = 0x1404;
	public const ushort SINGAPORE_CHINESE = 0x1004;

	[DllImport("Kernel32.dll")]
		public static extern UInt16 GetUserDefaultLangID();

	[DllImport("kernel32.dll")]
		public static extern Int32 GetUserGeoID(	// user's geographical location
			Int32 geoId);

	[DllImport("kernel32.dll")]
		public static extern Int32 GetGeoInfo(int geoid, int GeoType, StringBuilder lpGeoData, int cchData,
			int langid);

	[DllImport("kernel32.dll")]
		public static extern Int32 GetUserDefaultLCID();


	[DllImport("kernel32.dll", SetLastError = true)]
		public static extern Boolean EnumSystemGeoID(		// LCIDs of the supported locales
			Int32 geoClass,
			Int32 parentGeoId,
			EnumGeoInfoProcDelegate lpGeoEnumProc);

	[DllImport("Kernel32.dll")]
		public static extern Int32 GetLocaleInfo(
			UInt32 localeID,
			UInt32 localeType,
			StringBuilder lpGeoData,
			Int32 cchData);

    /// <summary>
    /// Created on the first GetInstance call and reused after that. Instances made directly with
    /// new still share m_countriesMapList.
    /// </summary>
    private static SystemLocaleList m_Instance = null;

    struct CountryMap
    {
        public string strName;
        public string strCode;
        public long geoId;
    }

    private static List<CountryMap> m_countriesMapList = new List<CountryMap>();

    public static SystemLocaleList GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new SystemLocaleList();
        }
        return m_Instance;
    }

    /// <summary>
    /// Appends names to the caller's list without clearing it, in the order they were enumerated. A
    /// null list is left alone.
    /// </summary>
    public void GetCountryNamesList(ref List<string> countryNames) 
    {
        if (countryNames != null)
        {
            foreach (CountryMap obj in m_countriesMapList)
            {
                countryNames.Add(obj.strName);
            }
        }

    }

    /// <summary>
    /// Both strings describe the user's GeoID and are rendered with the user's default LCID. The
    /// same 50-character builder is reused for the second call, and the method returns true
    /// whatever GetGeoInfo reports.
    /// </summary>
    public bool GetOSLocaleCode(ref string strCode, ref string strLocale)
    {

        int GeoId;
        int lcid;

        GeoId = GetUserGeoID(GEOCLASS_NATION);
        lcid = GetUserDefaultLCID();

        StringBuilder sb = new StringBuilder(50);

        GetGeoInfo(GeoId, GEO_FRIENDLYNAME, sb, sb.Capacity, lcid);
        strLocale = sb.ToString();

        GetGeoInfo(GeoId, GEO_ISO2, sb, sb.Capacity, lcid);
        strCode = sb.ToString();

        return true;
    }

    /// <summary>
    /// Returning false stops EnumSystemGeoID, so the first GeoID already in the list ends the
    /// enumeration. As a result, a second EnumSystemLocale call does not add every nation again.
    /// </summary>
    public bool EnumGeoInfoProc(Int32 GeoId)
    {
        SystemLocaleList objInstance = GetInstance();
        if (objInstance.GeoIDIsDuplicate(GeoId))
        {
            return false;
        }
        objInstance.AddCountrytoList(GeoId);

        return true;
    }

    public void EnumSystemLocale()
    {
        // Each nation GeoID found under GEOCLASS_NATION with parent 0 is passed to
        // EnumGeoInfoProc.
        EnumGeoInfoProcDelegate enumLocale = new EnumGeoInfoProcDelegate(EnumGeoInfoProc);
        EnumSystemGeoID(GEOCLASS_NATION, 0, enumLocale);
    }

    public void GetCountryCode(string strCountry, ref string strCode)
    {
        // Linear search by exact friendly name. A name not in the list, or an empty list, yields
        // "US".
        foreach (CountryMap obj in m_countriesMapList)
        {
            if (strCountry == obj.strName)
            {
                strCode = obj.strCode;
                return;
            }
        }
        strCode = "US";

    }

    private bool GeoIDIsDuplicate(int GeoId)
    {
        foreach (CountryMap obj in m_countriesMapList)
        {
            if (GeoId == obj.geoId)
            {
                return true;
            }
        }
        return false;
    }
    
    private void AddCountrytoList(int GeoId)
    {
        CountryMap obj;
        StringBuilder sb = new StringBuilder(50);
        // LangId 0 is passed here, whereas GetOSLocaleCode passes the user's LCID. GetCountryCode
        // later matches these names exactly.
        GetGeoInfo(GeoId, GEO_FRIENDLYNAME, sb, sb.Capacity, 0);
        obj.strName = sb.ToString();
        GetGeoInfo(GeoId, GEO_ISO2, sb, sb.Capacity, 0);
        obj.strCode = sb.ToString();
        obj.geoId = GeoId;
        m_countriesMapList.Add(obj);
    }

	private void GetOSLanguageCode(ref string strCode)
	{
		// The first call, with a null buffer and length 0, returns the required buffer size. The
		// literal 1024 equals LOCALE_USER_DEFAULT, which the second call uses.
		int size = GetLocaleInfo(1024, LOCALE_SISO639LANGNAME, null, 0);
		if(size != 0)
		{
			StringBuilder strData = new StringBuilder(size);
			size = GetLocaleInfo(LOCALE_USER_DEFAULT, LOCALE_SISO639LANGNAME, strData, strData.Capacity);
			if(size == 0)
			{
				Marshal.GetLastWin32Error();
			}
			else
			{
				strCode = strData.ToString();
			}
	// This runs only when the size query succeeded; if the second call fails, strCode keeps its
	// incoming value for this check. A bare "zh" becomes "zh-cht" for the four LANGIDs listed at
	// the top of the class (for example TAIWAN_CHINESE) and "zh-chs" for any other.
	if ("zh" == strCode)
	{
	    if (IsChineseTraditional())
	    {
		strCode = "zh-cht";
	    }
	    else
	    {
		strCode = "zh-chs";
	    }
	}
        }
    }

	private bool IsChineseTraditional()
	{
		UInt16 langid = GetUserDefaultLangID();
		if(TAIWAN_CHINESE == langid)
		{
			return true;
		}
		if(HONKONG_CHINESE == langid)
		{
			return true;
		}
		if(MACAU_CHINESE == langid)
		{
			return true;
		}
		if(SINGAPORE_CHINESE == langid)
		{
			return true;
		}
		return false;
	}

}
}
