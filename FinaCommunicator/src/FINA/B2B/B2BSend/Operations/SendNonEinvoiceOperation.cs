using FinaCommunicator.FINA.B2B.B2BSend.Clients;
using System;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;
using FinaCommunicator.FinaB2BSendService;


namespace FinaCommunicator.FINA.B2B.B2BSend.Operations
{
    /// <summary>
    /// Builds the report for an invoice sent outside the exchange; apart from the message type and
    /// the generated reporting types, it matches the invoice send.
    /// </summary>
    class SendNonEinvoiceOperation
    {
        /// <summary>
        /// Message type code for reporting an invoice sent outside the exchange.
        /// </summary>
        public const string B2B_SEND_INVOICE_REPORTING_MESSAGE_TYPE = "9113";

        /// <summary>
        /// Metoda kreira poruku za slanje računa.
        /// </summary>
        /// <param name="supplierID">OIB dobavljača</param>
        /// <param name="buyerID">OIB kupca</param>
        /// <param name="supplierInvoiceID">Identifikator računa dobavljača</param>
        /// <param name="signedInvoiceXML">Xml račun ili Touch zapis</param>
        /// <param name="mUblMessageType">INVOICE / CREDIT_NOTE</param>
        /// <param name="supplierBusinessUnitId">Jedinstvena oznaka, koju dodjeljuju pružatelji usluga razmjene računa ili Fina, a koja služi za identifikaciju poslovnih jedinica unutar pojedinog pravnog subjekta.</param>
        /// <param name="buyerBusinessUnitId">Jedinstvena oznaka, koju dodjeljuju pružatelji usluga razmjene računa ili Fina, a koja služi za identifikaciju poslovnih jedinica unutar pojedinog pravnog subjekta.</param>
        /// <param name="mErpId">Šifra ERP sustava koja se dodjeljuje od strane usluge e-Računi.</param>
        public SendB2BOutgoingInvoiceReportingMsg GetSendReportMsg(string supplierID, string buyerID, string supplierInvoiceID, byte[] signedInvoiceXML, string mUblMessageType, string supplierBusinessUnitId, string buyerBusinessUnitId, string mErpId)
        {
            SendB2BOutgoingInvoiceReportingMsg sendB2BOutgoingInvoiceReportingMsg = new SendB2BOutgoingInvoiceReportingMsg();
            HeaderSupplierType header = new HeaderSupplierType();
            header.MessageID = Guid.NewGuid().ToString();
            header.SupplierID = supplierID;
            header.MessageType = B2B_SEND_INVOICE_REPORTING_MESSAGE_TYPE;
            header.ERPID = mErpId;
            if (supplierBusinessUnitId != null)
            {
                header.AdditionalSupplierID = supplierBusinessUnitId;
            }

            sendB2BOutgoingInvoiceReportingMsg.HeaderSupplier = header;

            SendB2BOutgoingInvoiceReportingMsgData data = new SendB2BOutgoingInvoiceReportingMsgData();
            SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelope invoiceEnvelope = new SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelope();
            invoiceEnvelope.BuyerID = buyerID;
            if (buyerBusinessUnitId != null)
            {
                invoiceEnvelope.AdditionalBuyerID = buyerBusinessUnitId;
            }

            invoiceEnvelope.XMLStandard = SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelopeXMLStandard.UBL;
            // Same specification identifier as the invoice send, taken from the reporting enum,
            // which is a separate generated type.
            invoiceEnvelope.SpecificationIdentifier = SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelopeSpecificationIdentifier.urnceneuen169312017complianturnmfingovhrcius202510conformanturnmfingovhrext202510;
            invoiceEnvelope.SupplierInvoiceID = supplierInvoiceID;

            // Only "CREDIT_NOTE", in any letter case, selects the credit note envelope; any other
            // value becomes an invoice, and null throws.
            if (mUblMessageType.ToUpper() == "CREDIT_NOTE")
            {
                // ItemChoiceType1 is the reporting counterpart of ItemChoiceType and is not
                // interchangeable with it.
                invoiceEnvelope.ItemElementName = ItemChoiceType1.CreditNoteEnvelope;
            }
            else
            {
                invoiceEnvelope.ItemElementName = ItemChoiceType1.InvoiceEnvelope;
            }

            invoiceEnvelope.Item = signedInvoiceXML;
            data.B2BOutgoingInvoiceEnvelope = invoiceEnvelope;
            sendB2BOutgoingInvoiceReportingMsg.Data = data;



            return sendB2BOutgoingInvoiceReportingMsg;

        }
    }
}
