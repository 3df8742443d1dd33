namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class DokumentTrosak {
        
        private decimal iznosTrosakField;
        
        private string kategorijaPdvField;
        
        private string hrOznakaPorezneKategorijeField;
        
        private decimal stopaPdvField;
        
        private bool stopaPdvFieldSpecified;
        
        private string tekstRazlogaOslobodenjaPdvField;
        
        private string razlogOslobodenjaPdvField;
        
        public decimal iznosTrosak {
            get {
                return this.iznosTrosakField;
            }
            set {
                this.iznosTrosakField = value;
            }
        }
        
        public string kategorijaPdv {
            get {
                return this.kategorijaPdvField;
            }
            set {
                this.kategorijaPdvField = value;
            }
        }
        
        public string hrOznakaPorezneKategorije {
            get {
                return this.hrOznakaPorezneKategorijeField;
            }
            set {
                this.hrOznakaPorezneKategorijeField = value;
            }
        }
        
        public decimal stopaPdv {
            get {
                return this.stopaPdvField;
            }
            set {
                this.stopaPdvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopaPdvSpecified {
            get {
                return this.stopaPdvFieldSpecified;
            }
            set {
                this.stopaPdvFieldSpecified = value;
            }
        }
        
        public string tekstRazlogaOslobodenjaPdv {
            get {
                return this.tekstRazlogaOslobodenjaPdvField;
            }
            set {
                this.tekstRazlogaOslobodenjaPdvField = value;
            }
        }
        
        public string razlogOslobodenjaPdv {
            get {
                return this.razlogOslobodenjaPdvField;
            }
            set {
                this.razlogOslobodenjaPdvField = value;
            }
        }
    }
}
