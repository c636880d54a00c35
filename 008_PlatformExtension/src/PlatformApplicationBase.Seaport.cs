namespace PlatformExtension
{
    /// <summary>
    /// Seaport (usage beacon) settings; an application overrides them to turn logging on.
    /// </summary>
    public abstract partial class PlatformApplicationBase
    {
        protected virtual string SeaportLoggingDestinationProtected
        {
            get { return string.Empty; }
        }

        protected virtual int SeaportLoggingInteractionLinkIdProtected
        {
            get { return 0; }
        }

        protected virtual bool SeaportLoggingEnabledProtected
        {
            get { return false; }
        }
    }
}
