namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class DokumentUkupanIznos {
        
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
        
        public decimal neto {
            get {
                return this.netoField;
            }
            set {
                this.netoField = value;
            }
        }
        
        public decimal popust {
            get {
                return this.popustField;
            }
            set {
                this.popustField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool popustSpecified {
            get {
                return this.popustFieldSpecified;
            }
            set {
                this.popustFieldSpecified = value;
            }
        }
        
        public decimal trosak {
            get {
                return this.trosakField;
            }
            set {
                this.trosakField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trosakSpecified {
            get {
                return this.trosakFieldSpecified;
            }
            set {
                this.trosakFieldSpecified = value;
            }
        }
        
        public decimal iznosBezPdv {
            get {
                return this.iznosBezPdvField;
            }
            set {
                this.iznosBezPdvField = value;
            }
        }
        
        public decimal pdv {
            get {
                return this.pdvField;
            }
            set {
                this.pdvField = value;
            }
        }
        
        public decimal iznosSPdv {
            get {
                return this.iznosSPdvField;
            }
            set {
                this.iznosSPdvField = value;
            }
        }
        
        public decimal placeniIznos {
            get {
                return this.placeniIznosField;
            }
            set {
                this.placeniIznosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool placeniIznosSpecified {
            get {
                return this.placeniIznosFieldSpecified;
            }
            set {
                this.placeniIznosFieldSpecified = value;
            }
        }
        
        public decimal iznosKojiDospijevaZaPlacanje {
            get {
                return this.iznosKojiDospijevaZaPlacanjeField;
            }
            set {
                this.iznosKojiDospijevaZaPlacanjeField = value;
            }
        }
    }
}
