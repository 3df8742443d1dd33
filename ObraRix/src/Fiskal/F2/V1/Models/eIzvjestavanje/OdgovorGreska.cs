namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class OdgovorGreska {
        
        private greska sifraField;
        
        private string redniBrojZapisaField;
        
        private string opisField;

        public greska sifra {
            get {
                return this.sifraField;
            }
            set {
                this.sifraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string redniBrojZapisa {
            get {
                return this.redniBrojZapisaField;
            }
            set {
                this.redniBrojZapisaField = value;
            }
        }
        
        public string opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
    }
}
