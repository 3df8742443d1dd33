/*
 * Reads the status of one invoice at an e-invoice access point and turns it into a status
 * response. One method asks for fiscalization status and the other for e-reporting status, and
 * both follow the same path. Each first rejects an empty identifier. It then either takes the
 * handler passed in, when its runtime type is one of the three known provider handlers, or builds
 * one through InitializeProvider from the access-point data. Next it branches on the provider
 * value, runs that provider's inbox or outbox status query for the direction, and picks the
 * matching channel and accepted status out of the reply. Any exception on the way is logged and
 * returned as a failed response.
 */
using ObraRix.Common.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        #region Common methods

        #region Fiscalization methods

        /// <summary>
        /// Providers are getting fiscal status from special requests
        /// Report response can be get async, send/receive request is allways sync
        /// </summary>
        /// <param name="ptIdentifier">Entity identifier with whom you get status - Provider invoice ID in fact</param>
        private async Task<PtFiscalizationStatusResponse> GetFiscalizationStatus<T>(
            T handler,
            eInvoiceProvidersEnum provider,
            EnvironmentEnum environmentEnum,
            string companyOib,
            EraPristupnaTocka ptData,
            EraPristupnaTockaPostavke ptSettings,
            EraPristupnaTockaOvlasti ptAuthorizations,
            string ptIdentifier,
            eInvoiceCommunicationChannelDirectionEnum directionEnum)
        {
            #region Constructors

            // The handler checks below set at most one of these two locals. The provider branch
            // further down reads the local that matches provider, so a handler that is passed in
            // must be of the type that provider names. Otherwise the later status call has no
            // handler to run on and ends in the catch block as a failure.
            ObraRix.Providers.MeR.V1.MerHandler merHandlerC = null;
            FinaHandler finaHandlerC = null;

            #endregion

            #region Variables

            // Every return, including the one in the catch block, hands back this single object.
            // Callers therefore always get a value and read the outcome from IsSuccess and Error.
            PtFiscalizationStatusResponse response = new();

            #endregion

            #region Methods

            // The try covers handler setup as well as the provider calls. A throw from
            // InitializeProvider is therefore also logged and reported as IsSuccess false.
            try
            {
            #region Check parameters

            // Both MeR and FINA look the invoice up by this identifier. An empty or null value
            // ends the call before any handler is built or any provider is contacted.
            if (string.IsNullOrEmpty(ptIdentifier))
            {
                response.IsSuccess = false;
                return response;
            }

            #endregion

            #region Handler null check

            // A null handler fails all three type tests and falls through to the else branch.
            // Callers can therefore pass null and let the method build the handler from ptData,
            // ptSettings and ptAuthorizations.
            if (handler is ObraRix.Providers.MeR.V1.MerHandler)
            {
                merHandlerC = handler as ObraRix.Providers.MeR.V1.MerHandler;
            }
            else if (handler is ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler)
            {
                /* Noting because right now for eposlovanje that response is not implemented from vendor while sending invoice does not return PT informations */
            }
            else if (handler is FinaHandler)
            {
                finaHandlerC = handler as FinaHandler;
            }
            else
            {
                // Here the provider value decides which handler type InitializeProvider builds. A
                // provider outside the three handled ones fails at once, before any remote call.
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    merHandlerC = InitializeProvider<ObraRix.Providers.MeR.V1.MerHandler>(
                        provider,
                        environmentEnum,
                        companyOib,
                        ptData,
                        ptSettings,
                        ptAuthorizations);
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    // The built ePoslovanje handler is not stored. The ePoslovanje branch further
                    // down returns a failed response without calling the provider.
                    InitializeProvider<ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler>(
                        provider,
                        environmentEnum,
                        companyOib,
                        ptData,
                        ptSettings,
                        ptAuthorizations);
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    finaHandlerC = InitializeProvider<FinaHandler>(
                        provider,
                        environmentEnum,
                        companyOib,
                        ptData,
                        ptSettings,
                        ptAuthorizations);
                }
                else
                {
                    response.IsSuccess = false;
                    return response;
                }
            }

            #endregion

            // This dispatch follows provider, not the runtime type of the handler that was tested
            // above.
            if (provider == eInvoiceProvidersEnum.MeR)
            {
                // The MeR status queries take a numeric electronic ID. TryParse leaves 0 when
                // ptIdentifier is not an integer, so "ABC-12" gives 0, and "0" also gives 0. The
                // check below catches both cases.
                int providerInvoiceId = 0;
                int.TryParse(ptIdentifier, out providerInvoiceId);

                if (providerInvoiceId != 0)
                {
                    // Only OUTGOING queries the outbox. Every other direction value, INCOMING
                    // included, goes to the inbox query in the else branch.
                    if (directionEnum == eInvoiceCommunicationChannelDirectionEnum.OUTGOING)
                    {
                        // The reply is checked in this order: null, the exception flag, the V3
                        // error body, then the per-channel status items.
                        ObraRix.Providers.MeR.V1.Models.MerFiscalizationStatusOutboxResponse mer = await merHandlerC
                            .FiscalizationStatusOutbox(electronicId: providerInvoiceId);

                        if (mer is not null)
                        {
                            // When the exception flag is set, nothing is logged here. The response
                            // simply fails and Error is not set.
                            if (mer.isResponseException)
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                            if (!mer.isResponseException)
                            {
                                if (mer.errorResponseV3 != null)
                                {
                                    // The provider's error message goes only to the info log.
                                    // Error on the response is not set, so the caller sees a
                                    // failure without the message text.
                                    LogHandler.InfoLog(
                                        Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN,
                                        mer.errorResponseV3.message,
                                        "");

                                    response.IsSuccess = false;
                                    return response;
                                }

                                // The first B2B item decides the result; items on other channels
                                // are skipped. If no item is B2B, the call ends after the loop.
                                foreach (ObraRix.Providers.MeR.V1.Models.FiscalizationStatusOutboxResponse item in
                                    mer.fiscalizationOutboxResponses)
                                {
                                    if (item.ChannelTypeExp == ObraRix.Providers.MeR.V1.Enums.MerChannelTypeEnum.B2B)
                                    {
                                        // Every message of this item that is not Uspjesna is
                                        // collected here. If none succeeds, the caller gets all of
                                        // them back in Error.
                                        var notChecked = new List<ObraRix.Providers.MeR.V1.Models.FiscalizationStatusOutboxResponse.FiscalizationMessage>();
                                        foreach (ObraRix.Providers.MeR.V1.Models.FiscalizationStatusOutboxResponse.FiscalizationMessage merInner in item.messages)
                                        {
                                            // The first Uspjesna message wins, even when earlier
                                            // messages had other statuses. For messages
                                            // [ObradaUTijeku, Uspjesna], the first goes into
                                            // notChecked, and the second returns success with its
                                            // encoded XML, fiscalization date and request ID.
                                            if (merInner.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusFiskalizacijaEnum.Uspjesna)
                                            {
                                                response.EncodedFiscalMessage = merInner.encodedXml;
                                                response.FiscalizationTime = merInner.dateOfFiscalization;
                                                response.RequestId = merInner.fiscalizationRequestId;
                                                response.IsSuccess = true;
                                                // For items [POREZNA_PP, B2B containing an Uspjesna
                                                // message], the first item sets
                                                // wrongFiscalTypeSelected and this line removes it
                                                // again.
                                                response.Error = null;
                                                return response;
                                            }
                                            else if (merInner.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusFiskalizacijaEnum.ObradaUTijeku)
                                            {
                                                // ObradaUTijeku and every other non-Uspjesna status
                                                // are handled the same way. None of them ends the
                                                // loop, so a later Uspjesna message in the same item
                                                // still wins.
                                                notChecked.Add(merInner);
                                            }
                                            else
                                            {
                                                notChecked.Add(merInner);
                                            }
                                        }

                                        // Without an Uspjesna message, the collected messages are
                                        // serialized as indented JSON into Error, so two
                                        // unfinished messages give a JSON array of two objects. An
                                        // item with no messages gives an empty string, which also
                                        // replaces any wrongFiscalTypeSelected set by an earlier
                                        // item.
                                        response.IsSuccess = false;
                                        response.Error = notChecked.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(
                                            notChecked,
                                            Newtonsoft.Json.Formatting.Indented)
                                            : string.Empty;
                                        // Returning here means the items after this one are never
                                        // examined, even another B2B item.
                                        return response;
                                    }
                                    else
                                    {
                                        response.IsSuccess = false;
                                        // This item is not B2B. The next items are still checked.
                                        response.Error = Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice.wrongFiscalTypeSelected;
                                        continue;
                                    }
                                }

                                // Reached when no item is B2B. An empty collection gives
                                // systemError, otherwise wrongFiscalTypeSelected is kept.
                                response.IsSuccess = false;
                                response.Error ??= Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice.systemError;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            // A null reply is a failure, and Error stays unset.
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else
                    {
                        // The inbox reply goes through the same checks as the outbox branch. Its
                        // item and message types are separate, but the fields read from them have
                        // the same names.
                        ObraRix.Providers.MeR.V1.Models.MerFiscalizationStatusInboxResponse mer = await merHandlerC
                            .FiscalizationStatusInbox(electronicId: providerInvoiceId);

                        if (mer is not null)
                        {
                            // As in the outbox branch, a flagged exception fails the call without
                            // logging and without setting Error.
                            if (mer.isResponseException)
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                            if (!mer.isResponseException)
                            {
                                // The V3 error message is logged at info level only and is not
                                // copied into Error.
                                if (mer.errorResponseV3 != null)
                                {
                                    LogHandler.InfoLog(
                                        Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN,
                                        mer.errorResponseV3.message,
                                        "");

                                    response.IsSuccess = false;
                                    return response;
                                }

                                // As with the outbox, the first B2B item decides the result, and
                                // items on other channels are skipped.
                                foreach (ObraRix.Providers.MeR.V1.Models.FiscalizationStatusInboxResponse item in mer.fiscalizationInboxResponses)
                                {
                                    if (item.ChannelTypeExp == ObraRix.Providers.MeR.V1.Enums.MerChannelTypeEnum.B2B)
                                    {
                                        // Collects the inbox messages of the first B2B item that
                                        // are not Uspjesna.
                                        var notChecked = new List<ObraRix.Providers.MeR.V1.Models.FiscalizationStatusInboxResponse.FiscalizationMessage>();
                                        foreach (ObraRix.Providers.MeR.V1.Models.FiscalizationStatusInboxResponse.FiscalizationMessage merInner in item.messages)
                                        {
                                            // The first Uspjesna message returns success with its
                                            // encoded XML, fiscalization date and request ID, and
                                            // clears any Error left by a skipped item.
                                            if (merInner.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusFiskalizacijaEnum.Uspjesna)
                                            {
                                                response.EncodedFiscalMessage = merInner.encodedXml;
                                                response.FiscalizationTime = merInner.dateOfFiscalization;
                                                response.RequestId = merInner.fiscalizationRequestId;
                                                response.IsSuccess = true;
                                                response.Error = null;
                                                return response;
                                            }
                                            else if (merInner.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusFiskalizacijaEnum.ObradaUTijeku)
                                            {
                                                notChecked.Add(merInner);
                                            }
                                            else
                                            {
                                                notChecked.Add(merInner);
                                            }
                                        }

                                        // No Uspjesna message in the B2B item gives a failure that
                                        // carries the other messages as indented JSON. An item
                                        // with no messages gives an empty string.
                                        response.IsSuccess = false;
                                        response.Error = notChecked.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(
                                            notChecked,
                                            Newtonsoft.Json.Formatting.Indented)
                                            : string.Empty;
                                        return response;
                                    }
                                    else
                                    {
                                        response.IsSuccess = false;
                                        // A non-B2B item records wrongFiscalTypeSelected, and the
                                        // loop continues to the next item.
                                        response.Error = Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice.wrongFiscalTypeSelected;
                                        continue;
                                    }
                                }

                                response.IsSuccess = false;
                                // Reached only when no inbox item is B2B. An empty collection
                                // gives systemError; otherwise the wrongFiscalTypeSelected from
                                // the last skipped item stays.
                                response.Error ??= Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice.systemError;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                }
                else
                {
                    // A zero ID makes no MeR call and returns the response as created, without
                    // setting IsSuccess or Error here.
                    return response;
                }
            }
            else if (provider == eInvoiceProvidersEnum.ePoslovanje)
            {
                /* Noting because right now for eposlovanje that response is not implemented from vendor while sending invoice does not return PT informations */
                response.IsSuccess = false;
                // ePoslovanje never yields a status here. The response fails without any provider
                // call, whatever the direction.
                return response;
            }
            else if (provider == eInvoiceProvidersEnum.FINA)
            {
                // FINA is queried with companyOib and ptIdentifier as given; unlike MeR, the
                // identifier is not parsed to a number. Only OUTGOING and INCOMING are handled,
                // and any other direction fails.
                if (directionEnum == eInvoiceCommunicationChannelDirectionEnum.OUTGOING)
                {
                    Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive.GetOutgoingInvoiceFiskStatusAckMsgResponse fina = await finaHandlerC
                       .GetSentDocumentFiscalStatusByFinaId(companyOib, ptIdentifier, "");
                    // IsErrorDetected is checked before the channel, so a failed FINA call never
                    // reaches the nested message properties.
                    if (fina.IsErrorDetected)
                    {
                        response.IsSuccess = false;
                        return response;
                    }

                    // The reply carries one channel value. Only the B2B or the B2G message that
                    // matches it is read, and any other channel value fails.
                    if (fina.Channel == FinaChannelEnum.B2B)
                    {
                        // The status item is read only when the acknowledgement code equals
                        // ACCEPTED, compared as an int. Any other code fails without looking at
                        // the item.
                        if (fina.B2BGetB2BOutgoingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            // The item must be the outgoing fiscal status type. The type pattern
                            // is also false for null, so a missing item or an item of another type
                            // fails here.
                            if (fina.B2BGetB2BOutgoingInvoiceFiskStatusAckMsg.Item is FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatus invoiceStatus)
                            {
                                // IsSuccess copies the status flag inside FiskStatus, so an
                                // accepted reply can still end as false. Only the time is copied
                                // as well; EncodedFiscalMessage and RequestId stay unset for FINA.
                                response.IsSuccess = invoiceStatus.FiskStatus.Status;
                                response.FiscalizationTime = invoiceStatus.FiskStatus.StatusTimestamp;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else if (fina.Channel == FinaChannelEnum.B2G)
                    {
                        // B2G has its own acknowledgement and item types, but the checks are the
                        // same as for B2B: an ACCEPTED code, then the outgoing fiscal status item.
                        if (fina.B2GGetB2GOutgoingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            if (fina.B2GGetB2GOutgoingInvoiceFiskStatusAckMsg.Item is FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatus invoiceStatus)
                            {
                                // As for B2B, the result is the FiskStatus flag and its timestamp,
                                // with no encoded message or request ID.
                                response.IsSuccess = invoiceStatus.FiskStatus.Status;
                                response.FiscalizationTime = invoiceStatus.FiskStatus.StatusTimestamp;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        return response;
                    }
                }
                else if (directionEnum == eInvoiceCommunicationChannelDirectionEnum.INCOMING)
                {
                    // Incoming documents use the received-document query. The checks then mirror
                    // the outgoing branch, using the incoming B2B and B2G types.
                    Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive.GetIncomingInvoiceFiskStatusAckMsgResponse fina = await finaHandlerC
                      .GetReceivedDocumentFiscalStatusByFinaId(companyOib, ptIdentifier, "");
                    if (fina.IsErrorDetected)
                    {
                        response.IsSuccess = false;
                        return response;
                    }

                    if (fina.Channel == FinaChannelEnum.B2B)
                    {
                        if (fina.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            // The incoming fiscal status item is required. A null item or an item
                            // of another type fails through the pattern test.
                            if (fina.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item is FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatus invoiceStatus)
                            {
                                // The FiskStatus flag decides success, and its timestamp becomes
                                // FiscalizationTime.
                                response.IsSuccess = invoiceStatus.FiskStatus.Status;
                                response.FiscalizationTime = invoiceStatus.FiskStatus.StatusTimestamp;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else if (fina.Channel == FinaChannelEnum.B2G)
                    {
                        if (fina.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            // The incoming B2G item carries the same FiskStatus flag and timestamp
                            // as the B2B one.
                            if (fina.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item is FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatus invoiceStatus)
                            {
                                response.IsSuccess = invoiceStatus.FiskStatus.Status;
                                response.FiscalizationTime = invoiceStatus.FiskStatus.StatusTimestamp;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        return response;
                    }
                }
                else
                {
                    // A direction other than OUTGOING or INCOMING fails for FINA, whereas for MeR
                    // any non-OUTGOING direction goes to the inbox query.
                    response.IsSuccess = false;
                    return response;
                }
            }
            else
            {
                // Reached when a handler of a known type is passed in with a provider value other
                // than the three above. The setup step checks provider only when it has to build
                // the handler.
                response.IsSuccess = false;
                return response;
            }
            }

            #endregion

            #region Catch block

            catch (Exception ex)
            {
                // Exceptions from handler setup, provider calls or reading nested reply properties
                // end here. The exception is logged under PROWIS_ERACUN, and the response is
                // returned as failed, keeping any Error text set before the throw.
                LogHandler.ErrorLog(
                    Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN,
                    ex);

                response.IsSuccess = false;
                return response;
            }

            #endregion
        }

        #endregion

        #region Reporting methods

        /// <summary>
        /// Providers are getting reporting status from special requests
        /// Report response can be get async, send/receive request is allways sync
        /// </summary>
        /// <param name="ptIdentifier">Entity identifier with whom you get status - Provider invoice ID in fact</param>
        private async Task<PtEReportingStatusResponse> GetEReportingStatus<T>(
           T handler,
           eInvoiceProvidersEnum provider,
           EnvironmentEnum environmentEnum,
           string companyOib,
           EraPristupnaTocka ptData,
           EraPristupnaTockaPostavke ptSettings,
           EraPristupnaTockaOvlasti ptAuthorizations,
           string ptIdentifier,
           eInvoiceCommunicationChannelDirectionEnum directionEnum)
        {
            #region Constructors

            // Handlers are resolved exactly as in the fiscalization method. Only the MeR channel
            // filter and the FINA item types differ between the two methods.
            ObraRix.Providers.MeR.V1.MerHandler merHandlerC = null;
            FinaHandler finaHandlerC = null;

            #endregion

            #region Variables

            // Filled the same way as the fiscalization response; for MeR this includes
            // EncodedFiscalMessage, FiscalizationTime and RequestId.
            PtEReportingStatusResponse response = new();

            #endregion

            #region Methods

            try
            {
            #region Check parameters

            // An empty or null identifier fails before any handler is built.
            if (string.IsNullOrEmpty(ptIdentifier))
            {
                response.IsSuccess = false;
                return response;
            }

            #endregion

            #region Handler null check

            // Same type tests as above: a null or unrecognised handler is built from the provider
            // value and the access-point data.
            if (handler is ObraRix.Providers.MeR.V1.MerHandler)
            {
                merHandlerC = handler as ObraRix.Providers.MeR.V1.MerHandler;
            }
            else if (handler is ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler)
            {
                /* Noting because right now for eposlovanje that response is not implemented from vendor while sending invoice does not return PT informations */
            }
            else if (handler is FinaHandler)
            {
                finaHandlerC = handler as FinaHandler;
            }
            else
            {
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    merHandlerC = InitializeProvider<ObraRix.Providers.MeR.V1.MerHandler>(
                        provider,
                        environmentEnum,
                        companyOib,
                        ptData,
                        ptSettings,
                        ptAuthorizations);
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    // The built handler is discarded, since ePoslovanje reporting returns a
                    // failure below without a provider call.
                    InitializeProvider<ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler>(
                        provider,
                        environmentEnum,
                        companyOib,
                        ptData,
                        ptSettings,
                        ptAuthorizations);
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    // The FINA handler built here serves both the outgoing and the incoming
                    // document-status queries further down.
                    finaHandlerC = InitializeProvider<FinaHandler>(
                        provider,
                        environmentEnum,
                        companyOib,
                        ptData,
                        ptSettings,
                        ptAuthorizations);
                }
                else
                {
                    response.IsSuccess = false;
                    return response;
                }
            }

            #endregion

            if (provider == eInvoiceProvidersEnum.MeR)
            {
                // TryParse leaves 0 for a non-numeric identifier, and "0" also gives 0. Either way
                // the MeR branch returns the untouched response at its else.
                int providerInvoiceId = 0;
                int.TryParse(ptIdentifier, out providerInvoiceId);

                if (providerInvoiceId != 0)
                {
                    // Only OUTGOING reads the outbox; any other direction reads the inbox.
                    if (directionEnum == eInvoiceCommunicationChannelDirectionEnum.OUTGOING)
                    {
                        // Reporting status comes from the same fiscalization outbox query as in
                        // the fiscalization method; only the channel picked from its items
                        // differs.
                        ObraRix.Providers.MeR.V1.Models.MerFiscalizationStatusOutboxResponse mer = await merHandlerC
                            .FiscalizationStatusOutbox(electronicId: providerInvoiceId);

                        if (mer is not null)
                        {
                            // A flagged exception fails the call without logging and leaves Error
                            // unset.
                            if (mer.isResponseException)
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                            if (!mer.isResponseException)
                            {
                                if (mer.errorResponseV3 != null)
                                {
                                    // The V3 error text is logged at info level only, so Error on
                                    // the response stays unset.
                                    LogHandler.InfoLog(
                                        Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN,
                                        mer.errorResponseV3.message,
                                        "");

                                    response.IsSuccess = false;
                                    return response;
                                }

                                // The first POREZNA_PP item decides the result. Items on other
                                // channels are skipped.
                                foreach (ObraRix.Providers.MeR.V1.Models.FiscalizationStatusOutboxResponse item in
                                    mer.fiscalizationOutboxResponses)
                                {
                                    // Payment reporting is read from the POREZNA_PP channel, while
                                    // fiscalization reads B2B. If no item has this channel, the
                                    // call fails with wrongFiscalTypeSelected.
                                    if (item.ChannelTypeExp == ObraRix.Providers.MeR.V1.Enums.MerChannelTypeEnum.POREZNA_PP)
                                    {
                                        // Collects every POREZNA_PP message that is not Uspjesna,
                                        // whatever its status.
                                        var notChecked = new List<ObraRix.Providers.MeR.V1.Models.FiscalizationStatusOutboxResponse.FiscalizationMessage>();
                                        foreach (ObraRix.Providers.MeR.V1.Models.FiscalizationStatusOutboxResponse.FiscalizationMessage merInner in item.messages)
                                        {
                                            // The first successful message wins. As in the
                                            // fiscalization method, Error is reset to null, since
                                            // a skipped earlier item may have set it.
                                            if (merInner.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusFiskalizacijaEnum.Uspjesna)
                                            {
                                                response.EncodedFiscalMessage = merInner.encodedXml;
                                                response.FiscalizationTime = merInner.dateOfFiscalization;
                                                response.RequestId = merInner.fiscalizationRequestId;
                                                response.IsSuccess = true;
                                                response.Error = null;
                                                return response;
                                            }
                                            else if (merInner.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusFiskalizacijaEnum.ObradaUTijeku)
                                            {
                                                // ObradaUTijeku and all other statuses are collected
                                                // alike, so a later Uspjesna message in the same
                                                // item still ends in success.
                                                notChecked.Add(merInner);
                                            }
                                            else
                                            {
                                                notChecked.Add(merInner);
                                            }
                                        }

                                        // A POREZNA_PP item whose only message is ObradaUTijeku
                                        // gives IsSuccess false and a one-element indented JSON
                                        // array in Error. An item with no messages gives an empty
                                        // string.
                                        response.IsSuccess = false;
                                        response.Error = notChecked.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(
                                            notChecked,
                                            Newtonsoft.Json.Formatting.Indented)
                                            : string.Empty;
                                        // Later items are never examined once the first POREZNA_PP
                                        // item has been handled.
                                        return response;
                                    }
                                    else
                                    {
                                        response.IsSuccess = false;
                                        // A skipped item records wrongFiscalTypeSelected. The
                                        // first POREZNA_PP item either clears this on success or
                                        // overwrites it with its own serialized messages.
                                        response.Error = Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice.wrongFiscalTypeSelected;
                                        continue;
                                    }
                                }

                                // Reached when no item is POREZNA_PP. An empty collection gives
                                // systemError, otherwise wrongFiscalTypeSelected is kept.
                                response.IsSuccess = false;
                                response.Error ??= Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice.systemError;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else
                    {
                        // The inbox query handles any direction other than OUTGOING and goes
                        // through the same checks as the outbox branch.
                        ObraRix.Providers.MeR.V1.Models.MerFiscalizationStatusInboxResponse mer = await merHandlerC
                            .FiscalizationStatusInbox(electronicId: providerInvoiceId);

                        if (mer is not null)
                        {
                            // A flagged exception fails without logging, as in the outbox branch.
                            if (mer.isResponseException)
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                            if (!mer.isResponseException)
                            {
                                if (mer.errorResponseV3 != null)
                                {
                                    LogHandler.InfoLog(
                                        Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN,
                                        mer.errorResponseV3.message,
                                        "");

                                    response.IsSuccess = false;
                                    return response;
                                }

                                foreach (ObraRix.Providers.MeR.V1.Models.FiscalizationStatusInboxResponse item in mer.fiscalizationInboxResponses)
                                {
                                    // The POREZNA_PP channel again. Items on other channels are
                                    // skipped.
                                    if (item.ChannelTypeExp == ObraRix.Providers.MeR.V1.Enums.MerChannelTypeEnum.POREZNA_PP)
                                    {
                                        // Collects the inbox POREZNA_PP messages that are not
                                        // Uspjesna.
                                        var notChecked = new List<ObraRix.Providers.MeR.V1.Models.FiscalizationStatusInboxResponse.FiscalizationMessage>();
                                        foreach (ObraRix.Providers.MeR.V1.Models.FiscalizationStatusInboxResponse.FiscalizationMessage merInner in item.messages)
                                        {
                                            // The first Uspjesna message returns its encoded XML,
                                            // date and request ID, and clears any Error left by a
                                            // skipped item.
                                            if (merInner.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusFiskalizacijaEnum.Uspjesna)
                                            {
                                                response.EncodedFiscalMessage = merInner.encodedXml;
                                                response.FiscalizationTime = merInner.dateOfFiscalization;
                                                response.RequestId = merInner.fiscalizationRequestId;
                                                response.IsSuccess = true;
                                                response.Error = null;
                                                return response;
                                            }
                                            else if (merInner.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusFiskalizacijaEnum.ObradaUTijeku)
                                            {
                                                notChecked.Add(merInner);
                                            }
                                            else
                                            {
                                                notChecked.Add(merInner);
                                            }
                                        }

                                        // No Uspjesna message gives a failure with the other
                                        // messages as indented JSON, or an empty string when the
                                        // item has no messages.
                                        response.IsSuccess = false;
                                        response.Error = notChecked.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(
                                            notChecked,
                                            Newtonsoft.Json.Formatting.Indented)
                                            : string.Empty;
                                        return response;
                                    }
                                    else
                                    {
                                        response.IsSuccess = false;
                                        response.Error = Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice.wrongFiscalTypeSelected;
                                        continue;
                                    }
                                }

                                response.IsSuccess = false;
                                // An empty inbox collection gives systemError here; otherwise the
                                // wrongFiscalTypeSelected from skipped items stays.
                                response.Error ??= Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice.systemError;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                }
                else
                {
                    // A zero or non-numeric ID makes no MeR call and returns the response as
                    // created.
                    return response;
                }
            }
            else if (provider == eInvoiceProvidersEnum.ePoslovanje)
            {
                /* Noting because right now for eposlovanje that response is not implemented from vendor while sending invoice does not return PT informations */
                response.IsSuccess = false;
                // ePoslovanje reporting always fails without a provider call.
                return response;
            }
            else if (provider == eInvoiceProvidersEnum.FINA)
            {
                // FINA reporting uses the same two document-status queries as fiscalization and
                // reads a different item type out of each reply.
                if (directionEnum == eInvoiceCommunicationChannelDirectionEnum.OUTGOING)
                {
                    Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive.GetOutgoingInvoiceFiskStatusAckMsgResponse fina = await finaHandlerC
                        .GetSentDocumentFiscalStatusByFinaId(companyOib, ptIdentifier, "");
                    // A detected error ends the call before any channel-specific message is
                    // touched.
                    if (fina.IsErrorDetected)
                    {
                        response.IsSuccess = false;
                        return response;
                    }

                    if (fina.Channel == FinaChannelEnum.B2B)
                    {
                        // The reporting item is read only when the B2B acknowledgement code equals
                        // ACCEPTED.
                        if (fina.B2BGetB2BOutgoingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            // Outgoing documents expect the payment-reporting item. A fiscal
                            // status item in the same slot fails the pattern and gives IsSuccess
                            // false.
                            if (fina.B2BGetB2BOutgoingInvoiceFiskStatusAckMsg.Item is FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusAckMsgB2BOutgoingInvoiceFiskStatusReportPaymentStatus invoiceStatus)
                            {
                                // Status and StatusTimestamp sit directly on this item, not under
                                // FiskStatus as in the fiscalization method.
                                response.IsSuccess = invoiceStatus.Status;
                                response.FiscalizationTime = invoiceStatus.StatusTimestamp;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else if (fina.Channel == FinaChannelEnum.B2G)
                    {
                        if (fina.B2GGetB2GOutgoingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            // The outgoing B2G reply is checked for its own payment-reporting item
                            // type.
                            if (fina.B2GGetB2GOutgoingInvoiceFiskStatusAckMsg.Item is FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusAckMsgB2GOutgoingInvoiceFiskStatusReportPaymentStatus invoiceStatus)
                            {
                                response.IsSuccess = invoiceStatus.Status;
                                response.FiscalizationTime = invoiceStatus.StatusTimestamp;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else
                    {
                        // A channel other than B2B or B2G fails.
                        response.IsSuccess = false;
                        return response;
                    }
                }
                else if (directionEnum == eInvoiceCommunicationChannelDirectionEnum.INCOMING)
                {
                    // Incoming documents use the received-document query with the same identifier
                    // and OIB.
                    Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive.GetIncomingInvoiceFiskStatusAckMsgResponse fina = await finaHandlerC
                      .GetReceivedDocumentFiscalStatusByFinaId(companyOib, ptIdentifier, "");

                    // Error detection comes first, as for outgoing documents.
                    if (fina.IsErrorDetected)
                    {
                        response.IsSuccess = false;
                        return response;
                    }

                    if (fina.Channel == FinaChannelEnum.B2B)
                    {
                        if (fina.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            // Incoming documents expect the nested FiskStatus item type rather
                            // than a payment-reporting one. Its Status and StatusTimestamp are
                            // read directly.
                            if (fina.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item is FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatusFiskStatus invoiceStatus)
                            {
                                response.IsSuccess = invoiceStatus.Status;
                                response.FiscalizationTime = invoiceStatus.StatusTimestamp;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else if (fina.Channel == FinaChannelEnum.B2G)
                    {
                        if (fina.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            // The incoming B2G item has the same nested FiskStatus shape as the
                            // B2B one.
                            if (fina.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item is FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatusFiskStatus invoiceStatus)
                            {
                                response.IsSuccess = invoiceStatus.Status;
                                response.FiscalizationTime = invoiceStatus.StatusTimestamp;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        return response;
                    }
                }
                else
                {
                    // Directions other than OUTGOING and INCOMING fail for FINA.
                    response.IsSuccess = false;
                    return response;
                }
            }
            else
            {
                // Reached only when a handler of a known type is passed with a provider outside
                // the three handled values.
                response.IsSuccess = false;
                return response;
            }
            }

            #endregion

            #region Catch block

            catch (Exception ex)
            {
                // Any exception is logged under PROWIS_ERACUN and turned into a failed response
                // instead of being rethrown.
                LogHandler.ErrorLog(
                    Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN,
                    ex);

                response.IsSuccess = false;
                return response;
            }

            #endregion
        }

        #endregion

        #endregion
    }
}
