using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25")]
    [System.Xml.Serialization.XmlRootAttribute("SessionTypeSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25", IsNullable=false)]
    public class SessionTypeSupport {
        
        private SessionType[] sessionTypeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("SessionType", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public SessionType[] SessionType {
            get {
                return this.sessionTypeField;
            }
            set {
                this.sessionTypeField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25")]
    [System.Xml.Serialization.XmlRootAttribute("ResultCodeSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25", IsNullable=false)]
    public class ResultCodeSupport {
        
        private ResultCode[] resultCodeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ResultCode", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public ResultCode[] ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25")]
    [System.Xml.Serialization.XmlRootAttribute("ColorInJobSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25", IsNullable=false)]
    public class ColorInJobSupport {
        
        private bool[] colorInJobField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ColorInJob", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public bool[] ColorInJob {
            get {
                return this.colorInJobField;
            }
            set {
                this.colorInJobField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25")]
    [System.Xml.Serialization.XmlRootAttribute("ArchiveStatusSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25", IsNullable=false)]
    public class ArchiveStatusSupport {
        
        private ArchiveStatus[] archiveStatusField;
        
        private Com.HP.HPXML.DD.LEDMObjects.access accessField;
        
        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ArchiveStatus", Namespace="http://www.hp.com/schemas/imaging/con/fax/2008/06/13")]
        public ArchiveStatus[] ArchiveStatus {
            get {
                return this.archiveStatusField;
            }
            set {
                this.archiveStatusField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25")]
    [System.Xml.Serialization.XmlRootAttribute("FaxActivityLogCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25", IsNullable=false)]
    public class FaxActivityLogCap {
        
        private Version versionField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange faxEntryIDField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString phoneNumberField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange numPagesField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString startTimeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString durationTimeField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString callerIDField;
        
        private Com.HP.HPXML.DD.LEDMObjects.UIAttributeString callStationIDField;
        
        private SessionTypeSupport sessionTypeSupportField;
        
        private ResultCodeSupport resultCodeSupportField;
        
        private string clearableUrlField;
        
        private ColorInJobSupport colorInJobSupportField;
        
        private ArchiveStatusSupport archiveStatusSupportField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange FaxEntryID {
            get {
                return this.faxEntryIDField;
            }
            set {
                this.faxEntryIDField = value;
            }
        }
        
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeRange NumPages {
            get {
                return this.numPagesField;
            }
            set {
                this.numPagesField = value;
            }
        }
        
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString DurationTime {
            get {
                return this.durationTimeField;
            }
            set {
                this.durationTimeField = value;
            }
        }
        
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString CallerID {
            get {
                return this.callerIDField;
            }
            set {
                this.callerIDField = value;
            }
        }
        
        public Com.HP.HPXML.DD.LEDMObjects.UIAttributeString CallStationID {
            get {
                return this.callStationIDField;
            }
            set {
                this.callStationIDField = value;
            }
        }
        
        public SessionTypeSupport SessionTypeSupport {
            get {
                return this.sessionTypeSupportField;
            }
            set {
                this.sessionTypeSupportField = value;
            }
        }
        
        public ResultCodeSupport ResultCodeSupport {
            get {
                return this.resultCodeSupportField;
            }
            set {
                this.resultCodeSupportField = value;
            }
        }
        
        public string ClearableUrl {
            get {
                return this.clearableUrlField;
            }
            set {
                this.clearableUrlField = value;
            }
        }

        public ColorInJobSupport ColorInJobSupport {
            get {
                return this.colorInJobSupportField;
            }
            set {
                this.colorInJobSupportField = value;
            }
        }
        
        public ArchiveStatusSupport ArchiveStatusSupport {
            get {
                return this.archiveStatusSupportField;
            }
            set {
                this.archiveStatusSupportField = value;
            }
        }
    }

}
