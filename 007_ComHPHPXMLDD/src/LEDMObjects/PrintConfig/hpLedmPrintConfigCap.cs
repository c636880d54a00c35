using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig
{

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DefaultCourierSupport
    {

        private DefaultCourier[] defaultCourierField;

        private access accessField;

        private bool accessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefaultCourier", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public DefaultCourier[] DefaultCourier
        {
            get
            {
                return this.defaultCourierField;
            }
            set
            {
                this.defaultCourierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access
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

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DefaultPCLFontSourceSupport
    {

        private FontSource[] defaultPCLFontSourceField;

        private access accessField;

        private bool accessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefaultPCLFontSource", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public FontSource[] DefaultPCLFontSource
        {
            get
            {
                return this.defaultPCLFontSourceField;
            }
            set
            {
                this.defaultPCLFontSourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access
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

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DefaultPDLInterpreterOrientationSupport
    {

        private DefaultPDLInterpreterOrientation[] defaultPDLInterpreterOrientationField;

        private access accessField;

        private bool accessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefaultPDLInterpreterOrientation", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public DefaultPDLInterpreterOrientation[] DefaultPDLInterpreterOrientation
        {
            get
            {
                return this.defaultPDLInterpreterOrientationField;
            }
            set
            {
                this.defaultPDLInterpreterOrientationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access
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

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DefaultPDLInterpreterSymbolSetSupport
    {

        private string[] defaultPDLInterpreterSymbolSetField;

        private access accessField;

        private bool accessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefaultPDLInterpreterSymbolSet", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string[] DefaultPDLInterpreterSymbolSet
        {
            get
            {
                return this.defaultPDLInterpreterSymbolSetField;
            }
            set
            {
                this.defaultPDLInterpreterSymbolSetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access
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

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JamRecoverySupport
    {

        private JamRecovery[] jamRecoveryField;

        private access accessField;

        private bool accessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JamRecovery", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public JamRecovery[] JamRecovery
        {
            get
            {
                return this.jamRecoveryField;
            }
            set
            {
                this.jamRecoveryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access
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

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PrintDensityValueSupport
    {

        private PrintDensityValue[] printDensityValueField;

        private access accessField;

        private bool accessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintDensityValue", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public PrintDensityValue[] PrintDensityValue
        {
            get
            {
                return this.printDensityValueField;
            }
            set
            {
                this.printDensityValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access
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

        /// <remarks/>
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
}
