namespace Com.HP.HPXML.DD.LEDMObjects.SuppliesVariables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/suppliesvariables/2008/01/03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/suppliesvariables/2008/01/03", IsNullable=false)]
    public partial class Variable {
        
        private string nameField;
        
        private string valueField;

        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/suppliesvariables/2008/01/03")]
    [System.Xml.Serialization.XmlRootAttribute("SuppliesVars", Namespace="http://www.hp.com/schemas/imaging/con/ledm/suppliesvariables/2008/01/03", IsNullable=false)]
    public partial class SuppliesVars {
        
        private Variable[] variableField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Variable")]
        public Variable[] Variable {
            get {
                return this.variableField;
            }
            set {
                this.variableField = value;
            }
        }
    }
}
