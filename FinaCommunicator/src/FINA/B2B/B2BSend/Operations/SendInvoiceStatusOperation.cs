using System;
using FinaCommunicator.FinaB2BSendService;
using FinaCommunicator.Settings;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;
using FinaCommunicator.FINA.B2B.B2BSend.WSClient;
using FinaCommunicator.FINA.B2B.B2BSend.Operations;

namespace FinaCommunicator.FINA.B2B.B2BSend.Operations
{
    /// <summary>
    /// Builds the request for the status of an invoice sent earlier.
    /// </summary>
    public class SendInvoiceStatusOperation
    {
        /// <summary>
        /// Message type code for the status query.
        /// </summary>
        private const string B2B_SEND_INVOICE_STATUS_MESSAGE_TYPE = "9011";
        /// <summary>
        /// Metoda kreira poruku za dohvatiti status poslanog računa.
        /// </summary>
        /// <param name="supplierID">OIB dobavljača</param>
        /// <param name="supplierInvoiceID">Sastoji se od znakova copyrightFina-NNNNN-NNNNN-GG-NNNNNN,Pri čemu je počentni dio slova "copyrightFina-" fiksan i dodjeljuje ga Fina FINA-NNNNN- šifra prodajnog mjesta GG- dvije zadnje kalendarske znamenke godine wwwwww- redni broj računa Ovaj broj predstavlja identifikator dokumenta.</param>
        /// <param name="invoiceYear">Format ova godine računa specificiran je caseHistoryInvoiceYearType.</param>
        /// <param name="isGetCurrencyInResponse">Ovaj element može poprimiti vrijednosti 0 ili 1. U slučaju da ovaj element ima vrijednost 1, u slučaju da postoje prihvaćeni i/ili odbijeni računi, u odgovoru će se vratiti i valuta u kojoj je izražen račun.</param>
        /// <param name="supplierBusinessUnitId">Jedinstvena oznaka, koju dodjeljuju pružatelji usluga razmjene računa ili Fina, a koja služi za identifikaciju poslovnih jedinica unutar pojedinog pravnog subjekta.</param>
        /// <param name="mErpId">Šifra ERP sustava koja se dodjeljuje od strane usluge e-Računi.</param>
        public GetB2BOutgoingInvoiceStatusMsg GetSendInvoiceStatusMsg(string supplierID, string supplierInvoiceID, string invoiceYear, bool isGetCurrencyInResponse, string supplierBusinessUnitId, string mErpId)
        {
         
            GetB2BOutgoingInvoiceStatusMsg getB2BOutgoingInvoiceStatusMsg = new GetB2BOutgoingInvoiceStatusMsg();
            HeaderSupplierType header = new HeaderSupplierType();
            header.MessageID = Guid.NewGuid().ToString();
            header.SupplierID = supplierID;
            header.MessageType = B2B_SEND_INVOICE_STATUS_MESSAGE_TYPE;
            header.ERPID = mErpId;
            if(supplierBusinessUnitId != null)
            {
                header.AdditionalSupplierID = supplierBusinessUnitId;
            }
    
            getB2BOutgoingInvoiceStatusMsg.HeaderSupplier = header;

            GetB2BOutgoingInvoiceStatusMsgData data = new GetB2BOutgoingInvoiceStatusMsgData();
            GetB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus b2BOutgoingInvoiceStatus = new GetB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus();
            b2BOutgoingInvoiceStatus.SupplierInvoiceID = supplierInvoiceID;
            b2BOutgoingInvoiceStatus.InvoiceYear = invoiceYear;
            // True asks the service to also return the invoice currency; the bool is assigned
            // directly to DocumentCurrencyCode.
            b2BOutgoingInvoiceStatus.DocumentCurrencyCode = isGetCurrencyInResponse;

            data.B2BOutgoingInvoiceStatus = b2BOutgoingInvoiceStatus;
            getB2BOutgoingInvoiceStatusMsg.Data = data;

          

            return getB2BOutgoingInvoiceStatusMsg;

        }
    }
}
