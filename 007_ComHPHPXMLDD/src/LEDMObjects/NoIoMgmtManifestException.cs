using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// The device lists no interfaces, so it has no IoMgmt manifest.
    /// </summary>
    public class NoIoMgmtManifestException : Exception
    {
        public NoIoMgmtManifestException(string message)
            : base(message)
        {
        }
    }
}
