using System.Collections.Generic;

namespace HP.WebServices.OptIn.App
{
    /// <summary>
    /// What the window does with the installed printers.
    /// </summary>
    public interface IWSOptInApp
    {
        List<string> GetPrinterNames();
        bool IsWebServicesEnabled(string printerName);
        void SetWebServices(string printerName, bool enable);
        bool OpenWebServicesPage(string printerName);
    }
}
