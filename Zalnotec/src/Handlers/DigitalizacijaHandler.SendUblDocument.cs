/*
 * Sends a UBL e-invoice document through one of three provider handlers (MeR, ePoslovanje or FINA)
 * and, when the provider accepts it, hands the provider's reply to SaveSendEDocumentToDatabase.
 * Control runs through guard checks on the document type and the sending authorization, then the
 * database connection setup, then creation of a single provider handler through
 * InitializeProvider. After that come an optional AMS lookup of the buyer, the provider-specific
 * send call, and the translation of that provider's reply into a PtSendResponse. Failures come
 * back as IsSuccess false with ErrorMessages, and exceptions raised inside the try block are
 * logged and converted the same way.
 */
using System.Text;
using System.Xml;
using ObraRix.Common.Enums;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Models;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.MeR.V1.Models;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Send;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Šalje eRačun dokument na pristupnu točku provider-a.
        /// </summary>
        public async Task<PtSendResponse> SendUblDocument(
            eInvoiceProvidersEnum provider,
            EnvironmentEnum environmentEnum,
            string senderCompanyOib,
            EraPristupnaTocka ptData,
            EraPristupnaTockaPostavke ptSettings,
            EraPristupnaTockaOvlasti ptAuthorizations,
            XmlDocument ublDocument,
            UblDocumentTypeEnum ublDocumentType,
            RacunZaSlanje racun,
            bool isCopy,
            string senderBussinesUnit = null,
            string buyerBussinesUnit = null)
        {
            // Only the variable matching the provider argument is assigned, and each send branch
            // below reads only its own handler, so the other two stay null.
            MerHandler mer = null;
            ePoslovanjeHandler ePoslovanje = null;
            FinaHandler fina = null;

            // One response object serves every return path; each failure path sets IsSuccess to
            // false and replaces ErrorMessages with a single-element list.
            var response = new PtSendResponse();
            // A NONE document type is rejected before any connection or provider work is done, so
            // the FINA mapping further down never sees it.
            if (ublDocumentType == UblDocumentTypeEnum.NONE)
            {
                response.IsSuccess = false;
                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.unknownUblDocumentType };
                return response;
            }

            // This authorization check sits outside the try block, so it fails fast before the
            // database connection or a provider handler is set up.
            if (!ptAuthorizations.OvlastenjeZaSlanjeUblDokumenata)
            {
                response.IsSuccess = false;
                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.selectedPtIsNotForSending };
                return response;
            }

            try
            {
                var globalHelper = new GlobalHelper();
                // Runs before any provider is created, so a missing connection configuration ends
                // the send without contacting a provider.
                if (!globalHelper.InitializeCurrentEInvoiceZalnotecDatabaseConnectionString())
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringGlobal.prowisConnectionDataNotFound };
                    return response;
                }

                // Any provider value other than these three returns ptNotInitializedCorrectly
                // here, before any send is attempted.
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    mer = InitializeProvider<MerHandler>(provider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    ePoslovanje = InitializeProvider<ePoslovanjeHandler>(provider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    fina = InitializeProvider<FinaHandler>(provider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                }
                else
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.ptNotInitializedCorrectly };
                    return response;
                }

                // The same sending-authorization flag is checked again after the provider handler
                // has been initialized.
                if (!ptAuthorizations.OvlastenjeZaSlanjeUblDokumenata)
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.selectedPtIsNotForSending };
                    return response;
                }

                //slanje
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    // The AMS lookup is optional and controlled by a global setting. The buyer is
                    // identified by the recipient's EndpointID, passed as an OIB. A false Item1
                    // stops the send, and Item2 becomes the only error message.
                    if (GlobalSettings.EInvoiceProwisUseAmsCheckBeforeSend)
                    {
                        var amsCheckResult = await CheckAmsStatusForBuyer<MerHandler>(
                            mer,
                            senderCompanyOib,
                            racun.primatelj.AccountingCustomerParty_Party_EndpointID,
                            eInvoiceIdentificationTypeEnum.OIB
                            );

                        if (amsCheckResult.Item1 == false)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string>() { amsCheckResult.Item2 };
                            return response;
                        }
                    }

                    // The MeR call receives only the document and the sender business unit, while
                    // the buyer business unit is used only when saving.
                    MerSendResponse? ret = await mer.Send(ublDocument, senderBussinesUnit);
                    // A null result skips this whole block and falls through to the generic send
                    // error after it.
                    if (ret != null)
                    {
                        // A transport-level exception reported by the handler is returned as the
                        // general error text followed by the exception message.
                        if (ret.isResponseException)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string>()
                                { AppStringGlobal.generalErrorMessage + Environment.NewLine + ret.exception.Message };
                            return response;
                        }

                        if (!ret.isResponseException)
                        {
                            // Each entry in errorResponse.errors carries a collection of messages,
                            // and each message becomes its own line. For example, two entries with
                            // one and two messages give three lines after the title.
                            if (ret.errorResponse != null)
                            {
                                var stringBuilder = new StringBuilder();
                                foreach (var err in ret.errorResponse.errors)
                                {
                                    foreach (var errm in err.Value)
                                    {
                                        stringBuilder.AppendLine(errm);
                                    }
                                }

                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>()
                                {
                                    AppStringProwisEInvoice.generalSendInvoiceDocumentError +
                                    Environment.NewLine +
                                    AppStringProwisEInvoice.generalMessage +
                                    ":" +
                                    ret.errorResponse.title +
                                    Environment.NewLine +
                                    stringBuilder.ToString()
                                };
                                return response;
                            }
                            else
                            {
                                if (ret.sendResponse != null)
                                {
                                    // A non-null MerUnhandledError counts as a failure even though
                                    // sendResponse is present, and its text is returned unchanged.
                                    if (ret.sendResponse.MerUnhandledError != null)
                                    {
                                        response.IsSuccess = false;
                                        response.ErrorMessages = new List<string>()
                                        {
                                            ret.sendResponse.MerUnhandledError
                                        };
                                        return response;
                                    }

                                    // A fresh GUID string is generated for each successful send.
                                    // The object returned by the save replaces the local response,
                                    // so the caller's success flag reflects the save result, not
                                    // just the provider's acceptance.
                                    response = SaveSendEDocumentToDatabase(ret, ublDocumentType, racun, ublDocument, Guid.NewGuid().ToString(), senderBussinesUnit, buyerBussinesUnit, isCopy);
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.generalSendInvoiceDocumentError };
                                    return response;
                                }
                            }
                        }
                    }
                    // Reached when mer.Send returned null.
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.generalSendInvoiceDocumentError };
                    return response;
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    // The ePoslovanje branch mirrors the MeR one: optional AMS check, then the
                    // send, then the same exception, error and empty-reply handling.
                    if (GlobalSettings.EInvoiceProwisUseAmsCheckBeforeSend)
                    {
                        var amsCheckResult = await CheckAmsStatusForBuyer<ePoslovanjeHandler>(
                            ePoslovanje,
                            senderCompanyOib,
                            racun.primatelj.AccountingCustomerParty_Party_EndpointID,
                            eInvoiceIdentificationTypeEnum.OIB
                            );

                        if (amsCheckResult.Item1 == false)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string>() { amsCheckResult.Item2 };
                            return response;
                        }
                    }

                    // Unlike the MeR and FINA calls, this send takes no business unit, although
                    // both business units are still passed to the save.
                    EPoslovanjeDocumentSendResponse? ret = await ePoslovanje.PostDocument(ublDocument, false);
                    if (ret != null)
                    {
                        if (ret.isResponseException)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string>()
                                { AppStringGlobal.generalErrorMessage + Environment.NewLine + ret.exception.Message };
                            return response;
                        }

                        if (!ret.isResponseException)
                        {
                            // The error text is the provider's error field, then its details on a
                            // new line, prefixed with the general send error and message labels.
                            if (ret.errorResponse != null)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>()
                                {
                                    AppStringProwisEInvoice.generalSendInvoiceDocumentError +
                                    Environment.NewLine +
                                    AppStringProwisEInvoice.generalMessage +
                                    ":" +
                                    ret.errorResponse.error +
                                    Environment.NewLine +
                                    ret.errorResponse.details
                                };
                                return response;
                            }
                            else
                            {
                                // Only a present documentSendResponse counts as success and leads
                                // to the database save.
                                if (ret.documentSendResponse != null)
                                {
                                    response = SaveSendEDocumentToDatabase(ret, ublDocumentType, racun, ublDocument, Guid.NewGuid().ToString(), senderBussinesUnit, buyerBussinesUnit, isCopy);
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.generalSendInvoiceDocumentError };
                                    return response;
                                }
                            }
                        }
                    }
                    // Reached when PostDocument returned null.
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.generalSendInvoiceDocumentError };
                    return response;
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    // FINA applies the same optional AMS check, with the buyer again identified by
                    // the recipient EndpointID as an OIB.
                    if (GlobalSettings.EInvoiceProwisUseAmsCheckBeforeSend)
                    {
                        var amsCheckResult = await CheckAmsStatusForBuyer<FinaHandler>(
                            fina,
                            senderCompanyOib,
                            racun.primatelj.AccountingCustomerParty_Party_EndpointID,
                            eInvoiceIdentificationTypeEnum.OIB);

                        if (amsCheckResult.Item1 == false)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string>() { amsCheckResult.Item2 };
                            return response;
                        }
                    }

                    // Only UBL_INVOICE maps to INVOICE, and every other document type that gets
                    // this far is sent as CREDIT_NOTE.
                    FinaUblMessageTypeEnum finaUblMessageTypeEnum = ublDocumentType == UblDocumentTypeEnum.UBL_INVOICE
                        ? FinaUblMessageTypeEnum.INVOICE
                        : FinaUblMessageTypeEnum.CREDIT_NOTE;

                    // Unlike the other providers, FINA receives the sender OIB, the buyer
                    // EndpointID, the invoice header ID and both business units alongside the
                    // document.
                    SendOutgoingInvoiceAckMsgResponse ret = await fina.SendUblDocument(finaUblMessageTypeEnum,
                        senderCompanyOib,
                        racun.primatelj.AccountingCustomerParty_Party_EndpointID,
                        racun.zaglavlje.ID,
                        ublDocument,
                        senderBussinesUnit,
                        buyerBussinesUnit);

                    // For FINA, failure is signalled only through IsErrorDetected, and a generic
                    // system error is returned in place of any provider detail.
                    if (ret.IsErrorDetected)
                    {
                        response.IsSuccess = false;
                        response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.generalSendInvoiceDocumentError };
                        return response;
                    }

                    // As in the other branches, the save result becomes the returned response,
                    // keyed by a newly generated GUID string.
                    response = SaveSendEDocumentToDatabase(ret, ublDocumentType, racun, ublDocument, Guid.NewGuid().ToString(), senderBussinesUnit, buyerBussinesUnit, isCopy);
                    return response;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under the PROWIS_ERACUN module before its message is
                // appended to the system error text for the caller.
                LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
                response.IsSuccess = false;
                response.ErrorMessages = new List<string>()
                        { AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message };
                return response;
            }
            // Reached only when none of the three send branches ran, and reported as a pristupna
            // točka that is not configured properly.
            response.IsSuccess = false;
            response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.selectedPtIsNotConfiguredProperly };
            return response;
        }
    }
}
