/*
 * Holds the survey and contact answers that App writes to the segmentation XML file through
 * XmlSerializer. Each XmlElement attribute fixes an element name in the file, so renaming a
 * property leaves the file format unchanged, while editing an ElementName changes it.
 */
namespace RALNELIA
{
    using System.Xml.Serialization;

    public class SegmentationData
    {
        [XmlElement(ElementName = "LJUTCC")]
        public string LJUTCountryCode { get; set; }

        [XmlElement(ElementName = "LJUW")]
        public int LJUTWhere { get; set; }

        [XmlElement(ElementName = "LJUTPR")]
        public int LJUTPrinters { get; set; }

        [XmlElement(ElementName = "LJUTP")]
        public int LJUTPeople { get; set; }

        [XmlElement(ElementName = "LJUTU")]
        public int LJUTUsed { get; set; }

        [XmlElement(ElementName = "LJUTI")]
        public int LJUTIndustry { get; set; }

        [XmlElement(ElementName = "LJUTNT")]
        public bool LJUTNotifyTransmission { get; set; }

        [XmlElement(ElementName = "LJUTFP")] 
        public bool LJUTFutureParticipate { get; set; }

        [XmlElement(ElementName = "LJUTFC")]
        public bool LJUTFutureContact { get; set; }

        [XmlElement(ElementName = "LJUTFA")]
        public bool LJUTFutureAssociate { get; set; }

        /// <summary>
        /// Filled from App.futureEmail, which starts as a single space rather than an empty string.
        /// </summary>
        [XmlElement(ElementName = "OICE")]
        public string LJUTCustEmail { get; set; }

    }
}
