/*
 * Defines the XML shape of a printer's usage data file, with UsageData as the root element
 * HPLJUsageData holding collection details, a ProductInfo, a PrinterUsage and a list of
 * ConsumableUsage entries. DataCollector fills one instance and writes it with XmlSerializer, and
 * DataUploader posts the file's bytes unchanged. Renaming a property or changing its type
 * therefore changes the document the server receives. Each property is a plain get/set over its
 * backing field, with no checks.
 */
namespace Com.HP.HPXML.DD.HPLJUsageData
{
    /// <summary>
    /// The usage data file of one printer (&lt;port&gt;.dat in the product folder): what the scheduler
    /// collects from the printer's product configuration, product usage and consumable trees, and uploads.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("HPLJUsageData", IsNullable=false)]
    public class UsageData {
        
        /// <summary>
        /// Kept as text because DataCollector stores DateTime.UtcNow.ToString(), so its format
        /// follows the collecting process's current culture rather than a fixed XML date format.
        /// </summary>
        private string collectionDateField;
        
        private string driverNameField;
        
        /// <summary>
        /// Holds the same port value that DataCollector.GetDataFile uses to name the file, so it
        /// matches the file name.
        /// </summary>
        private string portNameField;
        
        private ProductInfo productField;
        
        private PrinterUsage usageField;
        
        /// <summary>
        /// Serialized as a Consumables element with one Consumable child per entry. DataCollector
        /// always sets an array, possibly empty, so an empty Consumables element still appears when
        /// no consumable is found.
        /// </summary>
        private ConsumableUsage[] consumablesField;
        
        /// <remarks/>
        public string CollectionDate {
            get {
                return this.collectionDateField;
            }
            set {
                this.collectionDateField = value;
            }
        }
        
        /// <remarks/>
        public string DriverName {
            get {
                return this.driverNameField;
            }
            set {
                this.driverNameField = value;
            }
        }
        
        /// <remarks/>
        public string PortName {
            get {
                return this.portNameField;
            }
            set {
                this.portNameField = value;
            }
        }
        
        /// <remarks/>
        public ProductInfo Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public PrinterUsage Usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Consumable", IsNullable=false)]
        public ConsumableUsage[] Consumables {
            get {
                return this.consumablesField;
            }
            set {
                this.consumablesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductInfo {
        
        /// <summary>
        /// The ProductInfo fields are copied as strings, one to one, from the printer's product
        /// configuration tree.
        /// </summary>
        private string makeAndModelField;
        
        private string productNumberField;
        
        private string serialNumberField;
        
        /// <summary>
        /// Filled from the configuration tree's FWVersionDate and kept in the form it arrives in,
        /// without parsing.
        /// </summary>
        private string firmwareDateField;
        
        /// <remarks/>
        public string MakeAndModel {
            get {
                return this.makeAndModelField;
            }
            set {
                this.makeAndModelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FirmwareDate {
            get {
                return this.firmwareDateField;
            }
            set {
                this.firmwareDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrinterUsage {
        
        /// <summary>
        /// Copied straight from the usage tree, unlike the counters below, which have a supported
        /// flag.
        /// </summary>
        private int totalImpressionsField;
        
        /// <summary>
        /// DataCollector writes 0 here and in the other optional counters whenever the printer
        /// marks that counter unsupported, so a zero does not tell "none counted" from "not
        /// reported".
        /// </summary>
        private int monochromeImpressionsField;
        
        private int colorImpressionsField;
        
        private int simplexSheetsField;
        
        private int duplexSheetsField;
        
        /// <summary>
        /// The counters are Int32, so a value read above Int32.MaxValue cannot be held here.
        /// </summary>
        private int jamEventsField;
        
        /// <remarks/>
        public int TotalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public int MonochromeImpressions {
            get {
                return this.monochromeImpressionsField;
            }
            set {
                this.monochromeImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public int ColorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }
        
        /// <remarks/>
        public int SimplexSheets {
            get {
                return this.simplexSheetsField;
            }
            set {
                this.simplexSheetsField = value;
            }
        }
        
        /// <remarks/>
        public int DuplexSheets {
            get {
                return this.duplexSheetsField;
            }
            set {
                this.duplexSheetsField = value;
            }
        }
        
        /// <remarks/>
        public int JamEvents {
            get {
                return this.jamEventsField;
            }
            set {
                this.jamEventsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsumableUsage {
        
        /// <summary>
        /// Holds the name of a ConsumableLabelCodes member, taken from code.ToString(), not its
        /// numeric value.
        /// </summary>
        private string labelCodeField;
        
        /// <summary>
        /// This is the consumable's own product number, read per label code, and is separate from
        /// ProductInfo.ProductNumber.
        /// </summary>
        private string productNumberField;
        
        /// <summary>
        /// Decimal is written by XmlSerializer in culture-invariant form, so the decimal separator
        /// is always a point in the file.
        /// </summary>
        private decimal percentLevelRemainingField;
        
        /// <remarks/>
        public string LabelCode {
            get {
                return this.labelCodeField;
            }
            set {
                this.labelCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercentLevelRemaining {
            get {
                return this.percentLevelRemainingField;
            }
            set {
                this.percentLevelRemainingField = value;
            }
        }
    }
}
