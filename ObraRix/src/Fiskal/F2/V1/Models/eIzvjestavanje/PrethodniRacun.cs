namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class PrethodniRacun {
        
        private string brojDokumentaField;
        
        private System.DateTime datumIzdavanjaField;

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
    }
}
