namespace Com.HP.App.BraraTia
{
    /// <summary>
    /// The schedule keeper file of one printer port (&lt;port&gt;.xml in the product folder). The
    /// scheduler (HPLJUTSCH) and the opt-in dialogs (RALNELIA) both read and write it whole with
    /// XmlSerializer, so every field either of them uses is here; the element names are the
    /// property names. Dates are DateTime.ToString() texts, read back with DateTime.Parse.
    /// </summary>
    public class SchedulerData
    {
        public string FirstInstallDate { get; set; }

        public bool OptedIn { get; set; }

        public bool TransmissionNotification { get; set; }

        public bool OptInDisplayed { get; set; }

        public bool OptInRemindLater { get; set; }

        public string OptInRemindStartDate { get; set; }

        public string OptInTransmissionDate { get; set; }

        public bool OptInTransmitApproved { get; set; }
    }
}
