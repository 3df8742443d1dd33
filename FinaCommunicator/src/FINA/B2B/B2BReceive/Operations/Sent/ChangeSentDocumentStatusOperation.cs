/*
 * Builds, without sending, a request that changes the status of one outgoing invoice to payment
 * received. A supplier header carries a fresh message ID, a fixed type and the supplier IDs. The
 * data part pairs the new status (payment date, amount and means code) with an invoice reference
 * made of invoice year and supplier invoice ID. The assembled message is returned.
 */
using System;

namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.Sent
{
    public class ChangeSentDocumentStatusOperation
    {
        /// <summary>
        /// Written into the header MessageType, the same on every call.
        /// </summary>
        private const string CHANGE_SENT_INVOICE_STATUS_MESSAGE_TYPE = "109";

        /// <summary>
        /// The invoice is identified by the supplier's own invoice ID together with its year, not
        /// by a service-side invoice ID. The payment values are copied unchecked, so a zero or
        /// negative payedAmount is passed on as given.
        /// </summary>
        public FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsg ChangeSentInvoiceStatus(
            string supplierID,
            string mSupplierInvoiceID,
            string invoiceYear,
            string paymentMeansCode,
            decimal payedAmount,
            DateTime payedDate,
            string supplierBusinessUnitId)
        {
            //Creating and fill ChangeB2BOutgoingInvoiceStatusMsg
            FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsg changeSentInvoiceStatus = new FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsg();

            //Creating and filling HeaderSupplier
            FinaB2BReceiveService.HeaderSupplierType headerSupplier = new FinaB2BReceiveService.HeaderSupplierType();
            // A new GUID per call, so sending the same payment change twice produces two message
            // IDs.
            headerSupplier.MessageID = System.Guid.NewGuid().ToString();
            headerSupplier.MessageType = CHANGE_SENT_INVOICE_STATUS_MESSAGE_TYPE;
            headerSupplier.SupplierID = supplierID;

            // AdditionalSupplierID is only set when the unit is non-null. Otherwise it keeps its
            // default.
            if (supplierBusinessUnitId != null)
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;
            }
            changeSentInvoiceStatus.HeaderSupplier = headerSupplier;

            //Creating and filling ChangeB2BOutgoingInvoiceStatusMsgData
            FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsgData changeB2BOutgoingInvoiceStatusMsgData = new FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsgData();
            
            FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus b2BOutgoingInvoiceStatus = new FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatus();
            FinaB2BReceiveService.OutgoingInvoiceStatusType sentInvoiceStatus = new FinaB2BReceiveService.OutgoingInvoiceStatusType();
            // The status code is fixed to PAYMENT_RECEIVED, and no parameter selects another code,
            // so this method can only report a payment.
            sentInvoiceStatus.StatusCode = FinaB2BReceiveService.OutgoingInvoiceStatusTypeStatusCode.PAYMENT_RECEIVED;
            sentInvoiceStatus.PayedDate = payedDate;
            sentInvoiceStatus.PayedAmount = payedAmount;
            sentInvoiceStatus.PaymentMeansCode = paymentMeansCode;

            FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatusSupplierInvoice b2BOutgoingInvoiceStatusSupplierInvoice = new FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatusSupplierInvoice();
            
            // The year and the supplier invoice ID form the invoice reference, and both strings
            // are copied without format checks.
            b2BOutgoingInvoiceStatusSupplierInvoice.InvoiceYear = invoiceYear;
            b2BOutgoingInvoiceStatusSupplierInvoice.SupplierInvoiceID = mSupplierInvoiceID;

            // The status and the invoice reference must both be attached to the same status
            // element before it is nested into Data, or the request would carry a status without
            // an invoice or the other way round.
            b2BOutgoingInvoiceStatus.OutgoingInvoiceStatus = sentInvoiceStatus;
            b2BOutgoingInvoiceStatus.Item = b2BOutgoingInvoiceStatusSupplierInvoice;
            changeB2BOutgoingInvoiceStatusMsgData.B2BOutgoingInvoiceStatus = b2BOutgoingInvoiceStatus;
            changeSentInvoiceStatus.Data = changeB2BOutgoingInvoiceStatusMsgData;

            return changeSentInvoiceStatus;
        }
    }
}
