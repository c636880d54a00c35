using Com.HP.HPXML.DD.LEDMObjects.Security;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Gets and sets the password of a security dynamic tree.
    /// </summary>
    public class SecurityDynHelper1 : LedmHelper
    {
        private SecurityDyn _securityTreeObj;

        public SecurityDynHelper1(SecurityDyn securityTreeObj)
        {
            _securityTreeObj = securityTreeObj;
        }

        public string Password
        {
            get { return _securityTreeObj.Password; }
            set { _securityTreeObj.Password = value; }
        }
    }
}
