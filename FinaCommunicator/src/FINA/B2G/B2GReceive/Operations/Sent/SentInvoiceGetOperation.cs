/*
 * Builds the request that fetches one previously sent invoice: a supplier header with a new GUID
 * message ID, the fixed message type and, when not null, the additional supplier ID, plus a data
 * block holding the invoice ID.
 */
using System;
using FinaCommunicator.FinaB2GReceiveService;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.Sent;

    public class SentInvoiceGetOperation
    {
        private const string GET_OUTGOING_INVOICE_MESSAGE_TYPE = "9107";

        public GetB2GOutgoingInvoiceMsg GetSentInvoiceById(
            string supplierID,
            string invoiceID,
            string supplierBusinessUnitId)
        {
            GetB2GOutgoingInvoiceMsg mGetB2GOutgoingInvoiceMsg = new GetB2GOutgoingInvoiceMsg();
            var headerSupplierType = new HeaderSupplierType();
            headerSupplierType.MessageID = Guid.NewGuid().ToString();
            headerSupplierType.MessageType = GET_OUTGOING_INVOICE_MESSAGE_TYPE;
            headerSupplierType.SupplierID = supplierID;
            if (supplierBusinessUnitId != null)
            {
                headerSupplierType.AdditionalSupplierID = supplierBusinessUnitId;
            }
            mGetB2GOutgoingInvoiceMsg.HeaderSupplier = headerSupplierType;

            GetB2GOutgoingInvoiceMsgData msgData = new GetB2GOutgoingInvoiceMsgData();

            GetB2GOutgoingInvoiceMsgDataB2GOutgoingInvoice b2GOutgoingInvoice = new GetB2GOutgoingInvoiceMsgDataB2GOutgoingInvoice();
            // Unlike the status messages, which pair SupplierInvoiceID with a year, this request
            // carries only InvoiceID, with no year.
            b2GOutgoingInvoice.InvoiceID = invoiceID;

            msgData.B2GOutgoingInvoice = b2GOutgoingInvoice;
            mGetB2GOutgoingInvoiceMsg.Data = msgData;

            return mGetB2GOutgoingInvoiceMsg;
        }
    }
