namespace Com.HP.HPXML.Mapper {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("UiElementMapperClass", Namespace="", IsNullable=false)]
    public partial class UiElementMapperClass {
        
        private string classNameField;
        
        private string nameField;
        
        private string assemblyField;
        
        private UiElementMapperClassDataModel dataModelField;

        /// <remarks/>
        public string ClassName {
            get {
                return this.classNameField;
            }
            set {
                this.classNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string assembly {
            get {
                return this.assemblyField;
            }
            set {
                this.assemblyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UiElementMapperClassDataModel dataModel {
            get {
                return this.dataModelField;
            }
            set {
                this.dataModelField = value;
            }
        }
    }
        
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("UiElementMapperClasses", Namespace="", IsNullable=false)]
    public partial class UiElementMapperClasses {
        
        private UiElementMapperClass[] uiElementMapperClassField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UiElementMapperClass")]
        public UiElementMapperClass[] UiElementMapperClass {
            get {
                return this.uiElementMapperClassField;
            }
            set {
                this.uiElementMapperClassField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum UiElementMapperClassDataModel {
        
        /// <remarks/>
        LEDM,
        
        /// <remarks/>
        HPXML,
    }

    /// <summary>
    /// The UI-side values that the mapper classes turn the printer's XML enums into.
    /// </summary>
    public class UiElementMapper {

        public enum UiProductStatusAlertID {
            notSet,
            cartridgeLow,
            cartridgeVeryLow,
            replaceCartridgeOut,
            mpaccoActive,
            unsupportedCartridge,
        }

        public enum UiAlertSeverity {
            notSet,
            info,
            warning,
            error,
        }

        public enum UiAlertDetailsCategory {
            notSet,
            markerColor,
        }

        public enum UiConsumableLabelCodes {
            notSet,
            K,
            C,
            M,
            Y,
        }

        public enum UiConsumablesAuthorizationState {
            notSet,
            ok,
            counterfeit,
            refilled,
        }

        public enum UiConsumablesMeasuredQuantityState {
            notSet,
            ok,
            low,
            veryLow,
            outOf,
        }

        public enum UiConsumablesBrandOptions {
            notSet,
            hp,
            nonHp,
        }

        public enum UiConsumableStateAction {
            notSet,
            none,
            order,
            replace,
        }
    }
}
