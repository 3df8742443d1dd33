// F2 eFiskalizacija messages (request/answer roots and the SOAP 1.1 envelope), written from their callers in ObraRix and Validators.
namespace ObraRix.Fiskal.F2.V1.Models.eFiskalizacija {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// AnonymousType leaves the type unnamed in any generated schema. XmlRoot makes it a document
    /// root in the eFiskalizacija namespace, and child elements without their own namespace take
    /// that namespace too.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    [XmlRoot(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija", IsNullable = false)]
    public class EvidentirajERacunZahtjev {
        public Zaglavlje Zaglavlje { get; set; }

        /// <summary>
        /// Each array item becomes its own sibling ERacun element with no wrapping element, and a
        /// null array writes none.
        /// </summary>
        [XmlElement("ERacun")]
        public ERacun[] ERacun { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    [XmlRoot(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija", IsNullable = false)]
    public class EvidentirajERacunOdgovor {
        public string datumVrijemeSlanja { get; set; }

        public Odgovor Odgovor { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    /// <summary>
    /// Header and Body hold raw XmlElement nodes, so the request or answer root travels in
    /// Body.Any. It is serialized to an XmlElement before it goes in, and after a read it is
    /// deserialized from there.
    /// </summary>
    [XmlType(Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    [XmlRoot(Namespace = "http://schemas.xmlsoap.org/soap/envelope/", IsNullable = false)]
    public class Envelope {
        public Header Header { get; set; }

        public Body Body { get; set; }
    }

    [XmlType(Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Header {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [XmlType(Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Body {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
