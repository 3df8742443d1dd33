namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class Odgovor {
        
        private string idZahtjevaField;
        
        private bool prihvacenZahtjevField;
        
        private OdgovorGreska greskaField;

        public string idZahtjeva {
            get {
                return this.idZahtjevaField;
            }
            set {
                this.idZahtjevaField = value;
            }
        }
        
        public bool prihvacenZahtjev {
            get {
                return this.prihvacenZahtjevField;
            }
            set {
                this.prihvacenZahtjevField = value;
            }
        }
        
        public OdgovorGreska greska {
            get {
                return this.greskaField;
            }
            set {
                this.greskaField = value;
            }
        }
    }
}
