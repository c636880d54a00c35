using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Holds one LEDM tree as an object of its xsd-generated type and turns it into XML and back.
    /// </summary>
    public abstract class XmlDataModel
    {
        protected XmlDataModel()
        {
        }

        /// <summary>
        /// The tree object, of the type chosen for the device's tree version.
        /// </summary>
        protected object XmlTreeObject { get; set; }

        protected void DeserializeXmlIntoObject(byte[] treeData, Type treeType)
        {
            using (MemoryStream s = new MemoryStream(treeData))
            {
                XmlTreeObject = new XmlSerializer(treeType).Deserialize(s);
            }
        }

        /// <summary>
        /// The tree object as UTF-8 XML text (without byte order mark, so the text can be sent
        /// as it is).
        /// </summary>
        protected string SerializeObjectIntoXml()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                {
                    new XmlSerializer(XmlTreeObject.GetType()).Serialize(writer, XmlTreeObject);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public virtual string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }
    }
}
