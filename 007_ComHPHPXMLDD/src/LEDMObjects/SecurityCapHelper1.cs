/*
 * Wraps a security capabilities tree and reports its supported password encodings, plus the int
 * that the inherited GetStringLength derives from its Password node.
 */
using Com.HP.HPXML.DD.LEDMObjects.Security;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Reads the password capabilities of a security capabilities tree.
    /// </summary>
    public class SecurityCapHelper1 : LedmHelper
    {
        private SecurityCap _securityTreeObj;

        public SecurityCapHelper1(SecurityCap securityTreeObj)
        {
            _securityTreeObj = securityTreeObj;
        }

        public Encoding[] PasswordEncodingSupport
        {
            get { return _securityTreeObj.PasswordEncodingSupport; }
        }

        public int PasswordStringLength
        {
            get { return GetStringLength(_securityTreeObj.Password); }
        }
    }
}
