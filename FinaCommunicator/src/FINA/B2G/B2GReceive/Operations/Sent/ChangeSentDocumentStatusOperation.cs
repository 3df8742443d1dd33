/*
 * Builds the request that marks one outgoing invoice as paid. It fills a supplier header with a
 * new GUID message ID, the fixed message type and an optional additional supplier ID, then adds a
 * status block and an invoice reference. The method only assembles objects and does no validation;
 * the caller sends the result. Every call reports the same status, payment received, so no other
 * status code can be set through it.
 */
using System;
using FinaCommunicator.FinaB2GReceiveService;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.Sent;

    public class ChangeSentDocumentStatusOperation
    {
        private const string CHANGE_SENT_INVOICE_STATUS_MESSAGE_TYPE = "109";

        public ChangeB2GOutgoingInvoiceStatusMsg ChangeSentInvoiceStatus(
            string supplierID,
            string mSupplierInvoiceID,
            string invoiceYear,
            string paymentMeansCode,
            decimal payedAmount,
            DateTime payedDate,
            string supplierBusinessUnitId)
        {
            ChangeB2GOutgoingInvoiceStatusMsg mChangeB2GOutgoingInvoiceStatusMsg = new ChangeB2GOutgoingInvoiceStatusMsg();
            var headerSupplierType = new HeaderSupplierType();
            // Guid.NewGuid gives each built message a distinct ID, so rebuilding the message for a
            // retry also changes its ID.
            headerSupplierType.MessageID = Guid.NewGuid().ToString();
            headerSupplierType.MessageType = CHANGE_SENT_INVOICE_STATUS_MESSAGE_TYPE;
            headerSupplierType.SupplierID = supplierID;
            if (supplierBusinessUnitId != null)
            {
                headerSupplierType.AdditionalSupplierID = supplierBusinessUnitId;
            }
            mChangeB2GOutgoingInvoiceStatusMsg.HeaderSupplier = headerSupplierType;

            ChangeB2GOutgoingInvoiceStatusMsgData changeStatusMsgData = new ChangeB2GOutgoingInvoiceStatusMsgData();
            ChangeB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatus b2GOutgoingInvoiceStatus = new ChangeB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatus();

            var outgoingInvoiceStatusType = new OutgoingInvoiceStatusType();
            outgoingInvoiceStatusType.StatusCode = OutgoingInvoiceStatusTypeStatusCode.PAYMENT_RECEIVED;
            outgoingInvoiceStatusType.PayedDate = payedDate;
            // The amount and date are copied unchanged; no rounding, currency or time-zone
            // handling happens here.
            outgoingInvoiceStatusType.PayedAmount = payedAmount;
            outgoingInvoiceStatusType.PaymentMeansCode = paymentMeansCode;

            var outgoingInvoiceStatusTypeSupplierInvoice = new ChangeB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatusSupplierInvoice();
            outgoingInvoiceStatusTypeSupplierInvoice.InvoiceYear = invoiceYear;
            outgoingInvoiceStatusTypeSupplierInvoice.SupplierInvoiceID = mSupplierInvoiceID;

            b2GOutgoingInvoiceStatus.OutgoingInvoiceStatus = outgoingInvoiceStatusType;
            // Item is the invoice-reference slot of the status block; here it names the invoice by
            // the supplier's invoice ID together with its year.
            b2GOutgoingInvoiceStatus.Item = outgoingInvoiceStatusTypeSupplierInvoice;

            changeStatusMsgData.B2GOutgoingInvoiceStatus = b2GOutgoingInvoiceStatus;
            mChangeB2GOutgoingInvoiceStatusMsg.Data = changeStatusMsgData;

            return mChangeB2GOutgoingInvoiceStatusMsg;
        }
    }
