using Com.HP.HPXML.DD.LEDMObjects.Security;
using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
  /// <summary>
  /// Wrapper for security cap tree.  This is read only data.  
  /// </summary>
  public class hpLedmSecurityCap : LowEndDataModel
  {
    private SecurityCapHelper1 _securityTreeObj;

    private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01";
    private static readonly System.Type[] SupportedTreeTypes = new System.Type[] { typeof(SecurityCap) };
    
    /// <summary>
    /// Constructor
    /// </summary>
    public hpLedmSecurityCap()
    {
      // The constructor that takes no arguments assumes support; the data constructor can clear
      // this flag.
      Supported = true;
      RegisterVersions = new string[] { V1 };
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="treeData">byte stream as returned from the NDM call, treeData may be null for
    ///                          error case</param>
    /// <param name="discoveryTree">the discovery tree object for this device, cannot be null</param>
    public hpLedmSecurityCap(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
      : this()
    {
      if (discoveryTree == null)
      {
        throw new InvalidOperationException("discoveryTree parameter cannot be null");
      }
      // A device that does not list this tree is marked unsupported and the constructor returns
      // early. Because this check comes before the treeData check, a null treeData is accepted in
      // that case.
      if (!discoveryTree.DoesTreeExist(GetType()))
      {
        Supported = false;
        return;
      }
      if (treeData == null)
      {
        throw new InvalidOperationException("treeData parameter cannot be null");
      }
      // Picks the tree type and version from the discovery tree. This must run before
      // TreeTypeVersion is read below.
      DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

      if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
      {
        //no error checking, if its wrong deserialize throws
        DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

        switch (TreeTypeVersion.Version)
        {
          // Only the V1 version gets a helper. Any other version that is found leaves
          // _securityTreeObj unassigned.
          case LEDMVersion.V1:
            {
              _securityTreeObj = new SecurityCapHelper1((SecurityCap)XmlTreeObject);
              break;
            }
          default:
            {
              break;
            }
        }
      }
      else throw new NotSupportedException("version of SecurityCap tree not supported");
    }

    /// <summary>
    /// this is a read-only object. This function needs to be overridden.
    /// </summary>
    /// <returns>NDM XML for this object</returns>
    public override string ExtractXmlData()
    {
      // The object is read-only, so serializing it back for a set operation always throws.
      throw new System.Exception("set operation not supported with SecurityCap");
    }

    /// <summary>
    /// The character/byte limit for passwords in this device
    /// </summary>
    public int PasswordStringLength
    {
      // Comes from the helper, which is created only for the V1 tree.
      get { return _securityTreeObj.PasswordStringLength; }
    }

    /// <summary>
    /// The encodings that the device supports when accepting the password for a new user
    /// </summary>
    public Com.HP.HPXML.DD.LEDMObjects.Security.Encoding[] PasswordEncodingSupport
    {
      get { return _securityTreeObj.PasswordEncodingSupport; }
    }
  }
}
