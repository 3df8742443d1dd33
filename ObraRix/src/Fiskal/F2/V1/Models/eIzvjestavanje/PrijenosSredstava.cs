namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class PrijenosSredstava {
        
        private string identifikatorRacunaZaPlacanjeField;
        
        private string nazivRacunaZaPlacanjeField;
        
        private string identifikatorPruzateljaPlatnihUslugaField;

        public string identifikatorRacunaZaPlacanje {
            get {
                return this.identifikatorRacunaZaPlacanjeField;
            }
            set {
                this.identifikatorRacunaZaPlacanjeField = value;
            }
        }
        
        public string nazivRacunaZaPlacanje {
            get {
                return this.nazivRacunaZaPlacanjeField;
            }
            set {
                this.nazivRacunaZaPlacanjeField = value;
            }
        }
        
        public string identifikatorPruzateljaPlatnihUsluga {
            get {
                return this.identifikatorPruzateljaPlatnihUslugaField;
            }
            set {
                this.identifikatorPruzateljaPlatnihUslugaField = value;
            }
        }
    }
}
