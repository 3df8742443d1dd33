// Proxy classes of FINA's service, written from their callers in the shape of the svcutil output beside them.
namespace FinaCommunicator.FinaB2BReceiveService {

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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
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
    public partial class HeaderBuyerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageIDField;
        
        private string buyerIDField;
        
        private string additionalBuyerIDField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public partial class ErrorType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string errorCodeField;
        
        private string errorMessageField;
        
        private string errorTextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ErrorText {
            get {
                return this.errorTextField;
            }
            set {
                this.errorTextField = value;
                this.RaisePropertyChanged("ErrorText");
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
    public partial class FilterType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DateRange", typeof(DateRangeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextSearch", typeof(TextSearchType), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    public partial class DateRangeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime fromField;
        
        private System.DateTime toField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
                this.RaisePropertyChanged("From");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
                this.RaisePropertyChanged("To");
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
    public partial class TextSearchType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string searchFieldField;
        
        private string searchValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SearchField {
            get {
                return this.searchFieldField;
            }
            set {
                this.searchFieldField = value;
                this.RaisePropertyChanged("SearchField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SearchValue {
            get {
                return this.searchValueField;
            }
            set {
                this.searchValueField = value;
                this.RaisePropertyChanged("SearchValue");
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
    public partial class InvoiceStatusType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InvoiceStatusTypeStatusCode statusCodeField;
        
        private InvoiceStatusTypeCodeReason codeReasonField;
        
        private bool codeReasonSpecifiedField;
        
        private string noteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InvoiceStatusTypeStatusCode StatusCode {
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
        public InvoiceStatusTypeCodeReason CodeReason {
            get {
                return this.codeReasonField;
            }
            set {
                this.codeReasonField = value;
                this.RaisePropertyChanged("CodeReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeReasonSpecified {
            get {
                return this.codeReasonSpecifiedField;
            }
            set {
                this.codeReasonSpecifiedField = value;
                this.RaisePropertyChanged("CodeReasonSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public partial class OutgoingInvoiceStatusType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OutgoingInvoiceStatusTypeStatusCode statusCodeField;
        
        private System.DateTime payedDateField;
        
        private decimal payedAmountField;
        
        private string paymentMeansCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OutgoingInvoiceStatusTypeStatusCode StatusCode {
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
        public System.DateTime PayedDate {
            get {
                return this.payedDateField;
            }
            set {
                this.payedDateField = value;
                this.RaisePropertyChanged("PayedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal PayedAmount {
            get {
                return this.payedAmountField;
            }
            set {
                this.payedAmountField = value;
                this.RaisePropertyChanged("PayedAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PaymentMeansCode {
            get {
                return this.paymentMeansCodeField;
            }
            set {
                this.paymentMeansCodeField = value;
                this.RaisePropertyChanged("PaymentMeansCode");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1", IsNullable=false)]
    public partial class EchoBuyerMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private EchoBuyerMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderBuyerType HeaderBuyer {
            get {
                return this.headerBuyerField;
            }
            set {
                this.headerBuyerField = value;
                this.RaisePropertyChanged("HeaderBuyer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EchoBuyerMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1")]
    public partial class EchoBuyerMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EchoBuyerMsgDataEchoData echoDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EchoBuyerMsgDataEchoData EchoData {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1")]
    public partial class EchoBuyerMsgDataEchoData : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1", IsNullable=false)]
    public partial class EchoBuyerAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private EchoBuyerAckMsgEchoData echoDataField;
        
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
        public EchoBuyerAckMsgEchoData EchoData {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1")]
    public partial class EchoBuyerAckMsgEchoData : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BIncomingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BIncomingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class ChangeB2BIncomingInvoiceStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private ChangeB2BIncomingInvoiceStatusMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderBuyerType HeaderBuyer {
            get {
                return this.headerBuyerField;
            }
            set {
                this.headerBuyerField = value;
                this.RaisePropertyChanged("HeaderBuyer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChangeB2BIncomingInvoiceStatusMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BIncomingInvoiceStatus/v0.1")]
    public partial class ChangeB2BIncomingInvoiceStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ChangeB2BIncomingInvoiceStatusMsgDataB2BIncomingInvoiceStatus b2BIncomingInvoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeB2BIncomingInvoiceStatusMsgDataB2BIncomingInvoiceStatus B2BIncomingInvoiceStatus {
            get {
                return this.b2BIncomingInvoiceStatusField;
            }
            set {
                this.b2BIncomingInvoiceStatusField = value;
                this.RaisePropertyChanged("B2BIncomingInvoiceStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BIncomingInvoiceStatus/v0.1")]
    public partial class ChangeB2BIncomingInvoiceStatusMsgDataB2BIncomingInvoiceStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private InvoiceStatusType invoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
        public InvoiceStatusType InvoiceStatus {
            get {
                return this.invoiceStatusField;
            }
            set {
                this.invoiceStatusField = value;
                this.RaisePropertyChanged("InvoiceStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BIncomingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BIncomingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class ChangeB2BIncomingInvoiceStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private ErrorType errorField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
        public ErrorType Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class ChangeB2BOutgoingInvoiceStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private ChangeB2BOutgoingInvoiceStatusMsgData dataField;
        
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
        public ChangeB2BOutgoingInvoiceStatusMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1")]
    public partial class ChangeB2BOutgoingInvoiceStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus b2BOutgoingInvoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus B2BOutgoingInvoiceStatus {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1")]
    public partial class ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private OutgoingInvoiceStatusType outgoingInvoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SupplierInvoice", typeof(ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatusSupplierInvoice), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
        public OutgoingInvoiceStatusType OutgoingInvoiceStatus {
            get {
                return this.outgoingInvoiceStatusField;
            }
            set {
                this.outgoingInvoiceStatusField = value;
                this.RaisePropertyChanged("OutgoingInvoiceStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1")]
    public partial class ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatusSupplierInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string supplierInvoiceIDField;
        
        private string invoiceYearField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class ChangeB2BOutgoingInvoiceStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private ErrorType errorField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
        public ErrorType Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1", IsNullable=false)]
    public partial class GetB2BIncomingInvoiceListMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private GetB2BIncomingInvoiceListMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderBuyerType HeaderBuyer {
            get {
                return this.headerBuyerField;
            }
            set {
                this.headerBuyerField = value;
                this.RaisePropertyChanged("HeaderBuyer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GetB2BIncomingInvoiceListMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1")]
    public partial class GetB2BIncomingInvoiceListMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BIncomingInvoiceListMsgDataB2BIncomingInvoiceList b2BIncomingInvoiceListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2BIncomingInvoiceListMsgDataB2BIncomingInvoiceList B2BIncomingInvoiceList {
            get {
                return this.b2BIncomingInvoiceListField;
            }
            set {
                this.b2BIncomingInvoiceListField = value;
                this.RaisePropertyChanged("B2BIncomingInvoiceList");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1")]
    public partial class GetB2BIncomingInvoiceListMsgDataB2BIncomingInvoiceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FilterType itemField;
        
        private bool documentCurrencyCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Filter", Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public FilterType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1", IsNullable=false)]
    public partial class GetB2BIncomingInvoiceListAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("B2BIncomingInvoiceList", typeof(GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceList), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1")]
    public partial class GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceListB2BIncomingInvoice[] b2BIncomingInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B2BIncomingInvoice", Order=0)]
        public GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceListB2BIncomingInvoice[] B2BIncomingInvoice {
            get {
                return this.b2BIncomingInvoiceField;
            }
            set {
                this.b2BIncomingInvoiceField = value;
                this.RaisePropertyChanged("B2BIncomingInvoice");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1")]
    public partial class GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceListB2BIncomingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private string supplierIDField;
        
        private string supplierInvoiceIDField;
        
        private GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceListB2BIncomingInvoiceDataInterchangeMethod dataInterchangeMethodField;
        
        private InvoiceStatusType invoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        public GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceListB2BIncomingInvoiceDataInterchangeMethod DataInterchangeMethod {
            get {
                return this.dataInterchangeMethodField;
            }
            set {
                this.dataInterchangeMethodField = value;
                this.RaisePropertyChanged("DataInterchangeMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=5)]
        public InvoiceStatusType InvoiceStatus {
            get {
                return this.invoiceStatusField;
            }
            set {
                this.invoiceStatusField = value;
                this.RaisePropertyChanged("InvoiceStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1", IsNullable=false)]
    public partial class GetB2BOutgoingInvoiceListMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetB2BOutgoingInvoiceListMsgData dataField;
        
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
        public GetB2BOutgoingInvoiceListMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1")]
    public partial class GetB2BOutgoingInvoiceListMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BOutgoingInvoiceListMsgDataB2BOutgoingInvoiceList b2BOutgoingInvoiceListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2BOutgoingInvoiceListMsgDataB2BOutgoingInvoiceList B2BOutgoingInvoiceList {
            get {
                return this.b2BOutgoingInvoiceListField;
            }
            set {
                this.b2BOutgoingInvoiceListField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceList");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1")]
    public partial class GetB2BOutgoingInvoiceListMsgDataB2BOutgoingInvoiceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FilterType itemField;
        
        private bool documentCurrencyCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Filter", Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public FilterType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1", IsNullable=false)]
    public partial class GetB2BOutgoingInvoiceListAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("B2BOutgoingInvoiceList", typeof(GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceList), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1")]
    public partial class GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceListB2BOutgoingInvoice[] b2BOutgoingInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B2BOutgoingInvoice", Order=0)]
        public GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceListB2BOutgoingInvoice[] B2BOutgoingInvoice {
            get {
                return this.b2BOutgoingInvoiceField;
            }
            set {
                this.b2BOutgoingInvoiceField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoice");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1")]
    public partial class GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceListB2BOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private string buyerIDField;
        
        private string supplierInvoiceIDField;
        
        private GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceListB2BOutgoingInvoiceDataInterchangeMethod dataInterchangeMethodField;
        
        private InvoiceStatusType invoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        public GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceListB2BOutgoingInvoiceDataInterchangeMethod DataInterchangeMethod {
            get {
                return this.dataInterchangeMethodField;
            }
            set {
                this.dataInterchangeMethodField = value;
                this.RaisePropertyChanged("DataInterchangeMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=5)]
        public InvoiceStatusType InvoiceStatus {
            get {
                return this.invoiceStatusField;
            }
            set {
                this.invoiceStatusField = value;
                this.RaisePropertyChanged("InvoiceStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1", IsNullable=false)]
    public partial class GetB2BIncomingInvoiceMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private GetB2BIncomingInvoiceMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderBuyerType HeaderBuyer {
            get {
                return this.headerBuyerField;
            }
            set {
                this.headerBuyerField = value;
                this.RaisePropertyChanged("HeaderBuyer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GetB2BIncomingInvoiceMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1")]
    public partial class GetB2BIncomingInvoiceMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BIncomingInvoiceMsgDataB2BIncomingInvoice b2BIncomingInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2BIncomingInvoiceMsgDataB2BIncomingInvoice B2BIncomingInvoice {
            get {
                return this.b2BIncomingInvoiceField;
            }
            set {
                this.b2BIncomingInvoiceField = value;
                this.RaisePropertyChanged("B2BIncomingInvoice");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1")]
    public partial class GetB2BIncomingInvoiceMsgDataB2BIncomingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
                this.RaisePropertyChanged("InvoiceID");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1", IsNullable=false)]
    public partial class GetB2BIncomingInvoiceAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("B2BIncomingInvoice", typeof(GetB2BIncomingInvoiceAckMsgB2BIncomingInvoice), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1")]
    public partial class GetB2BIncomingInvoiceAckMsgB2BIncomingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private GetB2BIncomingInvoiceAckMsgB2BIncomingInvoiceDataInterchangeMethod dataInterchangeMethodField;
        
        private InvoiceStatusType invoiceStatusField;
        
        private GetB2BIncomingInvoiceAckMsgB2BIncomingInvoiceIncomingInvoiceEnvelope incomingInvoiceEnvelopeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GetB2BIncomingInvoiceAckMsgB2BIncomingInvoiceDataInterchangeMethod DataInterchangeMethod {
            get {
                return this.dataInterchangeMethodField;
            }
            set {
                this.dataInterchangeMethodField = value;
                this.RaisePropertyChanged("DataInterchangeMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=3)]
        public InvoiceStatusType InvoiceStatus {
            get {
                return this.invoiceStatusField;
            }
            set {
                this.invoiceStatusField = value;
                this.RaisePropertyChanged("InvoiceStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GetB2BIncomingInvoiceAckMsgB2BIncomingInvoiceIncomingInvoiceEnvelope IncomingInvoiceEnvelope {
            get {
                return this.incomingInvoiceEnvelopeField;
            }
            set {
                this.incomingInvoiceEnvelopeField = value;
                this.RaisePropertyChanged("IncomingInvoiceEnvelope");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1")]
    public partial class GetB2BIncomingInvoiceAckMsgB2BIncomingInvoiceIncomingInvoiceEnvelope : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private byte[] pdfDocumentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditNoteEnvelope", typeof(byte[]), DataType="base64Binary", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("InvoiceEnvelope", typeof(byte[]), DataType="base64Binary", Order=0)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] PdfDocument {
            get {
                return this.pdfDocumentField;
            }
            set {
                this.pdfDocumentField = value;
                this.RaisePropertyChanged("PdfDocument");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1", IsNullable=false)]
    public partial class GetB2BOutgoingInvoiceMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetB2BOutgoingInvoiceMsgData dataField;
        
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
        public GetB2BOutgoingInvoiceMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1")]
    public partial class GetB2BOutgoingInvoiceMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BOutgoingInvoiceMsgDataB2BOutgoingInvoice b2BOutgoingInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2BOutgoingInvoiceMsgDataB2BOutgoingInvoice B2BOutgoingInvoice {
            get {
                return this.b2BOutgoingInvoiceField;
            }
            set {
                this.b2BOutgoingInvoiceField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoice");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1")]
    public partial class GetB2BOutgoingInvoiceMsgDataB2BOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
                this.RaisePropertyChanged("InvoiceID");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1", IsNullable=false)]
    public partial class GetB2BOutgoingInvoiceAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("B2BOutgoingInvoice", typeof(GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoice), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1")]
    public partial class GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceDataInterchangeMethod dataInterchangeMethodField;
        
        private InvoiceStatusType invoiceStatusField;
        
        private GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceOutgoingInvoiceEnvelope outgoingInvoiceEnvelopeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceDataInterchangeMethod DataInterchangeMethod {
            get {
                return this.dataInterchangeMethodField;
            }
            set {
                this.dataInterchangeMethodField = value;
                this.RaisePropertyChanged("DataInterchangeMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=3)]
        public InvoiceStatusType InvoiceStatus {
            get {
                return this.invoiceStatusField;
            }
            set {
                this.invoiceStatusField = value;
                this.RaisePropertyChanged("InvoiceStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceOutgoingInvoiceEnvelope OutgoingInvoiceEnvelope {
            get {
                return this.outgoingInvoiceEnvelopeField;
            }
            set {
                this.outgoingInvoiceEnvelopeField = value;
                this.RaisePropertyChanged("OutgoingInvoiceEnvelope");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1")]
    public partial class GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceOutgoingInvoiceEnvelope : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private byte[] pdfDocumentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditNoteEnvelope", typeof(byte[]), DataType="base64Binary", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("InvoiceEnvelope", typeof(byte[]), DataType="base64Binary", Order=0)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] PdfDocument {
            get {
                return this.pdfDocumentField;
            }
            set {
                this.pdfDocumentField = value;
                this.RaisePropertyChanged("PdfDocument");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1", IsNullable=false)]
    public partial class GetReceiverListMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetReceiverListMsgData dataField;
        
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
        public GetReceiverListMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1")]
    public partial class GetReceiverListMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetReceiverListMsgDataReceiverList receiverListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetReceiverListMsgDataReceiverList ReceiverList {
            get {
                return this.receiverListField;
            }
            set {
                this.receiverListField = value;
                this.RaisePropertyChanged("ReceiverList");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1")]
    public partial class GetReceiverListMsgDataReceiverList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FilterType filterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public FilterType Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
                this.RaisePropertyChanged("Filter");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1", IsNullable=false)]
    public partial class GetReceiverListAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private GetReceiverListAckMsgBusinessBranch[] businessBranchListField;
        
        private ErrorType errorField;
        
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
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BusinessBranch", IsNullable=false)]
        public GetReceiverListAckMsgBusinessBranch[] BusinessBranchList {
            get {
                return this.businessBranchListField;
            }
            set {
                this.businessBranchListField = value;
                this.RaisePropertyChanged("BusinessBranchList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=2)]
        public ErrorType Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1")]
    public partial class GetReceiverListAckMsgBusinessBranch : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string endpointIDField;
        
        private string endpointIDSchemeIDField;
        
        private string partyIdentificationIDField;
        
        private string partyNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EndpointID {
            get {
                return this.endpointIDField;
            }
            set {
                this.endpointIDField = value;
                this.RaisePropertyChanged("EndpointID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EndpointIDSchemeID {
            get {
                return this.endpointIDSchemeIDField;
            }
            set {
                this.endpointIDSchemeIDField = value;
                this.RaisePropertyChanged("EndpointIDSchemeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PartyIdentificationID {
            get {
                return this.partyIdentificationIDField;
            }
            set {
                this.partyIdentificationIDField = value;
                this.RaisePropertyChanged("PartyIdentificationID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PartyName {
            get {
                return this.partyNameField;
            }
            set {
                this.partyNameField = value;
                this.RaisePropertyChanged("PartyName");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1", IsNullable=false)]
    public partial class GetReceiverListJTMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetReceiverListJTMsgData dataField;
        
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
        public GetReceiverListJTMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1")]
    public partial class GetReceiverListJTMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetReceiverListJTMsgDataReceiverList receiverListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetReceiverListJTMsgDataReceiverList ReceiverList {
            get {
                return this.receiverListField;
            }
            set {
                this.receiverListField = value;
                this.RaisePropertyChanged("ReceiverList");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1")]
    public partial class GetReceiverListJTMsgDataReceiverList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jTField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string JT {
            get {
                return this.jTField;
            }
            set {
                this.jTField = value;
                this.RaisePropertyChanged("JT");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1", IsNullable=false)]
    public partial class GetReceiverListJTAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private GetReceiverListJTAckMsgReceiver[] receiverField;
        
        private ErrorType errorField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("Receiver", Order=1)]
        public GetReceiverListJTAckMsgReceiver[] Receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
                this.RaisePropertyChanged("Receiver");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=2)]
        public ErrorType Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1")]
    public partial class GetReceiverListJTAckMsgReceiver : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jTField;
        
        private GetReceiverListJTAckMsgReceiverBusinessBranch[] businessBranchField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string JT {
            get {
                return this.jTField;
            }
            set {
                this.jTField = value;
                this.RaisePropertyChanged("JT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BusinessBranch", Order=1)]
        public GetReceiverListJTAckMsgReceiverBusinessBranch[] BusinessBranch {
            get {
                return this.businessBranchField;
            }
            set {
                this.businessBranchField = value;
                this.RaisePropertyChanged("BusinessBranch");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1")]
    public partial class GetReceiverListJTAckMsgReceiverBusinessBranch : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string endpointIDField;
        
        private string endpointIDSchemeIDField;
        
        private string partyIdentificationIDField;
        
        private string partyNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EndpointID {
            get {
                return this.endpointIDField;
            }
            set {
                this.endpointIDField = value;
                this.RaisePropertyChanged("EndpointID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EndpointIDSchemeID {
            get {
                return this.endpointIDSchemeIDField;
            }
            set {
                this.endpointIDSchemeIDField = value;
                this.RaisePropertyChanged("EndpointIDSchemeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PartyIdentificationID {
            get {
                return this.partyIdentificationIDField;
            }
            set {
                this.partyIdentificationIDField = value;
                this.RaisePropertyChanged("PartyIdentificationID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PartyName {
            get {
                return this.partyNameField;
            }
            set {
                this.partyNameField = value;
                this.RaisePropertyChanged("PartyName");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1", IsNullable=false)]
    public partial class GetReceiverListOIBMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetReceiverListOIBMsgData dataField;
        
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
        public GetReceiverListOIBMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1")]
    public partial class GetReceiverListOIBMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetReceiverListOIBMsgDataReceiverList receiverListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetReceiverListOIBMsgDataReceiverList ReceiverList {
            get {
                return this.receiverListField;
            }
            set {
                this.receiverListField = value;
                this.RaisePropertyChanged("ReceiverList");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1")]
    public partial class GetReceiverListOIBMsgDataReceiverList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string oIBField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OIB {
            get {
                return this.oIBField;
            }
            set {
                this.oIBField = value;
                this.RaisePropertyChanged("OIB");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1", IsNullable=false)]
    public partial class GetReceiverListOIBAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private GetReceiverListOIBAckMsgReceiver[] receiverField;
        
        private ErrorType errorField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("Receiver", Order=1)]
        public GetReceiverListOIBAckMsgReceiver[] Receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
                this.RaisePropertyChanged("Receiver");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=2)]
        public ErrorType Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1")]
    public partial class GetReceiverListOIBAckMsgReceiver : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string oIBField;
        
        private GetReceiverListOIBAckMsgReceiverBusinessBranch[] businessBranchField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OIB {
            get {
                return this.oIBField;
            }
            set {
                this.oIBField = value;
                this.RaisePropertyChanged("OIB");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BusinessBranch", Order=1)]
        public GetReceiverListOIBAckMsgReceiverBusinessBranch[] BusinessBranch {
            get {
                return this.businessBranchField;
            }
            set {
                this.businessBranchField = value;
                this.RaisePropertyChanged("BusinessBranch");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1")]
    public partial class GetReceiverListOIBAckMsgReceiverBusinessBranch : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string endpointIDField;
        
        private string endpointIDSchemeIDField;
        
        private string partyIdentificationIDField;
        
        private string partyNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EndpointID {
            get {
                return this.endpointIDField;
            }
            set {
                this.endpointIDField = value;
                this.RaisePropertyChanged("EndpointID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EndpointIDSchemeID {
            get {
                return this.endpointIDSchemeIDField;
            }
            set {
                this.endpointIDSchemeIDField = value;
                this.RaisePropertyChanged("EndpointIDSchemeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PartyIdentificationID {
            get {
                return this.partyIdentificationIDField;
            }
            set {
                this.partyIdentificationIDField = value;
                this.RaisePropertyChanged("PartyIdentificationID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PartyName {
            get {
                return this.partyNameField;
            }
            set {
                this.partyNameField = value;
                this.RaisePropertyChanged("PartyName");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1", IsNullable=false)]
    public partial class GetB2BOutgoingInvoiceFiskStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetB2BOutgoingInvoiceFiskStatusMsgData dataField;
        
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
        public GetB2BOutgoingInvoiceFiskStatusMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BOutgoingInvoiceFiskStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BOutgoingInvoiceFiskStatusMsgDataB2BOutgoingInvoiceFiskStatus b2BOutgoingInvoiceFiskStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2BOutgoingInvoiceFiskStatusMsgDataB2BOutgoingInvoiceFiskStatus B2BOutgoingInvoiceFiskStatus {
            get {
                return this.b2BOutgoingInvoiceFiskStatusField;
            }
            set {
                this.b2BOutgoingInvoiceFiskStatusField = value;
                this.RaisePropertyChanged("B2BOutgoingInvoiceFiskStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BOutgoingInvoiceFiskStatusMsgDataB2BOutgoingInvoiceFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
                this.RaisePropertyChanged("InvoiceID");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1", IsNullable=false)]
    public partial class GetB2BOutgoingInvoiceFiskStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("B2BOutgoingInvoiceFiskStatus", typeof(GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatus), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatusFiskStatus fiskStatusField;
        
        private GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatusReportPaymentStatus reportPaymentStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatusFiskStatus FiskStatus {
            get {
                return this.fiskStatusField;
            }
            set {
                this.fiskStatusField = value;
                this.RaisePropertyChanged("FiskStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatusReportPaymentStatus ReportPaymentStatus {
            get {
                return this.reportPaymentStatusField;
            }
            set {
                this.reportPaymentStatusField = value;
                this.RaisePropertyChanged("ReportPaymentStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatusFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool statusField;
        
        private System.DateTime statusTimestampField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StatusTimestamp {
            get {
                return this.statusTimestampField;
            }
            set {
                this.statusTimestampField = value;
                this.RaisePropertyChanged("StatusTimestamp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatusReportPaymentStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool statusField;
        
        private System.DateTime statusTimestampField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StatusTimestamp {
            get {
                return this.statusTimestampField;
            }
            set {
                this.statusTimestampField = value;
                this.RaisePropertyChanged("StatusTimestamp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1", IsNullable=false)]
    public partial class GetB2BIncomingInvoiceFiskStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private GetB2BIncomingInvoiceFiskStatusMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=0)]
        public HeaderBuyerType HeaderBuyer {
            get {
                return this.headerBuyerField;
            }
            set {
                this.headerBuyerField = value;
                this.RaisePropertyChanged("HeaderBuyer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GetB2BIncomingInvoiceFiskStatusMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BIncomingInvoiceFiskStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2BIncomingInvoiceFiskStatusMsgDataB2BIncomingInvoiceFiskStatus b2BIncomingInvoiceFiskStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2BIncomingInvoiceFiskStatusMsgDataB2BIncomingInvoiceFiskStatus B2BIncomingInvoiceFiskStatus {
            get {
                return this.b2BIncomingInvoiceFiskStatusField;
            }
            set {
                this.b2BIncomingInvoiceFiskStatusField = value;
                this.RaisePropertyChanged("B2BIncomingInvoiceFiskStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BIncomingInvoiceFiskStatusMsgDataB2BIncomingInvoiceFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
                this.RaisePropertyChanged("InvoiceID");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1", IsNullable=false)]
    public partial class GetB2BIncomingInvoiceFiskStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("B2BIncomingInvoiceFiskStatus", typeof(GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatus), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatusFiskStatus fiskStatusField;
        
        private GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatusReportRejectionStatus reportRejectionStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatusFiskStatus FiskStatus {
            get {
                return this.fiskStatusField;
            }
            set {
                this.fiskStatusField = value;
                this.RaisePropertyChanged("FiskStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatusReportRejectionStatus ReportRejectionStatus {
            get {
                return this.reportRejectionStatusField;
            }
            set {
                this.reportRejectionStatusField = value;
                this.RaisePropertyChanged("ReportRejectionStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatusFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool statusField;
        
        private System.DateTime statusTimestampField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StatusTimestamp {
            get {
                return this.statusTimestampField;
            }
            set {
                this.statusTimestampField = value;
                this.RaisePropertyChanged("StatusTimestamp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatusReportRejectionStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool statusField;
        
        private System.DateTime statusTimestampField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StatusTimestamp {
            get {
                return this.statusTimestampField;
            }
            set {
                this.statusTimestampField = value;
                this.RaisePropertyChanged("StatusTimestamp");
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.EchoBuyerMsg EchoBuyerMsg;
        
        public echoRequest() {
        }
        
        public echoRequest(FinaCommunicator.FinaB2BReceiveService.EchoBuyerMsg EchoBuyerMsg) {
            this.EchoBuyerMsg = EchoBuyerMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class echoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/EchoBuyer/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.EchoBuyerAckMsg EchoBuyerAckMsg;
        
        public echoResponse() {
        }
        
        public echoResponse(FinaCommunicator.FinaB2BReceiveService.EchoBuyerAckMsg EchoBuyerAckMsg) {
            this.EchoBuyerAckMsg = EchoBuyerAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeB2BIncomingInvoiceStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BIncomingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsg ChangeB2BIncomingInvoiceStatusMsg;
        
        public changeB2BIncomingInvoiceStatusRequest() {
        }
        
        public changeB2BIncomingInvoiceStatusRequest(FinaCommunicator.FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsg ChangeB2BIncomingInvoiceStatusMsg) {
            this.ChangeB2BIncomingInvoiceStatusMsg = ChangeB2BIncomingInvoiceStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeB2BIncomingInvoiceStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BIncomingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusAckMsg ChangeB2BIncomingInvoiceStatusAckMsg;
        
        public changeB2BIncomingInvoiceStatusResponse() {
        }
        
        public changeB2BIncomingInvoiceStatusResponse(FinaCommunicator.FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusAckMsg ChangeB2BIncomingInvoiceStatusAckMsg) {
            this.ChangeB2BIncomingInvoiceStatusAckMsg = ChangeB2BIncomingInvoiceStatusAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeB2BOutgoingInvoiceStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsg ChangeB2BOutgoingInvoiceStatusMsg;
        
        public changeB2BOutgoingInvoiceStatusRequest() {
        }
        
        public changeB2BOutgoingInvoiceStatusRequest(FinaCommunicator.FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsg ChangeB2BOutgoingInvoiceStatusMsg) {
            this.ChangeB2BOutgoingInvoiceStatusMsg = ChangeB2BOutgoingInvoiceStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeB2BOutgoingInvoiceStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/ChangeB2BOutgoingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusAckMsg ChangeB2BOutgoingInvoiceStatusAckMsg;
        
        public changeB2BOutgoingInvoiceStatusResponse() {
        }
        
        public changeB2BOutgoingInvoiceStatusResponse(FinaCommunicator.FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusAckMsg ChangeB2BOutgoingInvoiceStatusAckMsg) {
            this.ChangeB2BOutgoingInvoiceStatusAckMsg = ChangeB2BOutgoingInvoiceStatusAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BIncomingInvoiceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceListMsg GetB2BIncomingInvoiceListMsg;
        
        public getB2BIncomingInvoiceListRequest() {
        }
        
        public getB2BIncomingInvoiceListRequest(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceListMsg GetB2BIncomingInvoiceListMsg) {
            this.GetB2BIncomingInvoiceListMsg = GetB2BIncomingInvoiceListMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BIncomingInvoiceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceListAckMsg GetB2BIncomingInvoiceListAckMsg;
        
        public getB2BIncomingInvoiceListResponse() {
        }
        
        public getB2BIncomingInvoiceListResponse(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceListAckMsg GetB2BIncomingInvoiceListAckMsg) {
            this.GetB2BIncomingInvoiceListAckMsg = GetB2BIncomingInvoiceListAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BOutgoingInvoiceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsg GetB2BOutgoingInvoiceListMsg;
        
        public getB2BOutgoingInvoiceListRequest() {
        }
        
        public getB2BOutgoingInvoiceListRequest(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsg GetB2BOutgoingInvoiceListMsg) {
            this.GetB2BOutgoingInvoiceListMsg = GetB2BOutgoingInvoiceListMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BOutgoingInvoiceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceListAckMsg GetB2BOutgoingInvoiceListAckMsg;
        
        public getB2BOutgoingInvoiceListResponse() {
        }
        
        public getB2BOutgoingInvoiceListResponse(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceListAckMsg GetB2BOutgoingInvoiceListAckMsg) {
            this.GetB2BOutgoingInvoiceListAckMsg = GetB2BOutgoingInvoiceListAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BIncomingInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceMsg GetB2BIncomingInvoiceMsg;
        
        public getB2BIncomingInvoiceRequest() {
        }
        
        public getB2BIncomingInvoiceRequest(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceMsg GetB2BIncomingInvoiceMsg) {
            this.GetB2BIncomingInvoiceMsg = GetB2BIncomingInvoiceMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BIncomingInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceAckMsg GetB2BIncomingInvoiceAckMsg;
        
        public getB2BIncomingInvoiceResponse() {
        }
        
        public getB2BIncomingInvoiceResponse(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceAckMsg GetB2BIncomingInvoiceAckMsg) {
            this.GetB2BIncomingInvoiceAckMsg = GetB2BIncomingInvoiceAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BOutgoingInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceMsg GetB2BOutgoingInvoiceMsg;
        
        public getB2BOutgoingInvoiceRequest() {
        }
        
        public getB2BOutgoingInvoiceRequest(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceMsg GetB2BOutgoingInvoiceMsg) {
            this.GetB2BOutgoingInvoiceMsg = GetB2BOutgoingInvoiceMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BOutgoingInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceAckMsg GetB2BOutgoingInvoiceAckMsg;
        
        public getB2BOutgoingInvoiceResponse() {
        }
        
        public getB2BOutgoingInvoiceResponse(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceAckMsg GetB2BOutgoingInvoiceAckMsg) {
            this.GetB2BOutgoingInvoiceAckMsg = GetB2BOutgoingInvoiceAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListMsg GetReceiverListMsg;
        
        public getReceiverListRequest() {
        }
        
        public getReceiverListRequest(FinaCommunicator.FinaB2BReceiveService.GetReceiverListMsg GetReceiverListMsg) {
            this.GetReceiverListMsg = GetReceiverListMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListAckMsg GetReceiverListAckMsg;
        
        public getReceiverListResponse() {
        }
        
        public getReceiverListResponse(FinaCommunicator.FinaB2BReceiveService.GetReceiverListAckMsg GetReceiverListAckMsg) {
            this.GetReceiverListAckMsg = GetReceiverListAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListJTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListJTMsg GetReceiverListJTMsg;
        
        public getReceiverListJTRequest() {
        }
        
        public getReceiverListJTRequest(FinaCommunicator.FinaB2BReceiveService.GetReceiverListJTMsg GetReceiverListJTMsg) {
            this.GetReceiverListJTMsg = GetReceiverListJTMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListJTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverListJT/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListJTAckMsg GetReceiverListJTAckMsg;
        
        public getReceiverListJTResponse() {
        }
        
        public getReceiverListJTResponse(FinaCommunicator.FinaB2BReceiveService.GetReceiverListJTAckMsg GetReceiverListJTAckMsg) {
            this.GetReceiverListJTAckMsg = GetReceiverListJTAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListOIBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListOIBMsg GetReceiverListOIBMsg;
        
        public getReceiverListOIBRequest() {
        }
        
        public getReceiverListOIBRequest(FinaCommunicator.FinaB2BReceiveService.GetReceiverListOIBMsg GetReceiverListOIBMsg) {
            this.GetReceiverListOIBMsg = GetReceiverListOIBMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListOIBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/GetReceiverListOIB/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListOIBAckMsg GetReceiverListOIBAckMsg;
        
        public getReceiverListOIBResponse() {
        }
        
        public getReceiverListOIBResponse(FinaCommunicator.FinaB2BReceiveService.GetReceiverListOIBAckMsg GetReceiverListOIBAckMsg) {
            this.GetReceiverListOIBAckMsg = GetReceiverListOIBAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BOutgoingInvoiceFiskStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsg GetB2BOutgoingInvoiceFiskStatusMsg;
        
        public getB2BOutgoingInvoiceFiskStatusRequest() {
        }
        
        public getB2BOutgoingInvoiceFiskStatusRequest(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsg GetB2BOutgoingInvoiceFiskStatusMsg) {
            this.GetB2BOutgoingInvoiceFiskStatusMsg = GetB2BOutgoingInvoiceFiskStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BOutgoingInvoiceFiskStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceFiskStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusAckMsg GetB2BOutgoingInvoiceFiskStatusAckMsg;
        
        public getB2BOutgoingInvoiceFiskStatusResponse() {
        }
        
        public getB2BOutgoingInvoiceFiskStatusResponse(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusAckMsg GetB2BOutgoingInvoiceFiskStatusAckMsg) {
            this.GetB2BOutgoingInvoiceFiskStatusAckMsg = GetB2BOutgoingInvoiceFiskStatusAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BIncomingInvoiceFiskStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsg GetB2BIncomingInvoiceFiskStatusMsg;
        
        public getB2BIncomingInvoiceFiskStatusRequest() {
        }
        
        public getB2BIncomingInvoiceFiskStatusRequest(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsg GetB2BIncomingInvoiceFiskStatusMsg) {
            this.GetB2BIncomingInvoiceFiskStatusMsg = GetB2BIncomingInvoiceFiskStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2BIncomingInvoiceFiskStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceFiskStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsg GetB2BIncomingInvoiceFiskStatusAckMsg;
        
        public getB2BIncomingInvoiceFiskStatusResponse() {
        }
        
        public getB2BIncomingInvoiceFiskStatusResponse(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsg GetB2BIncomingInvoiceFiskStatusAckMsg) {
            this.GetB2BIncomingInvoiceFiskStatusAckMsg = GetB2BIncomingInvoiceFiskStatusAckMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FinaInvoiceB2BPortTypeClient : System.ServiceModel.ClientBase<FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType>, FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType {
        
        public FinaInvoiceB2BPortTypeClient() {
        }
        
        public FinaInvoiceB2BPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FinaInvoiceB2BPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FinaInvoiceB2BPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FinaInvoiceB2BPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.echoResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.echo(FinaCommunicator.FinaB2BReceiveService.echoRequest request) {
            return base.Channel.echo(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.EchoBuyerAckMsg echo(FinaCommunicator.FinaB2BReceiveService.EchoBuyerMsg EchoBuyerMsg) {
            FinaCommunicator.FinaB2BReceiveService.echoRequest inValue = new FinaCommunicator.FinaB2BReceiveService.echoRequest();
            inValue.EchoBuyerMsg = EchoBuyerMsg;
            FinaCommunicator.FinaB2BReceiveService.echoResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).echo(inValue);
            return retVal.EchoBuyerAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.echoResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.echoAsync(FinaCommunicator.FinaB2BReceiveService.echoRequest request) {
            return base.Channel.echoAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.echoResponse> echoAsync(FinaCommunicator.FinaB2BReceiveService.EchoBuyerMsg EchoBuyerMsg) {
            FinaCommunicator.FinaB2BReceiveService.echoRequest inValue = new FinaCommunicator.FinaB2BReceiveService.echoRequest();
            inValue.EchoBuyerMsg = EchoBuyerMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).echoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.changeB2BIncomingInvoiceStatus(FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusRequest request) {
            return base.Channel.changeB2BIncomingInvoiceStatus(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusAckMsg changeB2BIncomingInvoiceStatus(FinaCommunicator.FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsg ChangeB2BIncomingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusRequest();
            inValue.ChangeB2BIncomingInvoiceStatusMsg = ChangeB2BIncomingInvoiceStatusMsg;
            FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).changeB2BIncomingInvoiceStatus(inValue);
            return retVal.ChangeB2BIncomingInvoiceStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.changeB2BIncomingInvoiceStatusAsync(FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusRequest request) {
            return base.Channel.changeB2BIncomingInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusResponse> changeB2BIncomingInvoiceStatusAsync(FinaCommunicator.FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsg ChangeB2BIncomingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2BReceiveService.changeB2BIncomingInvoiceStatusRequest();
            inValue.ChangeB2BIncomingInvoiceStatusMsg = ChangeB2BIncomingInvoiceStatusMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).changeB2BIncomingInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.changeB2BOutgoingInvoiceStatus(FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusRequest request) {
            return base.Channel.changeB2BOutgoingInvoiceStatus(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusAckMsg changeB2BOutgoingInvoiceStatus(FinaCommunicator.FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsg ChangeB2BOutgoingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusRequest();
            inValue.ChangeB2BOutgoingInvoiceStatusMsg = ChangeB2BOutgoingInvoiceStatusMsg;
            FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).changeB2BOutgoingInvoiceStatus(inValue);
            return retVal.ChangeB2BOutgoingInvoiceStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.changeB2BOutgoingInvoiceStatusAsync(FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusRequest request) {
            return base.Channel.changeB2BOutgoingInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusResponse> changeB2BOutgoingInvoiceStatusAsync(FinaCommunicator.FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsg ChangeB2BOutgoingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2BReceiveService.changeB2BOutgoingInvoiceStatusRequest();
            inValue.ChangeB2BOutgoingInvoiceStatusMsg = ChangeB2BOutgoingInvoiceStatusMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).changeB2BOutgoingInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BIncomingInvoiceList(FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListRequest request) {
            return base.Channel.getB2BIncomingInvoiceList(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceListAckMsg getB2BIncomingInvoiceList(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceListMsg GetB2BIncomingInvoiceListMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListRequest();
            inValue.GetB2BIncomingInvoiceListMsg = GetB2BIncomingInvoiceListMsg;
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BIncomingInvoiceList(inValue);
            return retVal.GetB2BIncomingInvoiceListAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BIncomingInvoiceListAsync(FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListRequest request) {
            return base.Channel.getB2BIncomingInvoiceListAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListResponse> getB2BIncomingInvoiceListAsync(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceListMsg GetB2BIncomingInvoiceListMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceListRequest();
            inValue.GetB2BIncomingInvoiceListMsg = GetB2BIncomingInvoiceListMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BIncomingInvoiceListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BOutgoingInvoiceList(FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListRequest request) {
            return base.Channel.getB2BOutgoingInvoiceList(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceListAckMsg getB2BOutgoingInvoiceList(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsg GetB2BOutgoingInvoiceListMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListRequest();
            inValue.GetB2BOutgoingInvoiceListMsg = GetB2BOutgoingInvoiceListMsg;
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BOutgoingInvoiceList(inValue);
            return retVal.GetB2BOutgoingInvoiceListAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BOutgoingInvoiceListAsync(FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListRequest request) {
            return base.Channel.getB2BOutgoingInvoiceListAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListResponse> getB2BOutgoingInvoiceListAsync(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsg GetB2BOutgoingInvoiceListMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceListRequest();
            inValue.GetB2BOutgoingInvoiceListMsg = GetB2BOutgoingInvoiceListMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BOutgoingInvoiceListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BIncomingInvoice(FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceRequest request) {
            return base.Channel.getB2BIncomingInvoice(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceAckMsg getB2BIncomingInvoice(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceMsg GetB2BIncomingInvoiceMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceRequest();
            inValue.GetB2BIncomingInvoiceMsg = GetB2BIncomingInvoiceMsg;
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BIncomingInvoice(inValue);
            return retVal.GetB2BIncomingInvoiceAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BIncomingInvoiceAsync(FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceRequest request) {
            return base.Channel.getB2BIncomingInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceResponse> getB2BIncomingInvoiceAsync(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceMsg GetB2BIncomingInvoiceMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceRequest();
            inValue.GetB2BIncomingInvoiceMsg = GetB2BIncomingInvoiceMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BIncomingInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BOutgoingInvoice(FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceRequest request) {
            return base.Channel.getB2BOutgoingInvoice(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceAckMsg getB2BOutgoingInvoice(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceMsg GetB2BOutgoingInvoiceMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceRequest();
            inValue.GetB2BOutgoingInvoiceMsg = GetB2BOutgoingInvoiceMsg;
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BOutgoingInvoice(inValue);
            return retVal.GetB2BOutgoingInvoiceAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BOutgoingInvoiceAsync(FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceRequest request) {
            return base.Channel.getB2BOutgoingInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceResponse> getB2BOutgoingInvoiceAsync(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceMsg GetB2BOutgoingInvoiceMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceRequest();
            inValue.GetB2BOutgoingInvoiceMsg = GetB2BOutgoingInvoiceMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BOutgoingInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getReceiverListResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getReceiverList(FinaCommunicator.FinaB2BReceiveService.getReceiverListRequest request) {
            return base.Channel.getReceiverList(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListAckMsg getReceiverList(FinaCommunicator.FinaB2BReceiveService.GetReceiverListMsg GetReceiverListMsg) {
            FinaCommunicator.FinaB2BReceiveService.getReceiverListRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getReceiverListRequest();
            inValue.GetReceiverListMsg = GetReceiverListMsg;
            FinaCommunicator.FinaB2BReceiveService.getReceiverListResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getReceiverList(inValue);
            return retVal.GetReceiverListAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getReceiverListResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getReceiverListAsync(FinaCommunicator.FinaB2BReceiveService.getReceiverListRequest request) {
            return base.Channel.getReceiverListAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getReceiverListResponse> getReceiverListAsync(FinaCommunicator.FinaB2BReceiveService.GetReceiverListMsg GetReceiverListMsg) {
            FinaCommunicator.FinaB2BReceiveService.getReceiverListRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getReceiverListRequest();
            inValue.GetReceiverListMsg = GetReceiverListMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getReceiverListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getReceiverListJTResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getReceiverListJT(FinaCommunicator.FinaB2BReceiveService.getReceiverListJTRequest request) {
            return base.Channel.getReceiverListJT(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListJTAckMsg getReceiverListJT(FinaCommunicator.FinaB2BReceiveService.GetReceiverListJTMsg GetReceiverListJTMsg) {
            FinaCommunicator.FinaB2BReceiveService.getReceiverListJTRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getReceiverListJTRequest();
            inValue.GetReceiverListJTMsg = GetReceiverListJTMsg;
            FinaCommunicator.FinaB2BReceiveService.getReceiverListJTResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getReceiverListJT(inValue);
            return retVal.GetReceiverListJTAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getReceiverListJTResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getReceiverListJTAsync(FinaCommunicator.FinaB2BReceiveService.getReceiverListJTRequest request) {
            return base.Channel.getReceiverListJTAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getReceiverListJTResponse> getReceiverListJTAsync(FinaCommunicator.FinaB2BReceiveService.GetReceiverListJTMsg GetReceiverListJTMsg) {
            FinaCommunicator.FinaB2BReceiveService.getReceiverListJTRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getReceiverListJTRequest();
            inValue.GetReceiverListJTMsg = GetReceiverListJTMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getReceiverListJTAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getReceiverListOIB(FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBRequest request) {
            return base.Channel.getReceiverListOIB(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetReceiverListOIBAckMsg getReceiverListOIB(FinaCommunicator.FinaB2BReceiveService.GetReceiverListOIBMsg GetReceiverListOIBMsg) {
            FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBRequest();
            inValue.GetReceiverListOIBMsg = GetReceiverListOIBMsg;
            FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getReceiverListOIB(inValue);
            return retVal.GetReceiverListOIBAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getReceiverListOIBAsync(FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBRequest request) {
            return base.Channel.getReceiverListOIBAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBResponse> getReceiverListOIBAsync(FinaCommunicator.FinaB2BReceiveService.GetReceiverListOIBMsg GetReceiverListOIBMsg) {
            FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getReceiverListOIBRequest();
            inValue.GetReceiverListOIBMsg = GetReceiverListOIBMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getReceiverListOIBAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BOutgoingInvoiceFiskStatus(FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusRequest request) {
            return base.Channel.getB2BOutgoingInvoiceFiskStatus(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusAckMsg getB2BOutgoingInvoiceFiskStatus(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsg GetB2BOutgoingInvoiceFiskStatusMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusRequest();
            inValue.GetB2BOutgoingInvoiceFiskStatusMsg = GetB2BOutgoingInvoiceFiskStatusMsg;
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BOutgoingInvoiceFiskStatus(inValue);
            return retVal.GetB2BOutgoingInvoiceFiskStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BOutgoingInvoiceFiskStatusAsync(FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusRequest request) {
            return base.Channel.getB2BOutgoingInvoiceFiskStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusResponse> getB2BOutgoingInvoiceFiskStatusAsync(FinaCommunicator.FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsg GetB2BOutgoingInvoiceFiskStatusMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BOutgoingInvoiceFiskStatusRequest();
            inValue.GetB2BOutgoingInvoiceFiskStatusMsg = GetB2BOutgoingInvoiceFiskStatusMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BOutgoingInvoiceFiskStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusResponse FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BIncomingInvoiceFiskStatus(FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusRequest request) {
            return base.Channel.getB2BIncomingInvoiceFiskStatus(request);
        }
        
        public FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsg getB2BIncomingInvoiceFiskStatus(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsg GetB2BIncomingInvoiceFiskStatusMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusRequest();
            inValue.GetB2BIncomingInvoiceFiskStatusMsg = GetB2BIncomingInvoiceFiskStatusMsg;
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusResponse retVal = ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BIncomingInvoiceFiskStatus(inValue);
            return retVal.GetB2BIncomingInvoiceFiskStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusResponse> FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType.getB2BIncomingInvoiceFiskStatusAsync(FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusRequest request) {
            return base.Channel.getB2BIncomingInvoiceFiskStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusResponse> getB2BIncomingInvoiceFiskStatusAsync(FinaCommunicator.FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsg GetB2BIncomingInvoiceFiskStatusMsg) {
            FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusRequest inValue = new FinaCommunicator.FinaB2BReceiveService.getB2BIncomingInvoiceFiskStatusRequest();
            inValue.GetB2BIncomingInvoiceFiskStatusMsg = GetB2BIncomingInvoiceFiskStatusMsg;
            return ((FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortType)(this)).getB2BIncomingInvoiceFiskStatusAsync(inValue);
        }
    }
}
