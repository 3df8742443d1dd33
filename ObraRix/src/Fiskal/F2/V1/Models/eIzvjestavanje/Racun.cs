namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class Racun {
        
        private string brojDokumentaField;
        
        private System.DateTime datumIzdavanjaField;
        
        private string vrstaDokumentaField;
        
        private string valutaRacunaField;
        
        private System.DateTime datumDospijecaPlacanjaField;
        
        private bool datumDospijecaPlacanjaFieldSpecified;
        
        private string vrstaPoslovnogProcesaField;
        
        private string referencaNaUgovorField;
        
        private System.DateTime datumIsporukeField;
        
        private bool datumIsporukeFieldSpecified;
        
        private PrethodniRacun[] prethodniRacunField;
        
        private Izdavatelj izdavateljField;
        
        private Primatelj primateljField;
        
        private PrijenosSredstava[] prijenosSredstavaField;
        
        private DokumentUkupanIznos dokumentUkupanIznosField;
        
        private RaspodjelaPdv[] raspodjelaPdvField;
        
        private DokumentPopust[] dokumentPopustField;
        
        private DokumentTrosak[] dokumentTrosakField;
        
        private StavkaRacuna[] stavkaRacunaField;
        
        private bool indikatorKopijeField;

        public string brojDokumenta {
            get {
                return this.brojDokumentaField;
            }
            set {
                this.brojDokumentaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumIzdavanja {
            get {
                return this.datumIzdavanjaField;
            }
            set {
                this.datumIzdavanjaField = value;
            }
        }
        
        public string vrstaDokumenta {
            get {
                return this.vrstaDokumentaField;
            }
            set {
                this.vrstaDokumentaField = value;
            }
        }
        
        public string valutaRacuna {
            get {
                return this.valutaRacunaField;
            }
            set {
                this.valutaRacunaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumDospijecaPlacanja {
            get {
                return this.datumDospijecaPlacanjaField;
            }
            set {
                this.datumDospijecaPlacanjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumDospijecaPlacanjaSpecified {
            get {
                return this.datumDospijecaPlacanjaFieldSpecified;
            }
            set {
                this.datumDospijecaPlacanjaFieldSpecified = value;
            }
        }
        
        public string vrstaPoslovnogProcesa {
            get {
                return this.vrstaPoslovnogProcesaField;
            }
            set {
                this.vrstaPoslovnogProcesaField = value;
            }
        }
        
        public string referencaNaUgovor {
            get {
                return this.referencaNaUgovorField;
            }
            set {
                this.referencaNaUgovorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumIsporuke {
            get {
                return this.datumIsporukeField;
            }
            set {
                this.datumIsporukeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumIsporukeSpecified {
            get {
                return this.datumIsporukeFieldSpecified;
            }
            set {
                this.datumIsporukeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrethodniRacun")]
        public PrethodniRacun[] PrethodniRacun {
            get {
                return this.prethodniRacunField;
            }
            set {
                this.prethodniRacunField = value;
            }
        }
        
        public Izdavatelj Izdavatelj {
            get {
                return this.izdavateljField;
            }
            set {
                this.izdavateljField = value;
            }
        }
        
        public Primatelj Primatelj {
            get {
                return this.primateljField;
            }
            set {
                this.primateljField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrijenosSredstava")]
        public PrijenosSredstava[] PrijenosSredstava {
            get {
                return this.prijenosSredstavaField;
            }
            set {
                this.prijenosSredstavaField = value;
            }
        }
        
        public DokumentUkupanIznos DokumentUkupanIznos {
            get {
                return this.dokumentUkupanIznosField;
            }
            set {
                this.dokumentUkupanIznosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RaspodjelaPdv")]
        public RaspodjelaPdv[] RaspodjelaPdv {
            get {
                return this.raspodjelaPdvField;
            }
            set {
                this.raspodjelaPdvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DokumentPopust")]
        public DokumentPopust[] DokumentPopust {
            get {
                return this.dokumentPopustField;
            }
            set {
                this.dokumentPopustField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DokumentTrosak")]
        public DokumentTrosak[] DokumentTrosak {
            get {
                return this.dokumentTrosakField;
            }
            set {
                this.dokumentTrosakField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StavkaRacuna")]
        public StavkaRacuna[] StavkaRacuna {
            get {
                return this.stavkaRacunaField;
            }
            set {
                this.stavkaRacunaField = value;
            }
        }
        
        public bool indikatorKopije {
            get {
                return this.indikatorKopijeField;
            }
            set {
                this.indikatorKopijeField = value;
            }
        }
    }
}
