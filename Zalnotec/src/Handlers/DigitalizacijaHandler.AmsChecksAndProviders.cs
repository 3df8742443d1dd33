/*
 * Asks one of three e-invoice access-point providers (MeR, ePoslovanje or FINA) whether a buyer is
 * registered in the AMS, and whether a document the company sent had AS4 exchange errors.
 * CheckAmsStatus and CheckForAs4ExchangeErrors pick the provider from an enum and build its
 * handler with InitializeProvider. They then pass that handler to a generic worker, which
 * dispatches on the handler's runtime type and calls the provider API. Each result is a tuple of a
 * nullable bool and a user-facing message, where null mostly means the check could not be carried
 * out. Exceptions are logged under the PROWIS_ERACUN module and returned as messages instead of
 * being rethrown.
 */
using AutoMapper;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ObraRix.Common.Enums;
using ObraRix.Providers.MeR.V1.Models.Public.MerCustomModels;
using MailKit.Net.Smtp;
using MimeKit;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Validators;
using Zalnotec.Enums;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Handlers;
using Zalnotec.Localization.ProwisEInvoice;


using Zalnotec.Models;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Properties;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Dispatches on the runtime type of handler, not on T. A null handler, which is what
        /// InitializeProvider returns on failure, matches no branch and ends at the "not
        /// configured" result at the bottom.
        /// </summary>
        internal async Task<Tuple<bool?, string>> CheckAmsStatusForBuyer<T>(T handler = default, string senderCompanyOib = "", string buyerIdentifier = "", eInvoiceIdentificationTypeEnum identificationTypeEnum = eInvoiceIdentificationTypeEnum.OIB)
        {
            try
            {
                // A GLN identifier returns false with an empty message, and no provider is called.
                if (identificationTypeEnum == eInvoiceIdentificationTypeEnum.GLN)
                {
                    return new Tuple<bool?, string>(false, string.Empty);
                }

                if (handler is ObraRix.Providers.MeR.V1.MerHandler)
                {
                    // MeR is always queried with the OIB identifier type. The response is checked
                    // in a fixed order: transport exception, then provider error object, then
                    // missing body.
                    var result = await (handler as ObraRix.Providers.MeR.V1.MerHandler).CheckIdentifier(buyerIdentifier, ObraRix.Providers.MeR.V1.Enums.MerIdentifierTypeEnum.OIB);

                    if (result.isResponseException)
                    {
                        // Null, as opposed to false, tells the caller that registration is unknown
                        // because the call itself failed.
                        return new Tuple<bool?, string>(null, AppStringProwisEInvoice.generalExceptionApiMethods);
                    }
                    if (result.errorResponseV2 is not null)
                    {
                        // Here the provider's own error text goes to the user, not a generic
                        // message.
                        return new Tuple<bool?, string>(null, result.errorResponseV2.message);
                    }

                    // A call that succeeded but returned no body is treated as "not registered",
                    // and the user is pointed to eReporting.
                    if (result.checkIdentifierResponse is null)
                    {
                        return new Tuple<bool?, string>(false, AppStringProwisEInvoice.userNotFoundinAms + Environment.NewLine + AppStringProwisEInvoice.pleaseUseEreportingForNonEinvoice);
                    }

                    return new Tuple<bool?, string>(result.checkIdentifierResponse.isIdentifierRegistered, string.Empty);
                }
                else if (handler is ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler)
                {
                    // Follows the same checking order as MeR, but the provider's error text is
                    // read from errorResponse.error.
                    var result = await (handler as ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler).PostAmsCheck(buyerIdentifier, ObraRix.Providers.ePoslovanje.V1.Enums.ePoslovanjeIdentifierTypeEnum.OIB);
                    if (result.isResponseException)
                    {
                        return new Tuple<bool?, string>(null, AppStringProwisEInvoice.generalExceptionApiMethods);
                    }
                    if (result.errorResponse is not null)
                    {
                        return new Tuple<bool?, string>(null, result.errorResponse.error);
                    }

                    if (result.amsCheckResponse is null)
                    {
                        return new Tuple<bool?, string>(false, AppStringProwisEInvoice.userNotFoundinAms + Environment.NewLine + AppStringProwisEInvoice.pleaseUseEreportingForNonEinvoice);
                    }

                    // publishedOnAms is the registration answer for this provider.
                    return new Tuple<bool?, string>(result.amsCheckResponse.publishedOnAms, string.Empty);
                }
                else if (handler is Zalnotec.Externals.FinaCommunicator.Handlers.FinaHandler)
                {
                    // Unlike the other two providers, FINA's lookup also needs the sender
                    // company's OIB.
                    var result = await (handler as Zalnotec.Externals.FinaCommunicator.Handlers.FinaHandler).GetReceiverStatusByOib(senderCompanyOib, buyerIdentifier);

                    // A FINA error returns false rather than null. Callers that only treat null as
                    // a failure will read it as "buyer not registered".
                    if (result.IsErrorDetected)
                    {
                        return new Tuple<bool?, string>(false, AppStringProwisEInvoice.generalExceptionApiMethods);
                    }

                    // Channel decides which acknowledgement to read, and every non-B2B channel
                    // reads the B2G one. The buyer counts as registered only if the branch list
                    // exists and has at least one entry.
                    if (result.Channel == Zalnotec.Externals.FinaCommunicator.Enums.FinaChannelEnum.B2B)
                    {
                        if (result.B2BGetReceiverListAckMsg.BusinessBranchList is not null && result.B2BGetReceiverListAckMsg.BusinessBranchList.Length > 0)
                        {
                            return new Tuple<bool?, string>(true, string.Empty);
                        }
                        else
                        {
                            return new Tuple<bool?, string>(false, AppStringProwisEInvoice.userNotFoundinAms + Environment.NewLine + AppStringProwisEInvoice.pleaseUseEreportingForNonEinvoice);
                        }
                    }
                    else
                    {
                        if (result.B2GGetReceiverListAckMsg.BusinessBranchList is not null && result.B2GGetReceiverListAckMsg.BusinessBranchList.Length > 0)
                        {
                            return new Tuple<bool?, string>(true, string.Empty);
                        }
                        else
                        {
                            return new Tuple<bool?, string>(false, AppStringProwisEInvoice.userNotFoundinAms + Environment.NewLine + AppStringProwisEInvoice.pleaseUseEreportingForNonEinvoice);
                        }
                    }
                }

                // Reached when the handler is null or is not one of the three known provider
                // types.
                return new Tuple<bool?, string>(null, AppStringProwisEInvoice.selectedPtIsNotConfiguredProperly);
            }
            catch (Exception ex)
            {
                // The error is logged with this method's name. The user message joins the generic
                // error and the exception text with a newline.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "CheckAmsStatusForBuyer");
                return new Tuple<bool?, string>(null, AppStringProwisEInvoice.generalError + Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Only MeR actually queries AS4 errors. Here true means the query succeeded and the
        /// message holds its report; it does not mean that errors were found.
        /// </summary>
        internal async Task<Tuple<bool?, string>> CheckForAs4ExchangeErrorsForSender<T>(T handler = default, string internalDocumentNumber = "", DateTime internalDocumentDate = default)
        {
            try
            {
                if (handler is ObraRix.Providers.MeR.V1.MerHandler)
                {
                    // Errors are looked up by the company's internal document number and date.
                    var result = await (handler as ObraRix.Providers.MeR.V1.MerHandler).QueryAs4ExchangeErrorDetails(internalDocumentNumber, internalDocumentDate);

                    if (result.isResponseException)
                    {
                        return new Tuple<bool?, string>(null, AppStringProwisEInvoice.generalExceptionApiMethods);
                    }
                    // Unlike the AMS check, a provider error here is shown as the generic API
                    // message, not the provider's text.
                    if (result.errorResponse is not null)
                    {
                        return new Tuple<bool?, string>(null, AppStringProwisEInvoice.generalExceptionApiMethods);
                    }

                    // With no body, the result is false with the "AS4 check failed" text, which is
                    // distinct from the null failure results above.
                    if (result.queryAs4ExchangeErrors is null)
                    {
                        return new Tuple<bool?, string>(false, AppStringProwisEInvoice.as4CheckFailed);
                    }

                    var errorDetails = new StringBuilder();
                    // An empty item list still counts as success, and the report is the single "no
                    // data" line.
                    if (result.queryAs4ExchangeErrors.items.Count == 0)
                    {
                        errorDetails.AppendLine(AppStringProwisEInvoice.noData);
                    }
                    else
                    {
                        foreach (var item in result.queryAs4ExchangeErrors.items)
                        {
                            // Each error becomes one line: short date, " - ", short time, ": ",
                            // the short detail, then the recipient name in brackets. The formats
                            // follow the current culture, so two errors give two such lines.
                            errorDetails.AppendLine(item.timestamp.ToShortDateString() + " - " + item.timestamp.ToShortTimeString() + ": " + item.shortErrorDetail + " (" + item.recipientFriendlyName + ")");
                        }
                    }

                    return new Tuple<bool?, string>(true, errorDetails.ToString());
                }
                else if (handler is ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler)
                {
                    // ePoslovanje and FINA are not queried. They return false with an empty
                    // message.
                    return new Tuple<bool?, string>(false, string.Empty);
                }
                else if (handler is Zalnotec.Externals.FinaCommunicator.Handlers.FinaHandler)
                {
                    return new Tuple<bool?, string>(false, string.Empty);
                }


                // Reached when the handler is null, for example after InitializeProvider failed,
                // or has an unknown type.
                return new Tuple<bool?, string>(null, AppStringProwisEInvoice.selectedPtIsNotConfiguredProperly);
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "CheckForAs4ExchangeErrorsForSender");
                return new Tuple<bool?, string>(null, AppStringProwisEInvoice.generalError + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Validates the inputs and builds the handler for the chosen provider and environment. The
        /// new object is cast through object to T, so a T that does not match the provider throws.
        /// That exception and every other one is caught and logged, and default is returned, so
        /// callers must handle a null handler. ptData is only checked for null, and
        /// ptAuthorizations is not read.
        /// </summary>
        private T InitializeProvider<T>(eInvoiceProvidersEnum eRacunProvider, ObraRix.Common.Enums.EnvironmentEnum environmentEnum, string companyOib, EraPristupnaTocka ptData, EraPristupnaTockaPostavke ptSettings, EraPristupnaTockaOvlasti ptAuthorizations)
        {
            try
            {
                // None is rejected before any other check, so a missing provider is reported ahead
                // of missing company or settings data.
                if (eRacunProvider == eInvoiceProvidersEnum.None)
                {
                    throw new Exception(AppStringProwisEInvoice.noPtSelected);
                }
                if (string.IsNullOrEmpty(companyOib))
                {
                    throw new ArgumentNullException(AppStringProwisEInvoice.compayOibIsMandatory);
                }
                if (ptData is null)
                {
                    throw new Exception(AppStringProwisEInvoice.noPtDataAvaliable);
                }
                if (ptSettings is null)
                {
                    throw new Exception(AppStringProwisEInvoice.noPtDataSettingsAvaliable);
                }

                // MeR needs a username, password, company OIB and API key. In TEST the Demo*
                // fields of the settings are used, otherwise the production ones.
                if (eRacunProvider == eInvoiceProvidersEnum.MeR)
                {
                    if (environmentEnum == EnvironmentEnum.TEST)
                    {
                        return (T)(object)new ObraRix.Providers.MeR.V1.MerHandler(environmentEnum, ptSettings.DemoKorisnickoIme, ptSettings.DemoLozinka, companyOib, ptSettings.DemoApiKljuc, "SOFTWARE-ID-PLACEHOLDER");
                    }
                    else
                    {
                        return (T)(object)new ObraRix.Providers.MeR.V1.MerHandler(environmentEnum, ptSettings.KorisnickoIme, ptSettings.Lozinka, companyOib, ptSettings.ApiKljuc, "SOFTWARE-ID-PLACEHOLDER");
                    }
                }
                else if (eRacunProvider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    // ePoslovanje needs only an API key, again taken from the Demo field in TEST.
                    if (environmentEnum == EnvironmentEnum.TEST)
                    {
                        return (T)(object)new ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler(environmentEnum, ptSettings.DemoApiKljuc, "SOFTWARE-ID-PLACEHOLDER");
                    }
                    else
                    {
                        return (T)(object)new ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler(environmentEnum, ptSettings.ApiKljuc, "SOFTWARE-ID-PLACEHOLDER");
                    }
                }
                else if (eRacunProvider == eInvoiceProvidersEnum.FINA)
                {
                    // FINA receives the whole settings object, and no test/production split is
                    // made here.
                    return (T)(object)new Zalnotec.Externals.FinaCommunicator.Handlers.FinaHandler(environmentEnum, ptSettings);
                }

                // Any provider value outside the three handled ones ends here and is reported as
                // "no access point selected".
                throw new Exception(AppStringProwisEInvoice.noPtSelected);
            }
            catch (Exception ex)
            {
                // Logged without a method tag. Returning default means the caller's handler
                // variable ends up null.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                return default;
            }
        }
        /// <summary>
        /// Entry point for the buyer check: builds the handler for the given provider and delegates
        /// to CheckAmsStatusForBuyer. identificationTypeEnum is not passed on, so the worker always
        /// runs with its OIB default.
        /// </summary>
        internal async Task<Tuple<bool?, string>> CheckAmsStatus(eInvoiceProvidersEnum eRacunProvider, ObraRix.Common.Enums.EnvironmentEnum environmentEnum, string senderCompanyOib, string buyerIdentifier, EraPristupnaTocka ptData, EraPristupnaTockaPostavke ptSettings, EraPristupnaTockaOvlasti ptAuthorizations, eInvoiceIdentificationTypeEnum identificationTypeEnum = eInvoiceIdentificationTypeEnum.OIB)
        {
            ObraRix.Providers.MeR.V1.MerHandler merHandler = null;
            ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler ePoslovanjeHandler = null;
            Zalnotec.Externals.FinaCommunicator.Handlers.FinaHandler finaHandler = null;

            // Stays null when eRacunProvider is not one of the three handled providers (for
            // example None), so callers get a null tuple rather than a message.
            Tuple<bool?, string> checkResult = null;

            if (eRacunProvider == eInvoiceProvidersEnum.MeR)
            {
                // If initialization fails, merHandler is null and the worker returns the "not
                // configured" message instead of throwing.
                merHandler = InitializeProvider<ObraRix.Providers.MeR.V1.MerHandler>(eRacunProvider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                // BuyerIdentifier is always OIB on (here we lock GLN for Prowis PT). Buyer can be with GLN on ERS.
                checkResult = await CheckAmsStatusForBuyer(merHandler, senderCompanyOib, buyerIdentifier);
            }
            else if (eRacunProvider == eInvoiceProvidersEnum.ePoslovanje)
            {
                ePoslovanjeHandler = InitializeProvider<ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler>(eRacunProvider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                // BuyerIdentifier is always OIB on (here we lock GLN for Prowis PT). Buyer can be with GLN on ERS.
                checkResult = await CheckAmsStatusForBuyer(ePoslovanjeHandler, senderCompanyOib, buyerIdentifier);
            }
            else if (eRacunProvider == eInvoiceProvidersEnum.FINA)
            {
                finaHandler = InitializeProvider<Zalnotec.Externals.FinaCommunicator.Handlers.FinaHandler>(eRacunProvider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                // BuyerIdentifier is always OIB on (here we lock GLN for Prowis PT). Buyer can be with GLN on ERS.
                checkResult = await CheckAmsStatusForBuyer(finaHandler, senderCompanyOib, buyerIdentifier);
            }
            return checkResult;
        }
        /// <summary>
        /// Entry point for the AS4 error check: builds the handler for the given provider and
        /// delegates to CheckForAs4ExchangeErrorsForSender. senderCompanyOib is used only to build
        /// the handler.
        /// </summary>
        internal async Task<Tuple<bool?, string>> CheckForAs4ExchangeErrors(eInvoiceProvidersEnum eRacunProvider, ObraRix.Common.Enums.EnvironmentEnum environmentEnum, string senderCompanyOib, string internalDocumentNumber, DateTime internalDocumentDate, EraPristupnaTocka ptData, EraPristupnaTockaPostavke ptSettings, EraPristupnaTockaOvlasti ptAuthorizations)
        {
            ObraRix.Providers.MeR.V1.MerHandler merHandler = null;
            ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler ePoslovanjeHandler = null;
            Zalnotec.Externals.FinaCommunicator.Handlers.FinaHandler finaHandler = null;

            // As in CheckAmsStatus, this remains null for any provider outside the three handled
            // branches.
            Tuple<bool?, string> checkResult = null;

            if (eRacunProvider == eInvoiceProvidersEnum.MeR)
            {
                merHandler = InitializeProvider<ObraRix.Providers.MeR.V1.MerHandler>(eRacunProvider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                checkResult = await CheckForAs4ExchangeErrorsForSender(merHandler, internalDocumentNumber, internalDocumentDate);
            }
            else if (eRacunProvider == eInvoiceProvidersEnum.ePoslovanje)
            {
                // The handler is still built and its settings validated, even though the worker
                // returns false for this provider without calling it.
                ePoslovanjeHandler = InitializeProvider<ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler>(eRacunProvider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                checkResult = await CheckForAs4ExchangeErrorsForSender(ePoslovanjeHandler, internalDocumentNumber, internalDocumentDate);
            }
            else if (eRacunProvider == eInvoiceProvidersEnum.FINA)
            {
                // FINA likewise goes through full initialization, even though the worker makes no
                // AS4 call for it.
                finaHandler = InitializeProvider<Zalnotec.Externals.FinaCommunicator.Handlers.FinaHandler>(eRacunProvider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                checkResult = await CheckForAs4ExchangeErrorsForSender(finaHandler, internalDocumentNumber, internalDocumentDate);
            }
            // Returns the worker's tuple, or null when no provider branch matched.
            return checkResult;
        }
    }
}
