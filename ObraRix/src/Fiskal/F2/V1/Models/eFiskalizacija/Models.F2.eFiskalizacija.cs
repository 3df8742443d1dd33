#pragma warning disable CS1591

namespace ObraRix.Fiskal.F2.V1.Models.eFiskalizacija
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class Zaglavlje
    {

        private System.DateTime datumVrijemeSlanjaField;

        private vrstaERacuna vrstaERacunaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime datumVrijemeSlanja
        {
            get
            {
                return this.datumVrijemeSlanjaField;
            }
            set
            {
                this.datumVrijemeSlanjaField = value;
            }
        }


        /// <remarks/>
        [XmlElement("datumVrijemeSlanja")]
        public string DatumFormatted
        {
            get => datumVrijemeSlanja.ToString("yyyy-MM-ddTHH:mm:ss.ffff", System.Globalization.CultureInfo.InvariantCulture);
            set => datumVrijemeSlanja = System.DateTime.ParseExact(value, "yyyy-MM-ddTHH:mm:ss.ffff", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <remarks/>
        public vrstaERacuna vrstaERacuna
        {
            get
            {
                return this.vrstaERacunaField;
            }
            set
            {
                this.vrstaERacunaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class Odgovor
    {

        private string idZahtjevaField;

        private bool prihvacenZahtjevField;

        private OdgovorGreska greskaField;

        /// <remarks/>
        public string idZahtjeva
        {
            get
            {
                return this.idZahtjevaField;
            }
            set
            {
                this.idZahtjevaField = value;
            }
        }

        /// <remarks/>
        public bool prihvacenZahtjev
        {
            get
            {
                return this.prihvacenZahtjevField;
            }
            set
            {
                this.prihvacenZahtjevField = value;
            }
        }

        /// <remarks/>
        public OdgovorGreska greska
        {
            get
            {
                return this.greskaField;
            }
            set
            {
                this.greskaField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class OdgovorGreska
    {

        private greska sifraField;

        private string redniBrojZapisaField;

        private string opisField;

        /// <remarks/>
        public greska sifra
        {
            get
            {
                return this.sifraField;
            }
            set
            {
                this.sifraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string redniBrojZapisa
        {
            get
            {
                return this.redniBrojZapisaField;
            }
            set
            {
                this.redniBrojZapisaField = value;
            }
        }

        /// <remarks/>
        public string opis
        {
            get
            {
                return this.opisField;
            }
            set
            {
                this.opisField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class ArtiklIdentifikatorKlasifikacija
    {
        private string identifikatorKlasifikacijeField;

        private string identifikatorShemeField;

        private string verzijaShemeField;

        /// <remarks/>
        public string identifikatorKlasifikacije
        {
            get
            {
                return this.identifikatorKlasifikacijeField;
            }
            set
            {
                this.identifikatorKlasifikacijeField = value;
            }
        }

        /// <remarks/>
        public string identifikatorSheme
        {
            get
            {
                return this.identifikatorShemeField;
            }
            set
            {
                this.identifikatorShemeField = value;
            }
        }

        /// <remarks/>
        public string verzijaSheme
        {
            get
            {
                return this.verzijaShemeField;
            }
            set
            {
                this.verzijaShemeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class StavkaERacuna
    {

        private decimal kolicinaField;

        private string jedinicaMjereField;

        private decimal netoField;

        private decimal artiklNetoCijenaField;

        private decimal artiklBrutoCijenaField;

        private bool artiklBrutoCijenaFieldSpecified;

        private decimal artiklOsnovnaKolicinaField;
        private bool artiklOsnovnaKolicinaFieldSpecified;

        private string artiklJedinicaMjereZaOsnovnuKolicinuField;

        private string artiklKategorijaPdvField;

        private decimal artiklStopaPdvField;

        private string artiklNazivField;

        private string artiklOpisField;

        private string artiklHrOznakaKategorijaPdvField;

        private ArtiklIdentifikatorKlasifikacija[] artiklIdentifikatorKlasifikacijaField;

        /// <remarks/>
        public decimal kolicina
        {
            get
            {
                return this.kolicinaField;
            }
            set
            {
                this.kolicinaField = value;
            }
        }

        /// <remarks/>
        public string jedinicaMjere
        {
            get
            {
                return this.jedinicaMjereField;
            }
            set
            {
                this.jedinicaMjereField = value;
            }
        }

        /// <remarks/>
        public decimal neto
        {
            get
            {
                return this.netoField;
            }
            set
            {
                this.netoField = value;
            }
        }

        /// <remarks/>
        public decimal artiklNetoCijena
        {
            get
            {
                return this.artiklNetoCijenaField;
            }
            set
            {
                this.artiklNetoCijenaField = value;
            }
        }

        /// <remarks/>
        public decimal artiklBrutoCijena
        {
            get
            {
                return this.artiklBrutoCijenaField;
            }
            set
            {
                this.artiklBrutoCijenaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool artiklBrutoCijenaSpecified
        {
            get
            {
                return this.artiklBrutoCijenaFieldSpecified;
            }
            set
            {
                this.artiklBrutoCijenaFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal artiklOsnovnaKolicina
        {
            get
            {
                return this.artiklOsnovnaKolicinaField;
            }
            set
            {
                this.artiklOsnovnaKolicinaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool artiklOsnovnaKolicinaSpecified
        {
            get
            {
                return this.artiklOsnovnaKolicinaFieldSpecified;
            }
            set
            {
                this.artiklOsnovnaKolicinaFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string artiklJedinicaMjereZaOsnovnuKolicinu
        {
            get
            {
                return this.artiklJedinicaMjereZaOsnovnuKolicinuField;
            }
            set
            {
                this.artiklJedinicaMjereZaOsnovnuKolicinuField = value;
            }
        }

        /// <remarks/>
        public string artiklKategorijaPdv
        {
            get
            {
                return this.artiklKategorijaPdvField;
            }
            set
            {
                this.artiklKategorijaPdvField = value;
            }
        }

        /// <remarks/>
        public decimal artiklStopaPdv
        {
            get
            {
                return this.artiklStopaPdvField;
            }
            set
            {
                this.artiklStopaPdvField = value;
            }
        }

        /// <remarks/>
        public string artiklNaziv
        {
            get
            {
                return this.artiklNazivField;
            }
            set
            {
                this.artiklNazivField = value;
            }
        }

        /// <remarks/>
        public string artiklOpis
        {
            get
            {
                return this.artiklOpisField;
            }
            set
            {
                this.artiklOpisField = value;
            }
        }

        /// <remarks/>
        public string artiklHrOznakaKategorijaPdv
        {
            get
            {
                return this.artiklHrOznakaKategorijaPdvField;
            }
            set
            {
                this.artiklHrOznakaKategorijaPdvField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ArtiklIdentifikatorKlasifikacija")]
        public ArtiklIdentifikatorKlasifikacija[] ArtiklIdentifikatorKlasifikacija
        {
            get
            {
                return this.artiklIdentifikatorKlasifikacijaField;
            }
            set
            {
                this.artiklIdentifikatorKlasifikacijaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class DokumentTrosak
    {

        private decimal iznosTrosakField;

        private string kategorijaPdvField;

        private string hrOznakaPorezneKategorijeField;

        private decimal stopaPdvField;

        private bool stopaPdvFieldSpecified;

        private string tekstRazlogaOslobodenjaPdvField;

        private string razlogOslobodenjaPdvField;

        /// <remarks/>
        public decimal iznosTrosak
        {
            get
            {
                return this.iznosTrosakField;
            }
            set
            {
                this.iznosTrosakField = value;
            }
        }

        /// <remarks/>
        public string kategorijaPdv
        {
            get
            {
                return this.kategorijaPdvField;
            }
            set
            {
                this.kategorijaPdvField = value;
            }
        }

        /// <remarks/>
        public string hrOznakaPorezneKategorije
        {
            get
            {
                return this.hrOznakaPorezneKategorijeField;
            }
            set
            {
                this.hrOznakaPorezneKategorijeField = value;
            }
        }

        /// <remarks/>
        public decimal stopaPdv
        {
            get
            {
                return this.stopaPdvField;
            }
            set
            {
                this.stopaPdvField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopaPdvSpecified
        {
            get
            {
                return this.stopaPdvFieldSpecified;
            }
            set
            {
                this.stopaPdvFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string tekstRazlogaOslobodenjaPdv
        {
            get
            {
                return this.tekstRazlogaOslobodenjaPdvField;
            }
            set
            {
                this.tekstRazlogaOslobodenjaPdvField = value;
            }
        }

        /// <remarks/>
        public string razlogOslobodenjaPdv
        {
            get
            {
                return this.razlogOslobodenjaPdvField;
            }
            set
            {
                this.razlogOslobodenjaPdvField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class DokumentPopust
    {

        private decimal iznosPopustField;

        private string kategorijaPdvField;

        private decimal stopaPdvField;

        private bool stopaPdvFieldSpecified;

        private string tekstRazlogaPopustaField;

        private string razlogPopustaField;

        /// <remarks/>
        public decimal iznosPopust
        {
            get
            {
                return this.iznosPopustField;
            }
            set
            {
                this.iznosPopustField = value;
            }
        }

        /// <remarks/>
        public string kategorijaPdv
        {
            get
            {
                return this.kategorijaPdvField;
            }
            set
            {
                this.kategorijaPdvField = value;
            }
        }

        /// <remarks/>
        public decimal stopaPdv
        {
            get
            {
                return this.stopaPdvField;
            }
            set
            {
                this.stopaPdvField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopaPdvSpecified
        {
            get
            {
                return this.stopaPdvFieldSpecified;
            }
            set
            {
                this.stopaPdvFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string tekstRazlogaPopusta
        {
            get
            {
                return this.tekstRazlogaPopustaField;
            }
            set
            {
                this.tekstRazlogaPopustaField = value;
            }
        }

        /// <remarks/>
        public string razlogPopusta
        {
            get
            {
                return this.razlogPopustaField;
            }
            set
            {
                this.razlogPopustaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class RaspodjelaPdv
    {

        private string kategorijaPdvField;

        private decimal oporeziviIznosField;

        private decimal iznosPorezaField;

        private decimal stopaField;

        private bool stopaFieldSpecified;

        private string razlogOslobodenjaField;

        private string tekstRazlogaOslobodenjaField;

        private string hrOznakaKategorijaPdvField;

        /// <remarks/>
        public string kategorijaPdv
        {
            get
            {
                return this.kategorijaPdvField;
            }
            set
            {
                this.kategorijaPdvField = value;
            }
        }

        /// <remarks/>
        public decimal oporeziviIznos
        {
            get
            {
                return this.oporeziviIznosField;
            }
            set
            {
                this.oporeziviIznosField = value;
            }
        }

        /// <remarks/>
        public decimal iznosPoreza
        {
            get
            {
                return this.iznosPorezaField;
            }
            set
            {
                this.iznosPorezaField = value;
            }
        }

        /// <remarks/>
        public decimal stopa
        {
            get
            {
                return this.stopaField;
            }
            set
            {
                this.stopaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopaSpecified
        {
            get
            {
                return this.stopaFieldSpecified;
            }
            set
            {
                this.stopaFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string razlogOslobodenja
        {
            get
            {
                return this.razlogOslobodenjaField;
            }
            set
            {
                this.razlogOslobodenjaField = value;
            }
        }

        /// <remarks/>
        public string tekstRazlogaOslobodenja
        {
            get
            {
                return this.tekstRazlogaOslobodenjaField;
            }
            set
            {
                this.tekstRazlogaOslobodenjaField = value;
            }
        }

        /// <remarks/>
        public string hrOznakaKategorijaPdv
        {
            get
            {
                return this.hrOznakaKategorijaPdvField;
            }
            set
            {
                this.hrOznakaKategorijaPdvField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class DokumentUkupanIznos
    {

        private decimal netoField;

        private decimal popustField;

        private bool popustFieldSpecified;

        private decimal trosakField;

        private bool trosakFieldSpecified;

        private decimal iznosBezPdvField;

        private decimal pdvField;

        private decimal iznosSPdvField;

        private decimal placeniIznosField;

        private bool placeniIznosFieldSpecified;

        private decimal iznosKojiDospijevaZaPlacanjeField;

        /// <remarks/>
        public decimal neto
        {
            get
            {
                return this.netoField;
            }
            set
            {
                this.netoField = value;
            }
        }

        /// <remarks/>
        public decimal popust
        {
            get
            {
                return this.popustField;
            }
            set
            {
                this.popustField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool popustSpecified
        {
            get
            {
                return this.popustFieldSpecified;
            }
            set
            {
                this.popustFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal trosak
        {
            get
            {
                return this.trosakField;
            }
            set
            {
                this.trosakField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trosakSpecified
        {
            get
            {
                return this.trosakFieldSpecified;
            }
            set
            {
                this.trosakFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal iznosBezPdv
        {
            get
            {
                return this.iznosBezPdvField;
            }
            set
            {
                this.iznosBezPdvField = value;
            }
        }

        /// <remarks/>
        public decimal pdv
        {
            get
            {
                return this.pdvField;
            }
            set
            {
                this.pdvField = value;
            }
        }

        /// <remarks/>
        public decimal iznosSPdv
        {
            get
            {
                return this.iznosSPdvField;
            }
            set
            {
                this.iznosSPdvField = value;
            }
        }

        /// <remarks/>
        public decimal placeniIznos
        {
            get
            {
                return this.placeniIznosField;
            }
            set
            {
                this.placeniIznosField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool placeniIznosSpecified
        {
            get
            {
                return this.placeniIznosFieldSpecified;
            }
            set
            {
                this.placeniIznosFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal iznosKojiDospijevaZaPlacanje
        {
            get
            {
                return this.iznosKojiDospijevaZaPlacanjeField;
            }
            set
            {
                this.iznosKojiDospijevaZaPlacanjeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class PrijenosSredstava
    {

        private string identifikatorRacunaZaPlacanjeField;

        private string nazivRacunaZaPlacanjeField;

        private string identifikatorPruzateljaPlatnihUslugaField;

        /// <remarks/>
        public string identifikatorRacunaZaPlacanje
        {
            get
            {
                return this.identifikatorRacunaZaPlacanjeField;
            }
            set
            {
                this.identifikatorRacunaZaPlacanjeField = value;
            }
        }

        /// <remarks/>
        public string nazivRacunaZaPlacanje
        {
            get
            {
                return this.nazivRacunaZaPlacanjeField;
            }
            set
            {
                this.nazivRacunaZaPlacanjeField = value;
            }
        }

        /// <remarks/>
        public string identifikatorPruzateljaPlatnihUsluga
        {
            get
            {
                return this.identifikatorPruzateljaPlatnihUslugaField;
            }
            set
            {
                this.identifikatorPruzateljaPlatnihUslugaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class Primatelj
    {

        private string imeField;

        private string oibPorezniBrojField;

        /// <remarks/>
        public string ime
        {
            get
            {
                return this.imeField;
            }
            set
            {
                this.imeField = value;
            }
        }

        /// <remarks/>
        public string oibPorezniBroj
        {
            get
            {
                return this.oibPorezniBrojField;
            }
            set
            {
                this.oibPorezniBrojField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class Izdavatelj
    {

        private string imeField;

        private string oibPorezniBrojField;

        private string oibOperateraField;

        /// <remarks/>
        public string ime
        {
            get
            {
                return this.imeField;
            }
            set
            {
                this.imeField = value;
            }
        }

        /// <remarks/>
        public string oibPorezniBroj
        {
            get
            {
                return this.oibPorezniBrojField;
            }
            set
            {
                this.oibPorezniBrojField = value;
            }
        }

        /// <remarks/>
        public string oibOperatera
        {
            get
            {
                return this.oibOperateraField;
            }
            set
            {
                this.oibOperateraField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class PrethodniERacun
    {

        private string brojDokumentaField;

        private System.DateTime datumIzdavanjaField;

        /// <remarks/>
        public string brojDokumenta
        {
            get
            {
                return this.brojDokumentaField;
            }
            set
            {
                this.brojDokumentaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime datumIzdavanja
        {
            get
            {
                return this.datumIzdavanjaField;
            }
            set
            {
                this.datumIzdavanjaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
    public class ERacun
    {

        private string brojDokumentaField;

        private System.DateTime datumIzdavanjaField;

        private string vrstaDokumentaField;

        private string valutaERacunaField;

        private System.DateTime datumDospijecaPlacanjaField;

        private bool datumDospijecaPlacanjaFieldSpecified;

        private string vrstaPoslovnogProcesaField;

        private string referencaNaUgovorField;

        private System.DateTime datumIsporukeField;

        private bool datumIsporukeFieldSpecified;

        private PrethodniERacun[] prethodniERacunField;

        private Izdavatelj izdavateljField;

        private Primatelj primateljField;

        private PrijenosSredstava[] prijenosSredstavaField;

        private DokumentUkupanIznos dokumentUkupanIznosField;

        private RaspodjelaPdv[] raspodjelaPdvField;

        private DokumentPopust[] dokumentPopustField;

        private DokumentTrosak[] dokumentTrosakField;

        private StavkaERacuna[] stavkaERacunaField;

        private bool indikatorKopijeField;

        /// <remarks/>
        public string brojDokumenta
        {
            get
            {
                return this.brojDokumentaField;
            }
            set
            {
                this.brojDokumentaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime datumIzdavanja
        {
            get
            {
                return this.datumIzdavanjaField;
            }
            set
            {
                this.datumIzdavanjaField = value;
            }
        }

        /// <remarks/>
        public string vrstaDokumenta
        {
            get
            {
                return this.vrstaDokumentaField;
            }
            set
            {
                this.vrstaDokumentaField = value;
            }
        }

        /// <remarks/>
        public string valutaERacuna
        {
            get
            {
                return this.valutaERacunaField;
            }
            set
            {
                this.valutaERacunaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime datumDospijecaPlacanja
        {
            get
            {
                return this.datumDospijecaPlacanjaField;
            }
            set
            {
                this.datumDospijecaPlacanjaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumDospijecaPlacanjaSpecified
        {
            get
            {
                return this.datumDospijecaPlacanjaFieldSpecified;
            }
            set
            {
                this.datumDospijecaPlacanjaFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string vrstaPoslovnogProcesa
        {
            get
            {
                return this.vrstaPoslovnogProcesaField;
            }
            set
            {
                this.vrstaPoslovnogProcesaField = value;
            }
        }

        /// <remarks/>
        public string referencaNaUgovor
        {
            get
            {
                return this.referencaNaUgovorField;
            }
            set
            {
                this.referencaNaUgovorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime datumIsporuke
        {
            get
            {
                return this.datumIsporukeField;
            }
            set
            {
                this.datumIsporukeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumIsporukeSpecified
        {
            get
            {
                return this.datumIsporukeFieldSpecified;
            }
            set
            {
                this.datumIsporukeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrethodniERacun")]
        public PrethodniERacun[] PrethodniERacun
        {
            get
            {
                return this.prethodniERacunField;
            }
            set
            {
                this.prethodniERacunField = value;
            }
        }

        /// <remarks/>
        public Izdavatelj Izdavatelj
        {
            get
            {
                return this.izdavateljField;
            }
            set
            {
                this.izdavateljField = value;
            }
        }

        /// <remarks/>
        public Primatelj Primatelj
        {
            get
            {
                return this.primateljField;
            }
            set
            {
                this.primateljField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrijenosSredstava")]
        public PrijenosSredstava[] PrijenosSredstava
        {
            get
            {
                return this.prijenosSredstavaField;
            }
            set
            {
                this.prijenosSredstavaField = value;
            }
        }

        /// <remarks/>
        public DokumentUkupanIznos DokumentUkupanIznos
        {
            get
            {
                return this.dokumentUkupanIznosField;
            }
            set
            {
                this.dokumentUkupanIznosField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RaspodjelaPdv")]
        public RaspodjelaPdv[] RaspodjelaPdv
        {
            get
            {
                return this.raspodjelaPdvField;
            }
            set
            {
                this.raspodjelaPdvField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DokumentPopust")]
        public DokumentPopust[] DokumentPopust
        {
            get
            {
                return this.dokumentPopustField;
            }
            set
            {
                this.dokumentPopustField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DokumentTrosak")]
        public DokumentTrosak[] DokumentTrosak
        {
            get
            {
                return this.dokumentTrosakField;
            }
            set
            {
                this.dokumentTrosakField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StavkaERacuna")]
        public StavkaERacuna[] StavkaERacuna
        {
            get
            {
                return this.stavkaERacunaField;
            }
            set
            {
                this.stavkaERacunaField = value;
            }
        }

        /// <remarks/>
        public bool indikatorKopije
        {
            get
            {
                return this.indikatorKopijeField;
            }
            set
            {
                this.indikatorKopijeField = value;
            }
        }
    }
}
