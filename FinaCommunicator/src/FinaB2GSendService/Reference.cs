namespace FinaCommunicator.FinaB2GSendService {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class eRacunB2GPortTypeClient : System.ServiceModel.ClientBase<FinaCommunicator.FinaB2GSendService.eRacunB2GPortType>, FinaCommunicator.FinaB2GSendService.eRacunB2GPortType {
        
        public eRacunB2GPortTypeClient() {
        }
        
        public eRacunB2GPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public eRacunB2GPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public eRacunB2GPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public eRacunB2GPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GSendService.echoResponse FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.echo(FinaCommunicator.FinaB2GSendService.echoRequest request) {
            return base.Channel.echo(request);
        }
        
        public FinaCommunicator.FinaB2GSendService.EchoAckMsg echo(FinaCommunicator.FinaB2GSendService.EchoMsg EchoMsg) {
            FinaCommunicator.FinaB2GSendService.echoRequest inValue = new FinaCommunicator.FinaB2GSendService.echoRequest();
            inValue.EchoMsg = EchoMsg;
            FinaCommunicator.FinaB2GSendService.echoResponse retVal = ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).echo(inValue);
            return retVal.EchoAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.echoResponse> FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.echoAsync(FinaCommunicator.FinaB2GSendService.echoRequest request) {
            return base.Channel.echoAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.echoResponse> echoAsync(FinaCommunicator.FinaB2GSendService.EchoMsg EchoMsg) {
            FinaCommunicator.FinaB2GSendService.echoRequest inValue = new FinaCommunicator.FinaB2GSendService.echoRequest();
            inValue.EchoMsg = EchoMsg;
            return ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).echoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceResponse FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.sendB2GOutgoingInvoice(FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceRequest request) {
            return base.Channel.sendB2GOutgoingInvoice(request);
        }
        
        public FinaCommunicator.FinaB2GSendService.SendB2GOutgoingInvoiceAckMsg sendB2GOutgoingInvoice(FinaCommunicator.FinaB2GSendService.SendB2GOutgoingInvoiceMsg SendB2GOutgoingInvoiceMsg) {
            FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceRequest inValue = new FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceRequest();
            inValue.SendB2GOutgoingInvoiceMsg = SendB2GOutgoingInvoiceMsg;
            FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceResponse retVal = ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).sendB2GOutgoingInvoice(inValue);
            return retVal.SendB2GOutgoingInvoiceAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceResponse> FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.sendB2GOutgoingInvoiceAsync(FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceRequest request) {
            return base.Channel.sendB2GOutgoingInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceResponse> sendB2GOutgoingInvoiceAsync(FinaCommunicator.FinaB2GSendService.SendB2GOutgoingInvoiceMsg SendB2GOutgoingInvoiceMsg) {
            FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceRequest inValue = new FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceRequest();
            inValue.SendB2GOutgoingInvoiceMsg = SendB2GOutgoingInvoiceMsg;
            return ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).sendB2GOutgoingInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingResponse FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.sendB2GOutgoingInvoiceReporting(FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingRequest request) {
            return base.Channel.sendB2GOutgoingInvoiceReporting(request);
        }
        
        public FinaCommunicator.FinaB2GSendService.SendB2GOutgoingInvoiceReportingAckMsg sendB2GOutgoingInvoiceReporting(FinaCommunicator.FinaB2GSendService.SendB2GOutgoingInvoiceReportingMsg SendB2GOutgoingInvoiceReportingMsg) {
            FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingRequest inValue = new FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingRequest();
            inValue.SendB2GOutgoingInvoiceReportingMsg = SendB2GOutgoingInvoiceReportingMsg;
            FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingResponse retVal = ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).sendB2GOutgoingInvoiceReporting(inValue);
            return retVal.SendB2GOutgoingInvoiceReportingAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingResponse> FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.sendB2GOutgoingInvoiceReportingAsync(FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingRequest request) {
            return base.Channel.sendB2GOutgoingInvoiceReportingAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingResponse> sendB2GOutgoingInvoiceReportingAsync(FinaCommunicator.FinaB2GSendService.SendB2GOutgoingInvoiceReportingMsg SendB2GOutgoingInvoiceReportingMsg) {
            FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingRequest inValue = new FinaCommunicator.FinaB2GSendService.sendB2GOutgoingInvoiceReportingRequest();
            inValue.SendB2GOutgoingInvoiceReportingMsg = SendB2GOutgoingInvoiceReportingMsg;
            return ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).sendB2GOutgoingInvoiceReportingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusResponse FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.getB2GOutgoingInvoiceStatus(FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusRequest request) {
            return base.Channel.getB2GOutgoingInvoiceStatus(request);
        }
        
        public FinaCommunicator.FinaB2GSendService.GetB2GOutgoingInvoiceStatusAckMsg getB2GOutgoingInvoiceStatus(FinaCommunicator.FinaB2GSendService.GetB2GOutgoingInvoiceStatusMsg GetB2GOutgoingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusRequest();
            inValue.GetB2GOutgoingInvoiceStatusMsg = GetB2GOutgoingInvoiceStatusMsg;
            FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusResponse retVal = ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).getB2GOutgoingInvoiceStatus(inValue);
            return retVal.GetB2GOutgoingInvoiceStatusAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusResponse> FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.getB2GOutgoingInvoiceStatusAsync(FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusRequest request) {
            return base.Channel.getB2GOutgoingInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusResponse> getB2GOutgoingInvoiceStatusAsync(FinaCommunicator.FinaB2GSendService.GetB2GOutgoingInvoiceStatusMsg GetB2GOutgoingInvoiceStatusMsg) {
            FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusRequest inValue = new FinaCommunicator.FinaB2GSendService.getB2GOutgoingInvoiceStatusRequest();
            inValue.GetB2GOutgoingInvoiceStatusMsg = GetB2GOutgoingInvoiceStatusMsg;
            return ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).getB2GOutgoingInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GSendService.getReceiverListResponse FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.getReceiverList(FinaCommunicator.FinaB2GSendService.getReceiverListRequest request) {
            return base.Channel.getReceiverList(request);
        }
        
        public FinaCommunicator.FinaB2GSendService.GetReceiverListAckMsg getReceiverList(FinaCommunicator.FinaB2GSendService.GetReceiverListMsg GetReceiverListMsg) {
            FinaCommunicator.FinaB2GSendService.getReceiverListRequest inValue = new FinaCommunicator.FinaB2GSendService.getReceiverListRequest();
            inValue.GetReceiverListMsg = GetReceiverListMsg;
            FinaCommunicator.FinaB2GSendService.getReceiverListResponse retVal = ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).getReceiverList(inValue);
            return retVal.GetReceiverListAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.getReceiverListResponse> FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.getReceiverListAsync(FinaCommunicator.FinaB2GSendService.getReceiverListRequest request) {
            return base.Channel.getReceiverListAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.getReceiverListResponse> getReceiverListAsync(FinaCommunicator.FinaB2GSendService.GetReceiverListMsg GetReceiverListMsg) {
            FinaCommunicator.FinaB2GSendService.getReceiverListRequest inValue = new FinaCommunicator.FinaB2GSendService.getReceiverListRequest();
            inValue.GetReceiverListMsg = GetReceiverListMsg;
            return ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).getReceiverListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinaCommunicator.FinaB2GSendService.getReceiverListOIBResponse FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.getReceiverListOIB(FinaCommunicator.FinaB2GSendService.getReceiverListOIBRequest request) {
            return base.Channel.getReceiverListOIB(request);
        }
        
        public FinaCommunicator.FinaB2GSendService.GetReceiverListOIBAckMsg getReceiverListOIB(FinaCommunicator.FinaB2GSendService.GetReceiverListOIBMsg GetReceiverListOIBMsg) {
            FinaCommunicator.FinaB2GSendService.getReceiverListOIBRequest inValue = new FinaCommunicator.FinaB2GSendService.getReceiverListOIBRequest();
            inValue.GetReceiverListOIBMsg = GetReceiverListOIBMsg;
            FinaCommunicator.FinaB2GSendService.getReceiverListOIBResponse retVal = ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).getReceiverListOIB(inValue);
            return retVal.GetReceiverListOIBAckMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.getReceiverListOIBResponse> FinaCommunicator.FinaB2GSendService.eRacunB2GPortType.getReceiverListOIBAsync(FinaCommunicator.FinaB2GSendService.getReceiverListOIBRequest request) {
            return base.Channel.getReceiverListOIBAsync(request);
        }
        
        public System.Threading.Tasks.Task<FinaCommunicator.FinaB2GSendService.getReceiverListOIBResponse> getReceiverListOIBAsync(FinaCommunicator.FinaB2GSendService.GetReceiverListOIBMsg GetReceiverListOIBMsg) {
            FinaCommunicator.FinaB2GSendService.getReceiverListOIBRequest inValue = new FinaCommunicator.FinaB2GSendService.getReceiverListOIBRequest();
            inValue.GetReceiverListOIBMsg = GetReceiverListOIBMsg;
            return ((FinaCommunicator.FinaB2GSendService.eRacunB2GPortType)(this)).getReceiverListOIBAsync(inValue);
        }
    }
}
