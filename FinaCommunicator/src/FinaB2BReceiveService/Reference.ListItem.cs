// Elements of an incoming invoice in FINA's list answer that Zalnotec reads (DigitalizacijaHandler.FinaIncomingList.cs), beyond those generated from the WSDL here.
namespace FinaCommunicator.FinaB2BReceiveService {
    
    public partial class GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceListB2BIncomingInvoice {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=6)]
        public System.DateTime InvoiceDate { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string SupplierRegistrationName { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal InvoicePayableAmount { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string DocumentCurrencyCode { get; set; }
    }
}
