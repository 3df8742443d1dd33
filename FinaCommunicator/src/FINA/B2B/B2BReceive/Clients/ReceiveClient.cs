/*
 * Exposes the FINA B2B invoice service calls as static console commands that take every argument
 * as a string. A method first parses any dates, enum names or amount it needs, then adds the 9934
 * prefix to the party id and, when given, the HR99 prefix to the unit id. It then builds a port
 * client from the endpoint, DNS identity and certificate values in MyEnvironmentSettings. An
 * operation class turns the values into a request message, the port client sends it, and
 * XmlHandler renders the reply for the console. The class holds no fields of its own, so calls
 * share only the settings they read and need no set order.
 */
using System;
using System.Globalization;
using FinaCommunicator.FinaB2BReceiveService;
using FinaCommunicator.FINA.B2B.B2BReceive.Operations;
using FinaCommunicator.FINA.B2B.B2BReceive.Operations.Received;
using FinaCommunicator.FINA.B2B.B2BReceive.Operations.Sent;
using FinaCommunicator.FINA.B2B.B2BReceive.Operations.FiscalStatus;
using FinaCommunicator.FINA.B2B.B2BReceive.Operations.Additional;
using FinaCommunicator.FINA.B2B.B2BReceive.WSClient;
using FinaCommunicator.Handlers;
using FinaCommunicator.Settings;

namespace FinaCommunicator.FINA.B2B.B2BReceive.Clients
{
    /// <summary>
    /// Each public method builds a fresh signed client per call, sends one request and prints the
    /// response as UTF-8 XML. Any exception, including an input parse failure, is printed the same
    /// way and is never rethrown, so callers cannot tell success from failure except by reading the
    /// output.
    /// </summary>
    public static class ReceiveClient
    {
        /// <summary>
        /// An empty or null business unit leaves the unit identifier null rather than sending a
        /// prefixed empty value.
        /// </summary>
        public static void Echo(string mBuyerId, string mBuyerBusinessUnitId)
        {
            // The try covers every step: prefixing the ids, building the client, the remote call
            // and serializing the reply. A missing certificate file or an unreachable endpoint
            // therefore ends up in the same catch as a fault returned by the service.
            try  
            {
                // The buyer identifier is the caller's id behind the fixed 9934 prefix, e.g.
                // buyer 12345678901 gives "9934:12345678901".
                string buyerId = $"9934:{mBuyerId}";
                string buyerBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    // The optional unit identifier uses the HR99 prefix, so unit "ABC" becomes
                    // "HR99:ABC".
                    buyerBusinessUnitId = $"HR99:{mBuyerBusinessUnitId}";
                }
                
                // The factory and the port client are created here and kept in no field, and the
                // settings are read only at this point. Each call therefore uses whatever
                // endpoint, identity and certificate values MyEnvironmentSettings holds at that
                // moment.
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                                                          MyEnvironmentSettings.receiveDnsIdentity,
                                                          MyEnvironmentSettings.serviceCertificatePath,
                                                          MyEnvironmentSettings.clientCertificatePath,
                                                          MyEnvironmentSettings.clientCertificatePassword);
                // The operation object returns the request message, which is then handed to
                // mClient.echo. If building the message throws, echo is never called and no
                // request goes out.
                ReceivedEchoOperation mReceivedEcho = new ReceivedEchoOperation();
                // The echo text is sent as given and comes back in the service reply, which makes
                // it a simple round-trip check.
                EchoBuyerMsg mEcho = mReceivedEcho.GetEchoMsg(buyerId,"FINA B2B Servis za primanje je dostupan.", buyerBusinessUnitId);
                
