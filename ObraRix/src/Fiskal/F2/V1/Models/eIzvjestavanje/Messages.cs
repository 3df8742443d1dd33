// F2 eIzvjestavanje messages (request/answer roots and the SOAP 1.1 envelope), written from their callers in ObraRix and Validators.
namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Inside this namespace, Zaglavlje resolves to the Zaglavlje class declared below, not to the
    /// eFiskalizacija one.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    [XmlRoot(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje", IsNullable = false)]
    public class EvidentirajNaplatuZahtjev {
        public Zaglavlje Zaglavlje { get; set; }

        /// <summary>
        /// Flattened array: each Naplata is written as a sibling element, and a null array writes
        /// none.
        /// </summary>
        [XmlElement("Naplata")]
        public Naplata[] Naplata { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    [XmlRoot(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje", IsNullable = false)]
    public class EvidentirajNaplatuOdgovor {
        /// <summary>
        /// The answer keeps datumVrijemeSlanja as the raw string, unlike Zaglavlje, which parses it
        /// into a DateTime.
        /// </summary>
        public string datumVrijemeSlanja { get; set; }

        public Odgovor Odgovor { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    [XmlRoot(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje", IsNullable = false)]
    public class EvidentirajOdbijanjeZahtjev {
        public Zaglavlje Zaglavlje { get; set; }

        [XmlElement("Odbijanje")]
        public Odbijanje[] Odbijanje { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    [XmlRoot(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje", IsNullable = false)]
    public class EvidentirajOdbijanjeOdgovor {
        public string datumVrijemeSlanja { get; set; }

        public Odgovor Odgovor { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    [XmlRoot(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje", IsNullable = false)]
    public class EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev {
        /// <summary>
        /// Unlike the other two requests here, the header type is ZaglavljeIsporuka, but the
        /// element is still named Zaglavlje after the property.
        /// </summary>
        public ZaglavljeIsporuka Zaglavlje { get; set; }

        [XmlElement("Racun")]
        public Racun[] Racun { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    [XmlRoot(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje", IsNullable = false)]
    public class EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovor {
        public string datumVrijemeSlanja { get; set; }

        public Odgovor Odgovor { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public class Zaglavlje {
        /// <summary>
        /// The serializer skips this value. DatumFormatted writes and reads it, so setting this
        /// property is enough for the text to follow.
        /// </summary>
        [XmlIgnore]
        public System.DateTime datumVrijemeSlanja { get; set; }

        /// <summary>
        /// Written with exactly four fractional digits and no time-zone offset, and the DateTime's
        /// Kind is not recorded. The f specifiers truncate, so a time of 14:05:09.98765 is written
        /// as T14:05:09.9876.
        /// </summary>
        [XmlElement("datumVrijemeSlanja")]
        public string DatumFormatted {
            get { return datumVrijemeSlanja.ToString("yyyy-MM-ddTHH:mm:ss.ffff", System.Globalization.CultureInfo.InvariantCulture); }
            // The text must match the pattern exactly. Two fraction digits or a trailing Z makes
            // ParseExact throw, and the serializer reports that as an InvalidOperationException. A
            // parsed value has DateTimeKind.Unspecified.
            set { datumVrijemeSlanja = System.DateTime.ParseExact(value, "yyyy-MM-ddTHH:mm:ss.ffff", System.Globalization.CultureInfo.InvariantCulture); }
        }
    }

    [XmlType(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public class StavkaRacuna {
        /// <summary>
        /// Decimals that have no Specified partner are always written, so an unset one appears as
        /// 0.
        /// </summary>
        public decimal kolicina { get; set; }
        public string jedinicaMjere { get; set; }
        public decimal neto { get; set; }
        public decimal artiklNetoCijena { get; set; }
        public decimal artiklBrutoCijena { get; set; }
        /// <summary>
        /// This follows the Specified convention: artiklBrutoCijena is written only while this flag
        /// is true, and a read sets it to true when the element is present. XmlIgnore keeps the
        /// flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool artiklBrutoCijenaSpecified { get; set; }
        public decimal artiklOsnovnaKolicina { get; set; }
        /// <summary>
        /// Same rule for artiklOsnovnaKolicina: while this is false, the element is omitted even if
        /// the decimal holds a value.
        /// </summary>
        [XmlIgnore]
        public bool artiklOsnovnaKolicinaSpecified { get; set; }
        public string artiklJedinicaMjereZaOsnovnuKolicinu { get; set; }
        public string artiklKategorijaPdv { get; set; }
        public decimal artiklStopaPdv { get; set; }
        public string artiklNaziv { get; set; }
        public string artiklOpis { get; set; }
        public string artiklHrOznakaKategorijaPdv { get; set; }
        /// <summary>
        /// Each classification is written as a separate repeated element after
        /// artiklHrOznakaKategorijaPdv, following member order.
        /// </summary>
        [XmlElement("ArtiklIdentifikatorKlasifikacija")]
        public ArtiklIdentifikatorKlasifikacija[] ArtiklIdentifikatorKlasifikacija { get; set; }
    }

    [XmlType(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public class ArtiklIdentifikatorKlasifikacija {
        public string identifikatorKlasifikacije { get; set; }
        public string identifikatorSheme { get; set; }
        public string verzijaSheme { get; set; }
    }

    /// <summary>
    /// This is the same SOAP 1.1 envelope shape as in the eFiskalizacija namespace, as a separate
    /// class, with the payload root carried in Body.Any as an XmlElement.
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
