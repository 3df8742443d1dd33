namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class ZaglavljeIsporuka {
        
        private System.DateTime datumVrijemeSlanjaField;
        
        private vrstaERacuna vrstaRacunaField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime datumVrijemeSlanja {
            get {
                return this.datumVrijemeSlanjaField;
            }
            set {
                this.datumVrijemeSlanjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datumVrijemeSlanja")]
        public string DatumFormatted {
            get {
                return this.datumVrijemeSlanja.ToString("yyyy-MM-ddTHH:mm:ss.ffff", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                this.datumVrijemeSlanja = System.DateTime.ParseExact(value, "yyyy-MM-ddTHH:mm:ss.ffff", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public vrstaERacuna vrstaRacuna {
            get {
                return this.vrstaRacunaField;
            }
            set {
                this.vrstaRacunaField = value;
            }
        }
    }
}
