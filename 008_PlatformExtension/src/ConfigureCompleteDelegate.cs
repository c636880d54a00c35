/*
 * Callback signature for task component configuration, carrying the Guid of the configured
 * component.
 */
using System;

namespace PlatformExtension
{
    public delegate void ConfigureCompleteDelegate(Guid componentId);
}
