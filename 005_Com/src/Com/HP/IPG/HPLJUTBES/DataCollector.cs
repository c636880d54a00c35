/*
 * Builds one printer's usage snapshot and saves it as XML. CollectData reads three trees from the
 * injected object manager and returns false if any is missing. It then copies their fields into a
 * UsageData, keeps only the consumables the printer reports, and serializes the result to the path
 * GetDataFile derives, which DataUploader later reads. Every failure, including file errors, is
 * traced and turned into false rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.HPLJUsageData;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.IPG.HPLJUTBES
{
    /// <summary>
    /// Reads the printer's product configuration, product usage and consumable trees and writes what
    /// is uploaded into the data file &lt;port&gt;.dat in the product folder.
    /// </summary>
    public class DataCollector : IDataCollector
    {
        private LedmXmlObjectManager _xmlManager;

        public DataCollector(LedmXmlObjectManager xmlManager)
        {
            _xmlManager = xmlManager;
        }

        /// <summary>
        /// The data file of a printer, beside its schedule keeper file in the product folder.
        /// </summary>
        public static string GetDataFile(string driverName, string portName)
        {
            // For example, driver "X" and port "USB001" give <common application data>\<fixed
            // subfolder>\X\USB001.dat. The driver folder is not created here, so when it is
            // missing the StreamWriter throws and CollectData returns false.
            string appLocalPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HP\\HPLJUT");
            return Path.Combine(Path.Combine(appLocalPath, driverName), portName + ".dat");
        }

        public bool CollectData(ClientDevice device, IHPLaserJetService serviceInstance)
        {
            try
            {
                hpLedmProductConfigDyn config = _xmlManager.GetTree<hpLedmProductConfigDyn>();
                hpLedmProductUsageDyn usage = _xmlManager.GetTree<hpLedmProductUsageDyn>();
                hpLedmConsumableConfigDyn consumables = _xmlManager.GetTree<hpLedmConsumableConfigDyn>();
                // A null tree is taken to mean the printer cannot be reached. Nothing is written
                // in that case, so any earlier data file stays as it was.
                if (config == null || usage == null || consumables == null)
                {
                    Trace.WriteLine("CollectData: printer not connected");
                    return false;
                }

                UsageData data = new UsageData();
                data.CollectionDate = DateTime.UtcNow.ToString();
                data.DriverName = device.DriverName;
                data.PortName = device.PortName;

                data.Product = new ProductInfo();
                data.Product.MakeAndModel = config.MakeAndModel;
                data.Product.ProductNumber = config.ProductNumber;
                data.Product.SerialNumber = config.SerialNumber;
                data.Product.FirmwareDate = config.FWVersionDate;

                data.Usage = new PrinterUsage();
                data.Usage.TotalImpressions = usage.PrinterTotalImpressions;
                // When the printer marks an optional counter unsupported, the value read is
                // ignored and 0 is stored.
                data.Usage.MonochromeImpressions = usage.PrinterMonochromeImpressionsSupported ? usage.PrinterMonochromeImpressions : 0;
                data.Usage.ColorImpressions = usage.PrinterColorImpressionsSupported ? usage.PrinterColorImpressions : 0;
                data.Usage.SimplexSheets = usage.PrinterSimplexSheetsSupported ? usage.PrinterSimplexSheets : 0;
                data.Usage.DuplexSheets = usage.PrinterDuplexSheetsSupported ? usage.PrinterDuplexSheets : 0;
                data.Usage.JamEvents = usage.PrinterJamEventsSupported ? usage.PrinterJamEvents : 0;

                List<ConsumableUsage> consumableList = new List<ConsumableUsage>();
                // Walks every member of ConsumableLabelCodes in enum order and keeps only those
                // the consumable tree has info for. For example, if two codes return info, the
                // array has two entries in that order.
                foreach (ConsumableLabelCodes code in Enum.GetValues(typeof(ConsumableLabelCodes)))
                {
                    if (consumables.GetConsumableInfo(code) != null)
                    {
                        ConsumableUsage consumable = new ConsumableUsage();
                        consumable.LabelCode = code.ToString();
                        consumable.ProductNumber = consumables.ProductNumber(code);
                        consumable.PercentLevelRemaining = consumables.ConsumablePercentageLevelRemaining(code);
                        consumableList.Add(consumable);
                    }
                }
                data.Consumables = consumableList.ToArray();

                // StreamWriter overwrites any existing file, and the using block closes it before
                // true is returned, so the file is complete when the method ends.
                using (TextWriter writer = new StreamWriter(GetDataFile(device.DriverName, device.PortName)))
                {
                    new XmlSerializer(typeof(UsageData)).Serialize(writer, data);
                }
                return true;
            }
            catch (Exception excep)
            {
                // Only the exception's message is traced, so its type and stack are not recorded.
                Trace.WriteLine("CollectData: " + excep.Message);
                return false;
            }
        }
    }
}
