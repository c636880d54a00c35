using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("StampReceivedFaxSupport", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable = false)]
    public class StampReceivedFaxSupport
    {
        
        private EnableDisable[] stampReceivedFaxField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("StampReceivedFax", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable[] StampReceivedFax
        {
            get
            {
                return this.stampReceivedFaxField;
            }
            set
            {
                this.stampReceivedFaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access
        {
            get
            {
                return this.accessField;
            }
            set
            {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified
        {
            get
            {
                return this.accessFieldSpecified;
            }
            set
            {
                this.accessFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceivePrivateReceiveSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceivePrivateReceiveSupport {
        
        private EnableDisable[] receivePrivateReceiveField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ReceivePrivateReceive", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public EnableDisable[] ReceivePrivateReceive {
            get {
                return this.receivePrivateReceiveField;
            }
            set {
                this.receivePrivateReceiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceiveAllowReprintSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceiveAllowReprintSupport {
        
        private EnableDisable[] receiveAllowReprintField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ReceiveAllowReprint", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public EnableDisable[] ReceiveAllowReprint {
            get {
                return this.receiveAllowReprintField;
            }
            set {
                this.receiveAllowReprintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceiveBlockJunkFaxesSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceiveBlockJunkFaxesSupport {
        
        private EnableDisable[] receiveBlockJunkFaxesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ReceiveBlockJunkFaxes", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public EnableDisable[] ReceiveBlockJunkFaxes {
            get {
                return this.receiveBlockJunkFaxesField;
            }
            set {
                this.receiveBlockJunkFaxesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceiveUploadToPCSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceiveUploadToPCSupport {
        
        private EnableDisable[] receiveUploadToPCField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ReceiveUploadToPC", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public EnableDisable[] ReceiveUploadToPC {
            get {
                return this.receiveUploadToPCField;
            }
            set {
                this.receiveUploadToPCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceivePrintDuplexSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceivePrintDuplexSupport {
        
        private Plex[] faxOutputPlexField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("FaxOutputPlex", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Plex[] FaxOutputPlex {
            get {
                return this.faxOutputPlexField;
            }
            set {
                this.faxOutputPlexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceivePrintCheckMediaSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceivePrintCheckMediaSupport {
        
        private EnableDisable[] receivePrintCheckMediaField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ReceivePrintCheckMedia", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public EnableDisable[] ReceivePrintCheckMedia {
            get {
                return this.receivePrintCheckMediaField;
            }
            set {
                this.receivePrintCheckMediaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceiveMediaSizeSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceiveMediaSizeSupport {
        
        private ReceiveMediaSize[] receiveMediaSizeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ReceiveMediaSize", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public ReceiveMediaSize[] ReceiveMediaSize {
            get {
                return this.receiveMediaSizeField;
            }
            set {
                this.receiveMediaSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceiveBackupSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceiveBackupSupport {
        
        private string[] faxPrintModeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("FaxPrintMode", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public string[] FaxPrintMode {
            get {
                return this.faxPrintModeField;
            }
            set {
                this.faxPrintModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute("ReceiveForwardSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable=false)]
    public class ReceiveForwardSupport {
        
        private ReceiveForward[] receiveForwardField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ReceiveForward", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public ReceiveForward[] ReceiveForward {
            get {
                return this.receiveForwardField;
            }
            set {
                this.receiveForwardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Com.HP.HPXML.DD.LEDMObjects.access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
}
