/*
 * Wraps each query and status change on the FINA B2G receive web service as a console command that
 * prints its result as XML. Every public method follows the same path. It prefixes the party id
 * and the optional business-unit id, builds a service client from the values in
 * MyEnvironmentSettings, and has an operation object build the request message. It then calls the
 * matching service method and writes the serialized response to the console. The methods share no
 * state and need no particular call order. Any failure, including bad input, is caught and printed
 * as serialized XML instead of being thrown or returned.
 */
using FinaCommunicator.FINA.B2G.B2GReceive.Operations;
using FinaCommunicator.FINA.B2G.B2GReceive.Operations.Additional;
using FinaCommunicator.FINA.B2G.B2GReceive.Operations.FiscalStatus;
using FinaCommunicator.FINA.B2G.B2GReceive.Operations.Received;
using FinaCommunicator.FINA.B2G.B2GReceive.Operations.Sent;
using FinaCommunicator.FINA.B2G.B2GReceive.WSClient;
using FinaCommunicator.FinaB2GReceiveService;
using FinaCommunicator.Handlers;
using FinaCommunicator.Settings;
using System;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Clients
{
    /// <summary>
    /// Has no fields, so each call builds its own client and reads endpoint and certificate
    /// settings from MyEnvironmentSettings at that moment; changing those settings between calls
    /// affects the next call only.
    /// </summary>
    public static class ReceiveClient
    {

        #region Echo
        /// <summary>
        /// Method used for performing a service check-up.
        /// </summary>
        public static void Echo(string mBuyerId, string mBuyerBusinessUnitId)
        {
            // Everything from id prefixing to the service call sits inside this try, so the caller
            // never sees an exception; success and failure are both reported only as text on the
            // console.
            try
            {
                // The buyer id is always prefixed, so "12345" becomes "9934:12345"; a null id
                // concatenates as empty and yields just "9934:".
                string receiverId = "9934:" + mBuyerId;

                string receiverBusinessUnitId = null;

                // A null or empty business unit leaves receiverBusinessUnitId null, so the message
                // builder gets null rather than a bare "HR99:" prefix.
                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    receiverBusinessUnitId = "HR99:" + mBuyerBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                // Endpoint, DNS identity and both certificate paths plus the client certificate
                // password come from settings, so a wrong path or password fails here, before any
                // message is built.
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                ReceivedEchoOperation echoOperation = new ReceivedEchoOperation();
                // The fixed text is the echo payload the service is asked to return, so the
                // printed response can be compared against it.
                EchoBuyerMsg echoMsg = echoOperation.GetEchoMsg(receiverId, "FINA B2G Servis za primanje je dostupan.", receiverBusinessUnitId);

                // The response object is serialized with the same helper used for exceptions, so
                // output has one format whether or not the call succeeds.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.echo(echoMsg)));
            }

            catch (Exception ex)
            {
                // The exception itself is serialized rather than just its message, so the printed
                // text carries whatever fields XmlHandler manages to write.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }

        }
        #endregion

        #region GetReceivedInvoiceListByDate
        /// <summary>
        /// Method used for downloading received invoices by date from FINA B2G Receive.
        /// </summary>
        public static void GetReceivedInvoiceListByDate(string mBuyerId, string mDateFrom, string mDateTo, string mBuyerBusinessUnitId)
        {
            try
            {
                // Test datuma u formatu dd.MM.yyyy. hh:mm:s
                DateTime dateFrom = DateTime.Now.AddDays(-30);
                // The date must match "dd.MM.yyyy. HH:mm:ss" exactly, including the dot after the
                // year and the 24-hour clock, under invariant culture. A null or differently
                // shaped input fails and throws, so the initial value of dateFrom is never used.
                if (!DateTime.TryParseExact(mDateFrom, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateFrom))
                {
                    // This is thrown inside the try, so it is caught below and printed like any
                    // service error; no request is sent for an unparsable start date.
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                }

                // TryParseExact always assigns its out value, so this initial offset is replaced
                // by the parsed date or by the default when parsing fails and the method throws.
                DateTime dateTo = DateTime.Now.AddDays(30);
                if (!DateTime.TryParseExact(mDateTo, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateTo))
                {
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                }


                string receiverId = "9934:" + mBuyerId;

                string receiverBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    receiverBusinessUnitId = "HR99:" + mBuyerBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                ReceivedInvoiceListGetOperation invoiceListGetOperation = new ReceivedInvoiceListGetOperation();
                // Both bounds are cut to whole days. A start at day D 15:30 becomes D 00:00, and
                // an end at day E 08:00 becomes E+1 00:00 via AddDays(1).Date. The end day is
                // therefore covered in full, and the input times are ignored.
                GetB2GIncomingInvoiceListMsg receivedInvoiceListMsg = invoiceListGetOperation.GetReceivedInvoiceList(
                    receiverId, dateFrom.Date, dateTo.AddDays(1).Date, receiverBusinessUnitId);

                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.getB2GIncomingInvoiceList(receivedInvoiceListMsg)));
            }
            catch (Exception ex)
            {
                // Parse errors from either date and service faults end up here alike.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion

        #region GetReceivedInvoice
        /// <summary>
        /// Method used for downloading received invoices by id from FINA B2G Receive.
        /// </summary>
        public static void GetReceivedInvoice(string mBuyerId, string mInvoiceId, string mBuyerBusinessUnitId)
        {
            try
            {
                // Uses the same buyer prefixing as Echo. The invoice id is passed on exactly as
                // given, with no check for null or empty.
                string receiverId = "9934:" + mBuyerId;

                string receiverBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    receiverBusinessUnitId = "HR99:" + mBuyerBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                ReceivedInvoiceGetOperation invoiceGetOperation = new ReceivedInvoiceGetOperation();
                // The operation object only builds the request; nothing is sent until
                // getB2GIncomingInvoice is called with it below.
                GetB2GIncomingInvoiceMsg receivedInvoiceByIdMsg = invoiceGetOperation.GetReceivedInvoiceById(receiverId, mInvoiceId, receiverBusinessUnitId);

                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.getB2GIncomingInvoice(receivedInvoiceByIdMsg)));
            }
            catch (Exception ex)
            {
                // A missing invoice or a rejected request is printed here in the same XML form as
                // a local error.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion

        #region ChangeReceivedDocumentStatus
        /// <summary>
        /// Method used for setting invoice status
        /// </summary>
        public static void ChangeReceivedDocumentStatus(string mBuyerId, string mInvoiceId, string mStatus, string mReasonCode,
            string mReasonNote, string mBuyerBusinessUnitId)
        {
            try
            {
                // Enum
                InvoiceStatusTypeStatusCode istsc;
                // The status is matched to an InvoiceStatusTypeStatusCode member by name, ignoring
                // case. Enum.TryParse also accepts a numeric string as the member with that value.
                // A null or empty status fails and throws.
                if (!Enum.TryParse(mStatus, true, out istsc))
                {
                    throw new Exception($"Error converting \"STATUS\" into enum of type: {nameof(InvoiceStatusTypeStatusCode)}. Please check your input");
                }
                // OTHER_REASON is only a placeholder. When no reason code is given, the value is
                // never sent, because the null branch below is taken.
                InvoiceStatusTypeCodeReason istcr = InvoiceStatusTypeCodeReason.OTHER_REASON;
                if (!string.IsNullOrEmpty(mReasonCode))
                {
                    // Parsed only when a code was supplied, using the same case-insensitive rules
                    // as the status.
                    if (!Enum.TryParse(mReasonCode, true, out istcr))
                    {
                        throw new Exception($"Error converting \"REASON\" into enum of type: {nameof(InvoiceStatusTypeCodeReason)}. Please check your input");
                    }
                }

                string receiverId = "9934:" + mBuyerId;

                string receiverBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    receiverBusinessUnitId = "HR99:" + mBuyerBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                ChangeReceivedDocumentStatusOperation invoiceStatusOperation = new ChangeReceivedDocumentStatusOperation();
                ChangeB2GIncomingInvoiceStatusMsg changeInvoiceStatusMsg;

                // This repeats the test above, so the parsed reason is sent only when a code was
                // given. The reason note is passed unchanged in both branches, even when it is
                // null.
                if (!string.IsNullOrEmpty(mReasonCode))
                {
                    changeInvoiceStatusMsg = invoiceStatusOperation.ChangeReceivedInvoiceStatusById(receiverId, mInvoiceId,
                        istsc, istcr, mReasonNote, receiverBusinessUnitId);
                }

                else
                {
                    // Passing null here means the builder's reason parameter is nullable, and the
                    // request then carries no reason code.
                    changeInvoiceStatusMsg = invoiceStatusOperation.ChangeReceivedInvoiceStatusById(receiverId, mInvoiceId,
                        istsc, null, mReasonNote, receiverBusinessUnitId);
                }


                // The status change is sent once, with no retry, and whatever the service returns
                // is printed.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.changeB2GIncomingInvoiceStatus(changeInvoiceStatusMsg)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion


        #region ReceivedInvoiceGetFiscalStatus
        /// <summary>
        /// Method used for collecting the fiscal status by supplier invoice ID from FINA B2G Receive.
        /// </summary>
        public static void ReceivedInvoiceGetFiscalStatus(string mBuyerId, string mInvoiceId, string mBuyerBusinessUnitId)
        {
            try
            {
                // The buyer id and business unit are prefixed exactly as for the other
                // incoming-invoice calls, so the fiscal status is looked up from the buyer's side.
                string receiverId = "9934:" + mBuyerId;

                string receiverBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    receiverBusinessUnitId = "HR99:" + mBuyerBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                ReceivedInvoiceGetFiscalStatusOperation receivedInvoiceFiscalOperation = new ReceivedInvoiceGetFiscalStatusOperation();
                GetB2GIncomingInvoiceFiskStatusMsg invoiceGetStatusMsg = receivedInvoiceFiscalOperation.GetReceivedInvoiceFiscalStatusById(receiverId, mInvoiceId, receiverBusinessUnitId);

                // The fiscal status response is printed as is; it is not interpreted here.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.getB2GIncomingInvoiceFiskStatus(invoiceGetStatusMsg)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion

        #region GetSentInvoiceListByDate
        /// <summary>
        /// Method used for downloading sent invoices by date from FINA B2G Receive.
        /// </summary>
        public static void GetSentInvoiceListByDate(string mSupplierId, string mDateFrom, string mDateTo, string mSupplierBusinessUnitId)
        {
            // This mirrors the incoming list method but for the supplier side. It still uses the
            // receive endpoint settings, not a separate send endpoint.
            try
            {
                // Test datuma u formatu dd.MM.yyyy. hh:mm:s
                DateTime dateFrom = DateTime.Now.AddDays(-30);
                // This uses the same exact format and invariant culture as the incoming list, so
                // the same inputs are accepted or rejected.
                if (!DateTime.TryParseExact(mDateFrom, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateFrom))
                {
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                }

                DateTime dateTo = DateTime.Now.AddDays(30);
                if (!DateTime.TryParseExact(mDateTo, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateTo))
                {
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                }


                // The supplier id goes through the same "9934:" prefixing as buyer ids, and it
                // fills the sender role in the request.
                string senderId = "9934:" + mSupplierId;

                string senderBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    senderBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                SentInvoiceListGetOperation invoiceListGetOperation = new SentInvoiceListGetOperation();
                // This applies the same whole-day widening as the incoming list: the start drops
                // to midnight and the end moves to midnight of the following day.
                GetB2GOutgoingInvoiceListMsg sentInvoiceListMsg = invoiceListGetOperation.GetSentInvoiceList(
                    senderId, dateFrom.Date, dateTo.AddDays(1).Date, senderBusinessUnitId);

                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.getB2GOutgoingInvoiceList(sentInvoiceListMsg)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion

        #region GetSentInvoice
        /// <summary>
        /// Method used for downloading sent invoices by id from FINA B2G Receive.
        /// </summary>
        public static void GetSentInvoice(string mSupplierId, string mInvoiceId, string mSupplierBusinessUnitId)
        {
            try
            {
                // The supplier id and optional business unit are prefixed the same way as in every
                // other sent-invoice method.
                string senderId = "9934:" + mSupplierId;

                string senderBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    senderBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                SentInvoiceGetOperation invoiceGetOperation = new SentInvoiceGetOperation();
                // The invoice id goes to the builder unchanged, so any formatting the service
                // expects must already be in the input.
                GetB2GOutgoingInvoiceMsg sentInvoiceByIdMsg = invoiceGetOperation.GetSentInvoiceById(senderId, mInvoiceId, senderBusinessUnitId);

                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.getB2GOutgoingInvoice(sentInvoiceByIdMsg)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion

        #region ChangeSentDocumentStatus
        /// <summary>
        /// Method used for setting invoice status.
        /// </summary>
        public static void ChangeSentDocumentStatus(string mSupplierId, string mSupplierInvoiceID, string mInvoiceYear, string mPaymentMeansCode,
            string mPayedAmount, string mPayedDate, string mSupplierBusinessUnitId)
        {
            try
            {
                // Test decimala
                mPayedAmount = mPayedAmount.Replace(",", ".");
                decimal payedAmount;
                // Commas were turned into dots just above, so "12,50" becomes "12.50" and parses
                // as 12.50 under invariant culture. A value with a thousands separator, such as
                // "1.234,56", becomes "1.234.56" and is rejected. A null amount throws at Replace
                // and is caught below.
                if (!decimal.TryParse(mPayedAmount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out payedAmount))
                {
                    throw new Exception($"Error converting \"payedAmount\" into decimal. Please check your input");
                }

                // Test datuma u formatu dd.MM.yyyy. hh:mm:s
                DateTime payedDate = DateTime.Now;
                // Unlike the list methods, the parsed payment date keeps its time of day and is
                // passed on without truncation.
                if (!DateTime.TryParseExact(mPayedDate, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out payedDate))
                {
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                }

                // Prefixing happens only after both the amount and the date have been parsed, so
                // invalid input stops the method before any client is created.
                string senderId = "9934:" + mSupplierId;

                string senderBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    senderBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                ChangeSentDocumentStatusOperation invoiceStatusOperation = new ChangeSentDocumentStatusOperation();
                // The invoice year and payment means code are passed through as raw strings. Only
                // the amount and date are converted and checked in this method.
                ChangeB2GOutgoingInvoiceStatusMsg changeInvoiceStatusMsg = invoiceStatusOperation.ChangeSentInvoiceStatus(
                    senderId, mSupplierInvoiceID, mInvoiceYear, mPaymentMeansCode, payedAmount, payedDate, senderBusinessUnitId);

                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.changeB2GOutgoingInvoiceStatus(changeInvoiceStatusMsg)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion

        #region SentInvoiceGetFiscalStatus
        /// <summary>
        /// Method used for collecting the fiscal status by buyer invoice ID from FINA B2G Receive.
        /// </summary>
        public static void SentInvoiceGetFiscalStatus(string mSupplierId, string mInvoiceId, string mSupplierBusinessUnitId)
        {
            try
            {
                // This follows the sent-invoice pattern, with the supplier as sender, and asks for
                // the outgoing invoice's fiscal status.
                string senderId = "9934:" + mSupplierId;

                string senderBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    senderBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                SentInvoiceGetFiscalStatusOperation sentInvoiceFiscalOperation = new SentInvoiceGetFiscalStatusOperation();
                GetB2GOutgoingInvoiceFiskStatusMsg invoiceGetStatusMsg = sentInvoiceFiscalOperation.GetSentInvoiceFiscalStatusById(senderId, mInvoiceId, senderBusinessUnitId);

                // Printed as returned, like every other response in this class.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.getB2GOutgoingInvoiceFiskStatus(invoiceGetStatusMsg)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion

        #region GetInvoiceReceiverByOib
        /// <summary>
        /// Method for getting a list of receivers by OIB.
        /// If exact list item is not found, receiver with similar OIB will be listed.
        /// </summary>
        public static void GetInvoiceReceiverByOib(string mSupplierId, string mBuyerOib, string mSupplierBusinessUnitId)
        {
            try
            {
                // Only the supplier id gets the "9934:" prefix. The buyer OIB below is passed
                // unprefixed, so it must be given as the bare number.
                string senderId = "9934:" + mSupplierId;

                string senderBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    senderBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
                }

                B2GReceiveGenericClient genericClient = new B2GReceiveGenericClient();
                FinaInvoiceB2GPortTypeClient wsClient = genericClient.GetB2GReceiveGenericClient(
                    MyEnvironmentSettings.receiveEndpointAddress,
                    MyEnvironmentSettings.receiveDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword);

                CheckReceiverStatusByOibOperation receiverStatusOperation = new CheckReceiverStatusByOibOperation();
                // The builder receives the sender ids and the OIB; matching of similar OIBs, if
                // any, is left to the service.
                GetReceiverListMsg receiverListMsg = receiverStatusOperation.GetReceiverStatus(senderId, mBuyerOib, senderBusinessUnitId);

                // The receiver list comes back as one response object and is printed whole,
                // however many entries it holds.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(wsClient.getReceiverList(receiverListMsg)));
            }
            catch (Exception ex)
            {
                // An empty or missing OIB is not checked locally, so any resulting service fault
                // is reported here.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }
        }
        #endregion
    }
}
