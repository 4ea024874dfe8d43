/*
 * Holds a location and its type, which XmlSerializer writes as elements named location and type.
 */
using System;
using System.Xml.Serialization;

namespace PelbeRex.Wms.Core.Domain
{
    [Serializable]
    public class NewLocation
    {
        [XmlElement("location")]
        public string location { get; set; }
        [XmlElement("type")]
        public string type { get; set; }
    }
}
