namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable = false)]
    public class FaxConfigCap
    {
        private Version versionField;

        private SystemSettingsCap systemSettingsCapField;

        private SendSettingsCap sendSettingsCapField;

        private ReceiveSettingsCap receiveSettingsCapField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version
        {
            get { return this.versionField; }
            set { this.versionField = value; }
        }
        
        /// <remarks/>
        public SystemSettingsCap SystemSettingsCap
        {
            get { return this.systemSettingsCapField; }
            set { this.systemSettingsCapField = value; }
        }
        
        /// <remarks/>
        public SendSettingsCap SendSettingsCap
        {
            get { return this.sendSettingsCapField; }
            set { this.sendSettingsCapField = value; }
        }
        
        /// <remarks/>
        public ReceiveSettingsCap ReceiveSettingsCap
        {
            get { return this.receiveSettingsCapField; }
            set { this.receiveSettingsCapField = value; }
        }
    }
}
