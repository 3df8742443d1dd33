namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class RaspodjelaPdv {
        
        private string kategorijaPdvField;
        
        private decimal oporeziviIznosField;
        
        private decimal iznosPorezaField;
        
        private decimal stopaField;
        
        private bool stopaFieldSpecified;
        
        private string razlogOslobodenjaField;
        
        private string tekstRazlogaOslobodenjaField;
        
        private string hrOznakaKategorijaPdvField;
        
        public string kategorijaPdv {
            get {
                return this.kategorijaPdvField;
            }
            set {
                this.kategorijaPdvField = value;
            }
        }
        
        public decimal oporeziviIznos {
            get {
                return this.oporeziviIznosField;
            }
            set {
                this.oporeziviIznosField = value;
            }
        }
        
        public decimal iznosPoreza {
            get {
                return this.iznosPorezaField;
            }
            set {
                this.iznosPorezaField = value;
            }
        }
        
        public decimal stopa {
            get {
                return this.stopaField;
            }
            set {
                this.stopaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopaSpecified {
            get {
                return this.stopaFieldSpecified;
            }
            set {
                this.stopaFieldSpecified = value;
            }
        }
        
        public string razlogOslobodenja {
            get {
                return this.razlogOslobodenjaField;
            }
            set {
                this.razlogOslobodenjaField = value;
            }
        }
        
        public string tekstRazlogaOslobodenja {
            get {
                return this.tekstRazlogaOslobodenjaField;
            }
            set {
                this.tekstRazlogaOslobodenjaField = value;
            }
        }
        
        public string hrOznakaKategorijaPdv {
            get {
                return this.hrOznakaKategorijaPdvField;
            }
            set {
                this.hrOznakaKategorijaPdvField = value;
            }
        }
    }
}
