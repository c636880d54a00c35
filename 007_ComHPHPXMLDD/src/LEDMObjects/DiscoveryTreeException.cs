/*
 * Exception that carries a message and, through the second constructor, an inner exception; both
 * go straight to Exception.
 */
using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class DiscoveryTreeException : Exception
    {
        public DiscoveryTreeException(string message)
            : base(message)
        {

        }

        public DiscoveryTreeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

    }
}