                // The whole reply object is serialized and printed, not only the echoed text
                // inside it.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.echo(mEcho)));
                
                
            }
            catch (Exception e)
            {
                // If XmlHandler throws while serializing the caught exception, that second
                // exception leaves the method, because nothing here catches it.
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }
             
        }

        #region Faza 1.3

        /// <summary>
        /// Both dates must match "dd.MM.yyyy. HH:mm:ss" exactly, including the dot after the year.
        /// A non-boolean currency flag silently becomes false, because TryParse overwrites the
        /// default on failure.
        /// </summary>
        public static void GetReceivedInvoiceListByDate(string mBuyerId, string mDateFrom, string mDateTo, string mBuyerBusinessUnitId, string mDocumentCurrencyCode = "true")
        {
            try  
            {
                // This default is always overwritten by TryParseExact, and on failure the method
                // throws, so no thirty-day window is ever used.
                DateTime dateFrom = DateTime.Now.AddDays(-30);
                // Both date failures report "payedDate" in the message, so the text does not say
                // which argument was wrong.
                bool successDateFrom = DateTime.TryParseExact(mDateFrom, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateFrom);
                // A failed parse throws before any client is built, so bad dates never reach the
                // network. The format needs all six fields, so a value with only day, month and
                // year, and no time, fails here.
                if (!successDateFrom)
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                
                DateTime dateTo = DateTime.Now.AddDays(30);
                bool successDateTo = DateTime.TryParseExact(mDateTo, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateTo);
                // The two dates are never compared. A from date later than the to date passes
                // these checks and is sent after the whole-day rounding below.
                if (!successDateTo)
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                
                bool docCurrency = true;
                // bool.TryParse sets false when parsing fails, so an empty or misspelled flag
                // turns the flag off rather than keeping true.
                bool.TryParse(mDocumentCurrencyCode, out docCurrency);
                
                string buyerId = $"9934:{mBuyerId}";
                string buyerBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    buyerBusinessUnitId = $"HR99:{mBuyerBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);
                // The upper bound is computed with AddDays(1), which throws for the last day
                // DateTime can hold. That error lands in the catch below like a parse failure. The
                // port client call inside the print statement is what actually sends the request
                // this operation builds.
                ReceivedInvoiceListGetOperation mReceivedList = new ReceivedInvoiceListGetOperation();
                
                // Times of day are dropped and the upper bound is moved to the next midnight, so
                // the whole end day is covered. For example, 01.03.2024. 15:00:00 to 05.03.2024.
                // 08:00:00 sends 01.03 00:00 to 06.03 00:00.
                GetB2BIncomingInvoiceListMsg mList = 
                    mReceivedList.GetReceivedInvoiceList(
                    buyerId,
                    dateFrom.Date,
                    dateTo.AddDays(1).Date,
                    buyerBusinessUnitId,
                    docCurrency);
                
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.getB2BIncomingInvoiceList(mList)));
                
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }
             
        }
        
        /// <summary>
        /// Fetches one received invoice by its id. The invoice id is passed as given, with no
        /// prefix and no check for null or empty. Every method in this class repeats the id
        /// prefixing and the client setup inline, so a change to either has to be made in each
        /// method separately.
        /// </summary>
        public static void GetReceivedInvoice(string mBuyerId, string mInvoiceId,string mBuyerBusinessUnitId)
        {
            try  
            {
                string buyerId = $"9934:{mBuyerId}";
                string buyerBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    buyerBusinessUnitId = $"HR99:{mBuyerBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);
                
                ReceivedInvoiceGetOperation mReceivedInvoice = new ReceivedInvoiceGetOperation();
                
                GetB2BIncomingInvoiceMsg mInvoice = 
                    mReceivedInvoice.GetReceivedInvoiceById(
                        buyerId,
                        mInvoiceId,
                        buyerBusinessUnitId);
                
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.getB2BIncomingInvoice(mInvoice)));
                
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }
             
        }
        
        
        /// <summary>
        /// Both enum parses happen before the client is created, so an unknown status or reason
        /// name fails without any request being sent.
        /// </summary>
        public static void ChangeReceivedDocumentStatus(string mBuyerId, string mInvoiceId, string mStatus, string mReasonCode, string mReasonNote, string mBuyerBusinessUnitId)
        {
            try  
            {
                InvoiceStatusTypeStatusCode status;
                // The status is matched case-insensitively by enum name. Numeric strings also
                // parse, even if they name no defined member.
                bool successStatus = Enum.TryParse(mStatus, true, out status);
                // Besides single names and numbers, Enum.TryParse accepts a comma-separated list
                // of names and combines them by bitwise OR, so such a string also passes this
                // check.
                if (!successStatus)
                    throw new Exception($"Error converting \"STATUS\" into enum of type: InvoiceStatusTypeStatusCode. Please check your input");
                
                // This value is sent only when a reason code was given, because the request below
                // passes null otherwise.
                InvoiceStatusTypeCodeReason rejectionReason = InvoiceStatusTypeCodeReason.OTHER_REASON;
                // A null or empty reason code skips the parse entirely, so no status, whatever its
                // value, requires a reason at this level.
                if (!string.IsNullOrEmpty(mReasonCode))
                {
                    // On failure TryParse resets the reason to its default member before the
                    // throw, so the value is never used.
                    bool successReason = Enum.TryParse(mReasonCode, true, out rejectionReason);
                    if (!successReason)
                        throw new Exception($"Error converting \"REASON\" into enum of type: InvoiceStatusTypeCodeReason. Please check your input");
                }
                
                string buyerId = $"9934:{mBuyerId}";
                string buyerBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    buyerBusinessUnitId = $"HR99:{mBuyerBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);
                
                // The service receives the enum member parsed above, not the caller's original
                // text or letter case.
                ChangeReceivedDocumentStatusOperation mChangeStatus = new ChangeReceivedDocumentStatusOperation();

                ChangeB2BIncomingInvoiceStatusMsg mRequest;
                // With no reason code the service receives no reason at all, not OTHER_REASON,
                // while the note is still passed through.
                if (!string.IsNullOrEmpty(mReasonCode))
                {
                    mRequest =
                        mChangeStatus.ChangeReceivedInvoiceStatusById(
                            buyerId,
                            mInvoiceId,
                            status,
                            rejectionReason,
                            mReasonNote,
                            buyerBusinessUnitId);
                }
                else
                {
                    // The reason is an enum, so this null compiles only because the operation's
                    // reason parameter is nullable or a reference type. The two branches differ in
                    // this argument alone.
                    mRequest =
                        mChangeStatus.ChangeReceivedInvoiceStatusById(
                            buyerId,
                            mInvoiceId,
                            status,
                            null,
                            mReasonNote,
                            buyerBusinessUnitId);
                }

                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.changeB2BIncomingInvoiceStatus(mRequest)));
                
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }
             
        }
        
        #endregion
            
        #region Faza 1.2

        /// <summary>
        /// Requests the fiscal status of one received invoice. It follows the same steps as
        /// GetReceivedInvoice with a different operation class and port method, so the prefixed
        /// buyer and unit are built the same way.
        /// </summary>
        public static void ReceivedInvoiceGetFiscalStatus(string mBuyerId, string mInvoiceId, string mBuyerBusinessUnitId)
        {
            try  
            {
                string buyerId = $"9934:{mBuyerId}";
                string buyerBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    buyerBusinessUnitId = $"HR99:{mBuyerBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);
                
                ReceivedInvoiceGetFiscalStatusOperation mIncomingInvoiceFiscalStatus = new ReceivedInvoiceGetFiscalStatusOperation();
                
                // Only identifiers go into this request and nothing is parsed. Any failure
                // therefore comes from the settings, client creation, message building or the call
                // itself.
                GetB2BIncomingInvoiceFiskStatusMsg mStatus = 
                    mIncomingInvoiceFiscalStatus.GetReceivedInvoiceFiscalStatusById(
                        buyerId,
                        mInvoiceId,
                        buyerBusinessUnitId);
                
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.getB2BIncomingInvoiceFiskStatus(mStatus)));
                
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }
             
        }
        #endregion

        #region Faza 1.5

        /// <summary>
        /// This is the outgoing-invoice twin of the received list. It uses the same date format,
        /// the same whole-day widening of the range and the same forgiving currency flag, with the
        /// supplier in place of the buyer.
        /// </summary>
        public static void GetSentInvoiceListByDate(string mSupplierId, string mDateFrom, string mDateTo, string mSupplierBusinessUnitId, string mDocumentCurrencyCode = "true")
        {
            try  
            {
                DateTime dateFrom = DateTime.Now.AddDays(-30);
                bool successDateFrom = DateTime.TryParseExact(mDateFrom, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateFrom);
                if (!successDateFrom)
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                
                DateTime dateTo = DateTime.Now.AddDays(30);
                bool successDateTo = DateTime.TryParseExact(mDateTo, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateTo);
                if (!successDateTo)
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                
                bool docCurrency = true;
                // bool.TryParse ignores letter case and surrounding white space, so "False" and "
                // true " both parse. The values "1", "0", "yes" and null all leave the flag false.
                bool.TryParse(mDocumentCurrencyCode, out docCurrency);
                
                // The supplier id takes the same 9934 prefix as the buyer id does in the receive
                // calls.
                string supplierId = $"9934:{mSupplierId}";
                string supplierBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    supplierBusinessUnitId = $"HR99:{mSupplierBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                // The sent-invoice calls also use the receive endpoint, DNS identity and
                // certificates. Outgoing and incoming queries in this class therefore go to the
                // one configured service address.
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);
                
                // The same AddDays(1) widening is applied to this request below, so a to date on
                // the last representable day throws here too and is printed by the catch.
                SentInvoiceListGetOperation mSentList = new SentInvoiceListGetOperation();
                
                GetB2BOutgoingInvoiceListMsg mList = 
                    mSentList.GetSentInvoiceList(
                        supplierId,
                        dateFrom.Date,
                        dateTo.AddDays(1).Date,
                        supplierBusinessUnitId,
                        docCurrency);
                
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.getB2BOutgoingInvoiceList(mList)));
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }

        }
        
        /// <summary>
        /// Fetches one sent invoice for the prefixed supplier. Like GetReceivedInvoice, it passes
        /// the invoice id unprefixed and unchecked.
        /// </summary>
        public static void GetSentInvoice(string mSupplierId, string mInvoiceId, string mSupplierBusinessUnitId)
        {
            try  
            {
                string supplierId = $"9934:{mSupplierId}";
                string supplierBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    supplierBusinessUnitId = $"HR99:{mSupplierBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);
                
                SentInvoiceGetOperation mSentInvoice = new SentInvoiceGetOperation();
                
                GetB2BOutgoingInvoiceMsg mInvoice = 
                    mSentInvoice.GetSentInvoiceById(
                        supplierId,
                        mInvoiceId,
                        supplierBusinessUnitId);
                
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.getB2BOutgoingInvoice(mInvoice)));
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }

        }
        
        /// <summary>
        /// All arguments arrive as strings. Only the amount and the date are parsed here, while the
        /// year and the payment code are passed through unchecked.
        /// </summary>
        public static void ChangeSentDocumentStatus(string mSupplierId, 
                                                    string mSupplierInvoiceID, 
                                                    string mInvoiceYear, 
                                                    string mPaymentMeansCode,
                                                    string mPayedAmount,
                                                    string mPayedDate,
                                                    string mSupplierBusinessUnitId)
        {
            try  
            {
                // Comma decimals are turned into dots before invariant parsing, so "1234,56"
                // becomes 1234.56. With NumberStyles.Any, group separators and currency symbols
                // are also accepted.
                mPayedAmount = mPayedAmount.Replace(",",".");
                // A null amount throws in Replace before this point. The catch block then prints
                // it like any other failure.
                bool successAmount = decimal.TryParse(mPayedAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out var mAmount);
                // Here is how amounts come out after the comma swap. "1.234,56" and "1,234.56"
                // both become "1.234.56", which fails because a second decimal point is not
                // allowed. "1,234" becomes 1.234. A leading minus sign or surrounding parentheses
                // give a negative amount, which is passed on as it is.
                if (!successAmount)
                    throw new Exception($"Error converting \"payedAmount\" into decimal. Please check your input");
                
                DateTime payedDate;
                // Unlike the list calls, the payment time is kept as entered and is not truncated
                // to the date.
                bool successTime = DateTime.TryParseExact(mPayedDate, "dd.MM.yyyy. HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out payedDate);
                // Only the format is checked, so a payment date in the future or before the
                // invoice year is accepted. As with the amount, a failure throws before any client
                // exists, so no request is sent.
                if (!successTime)
                    throw new Exception($"Error converting \"payedDate\" into DateTime. Please check your input");
                
                string supplierId = $"9934:{mSupplierId}";
                string supplierBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    supplierBusinessUnitId = $"HR99:{mSupplierBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);

                ChangeSentDocumentStatusOperation mChangeSentInvoice = new ChangeSentDocumentStatusOperation();
                
                // The amount and date arrive typed. The supplier invoice id is passed as the
                // caller's string with no prefix, unlike the supplier id itself.
                ChangeB2BOutgoingInvoiceStatusMsg mRequest = 
                    mChangeSentInvoice.ChangeSentInvoiceStatus(
                        supplierId,
                        mSupplierInvoiceID,
                        mInvoiceYear,
                        mPaymentMeansCode, 
                        mAmount, 
                        payedDate, 
                        supplierBusinessUnitId);
                
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.changeB2BOutgoingInvoiceStatus(mRequest)));
                
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }
             
        }
        #endregion
        
        #region Faza 1.4

        /// <summary>
        /// Requests the fiscal status of one sent invoice. It mirrors
        /// ReceivedInvoiceGetFiscalStatus with the prefixed supplier in place of the buyer.
        /// </summary>
        public static void SentInvoiceGetFiscalStatus(string mSupplierId, string mInvoiceId, string mSupplierBusinessUnitId)
        {
            try  
            {
                string supplierId = $"9934:{mSupplierId}";
                string supplierBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    supplierBusinessUnitId = $"HR99:{mSupplierBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);
                
                SentInvoiceGetFiscalStatusOperation mSentFiscalInvoice = new SentInvoiceGetFiscalStatusOperation();
                
                GetB2BOutgoingInvoiceFiskStatusMsg mStatus =
                    mSentFiscalInvoice.GetSentInvoiceFiscalStatusById(
                        supplierId,
                        mInvoiceId,
                        supplierBusinessUnitId);
                
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.getB2BOutgoingInvoiceFiskStatus(mStatus)));
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }
             
        }
        #endregion
        
        #region Faza 1.1

        /// <summary>
        /// The buyer tax number goes out unchanged, and only the supplier side gets the 9934 and
        /// HR99 prefixes.
        /// </summary>
        public static void GetInvoiceReceiverByOib(string mSupplierId, string mBuyerOib, string mSupplierBusinessUnitId)
        {
            try  
            {
                string supplierId = $"9934:{mSupplierId}";
                string supplierBusinessUnitId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    supplierBusinessUnitId = $"HR99:{mSupplierBusinessUnitId}";
                }
                
                B2BReceiveGenericClient mB2BClient = new B2BReceiveGenericClient();
                
                FinaInvoiceB2BPortTypeClient mClient =
                    mB2BClient.GetB2BReceiveGenericClient(MyEnvironmentSettings.receiveEndpointAddress, 
                        MyEnvironmentSettings.receiveDnsIdentity,
                        MyEnvironmentSettings.serviceCertificatePath,
                        MyEnvironmentSettings.clientCertificatePath,
                        MyEnvironmentSettings.clientCertificatePassword);
                
                CheckReceiverStatusByOibOperation mReceiverByOib = new CheckReceiverStatusByOibOperation();
                
                // The OIB is not checked here for length, digits or emptiness. Whatever the caller
                // passes is handed to the operation as given.
                GetReceiverListMsg mReceiverList =
                    mReceiverByOib.GetReceiverStatus(
                        supplierId,
                        mBuyerOib,
                        supplierBusinessUnitId);
                
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(mClient.getReceiverList(mReceiverList)));
                        
                
            }
            catch (Exception e)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(e));
            }
             
        }
        #endregion
    }
}
