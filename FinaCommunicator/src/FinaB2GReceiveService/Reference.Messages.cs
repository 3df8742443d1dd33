// Proxy classes of FINA's service, written from their callers in the shape of the svcutil output beside them.
namespace FinaCommunicator.FinaB2GReceiveService {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/EchoBuyer/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/EchoBuyer/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/EchoBuyer/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/EchoBuyer/v0.1", IsNullable=false)]
    public partial class EchoBuyerAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private EchoBuyerAckMsgEchoData echoDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/EchoBuyer/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GIncomingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GIncomingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class ChangeB2GIncomingInvoiceStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private ChangeB2GIncomingInvoiceStatusMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        public ChangeB2GIncomingInvoiceStatusMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GIncomingInvoiceStatus/v0.1")]
    public partial class ChangeB2GIncomingInvoiceStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ChangeB2GIncomingInvoiceStatusMsgDataB2GIncomingInvoiceStatus b2GIncomingInvoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeB2GIncomingInvoiceStatusMsgDataB2GIncomingInvoiceStatus B2GIncomingInvoiceStatus {
            get {
                return this.b2GIncomingInvoiceStatusField;
            }
            set {
                this.b2GIncomingInvoiceStatusField = value;
                this.RaisePropertyChanged("B2GIncomingInvoiceStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GIncomingInvoiceStatus/v0.1")]
    public partial class ChangeB2GIncomingInvoiceStatusMsgDataB2GIncomingInvoiceStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GIncomingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GIncomingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class ChangeB2GIncomingInvoiceStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private ErrorType errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class ChangeB2GOutgoingInvoiceStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private ChangeB2GOutgoingInvoiceStatusMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        public ChangeB2GOutgoingInvoiceStatusMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1")]
    public partial class ChangeB2GOutgoingInvoiceStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ChangeB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatus b2GOutgoingInvoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatus B2GOutgoingInvoiceStatus {
            get {
                return this.b2GOutgoingInvoiceStatusField;
            }
            set {
                this.b2GOutgoingInvoiceStatusField = value;
                this.RaisePropertyChanged("B2GOutgoingInvoiceStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1")]
    public partial class ChangeB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private OutgoingInvoiceStatusType outgoingInvoiceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SupplierInvoice", typeof(ChangeB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatusSupplierInvoice), Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1")]
    public partial class ChangeB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatusSupplierInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1", IsNullable=false)]
    public partial class ChangeB2GOutgoingInvoiceStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private ErrorType errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1", IsNullable=false)]
    public partial class GetB2GIncomingInvoiceListMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private GetB2GIncomingInvoiceListMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        public GetB2GIncomingInvoiceListMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1")]
    public partial class GetB2GIncomingInvoiceListMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2GIncomingInvoiceListMsgDataB2GIncomingInvoiceList b2GIncomingInvoiceListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2GIncomingInvoiceListMsgDataB2GIncomingInvoiceList B2GIncomingInvoiceList {
            get {
                return this.b2GIncomingInvoiceListField;
            }
            set {
                this.b2GIncomingInvoiceListField = value;
                this.RaisePropertyChanged("B2GIncomingInvoiceList");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1")]
    public partial class GetB2GIncomingInvoiceListMsgDataB2GIncomingInvoiceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FilterType itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Filter", Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
        public FilterType Item {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1", IsNullable=false)]
    public partial class GetB2GIncomingInvoiceListAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("B2GIncomingInvoiceList", typeof(GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceList), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1")]
    public partial class GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceListB2GIncomingInvoice[] b2GIncomingInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B2GIncomingInvoice", Order=0)]
        public GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceListB2GIncomingInvoice[] B2GIncomingInvoice {
            get {
                return this.b2GIncomingInvoiceField;
            }
            set {
                this.b2GIncomingInvoiceField = value;
                this.RaisePropertyChanged("B2GIncomingInvoice");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1")]
    public partial class GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceListB2GIncomingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private string supplierIDField;
        
        private string supplierInvoiceIDField;
        
        private GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceListB2GIncomingInvoiceDataInterchangeMethod dataInterchangeMethodField;
        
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
        public GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceListB2GIncomingInvoiceDataInterchangeMethod DataInterchangeMethod {
            get {
                return this.dataInterchangeMethodField;
            }
            set {
                this.dataInterchangeMethodField = value;
                this.RaisePropertyChanged("DataInterchangeMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=5)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1", IsNullable=false)]
    public partial class GetB2GOutgoingInvoiceListMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetB2GOutgoingInvoiceListMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        public GetB2GOutgoingInvoiceListMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1")]
    public partial class GetB2GOutgoingInvoiceListMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2GOutgoingInvoiceListMsgDataB2GOutgoingInvoiceList b2GOutgoingInvoiceListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2GOutgoingInvoiceListMsgDataB2GOutgoingInvoiceList B2GOutgoingInvoiceList {
            get {
                return this.b2GOutgoingInvoiceListField;
            }
            set {
                this.b2GOutgoingInvoiceListField = value;
                this.RaisePropertyChanged("B2GOutgoingInvoiceList");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1")]
    public partial class GetB2GOutgoingInvoiceListMsgDataB2GOutgoingInvoiceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FilterType itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Filter", Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
        public FilterType Item {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1", IsNullable=false)]
    public partial class GetB2GOutgoingInvoiceListAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("B2GOutgoingInvoiceList", typeof(GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceList), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1")]
    public partial class GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceListB2GOutgoingInvoice[] b2GOutgoingInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B2GOutgoingInvoice", Order=0)]
        public GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceListB2GOutgoingInvoice[] B2GOutgoingInvoice {
            get {
                return this.b2GOutgoingInvoiceField;
            }
            set {
                this.b2GOutgoingInvoiceField = value;
                this.RaisePropertyChanged("B2GOutgoingInvoice");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1")]
    public partial class GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceListB2GOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private string buyerIDField;
        
        private string supplierInvoiceIDField;
        
        private GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceListB2GOutgoingInvoiceDataInterchangeMethod dataInterchangeMethodField;
        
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
        public GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceListB2GOutgoingInvoiceDataInterchangeMethod DataInterchangeMethod {
            get {
                return this.dataInterchangeMethodField;
            }
            set {
                this.dataInterchangeMethodField = value;
                this.RaisePropertyChanged("DataInterchangeMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=5)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1", IsNullable=false)]
    public partial class GetB2GIncomingInvoiceMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private GetB2GIncomingInvoiceMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        public GetB2GIncomingInvoiceMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1")]
    public partial class GetB2GIncomingInvoiceMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2GIncomingInvoiceMsgDataB2GIncomingInvoice b2GIncomingInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2GIncomingInvoiceMsgDataB2GIncomingInvoice B2GIncomingInvoice {
            get {
                return this.b2GIncomingInvoiceField;
            }
            set {
                this.b2GIncomingInvoiceField = value;
                this.RaisePropertyChanged("B2GIncomingInvoice");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1")]
    public partial class GetB2GIncomingInvoiceMsgDataB2GIncomingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1", IsNullable=false)]
    public partial class GetB2GIncomingInvoiceAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("B2GIncomingInvoice", typeof(GetB2GIncomingInvoiceAckMsgB2GIncomingInvoice), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1")]
    public partial class GetB2GIncomingInvoiceAckMsgB2GIncomingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private GetB2GIncomingInvoiceAckMsgB2GIncomingInvoiceDataInterchangeMethod dataInterchangeMethodField;
        
        private InvoiceStatusType invoiceStatusField;
        
        private GetB2GIncomingInvoiceAckMsgB2GIncomingInvoiceIncomingInvoiceEnvelope incomingInvoiceEnvelopeField;
        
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
        public GetB2GIncomingInvoiceAckMsgB2GIncomingInvoiceDataInterchangeMethod DataInterchangeMethod {
            get {
                return this.dataInterchangeMethodField;
            }
            set {
                this.dataInterchangeMethodField = value;
                this.RaisePropertyChanged("DataInterchangeMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=3)]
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
        public GetB2GIncomingInvoiceAckMsgB2GIncomingInvoiceIncomingInvoiceEnvelope IncomingInvoiceEnvelope {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1")]
    public partial class GetB2GIncomingInvoiceAckMsgB2GIncomingInvoiceIncomingInvoiceEnvelope : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1", IsNullable=false)]
    public partial class GetB2GOutgoingInvoiceMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetB2GOutgoingInvoiceMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        public GetB2GOutgoingInvoiceMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1")]
    public partial class GetB2GOutgoingInvoiceMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2GOutgoingInvoiceMsgDataB2GOutgoingInvoice b2GOutgoingInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2GOutgoingInvoiceMsgDataB2GOutgoingInvoice B2GOutgoingInvoice {
            get {
                return this.b2GOutgoingInvoiceField;
            }
            set {
                this.b2GOutgoingInvoiceField = value;
                this.RaisePropertyChanged("B2GOutgoingInvoice");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1")]
    public partial class GetB2GOutgoingInvoiceMsgDataB2GOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1", IsNullable=false)]
    public partial class GetB2GOutgoingInvoiceAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("B2GOutgoingInvoice", typeof(GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoice), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1")]
    public partial class GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private System.DateTime invoiceTimestampField;
        
        private GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceDataInterchangeMethod dataInterchangeMethodField;
        
        private InvoiceStatusType invoiceStatusField;
        
        private GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceOutgoingInvoiceEnvelope outgoingInvoiceEnvelopeField;
        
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
        public GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceDataInterchangeMethod DataInterchangeMethod {
            get {
                return this.dataInterchangeMethodField;
            }
            set {
                this.dataInterchangeMethodField = value;
                this.RaisePropertyChanged("DataInterchangeMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=3)]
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
        public GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceOutgoingInvoiceEnvelope OutgoingInvoiceEnvelope {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1")]
    public partial class GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceOutgoingInvoiceEnvelope : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1", IsNullable=false)]
    public partial class GetReceiverListMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetReceiverListMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1")]
    public partial class GetReceiverListMsgDataReceiverList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FilterType filterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1", IsNullable=false)]
    public partial class GetReceiverListAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private GetReceiverListAckMsgBusinessBranch[] businessBranchListField;
        
        private ErrorType errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=2)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1", IsNullable=false)]
    public partial class GetReceiverListJTMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetReceiverListJTMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1", IsNullable=false)]
    public partial class GetReceiverListJTAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private GetReceiverListJTAckMsgReceiver[] receiverField;
        
        private ErrorType errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=2)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1", IsNullable=false)]
    public partial class GetReceiverListOIBMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetReceiverListOIBMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1", IsNullable=false)]
    public partial class GetReceiverListOIBAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private GetReceiverListOIBAckMsgReceiver[] receiverField;
        
        private ErrorType errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=2)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1", IsNullable=false)]
    public partial class GetB2GOutgoingInvoiceFiskStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderSupplierType headerSupplierField;
        
        private GetB2GOutgoingInvoiceFiskStatusMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        public GetB2GOutgoingInvoiceFiskStatusMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GOutgoingInvoiceFiskStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2GOutgoingInvoiceFiskStatusMsgDataB2GOutgoingInvoiceFiskStatus b2GOutgoingInvoiceFiskStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2GOutgoingInvoiceFiskStatusMsgDataB2GOutgoingInvoiceFiskStatus B2GOutgoingInvoiceFiskStatus {
            get {
                return this.b2GOutgoingInvoiceFiskStatusField;
            }
            set {
                this.b2GOutgoingInvoiceFiskStatusField = value;
                this.RaisePropertyChanged("B2GOutgoingInvoiceFiskStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GOutgoingInvoiceFiskStatusMsgDataB2GOutgoingInvoiceFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1", IsNullable=false)]
    public partial class GetB2GOutgoingInvoiceFiskStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("B2GOutgoingInvoiceFiskStatus", typeof(GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatus), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatusFiskStatus fiskStatusField;
        
        private GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatusReportPaymentStatus reportPaymentStatusField;
        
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
        public GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatusFiskStatus FiskStatus {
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
        public GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatusReportPaymentStatus ReportPaymentStatus {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatusFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatusReportPaymentStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1", IsNullable=false)]
    public partial class GetB2GIncomingInvoiceFiskStatusMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderBuyerType headerBuyerField;
        
        private GetB2GIncomingInvoiceFiskStatusMsgData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        public GetB2GIncomingInvoiceFiskStatusMsgData Data {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GIncomingInvoiceFiskStatusMsgData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetB2GIncomingInvoiceFiskStatusMsgDataB2GIncomingInvoiceFiskStatus b2GIncomingInvoiceFiskStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetB2GIncomingInvoiceFiskStatusMsgDataB2GIncomingInvoiceFiskStatus B2GIncomingInvoiceFiskStatus {
            get {
                return this.b2GIncomingInvoiceFiskStatusField;
            }
            set {
                this.b2GIncomingInvoiceFiskStatusField = value;
                this.RaisePropertyChanged("B2GIncomingInvoiceFiskStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GIncomingInvoiceFiskStatusMsgDataB2GIncomingInvoiceFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1", IsNullable=false)]
    public partial class GetB2GIncomingInvoiceFiskStatusAckMsg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageAckType messageAckField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("B2GIncomingInvoiceFiskStatus", typeof(GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatus), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType), Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1", Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceIDField;
        
        private GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatusFiskStatus fiskStatusField;
        
        private GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatusReportRejectionStatus reportRejectionStatusField;
        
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
        public GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatusFiskStatus FiskStatus {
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
        public GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatusReportRejectionStatus ReportRejectionStatus {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatusFiskStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1")]
    public partial class GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatusReportRejectionStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/EchoBuyer/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.EchoBuyerMsg EchoBuyerMsg;
        
        public echoRequest() {
        }
        
        public echoRequest(FinaCommunicator.FinaB2GReceiveService.EchoBuyerMsg EchoBuyerMsg) {
            this.EchoBuyerMsg = EchoBuyerMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class echoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/EchoBuyer/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.EchoBuyerAckMsg EchoBuyerAckMsg;
        
        public echoResponse() {
        }
        
        public echoResponse(FinaCommunicator.FinaB2GReceiveService.EchoBuyerAckMsg EchoBuyerAckMsg) {
            this.EchoBuyerAckMsg = EchoBuyerAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeB2GIncomingInvoiceStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GIncomingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.ChangeB2GIncomingInvoiceStatusMsg ChangeB2GIncomingInvoiceStatusMsg;
        
        public changeB2GIncomingInvoiceStatusRequest() {
        }
        
        public changeB2GIncomingInvoiceStatusRequest(FinaCommunicator.FinaB2GReceiveService.ChangeB2GIncomingInvoiceStatusMsg ChangeB2GIncomingInvoiceStatusMsg) {
            this.ChangeB2GIncomingInvoiceStatusMsg = ChangeB2GIncomingInvoiceStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeB2GIncomingInvoiceStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GIncomingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.ChangeB2GIncomingInvoiceStatusAckMsg ChangeB2GIncomingInvoiceStatusAckMsg;
        
        public changeB2GIncomingInvoiceStatusResponse() {
        }
        
        public changeB2GIncomingInvoiceStatusResponse(FinaCommunicator.FinaB2GReceiveService.ChangeB2GIncomingInvoiceStatusAckMsg ChangeB2GIncomingInvoiceStatusAckMsg) {
            this.ChangeB2GIncomingInvoiceStatusAckMsg = ChangeB2GIncomingInvoiceStatusAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeB2GOutgoingInvoiceStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.ChangeB2GOutgoingInvoiceStatusMsg ChangeB2GOutgoingInvoiceStatusMsg;
        
        public changeB2GOutgoingInvoiceStatusRequest() {
        }
        
        public changeB2GOutgoingInvoiceStatusRequest(FinaCommunicator.FinaB2GReceiveService.ChangeB2GOutgoingInvoiceStatusMsg ChangeB2GOutgoingInvoiceStatusMsg) {
            this.ChangeB2GOutgoingInvoiceStatusMsg = ChangeB2GOutgoingInvoiceStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeB2GOutgoingInvoiceStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/ChangeB2GOutgoingInvoiceStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.ChangeB2GOutgoingInvoiceStatusAckMsg ChangeB2GOutgoingInvoiceStatusAckMsg;
        
        public changeB2GOutgoingInvoiceStatusResponse() {
        }
        
        public changeB2GOutgoingInvoiceStatusResponse(FinaCommunicator.FinaB2GReceiveService.ChangeB2GOutgoingInvoiceStatusAckMsg ChangeB2GOutgoingInvoiceStatusAckMsg) {
            this.ChangeB2GOutgoingInvoiceStatusAckMsg = ChangeB2GOutgoingInvoiceStatusAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GIncomingInvoiceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceListMsg GetB2GIncomingInvoiceListMsg;
        
        public getB2GIncomingInvoiceListRequest() {
        }
        
        public getB2GIncomingInvoiceListRequest(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceListMsg GetB2GIncomingInvoiceListMsg) {
            this.GetB2GIncomingInvoiceListMsg = GetB2GIncomingInvoiceListMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GIncomingInvoiceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceListAckMsg GetB2GIncomingInvoiceListAckMsg;
        
        public getB2GIncomingInvoiceListResponse() {
        }
        
        public getB2GIncomingInvoiceListResponse(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceListAckMsg GetB2GIncomingInvoiceListAckMsg) {
            this.GetB2GIncomingInvoiceListAckMsg = GetB2GIncomingInvoiceListAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GOutgoingInvoiceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceListMsg GetB2GOutgoingInvoiceListMsg;
        
        public getB2GOutgoingInvoiceListRequest() {
        }
        
        public getB2GOutgoingInvoiceListRequest(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceListMsg GetB2GOutgoingInvoiceListMsg) {
            this.GetB2GOutgoingInvoiceListMsg = GetB2GOutgoingInvoiceListMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GOutgoingInvoiceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceListAckMsg GetB2GOutgoingInvoiceListAckMsg;
        
        public getB2GOutgoingInvoiceListResponse() {
        }
        
        public getB2GOutgoingInvoiceListResponse(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceListAckMsg GetB2GOutgoingInvoiceListAckMsg) {
            this.GetB2GOutgoingInvoiceListAckMsg = GetB2GOutgoingInvoiceListAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GIncomingInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceMsg GetB2GIncomingInvoiceMsg;
        
        public getB2GIncomingInvoiceRequest() {
        }
        
        public getB2GIncomingInvoiceRequest(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceMsg GetB2GIncomingInvoiceMsg) {
            this.GetB2GIncomingInvoiceMsg = GetB2GIncomingInvoiceMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GIncomingInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceAckMsg GetB2GIncomingInvoiceAckMsg;
        
        public getB2GIncomingInvoiceResponse() {
        }
        
        public getB2GIncomingInvoiceResponse(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceAckMsg GetB2GIncomingInvoiceAckMsg) {
            this.GetB2GIncomingInvoiceAckMsg = GetB2GIncomingInvoiceAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GOutgoingInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceMsg GetB2GOutgoingInvoiceMsg;
        
        public getB2GOutgoingInvoiceRequest() {
        }
        
        public getB2GOutgoingInvoiceRequest(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceMsg GetB2GOutgoingInvoiceMsg) {
            this.GetB2GOutgoingInvoiceMsg = GetB2GOutgoingInvoiceMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GOutgoingInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceAckMsg GetB2GOutgoingInvoiceAckMsg;
        
        public getB2GOutgoingInvoiceResponse() {
        }
        
        public getB2GOutgoingInvoiceResponse(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceAckMsg GetB2GOutgoingInvoiceAckMsg) {
            this.GetB2GOutgoingInvoiceAckMsg = GetB2GOutgoingInvoiceAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListMsg GetReceiverListMsg;
        
        public getReceiverListRequest() {
        }
        
        public getReceiverListRequest(FinaCommunicator.FinaB2GReceiveService.GetReceiverListMsg GetReceiverListMsg) {
            this.GetReceiverListMsg = GetReceiverListMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverList/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListAckMsg GetReceiverListAckMsg;
        
        public getReceiverListResponse() {
        }
        
        public getReceiverListResponse(FinaCommunicator.FinaB2GReceiveService.GetReceiverListAckMsg GetReceiverListAckMsg) {
            this.GetReceiverListAckMsg = GetReceiverListAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListJTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListJTMsg GetReceiverListJTMsg;
        
        public getReceiverListJTRequest() {
        }
        
        public getReceiverListJTRequest(FinaCommunicator.FinaB2GReceiveService.GetReceiverListJTMsg GetReceiverListJTMsg) {
            this.GetReceiverListJTMsg = GetReceiverListJTMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListJTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverListJT/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListJTAckMsg GetReceiverListJTAckMsg;
        
        public getReceiverListJTResponse() {
        }
        
        public getReceiverListJTResponse(FinaCommunicator.FinaB2GReceiveService.GetReceiverListJTAckMsg GetReceiverListJTAckMsg) {
            this.GetReceiverListJTAckMsg = GetReceiverListJTAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListOIBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListOIBMsg GetReceiverListOIBMsg;
        
        public getReceiverListOIBRequest() {
        }
        
        public getReceiverListOIBRequest(FinaCommunicator.FinaB2GReceiveService.GetReceiverListOIBMsg GetReceiverListOIBMsg) {
            this.GetReceiverListOIBMsg = GetReceiverListOIBMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getReceiverListOIBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/GetReceiverListOIB/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListOIBAckMsg GetReceiverListOIBAckMsg;
        
        public getReceiverListOIBResponse() {
        }
        
        public getReceiverListOIBResponse(FinaCommunicator.FinaB2GReceiveService.GetReceiverListOIBAckMsg GetReceiverListOIBAckMsg) {
            this.GetReceiverListOIBAckMsg = GetReceiverListOIBAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GOutgoingInvoiceFiskStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusMsg GetB2GOutgoingInvoiceFiskStatusMsg;
        
        public getB2GOutgoingInvoiceFiskStatusRequest() {
        }
        
        public getB2GOutgoingInvoiceFiskStatusRequest(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusMsg GetB2GOutgoingInvoiceFiskStatusMsg) {
            this.GetB2GOutgoingInvoiceFiskStatusMsg = GetB2GOutgoingInvoiceFiskStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GOutgoingInvoiceFiskStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceFiskStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusAckMsg GetB2GOutgoingInvoiceFiskStatusAckMsg;
        
        public getB2GOutgoingInvoiceFiskStatusResponse() {
        }
        
        public getB2GOutgoingInvoiceFiskStatusResponse(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusAckMsg GetB2GOutgoingInvoiceFiskStatusAckMsg) {
            this.GetB2GOutgoingInvoiceFiskStatusAckMsg = GetB2GOutgoingInvoiceFiskStatusAckMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GIncomingInvoiceFiskStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusMsg GetB2GIncomingInvoiceFiskStatusMsg;
        
        public getB2GIncomingInvoiceFiskStatusRequest() {
        }
        
        public getB2GIncomingInvoiceFiskStatusRequest(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusMsg GetB2GIncomingInvoiceFiskStatusMsg) {
            this.GetB2GIncomingInvoiceFiskStatusMsg = GetB2GIncomingInvoiceFiskStatusMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getB2GIncomingInvoiceFiskStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceFiskStatus/v0.1", Order=0)]
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsg GetB2GIncomingInvoiceFiskStatusAckMsg;
        
        public getB2GIncomingInvoiceFiskStatusResponse() {
        }
        
        public getB2GIncomingInvoiceFiskStatusResponse(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsg GetB2GIncomingInvoiceFiskStatusAckMsg) {
            this.GetB2GIncomingInvoiceFiskStatusAckMsg = GetB2GIncomingInvoiceFiskStatusAckMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FinaInvoiceB2GPortTypeClient : System.ServiceModel.ClientBase<FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType>, FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType {
        
        public FinaInvoiceB2GPortTypeClient() {
        }
        
        public FinaInvoiceB2GPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FinaInvoiceB2GPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FinaInvoiceB2GPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FinaInvoiceB2GPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.echoResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.echo(FinaCommunicator.FinaB2GReceiveService.echoRequest request) {
            return base.Channel.echo(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.EchoBuyerAckMsg echo(FinaCommunicator.FinaB2GReceiveService.EchoBuyerMsg EchoBuyerMsg) {
            FinaCommunicator.FinaB2GReceiveService.echoRequest inValue = new FinaCommunicator.FinaB2GReceiveService.echoRequest();
            inValue.EchoBuyerMsg = EchoBuyerMsg;
            FinaCommunicator.FinaB2GReceiveService.echoResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).echo(inValue);
            return retVal.EchoBuyerAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.echoResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.echoAsync(FinaCommunicator.FinaB2GReceiveService.echoRequest request) {
            return base.Channel.echoAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.echoResponse> echoAsync(FinaCommunicator.FinaB2GReceiveService.EchoBuyerMsg EchoBuyerMsg) {
            FinaCommunicator.FinaB2GReceiveService.echoRequest inValue = new FinaCommunicator.FinaB2GReceiveService.echoRequest();
            inValue.EchoBuyerMsg = EchoBuyerMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).echoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.changeB2GIncomingInvoiceStatus(FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusRequest request) {
            return base.Channel.changeB2GIncomingInvoiceStatus(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.ChangeB2GIncomingInvoiceStatusAckMsg changeB2GIncomingInvoiceStatus(FinaCommunicator.FinaB2GReceiveService.ChangeB2GIncomingInvoiceStatusMsg ChangeB2GIncomingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusRequest();
            inValue.ChangeB2GIncomingInvoiceStatusMsg = ChangeB2GIncomingInvoiceStatusMsg;
            FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).changeB2GIncomingInvoiceStatus(inValue);
            return retVal.ChangeB2GIncomingInvoiceStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.changeB2GIncomingInvoiceStatusAsync(FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusRequest request) {
            return base.Channel.changeB2GIncomingInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusResponse> changeB2GIncomingInvoiceStatusAsync(FinaCommunicator.FinaB2GReceiveService.ChangeB2GIncomingInvoiceStatusMsg ChangeB2GIncomingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2GReceiveService.changeB2GIncomingInvoiceStatusRequest();
            inValue.ChangeB2GIncomingInvoiceStatusMsg = ChangeB2GIncomingInvoiceStatusMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).changeB2GIncomingInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.changeB2GOutgoingInvoiceStatus(FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusRequest request) {
            return base.Channel.changeB2GOutgoingInvoiceStatus(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.ChangeB2GOutgoingInvoiceStatusAckMsg changeB2GOutgoingInvoiceStatus(FinaCommunicator.FinaB2GReceiveService.ChangeB2GOutgoingInvoiceStatusMsg ChangeB2GOutgoingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusRequest();
            inValue.ChangeB2GOutgoingInvoiceStatusMsg = ChangeB2GOutgoingInvoiceStatusMsg;
            FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).changeB2GOutgoingInvoiceStatus(inValue);
            return retVal.ChangeB2GOutgoingInvoiceStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.changeB2GOutgoingInvoiceStatusAsync(FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusRequest request) {
            return base.Channel.changeB2GOutgoingInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusResponse> changeB2GOutgoingInvoiceStatusAsync(FinaCommunicator.FinaB2GReceiveService.ChangeB2GOutgoingInvoiceStatusMsg ChangeB2GOutgoingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2GReceiveService.changeB2GOutgoingInvoiceStatusRequest();
            inValue.ChangeB2GOutgoingInvoiceStatusMsg = ChangeB2GOutgoingInvoiceStatusMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).changeB2GOutgoingInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GIncomingInvoiceList(FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListRequest request) {
            return base.Channel.getB2GIncomingInvoiceList(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceListAckMsg getB2GIncomingInvoiceList(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceListMsg GetB2GIncomingInvoiceListMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListRequest();
            inValue.GetB2GIncomingInvoiceListMsg = GetB2GIncomingInvoiceListMsg;
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GIncomingInvoiceList(inValue);
            return retVal.GetB2GIncomingInvoiceListAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GIncomingInvoiceListAsync(FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListRequest request) {
            return base.Channel.getB2GIncomingInvoiceListAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListResponse> getB2GIncomingInvoiceListAsync(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceListMsg GetB2GIncomingInvoiceListMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceListRequest();
            inValue.GetB2GIncomingInvoiceListMsg = GetB2GIncomingInvoiceListMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GIncomingInvoiceListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GOutgoingInvoiceList(FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListRequest request) {
            return base.Channel.getB2GOutgoingInvoiceList(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceListAckMsg getB2GOutgoingInvoiceList(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceListMsg GetB2GOutgoingInvoiceListMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListRequest();
            inValue.GetB2GOutgoingInvoiceListMsg = GetB2GOutgoingInvoiceListMsg;
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GOutgoingInvoiceList(inValue);
            return retVal.GetB2GOutgoingInvoiceListAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GOutgoingInvoiceListAsync(FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListRequest request) {
            return base.Channel.getB2GOutgoingInvoiceListAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListResponse> getB2GOutgoingInvoiceListAsync(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceListMsg GetB2GOutgoingInvoiceListMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceListRequest();
            inValue.GetB2GOutgoingInvoiceListMsg = GetB2GOutgoingInvoiceListMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GOutgoingInvoiceListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GIncomingInvoice(FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceRequest request) {
            return base.Channel.getB2GIncomingInvoice(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceAckMsg getB2GIncomingInvoice(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceMsg GetB2GIncomingInvoiceMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceRequest();
            inValue.GetB2GIncomingInvoiceMsg = GetB2GIncomingInvoiceMsg;
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GIncomingInvoice(inValue);
            return retVal.GetB2GIncomingInvoiceAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GIncomingInvoiceAsync(FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceRequest request) {
            return base.Channel.getB2GIncomingInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceResponse> getB2GIncomingInvoiceAsync(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceMsg GetB2GIncomingInvoiceMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceRequest();
            inValue.GetB2GIncomingInvoiceMsg = GetB2GIncomingInvoiceMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GIncomingInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GOutgoingInvoice(FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceRequest request) {
            return base.Channel.getB2GOutgoingInvoice(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceAckMsg getB2GOutgoingInvoice(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceMsg GetB2GOutgoingInvoiceMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceRequest();
            inValue.GetB2GOutgoingInvoiceMsg = GetB2GOutgoingInvoiceMsg;
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GOutgoingInvoice(inValue);
            return retVal.GetB2GOutgoingInvoiceAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GOutgoingInvoiceAsync(FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceRequest request) {
            return base.Channel.getB2GOutgoingInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceResponse> getB2GOutgoingInvoiceAsync(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceMsg GetB2GOutgoingInvoiceMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceRequest();
            inValue.GetB2GOutgoingInvoiceMsg = GetB2GOutgoingInvoiceMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GOutgoingInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getReceiverListResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getReceiverList(FinaCommunicator.FinaB2GReceiveService.getReceiverListRequest request) {
            return base.Channel.getReceiverList(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListAckMsg getReceiverList(FinaCommunicator.FinaB2GReceiveService.GetReceiverListMsg GetReceiverListMsg) {
            FinaCommunicator.FinaB2GReceiveService.getReceiverListRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getReceiverListRequest();
            inValue.GetReceiverListMsg = GetReceiverListMsg;
            FinaCommunicator.FinaB2GReceiveService.getReceiverListResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getReceiverList(inValue);
            return retVal.GetReceiverListAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getReceiverListResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getReceiverListAsync(FinaCommunicator.FinaB2GReceiveService.getReceiverListRequest request) {
            return base.Channel.getReceiverListAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getReceiverListResponse> getReceiverListAsync(FinaCommunicator.FinaB2GReceiveService.GetReceiverListMsg GetReceiverListMsg) {
            FinaCommunicator.FinaB2GReceiveService.getReceiverListRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getReceiverListRequest();
            inValue.GetReceiverListMsg = GetReceiverListMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getReceiverListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getReceiverListJTResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getReceiverListJT(FinaCommunicator.FinaB2GReceiveService.getReceiverListJTRequest request) {
            return base.Channel.getReceiverListJT(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListJTAckMsg getReceiverListJT(FinaCommunicator.FinaB2GReceiveService.GetReceiverListJTMsg GetReceiverListJTMsg) {
            FinaCommunicator.FinaB2GReceiveService.getReceiverListJTRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getReceiverListJTRequest();
            inValue.GetReceiverListJTMsg = GetReceiverListJTMsg;
            FinaCommunicator.FinaB2GReceiveService.getReceiverListJTResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getReceiverListJT(inValue);
            return retVal.GetReceiverListJTAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getReceiverListJTResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getReceiverListJTAsync(FinaCommunicator.FinaB2GReceiveService.getReceiverListJTRequest request) {
            return base.Channel.getReceiverListJTAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getReceiverListJTResponse> getReceiverListJTAsync(FinaCommunicator.FinaB2GReceiveService.GetReceiverListJTMsg GetReceiverListJTMsg) {
            FinaCommunicator.FinaB2GReceiveService.getReceiverListJTRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getReceiverListJTRequest();
            inValue.GetReceiverListJTMsg = GetReceiverListJTMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getReceiverListJTAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getReceiverListOIB(FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBRequest request) {
            return base.Channel.getReceiverListOIB(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetReceiverListOIBAckMsg getReceiverListOIB(FinaCommunicator.FinaB2GReceiveService.GetReceiverListOIBMsg GetReceiverListOIBMsg) {
            FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBRequest();
            inValue.GetReceiverListOIBMsg = GetReceiverListOIBMsg;
            FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getReceiverListOIB(inValue);
            return retVal.GetReceiverListOIBAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getReceiverListOIBAsync(FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBRequest request) {
            return base.Channel.getReceiverListOIBAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBResponse> getReceiverListOIBAsync(FinaCommunicator.FinaB2GReceiveService.GetReceiverListOIBMsg GetReceiverListOIBMsg) {
            FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getReceiverListOIBRequest();
            inValue.GetReceiverListOIBMsg = GetReceiverListOIBMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getReceiverListOIBAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GOutgoingInvoiceFiskStatus(FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusRequest request) {
            return base.Channel.getB2GOutgoingInvoiceFiskStatus(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusAckMsg getB2GOutgoingInvoiceFiskStatus(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusMsg GetB2GOutgoingInvoiceFiskStatusMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusRequest();
            inValue.GetB2GOutgoingInvoiceFiskStatusMsg = GetB2GOutgoingInvoiceFiskStatusMsg;
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GOutgoingInvoiceFiskStatus(inValue);
            return retVal.GetB2GOutgoingInvoiceFiskStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GOutgoingInvoiceFiskStatusAsync(FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusRequest request) {
            return base.Channel.getB2GOutgoingInvoiceFiskStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusResponse> getB2GOutgoingInvoiceFiskStatusAsync(FinaCommunicator.FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusMsg GetB2GOutgoingInvoiceFiskStatusMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GOutgoingInvoiceFiskStatusRequest();
            inValue.GetB2GOutgoingInvoiceFiskStatusMsg = GetB2GOutgoingInvoiceFiskStatusMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GOutgoingInvoiceFiskStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusResponse FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GIncomingInvoiceFiskStatus(FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusRequest request) {
            return base.Channel.getB2GIncomingInvoiceFiskStatus(request);
        }
        
        public FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsg getB2GIncomingInvoiceFiskStatus(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusMsg GetB2GIncomingInvoiceFiskStatusMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusRequest();
            inValue.GetB2GIncomingInvoiceFiskStatusMsg = GetB2GIncomingInvoiceFiskStatusMsg;
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusResponse retVal = ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GIncomingInvoiceFiskStatus(inValue);
            return retVal.GetB2GIncomingInvoiceFiskStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusResponse> FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType.getB2GIncomingInvoiceFiskStatusAsync(FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusRequest request) {
            return base.Channel.getB2GIncomingInvoiceFiskStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusResponse> getB2GIncomingInvoiceFiskStatusAsync(FinaCommunicator.FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusMsg GetB2GIncomingInvoiceFiskStatusMsg) {
            FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusRequest inValue = new FinaCommunicator.FinaB2GReceiveService.getB2GIncomingInvoiceFiskStatusRequest();
            inValue.GetB2GIncomingInvoiceFiskStatusMsg = GetB2GIncomingInvoiceFiskStatusMsg;
            return ((FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortType)(this)).getB2GIncomingInvoiceFiskStatusAsync(inValue);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum DocumentTypeTypeSpecificationIdentifier {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("urn:cen.eu:en16931:2017#compliant#urn:mfin.gov.hr:cius-2025:1.0#conformant#urn:mfin.gov.hr:ext-2025:1.0")]
        urnceneuen169312017complianturnmfingovhrcius202510conformanturnmfingovhrext202510,
    }
}
