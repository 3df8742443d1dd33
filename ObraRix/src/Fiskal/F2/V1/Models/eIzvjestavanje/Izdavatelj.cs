namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public partial class Izdavatelj {
        
        private string imeField;
        
        private string oibPorezniBrojField;
        
        private string oibOperateraField;

        public string ime {
            get {
                return this.imeField;
            }
            set {
                this.imeField = value;
            }
        }
        
        public string oibPorezniBroj {
            get {
                return this.oibPorezniBrojField;
            }
            set {
                this.oibPorezniBrojField = value;
            }
        }
        
        public string oibOperatera {
            get {
                return this.oibOperateraField;
            }
            set {
                this.oibOperateraField = value;
            }
        }
    }
}
