namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class DokumentPopust {
        
        private decimal iznosPopustField;
        
        private string kategorijaPdvField;
        
        private decimal stopaPdvField;
        
        private bool stopaPdvFieldSpecified;
        
        private string tekstRazlogaPopustaField;
        
        private string razlogPopustaField;
        
        public decimal iznosPopust {
            get {
                return this.iznosPopustField;
            }
            set {
                this.iznosPopustField = value;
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
        
        public string tekstRazlogaPopusta {
            get {
                return this.tekstRazlogaPopustaField;
            }
            set {
                this.tekstRazlogaPopustaField = value;
            }
        }
        
        public string razlogPopusta {
            get {
                return this.razlogPopustaField;
            }
            set {
                this.razlogPopustaField = value;
            }
        }
    }
}
