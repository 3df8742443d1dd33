using System;
using FinaCommunicator.FinaB2BSendService;
using FinaCommunicator.Settings;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;
using FinaCommunicator.FINA.B2B.B2BSend.WSClient;
using FinaCommunicator.FINA.B2B.B2BSend.Operations;


namespace FinaCommunicator.FINA.B2B.B2BSend.Operations
{
    /// <summary>
    /// Builds the message that delivers a signed invoice or credit note through the exchange.
    /// </summary>
    public class SendInvoiceOperation
    {

        /// <summary>
        /// Message type code for sending an invoice; reporting uses a different code.
        /// </summary>
        private const string B2B_SEND_INVOICE_MESSAGE_TYPE = "9001";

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

        public SendB2BOutgoingInvoiceMsg GetSendInvoiceMsg(string supplierID, string buyerID, string supplierInvoiceID, byte[] signedInvoiceXML, string mUblMessageType, string supplierBusinessUnitId, string buyerBusinessUnitId, string mErpId)
        {
            SendB2BOutgoingInvoiceMsg sendB2BOutgoingInvoiceMsg = new SendB2BOutgoingInvoiceMsg();
            HeaderSupplierType header = new HeaderSupplierType();
            header.MessageID = Guid.NewGuid().ToString();
            header.SupplierID = supplierID;
            header.MessageType = B2B_SEND_INVOICE_MESSAGE_TYPE;
            header.ERPID = mErpId;
            if(supplierBusinessUnitId != null)
            {
                header.AdditionalSupplierID = supplierBusinessUnitId;
            }

            sendB2BOutgoingInvoiceMsg.HeaderSupplier = header;

            SendB2BOutgoingInvoiceMsgData data = new SendB2BOutgoingInvoiceMsgData();
            SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelope invoiceEnvelope = new SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelope();
            invoiceEnvelope.BuyerID = buyerID;
            if(buyerBusinessUnitId != null)
            {
                invoiceEnvelope.AdditionalBuyerID = buyerBusinessUnitId;
            }

            invoiceEnvelope.XMLStandard = SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelopeXMLStandard.UBL;
            // Fixed specification identifier; the enum member name is generated from the
            // specification URN, so changing the specification means choosing another generated
            // member.
            invoiceEnvelope.SpecificationIdentifier = SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelopeSpecificationIdentifier.urnceneuen169312017complianturnmfingovhrcius202510conformanturnmfingovhrext202510;
            invoiceEnvelope.SupplierInvoiceID = supplierInvoiceID;

            // Only "CREDIT_NOTE", in any letter case, selects the credit note envelope; any other
            // value, including a typo, is sent as an invoice. A null type throws here.
            if (mUblMessageType.ToUpper() == "CREDIT_NOTE")
            {
                invoiceEnvelope.ItemElementName = ItemChoiceType.CreditNoteEnvelope;
            }
            else
            {
                invoiceEnvelope.ItemElementName = ItemChoiceType.InvoiceEnvelope;
            }

            // The bytes are placed as they are, so they must already be signed; ItemElementName
            // decides which envelope element carries them.
            invoiceEnvelope.Item = signedInvoiceXML;
            data.B2BOutgoingInvoiceEnvelope = invoiceEnvelope;
            sendB2BOutgoingInvoiceMsg.Data = data;



            return sendB2BOutgoingInvoiceMsg;

        }
    }
}
