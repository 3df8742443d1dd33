namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class Naplata {
        
        private string brojDokumentaField;
        
        private System.DateTime datumIzdavanjaField;
        
        private string oibPorezniBrojIzdavateljaField;
        
        private string oibPorezniBrojPrimateljaField;
        
        private System.DateTime datumNaplateField;
        
        private decimal naplaceniIznosField;
        
        private string nacinPlacanjaField;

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
        
        public string oibPorezniBrojIzdavatelja {
            get {
                return this.oibPorezniBrojIzdavateljaField;
            }
            set {
                this.oibPorezniBrojIzdavateljaField = value;
            }
        }
        
        public string oibPorezniBrojPrimatelja {
            get {
                return this.oibPorezniBrojPrimateljaField;
            }
            set {
                this.oibPorezniBrojPrimateljaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNaplate {
            get {
                return this.datumNaplateField;
            }
            set {
                this.datumNaplateField = value;
            }
        }
        
        public decimal naplaceniIznos {
            get {
                return this.naplaceniIznosField;
            }
            set {
                this.naplaceniIznosField = value;
            }
        }
        
        public string nacinPlacanja {
            get {
                return this.nacinPlacanjaField;
            }
            set {
                this.nacinPlacanjaField = value;
            }
        }
    }
}
