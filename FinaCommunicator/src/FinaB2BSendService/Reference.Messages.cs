// Proxy classes of FINA's service, written from their callers in the shape of the svcutil output beside them.
namespace FinaCommunicator.FinaB2BSendService {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public partial class HeaderSupplierType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageIDField;
        
        private string supplierIDField;
        
        private string additionalSupplierIDField;
        
        private string eRPIDField;
        
        private string messageTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
                this.RaisePropertyChanged("MessageID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SupplierID {
            get {
                return this.supplierIDField;
            }
            set {
                this.supplierIDField = value;
                this.RaisePropertyChanged("SupplierID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AdditionalSupplierID {
            get {
                return this.additionalSupplierIDField;
            }
            set {
                this.additionalSupplierIDField = value;
                this.RaisePropertyChanged("AdditionalSupplierID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ERPID {
            get {
                return this.eRPIDField;
            }
            set {
                this.eRPIDField = value;
                this.RaisePropertyChanged("ERPID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("MessageType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public partial class MessageAckType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageIDField;
        
        private string messageAckIDField;
        
        private string messageTypeField;
        
        private AckStatusType ackStatusField;
        
        private int ackStatusCodeField;
        
        private string ackStatusTextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
                this.RaisePropertyChanged("MessageID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MessageAckID {
            get {
                return this.messageAckIDField;
            }
            set {
                this.messageAckIDField = value;
                this.RaisePropertyChanged("MessageAckID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("MessageType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AckStatusType AckStatus {
            get {
                return this.ackStatusField;
            }
            set {
                this.ackStatusField = value;
                this.RaisePropertyChanged("AckStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int AckStatusCode {
            get {
                return this.ackStatusCodeField;
            }
            set {
                this.ackStatusCodeField = value;
                this.RaisePropertyChanged("AckStatusCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string AckStatusText {
            get {
                return this.ackStatusTextField;
            }
            set {
                this.ackStatusTextField = value;
                this.RaisePropertyChanged("AckStatusText");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1", IsNullable=false)]
    public partial class EchoMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private EchoMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderSupplierType HeaderSupplier {
            get {
                return this.headerSupplierField;
            }
            set {
                this.headerSupplierField = value;
                this.RaisePropertyChanged("HeaderSupplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EchoMsgData Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1")]
    public partial class EchoMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EchoMsgDataEchoData echoDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EchoMsgDataEchoData EchoData {
            get {
                return this.echoDataField;
            }
            set {
                this.echoDataField = value;
                this.RaisePropertyChanged("EchoData");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1")]
    public partial class EchoMsgDataEchoData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string echoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Echo {
            get {
                return this.echoField;
            }
            set {
                this.echoField = value;
                this.RaisePropertyChanged("Echo");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1", IsNullable=false)]
    public partial class EchoAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private EchoAckMsgEchoData echoDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public MessageAckType MessageAck {
            get {
                return this.messageAckField;
            }
            set {
                this.messageAckField = value;
                this.RaisePropertyChanged("MessageAck");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EchoAckMsgEchoData EchoData {
            get {
                return this.echoDataField;
            }
            set {
                this.echoDataField = value;
                this.RaisePropertyChanged("EchoData");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1")]
    public partial class EchoAckMsgEchoData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string echoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Echo {
            get {
                return this.echoField;
            }
            set {
                this.echoField = value;
                this.RaisePropertyChanged("Echo");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1", IsNullable=false)]
    public partial class SendB2BOutgoingInvoiceMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private SendB2BOutgoingInvoiceMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderSupplierType HeaderSupplier {
            get {
                return this.headerSupplierField;
            }
            set {
                this.headerSupplierField = value;
                this.RaisePropertyChanged("HeaderSupplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SendB2BOutgoingInvoiceMsgData Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    public partial class SendB2BOutgoingInvoiceMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelope b2BOutgoingInvoiceEnvelopeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelope B2BOutgoingInvoiceEnvelope {
            get {
                return this.b2BOutgoingInvoiceEnvelopeField;
            }
            set {
                this.b2BOutgoingInvoiceEnvelopeField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceEnvelope");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    public partial class SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelope : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string buyerIDField;
        
        private string additionalBuyerIDField;
        
        private SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelopeXMLStandard xMLStandardField;
        
        private SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelopeSpecificationIdentifier specificationIdentifierField;
        
        private string supplierInvoiceIDField;
        
        private byte[] itemField;
        
        private ItemChoiceType itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string BuyerID {
            get {
                return this.buyerIDField;
            }
            set {
                this.buyerIDField = value;
                this.RaisePropertyChanged("BuyerID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AdditionalBuyerID {
            get {
                return this.additionalBuyerIDField;
            }
            set {
                this.additionalBuyerIDField = value;
                this.RaisePropertyChanged("AdditionalBuyerID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelopeXMLStandard XMLStandard {
            get {
                return this.xMLStandardField;
            }
            set {
                this.xMLStandardField = value;
                this.RaisePropertyChanged("XMLStandard");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelopeSpecificationIdentifier SpecificationIdentifier {
            get {
                return this.specificationIdentifierField;
            }
            set {
                this.specificationIdentifierField = value;
                this.RaisePropertyChanged("SpecificationIdentifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SupplierInvoiceID {
            get {
                return this.supplierInvoiceIDField;
            }
            set {
                this.supplierInvoiceIDField = value;
                this.RaisePropertyChanged("SupplierInvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditNoteEnvelope", typeof(byte[]), DataType="base64Binary", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("InvoiceEnvelope", typeof(byte[]), DataType="base64Binary", Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public byte[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    public enum SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelopeSpecificationIdentifier {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("urn:cen.eu:en16931:2017#compliant#urn:mfin.gov.hr:cius-2025:1.0#conformant#urn:mfin.gov.hr:ext-2025:1.0")]
        urnceneuen169312017complianturnmfingovhrcius202510conformanturnmfingovhrext202510,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1", IsNullable=false)]
    public partial class SendB2BOutgoingInvoiceAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelope b2BOutgoingInvoiceEnvelopeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public MessageAckType MessageAck {
            get {
                return this.messageAckField;
            }
            set {
                this.messageAckField = value;
                this.RaisePropertyChanged("MessageAck");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelope B2BOutgoingInvoiceEnvelope {
            get {
                return this.b2BOutgoingInvoiceEnvelopeField;
            }
            set {
                this.b2BOutgoingInvoiceEnvelopeField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceEnvelope");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    public partial class SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelope : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessing b2BOutgoingInvoiceProcessingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessing B2BOutgoingInvoiceProcessing {
            get {
                return this.b2BOutgoingInvoiceProcessingField;
            }
            set {
                this.b2BOutgoingInvoiceProcessingField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceProcessing");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    public partial class SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessing : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CorrectB2BOutgoingInvoice", typeof(SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingCorrectB2BOutgoingInvoice), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IncorrectB2BOutgoingInvoice", typeof(SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    public partial class SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingCorrectB2BOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string supplierInvoiceIDField;
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SupplierInvoiceID {
            get {
                return this.supplierInvoiceIDField;
            }
            set {
                this.supplierInvoiceIDField = value;
                this.RaisePropertyChanged("SupplierInvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
                this.RaisePropertyChanged("InvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime InvoiceTimestamp {
            get {
                return this.invoiceTimestampField;
            }
            set {
                this.invoiceTimestampField = value;
                this.RaisePropertyChanged("InvoiceTimestamp");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    public partial class SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string supplierInvoiceIDField;
        
        private string errorCodeField;
        
        private string errorMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SupplierInvoiceID {
            get {
                return this.supplierInvoiceIDField;
            }
            set {
                this.supplierInvoiceIDField = value;
                this.RaisePropertyChanged("SupplierInvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1", IsNullable=false)]
    public partial class SendB2BOutgoingInvoiceReportingMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private SendB2BOutgoingInvoiceReportingMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderSupplierType HeaderSupplier {
            get {
                return this.headerSupplierField;
            }
            set {
                this.headerSupplierField = value;
                this.RaisePropertyChanged("HeaderSupplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SendB2BOutgoingInvoiceReportingMsgData Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    public partial class SendB2BOutgoingInvoiceReportingMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelope b2BOutgoingInvoiceEnvelopeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelope B2BOutgoingInvoiceEnvelope {
            get {
                return this.b2BOutgoingInvoiceEnvelopeField;
            }
            set {
                this.b2BOutgoingInvoiceEnvelopeField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceEnvelope");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    public partial class SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelope : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string buyerIDField;
        
        private string additionalBuyerIDField;
        
        private SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelopeXMLStandard xMLStandardField;
        
        private SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelopeSpecificationIdentifier specificationIdentifierField;
        
        private string supplierInvoiceIDField;
        
        private byte[] itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string BuyerID {
            get {
                return this.buyerIDField;
            }
            set {
                this.buyerIDField = value;
                this.RaisePropertyChanged("BuyerID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AdditionalBuyerID {
            get {
                return this.additionalBuyerIDField;
            }
            set {
                this.additionalBuyerIDField = value;
                this.RaisePropertyChanged("AdditionalBuyerID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelopeXMLStandard XMLStandard {
            get {
                return this.xMLStandardField;
            }
            set {
                this.xMLStandardField = value;
                this.RaisePropertyChanged("XMLStandard");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelopeSpecificationIdentifier SpecificationIdentifier {
            get {
                return this.specificationIdentifierField;
            }
            set {
                this.specificationIdentifierField = value;
                this.RaisePropertyChanged("SpecificationIdentifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SupplierInvoiceID {
            get {
                return this.supplierInvoiceIDField;
            }
            set {
                this.supplierInvoiceIDField = value;
                this.RaisePropertyChanged("SupplierInvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditNoteEnvelope", typeof(byte[]), DataType="base64Binary", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("InvoiceEnvelope", typeof(byte[]), DataType="base64Binary", Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public byte[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    public enum SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelopeSpecificationIdentifier {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("urn:cen.eu:en16931:2017#compliant#urn:mfin.gov.hr:cius-2025:1.0#conformant#urn:mfin.gov.hr:ext-2025:1.0")]
        urnceneuen169312017complianturnmfingovhrcius202510conformanturnmfingovhrext202510,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1", IsNullable=false)]
    public partial class SendB2BOutgoingInvoiceReportingAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelope b2BOutgoingInvoiceEnvelopeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public MessageAckType MessageAck {
            get {
                return this.messageAckField;
            }
            set {
                this.messageAckField = value;
                this.RaisePropertyChanged("MessageAck");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelope B2BOutgoingInvoiceEnvelope {
            get {
                return this.b2BOutgoingInvoiceEnvelopeField;
            }
            set {
                this.b2BOutgoingInvoiceEnvelopeField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceEnvelope");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    public partial class SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelope : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessing b2BOutgoingInvoiceProcessingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessing B2BOutgoingInvoiceProcessing {
            get {
                return this.b2BOutgoingInvoiceProcessingField;
            }
            set {
                this.b2BOutgoingInvoiceProcessingField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceProcessing");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    public partial class SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessing : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CorrectB2BOutgoingInvoice", typeof(SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingCorrectB2BOutgoingInvoice), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IncorrectB2BOutgoingInvoice", typeof(SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    public partial class SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingCorrectB2BOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string supplierInvoiceIDField;
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SupplierInvoiceID {
            get {
                return this.supplierInvoiceIDField;
            }
            set {
                this.supplierInvoiceIDField = value;
                this.RaisePropertyChanged("SupplierInvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
                this.RaisePropertyChanged("InvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime InvoiceTimestamp {
            get {
                return this.invoiceTimestampField;
            }
            set {
                this.invoiceTimestampField = value;
                this.RaisePropertyChanged("InvoiceTimestamp");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    public partial class SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string supplierInvoiceIDField;
        
        private string errorCodeField;
        
        private string errorMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SupplierInvoiceID {
            get {
                return this.supplierInvoiceIDField;
            }
            set {
                this.supplierInvoiceIDField = value;
                this.RaisePropertyChanged("SupplierInvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class GetB2BOutgoingInvoiceStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetB2BOutgoingInvoiceStatusMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderSupplierType HeaderSupplier {
            get {
                return this.headerSupplierField;
            }
            set {
                this.headerSupplierField = value;
                this.RaisePropertyChanged("HeaderSupplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GetB2BOutgoingInvoiceStatusMsgData Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1")]
    public partial class GetB2BOutgoingInvoiceStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus b2BOutgoingInvoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus B2BOutgoingInvoiceStatus {
            get {
                return this.b2BOutgoingInvoiceStatusField;
            }
            set {
                this.b2BOutgoingInvoiceStatusField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceStatus");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1")]
    public partial class GetB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string supplierInvoiceIDField;
        
        private string invoiceYearField;
        
        private bool documentCurrencyCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SupplierInvoiceID {
            get {
                return this.supplierInvoiceIDField;
            }
            set {
                this.supplierInvoiceIDField = value;
                this.RaisePropertyChanged("SupplierInvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InvoiceYear {
            get {
                return this.invoiceYearField;
            }
            set {
                this.invoiceYearField = value;
                this.RaisePropertyChanged("InvoiceYear");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool DocumentCurrencyCode {
            get {
                return this.documentCurrencyCodeField;
            }
            set {
                this.documentCurrencyCodeField = value;
                this.RaisePropertyChanged("DocumentCurrencyCode");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class GetB2BOutgoingInvoiceStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private GetB2BOutgoingInvoiceStatusAckMsgB2BOutgoingInvoiceStatus b2BOutgoingInvoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public MessageAckType MessageAck {
            get {
                return this.messageAckField;
            }
            set {
                this.messageAckField = value;
                this.RaisePropertyChanged("MessageAck");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GetB2BOutgoingInvoiceStatusAckMsgB2BOutgoingInvoiceStatus B2BOutgoingInvoiceStatus {
            get {
                return this.b2BOutgoingInvoiceStatusField;
            }
            set {
                this.b2BOutgoingInvoiceStatusField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceStatus");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1")]
    public partial class GetB2BOutgoingInvoiceStatusAckMsgB2BOutgoingInvoiceStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string supplierIDField;
        
        private string additionalSupplierIDField;
        
        private string invoiceIDField;
        
        private string supplierInvoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private DocumentStatusType[] documentStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SupplierID {
            get {
                return this.supplierIDField;
            }
            set {
                this.supplierIDField = value;
                this.RaisePropertyChanged("SupplierID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AdditionalSupplierID {
            get {
                return this.additionalSupplierIDField;
            }
            set {
                this.additionalSupplierIDField = value;
                this.RaisePropertyChanged("AdditionalSupplierID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
                this.RaisePropertyChanged("InvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SupplierInvoiceID {
            get {
                return this.supplierInvoiceIDField;
            }
            set {
                this.supplierInvoiceIDField = value;
                this.RaisePropertyChanged("SupplierInvoiceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime InvoiceTimestamp {
            get {
                return this.invoiceTimestampField;
            }
            set {
                this.invoiceTimestampField = value;
                this.RaisePropertyChanged("InvoiceTimestamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentStatus", Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=5)]
        public DocumentStatusType[] DocumentStatus {
            get {
                return this.documentStatusField;
            }
            set {
                this.documentStatusField = value;
                this.RaisePropertyChanged("DocumentStatus");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public partial class DocumentStatusType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DocumentStatusTypeStatusCode statusCodeField;
        
        private string statusTextField;
        
        private System.DateTime statusTimestampField;
        
        private string noteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DocumentStatusTypeStatusCode StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
                this.RaisePropertyChanged("StatusCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StatusText {
            get {
                return this.statusTextField;
            }
            set {
                this.statusTextField = value;
                this.RaisePropertyChanged("StatusText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime StatusTimestamp {
            get {
                return this.statusTimestampField;
            }
            set {
                this.statusTimestampField = value;
                this.RaisePropertyChanged("StatusTimestamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("Note");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class echoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BSendService.EchoMsg EchoMsg;
        
        public echoRequest() {
        }
        
        public echoRequest(FinaCommunicator.FinaB2BSendService.EchoMsg EchoMsg) {
            this.EchoMsg = EchoMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class echoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/pki/Echo/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BSendService.EchoAckMsg EchoAckMsg;
        
        public echoResponse() {
        }
        
        public echoResponse(FinaCommunicator.FinaB2BSendService.EchoAckMsg EchoAckMsg) {
            this.EchoAckMsg = EchoAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendB2BOutgoingInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceMsg SendB2BOutgoingInvoiceMsg;
        
        public sendB2BOutgoingInvoiceRequest() {
        }
        
        public sendB2BOutgoingInvoiceRequest(FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceMsg SendB2BOutgoingInvoiceMsg) {
            this.SendB2BOutgoingInvoiceMsg = SendB2BOutgoingInvoiceMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendB2BOutgoingInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceAckMsg SendB2BOutgoingInvoiceAckMsg;
        
        public sendB2BOutgoingInvoiceResponse() {
        }
        
        public sendB2BOutgoingInvoiceResponse(FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceAckMsg SendB2BOutgoingInvoiceAckMsg) {
            this.SendB2BOutgoingInvoiceAckMsg = SendB2BOutgoingInvoiceAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendB2BOutgoingInvoiceReportingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceReportingMsg SendB2BOutgoingInvoiceReportingMsg;
        
        public sendB2BOutgoingInvoiceReportingRequest() {
        }
        
        public sendB2BOutgoingInvoiceReportingRequest(FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceReportingMsg SendB2BOutgoingInvoiceReportingMsg) {
            this.SendB2BOutgoingInvoiceReportingMsg = SendB2BOutgoingInvoiceReportingMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendB2BOutgoingInvoiceReportingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceReportingAckMsg SendB2BOutgoingInvoiceReportingAckMsg;
        
        public sendB2BOutgoingInvoiceReportingResponse() {
        }
        
        public sendB2BOutgoingInvoiceReportingResponse(FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceReportingAckMsg SendB2BOutgoingInvoiceReportingAckMsg) {
            this.SendB2BOutgoingInvoiceReportingAckMsg = SendB2BOutgoingInvoiceReportingAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BOutgoingInvoiceStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BSendService.GetB2BOutgoingInvoiceStatusMsg GetB2BOutgoingInvoiceStatusMsg;
        
        public getB2BOutgoingInvoiceStatusRequest() {
        }
        
        public getB2BOutgoingInvoiceStatusRequest(FinaCommunicator.FinaB2BSendService.GetB2BOutgoingInvoiceStatusMsg GetB2BOutgoingInvoiceStatusMsg) {
            this.GetB2BOutgoingInvoiceStatusMsg = GetB2BOutgoingInvoiceStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BOutgoingInvoiceStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/pki/GetB2BOutgoingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BSendService.GetB2BOutgoingInvoiceStatusAckMsg GetB2BOutgoingInvoiceStatusAckMsg;
        
        public getB2BOutgoingInvoiceStatusResponse() {
        }
        
        public getB2BOutgoingInvoiceStatusResponse(FinaCommunicator.FinaB2BSendService.GetB2BOutgoingInvoiceStatusAckMsg GetB2BOutgoingInvoiceStatusAckMsg) {
            this.GetB2BOutgoingInvoiceStatusAckMsg = GetB2BOutgoingInvoiceStatusAckMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class eRacunB2BPortTypeClient : System.ServiceModel.ClientBase<FinaCommunicator.FinaB2BSendService.eRacunB2BPortType>, FinaCommunicator.FinaB2BSendService.eRacunB2BPortType {
        
        public eRacunB2BPortTypeClient() {
        }
        
        public eRacunB2BPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public eRacunB2BPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public eRacunB2BPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public eRacunB2BPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BSendService.echoResponse FinaCommunicator.FinaB2BSendService.eRacunB2BPortType.echo(FinaCommunicator.FinaB2BSendService.echoRequest request) {
            return base.Channel.echo(request);
        }
        
        public FinaCommunicator.FinaB2BSendService.EchoAckMsg echo(FinaCommunicator.FinaB2BSendService.EchoMsg EchoMsg) {
            FinaCommunicator.FinaB2BSendService.echoRequest inValue = new FinaCommunicator.FinaB2BSendService.echoRequest();
            inValue.EchoMsg = EchoMsg;
            FinaCommunicator.FinaB2BSendService.echoResponse retVal = ((FinaCommunicator.FinaB2BSendService.eRacunB2BPortType)(this)).echo(inValue);
            return retVal.EchoAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BSendService.echoResponse> FinaCommunicator.FinaB2BSendService.eRacunB2BPortType.echoAsync(FinaCommunicator.FinaB2BSendService.echoRequest request) {
            return base.Channel.echoAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BSendService.echoResponse> echoAsync(FinaCommunicator.FinaB2BSendService.EchoMsg EchoMsg) {
            FinaCommunicator.FinaB2BSendService.echoRequest inValue = new FinaCommunicator.FinaB2BSendService.echoRequest();
            inValue.EchoMsg = EchoMsg;
            return ((FinaCommunicator.FinaB2BSendService.eRacunB2BPortType)(this)).echoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceResponse FinaCommunicator.FinaB2BSendService.eRacunB2BPortType.sendB2BOutgoingInvoice(FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceRequest request) {
            return base.Channel.sendB2BOutgoingInvoice(request);
        }
        
        public FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceAckMsg sendB2BOutgoingInvoice(FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceMsg SendB2BOutgoingInvoiceMsg) {
            FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceRequest inValue = new FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceRequest();
            inValue.SendB2BOutgoingInvoiceMsg = SendB2BOutgoingInvoiceMsg;
            FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceResponse retVal = ((FinaCommunicator.FinaB2BSendService.eRacunB2BPortType)(this)).sendB2BOutgoingInvoice(inValue);
            return retVal.SendB2BOutgoingInvoiceAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceResponse> FinaCommunicator.FinaB2BSendService.eRacunB2BPortType.sendB2BOutgoingInvoiceAsync(FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceRequest request) {
            return base.Channel.sendB2BOutgoingInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceResponse> sendB2BOutgoingInvoiceAsync(FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceMsg SendB2BOutgoingInvoiceMsg) {
            FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceRequest inValue = new FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceRequest();
            inValue.SendB2BOutgoingInvoiceMsg = SendB2BOutgoingInvoiceMsg;
            return ((FinaCommunicator.FinaB2BSendService.eRacunB2BPortType)(this)).sendB2BOutgoingInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingResponse FinaCommunicator.FinaB2BSendService.eRacunB2BPortType.sendB2BOutgoingInvoiceReporting(FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingRequest request) {
            return base.Channel.sendB2BOutgoingInvoiceReporting(request);
        }
        
        public FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceReportingAckMsg sendB2BOutgoingInvoiceReporting(FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceReportingMsg SendB2BOutgoingInvoiceReportingMsg) {
            FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingRequest inValue = new FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingRequest();
            inValue.SendB2BOutgoingInvoiceReportingMsg = SendB2BOutgoingInvoiceReportingMsg;
            FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingResponse retVal = ((FinaCommunicator.FinaB2BSendService.eRacunB2BPortType)(this)).sendB2BOutgoingInvoiceReporting(inValue);
            return retVal.SendB2BOutgoingInvoiceReportingAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingResponse> FinaCommunicator.FinaB2BSendService.eRacunB2BPortType.sendB2BOutgoingInvoiceReportingAsync(FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingRequest request) {
            return base.Channel.sendB2BOutgoingInvoiceReportingAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingResponse> sendB2BOutgoingInvoiceReportingAsync(FinaCommunicator.FinaB2BSendService.SendB2BOutgoingInvoiceReportingMsg SendB2BOutgoingInvoiceReportingMsg) {
            FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingRequest inValue = new FinaCommunicator.FinaB2BSendService.sendB2BOutgoingInvoiceReportingRequest();
            inValue.SendB2BOutgoingInvoiceReportingMsg = SendB2BOutgoingInvoiceReportingMsg;
            return ((FinaCommunicator.FinaB2BSendService.eRacunB2BPortType)(this)).sendB2BOutgoingInvoiceReportingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusResponse FinaCommunicator.FinaB2BSendService.eRacunB2BPortType.getB2BOutgoingInvoiceStatus(FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusRequest request) {
            return base.Channel.getB2BOutgoingInvoiceStatus(request);
        }
        
        public FinaCommunicator.FinaB2BSendService.GetB2BOutgoingInvoiceStatusAckMsg getB2BOutgoingInvoiceStatus(FinaCommunicator.FinaB2BSendService.GetB2BOutgoingInvoiceStatusMsg GetB2BOutgoingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusRequest();
            inValue.GetB2BOutgoingInvoiceStatusMsg = GetB2BOutgoingInvoiceStatusMsg;
            FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusResponse retVal = ((FinaCommunicator.FinaB2BSendService.eRacunB2BPortType)(this)).getB2BOutgoingInvoiceStatus(inValue);
            return retVal.GetB2BOutgoingInvoiceStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusResponse> FinaCommunicator.FinaB2BSendService.eRacunB2BPortType.getB2BOutgoingInvoiceStatusAsync(FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusRequest request) {
            return base.Channel.getB2BOutgoingInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusResponse> getB2BOutgoingInvoiceStatusAsync(FinaCommunicator.FinaB2BSendService.GetB2BOutgoingInvoiceStatusMsg GetB2BOutgoingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2BSendService.getB2BOutgoingInvoiceStatusRequest();
            inValue.GetB2BOutgoingInvoiceStatusMsg = GetB2BOutgoingInvoiceStatusMsg;
            return ((FinaCommunicator.FinaB2BSendService.eRacunB2BPortType)(this)).getB2BOutgoingInvoiceStatusAsync(inValue);
        }
    }
}
