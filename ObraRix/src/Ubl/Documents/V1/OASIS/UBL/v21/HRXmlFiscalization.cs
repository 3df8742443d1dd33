namespace ObraRix.Ubl.Documents.V1.OASIS.UBL.v21 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mfin.gov.hr:schema:xsd:HRExtensionAggregateComponents-1")]
    [System.Xml.Serialization.XmlRootAttribute("HRFISK20Data", Namespace="urn:mfin.gov.hr:schema:xsd:HRExtensionAggregateComponents-1", IsNullable=false)]
    public partial class HRFISK20DataType {
        
        private HRObracunPDVPoNaplatiType hRObracunPDVPoNaplatiField;

        private HRTaxTotalType hRTaxTotalField;

        private HRMonetaryTotalType hRLegalMonetaryTotalField;

        public HRObracunPDVPoNaplatiType HRObracunPDVPoNaplati {
            get {
                return this.hRObracunPDVPoNaplatiField;
            }
            set {
                this.hRObracunPDVPoNaplatiField = value;
            }
        }

        public HRTaxTotalType HRTaxTotal {
            get {
                return this.hRTaxTotalField;
            }
            set {
                this.hRTaxTotalField = value;
            }
        }

        public HRMonetaryTotalType HRLegalMonetaryTotal {
            get {
                return this.hRLegalMonetaryTotalField;
            }
            set {
                this.hRLegalMonetaryTotalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mfin.gov.hr:schema:xsd:HRExtensionAggregateComponents-1")]
    public class HRObracunPDVPoNaplatiType : TextType1 {
    }
}
