/*
 * Fetches a stored e-invoice from one of three access-point providers (MeR, ePoslovanje, FINA) by
 * its provider-side identifier. GetSignedXml returns the invoice XML, and for FINA also a Base64
 * PDF, while GetVisualization returns a Base64 PDF visualization. Both methods first resolve a
 * provider handler, either by the runtime type of the passed handler or by building one through
 * InitializeProvider from the environment, companyOib and access-point data. They then branch on
 * the provider value and unpack that provider's reply. Every outcome is reported through a
 * response object's IsSuccess and ErrorMessage, using localized strings or error text from the
 * provider. Nothing is shared between calls, and exceptions are logged and turned into a
 * systemError response.
 */
using System;
using System.Threading.Tasks;
using ObraRix.Common.Enums;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.MeR.V1.Models;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Models;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecData;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator;
using FinaCommunicator.FinaB2BReceiveService;
using FinaCommunicator.FinaB2GReceiveService;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// The generic handler parameter lets a caller reuse an already-built MerHandler,
        /// ePoslovanjeHandler or FinaHandler, or pass anything else (including null) so one is
        /// built here. directionEnum is read only on the FINA branch, to choose between sent and
        /// received documents. On every path of this method, IsSuccess is set before the response
        /// is returned, so callers can rely on it.
        /// </summary>
        private async Task<PtGetSignedXmlResponse> GetSignedXml<T>(T handler, eInvoiceProvidersEnum provider, EnvironmentEnum environmentEnum, string companyOib, EraPristupnaTocka ptData, EraPristupnaTockaPostavke ptSettings, EraPristupnaTockaOvlasti ptAuthorizations, string ptIdentifier, eInvoiceCommunicationChannelDirectionEnum directionEnum)
        {
            // At most one of these three locals is filled by the resolution chain below. Which one
            // gets used afterwards depends on provider, not on which local was filled.
            MerHandler? merProvider = null;
            ePoslovanjeHandler? ePoslovanjeProvider = null;
            FinaHandler? finaProvider = null;
            
            PtGetSignedXmlResponse response = new();

            try
            {
                // An empty or null identifier is rejected before any handler is resolved or built,
                // so no provider is contacted. The message here is electronicIdIsMandatory, unlike
                // GetVisualization, which reports errorFetchingVisualization for the same case.
                if (string.IsNullOrEmpty(ptIdentifier))
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.electronicIdIsMandatory;
                    return response;
                }
                
                // The runtime type of the passed handler wins over the provider argument. Only
                // when handler is none of the three types, which includes null, is a new handler
                // built from provider. Example: handler null and provider FINA gives finaProvider
                // from InitializeProvider. Handler null and a provider outside the three handled
                // values returns ptNotInitializedCorrectly at once.
                if(handler is MerHandler)
                {
                    merProvider = handler as MerHandler;
                }
                else if(handler is ePoslovanjeHandler)
                {
                    ePoslovanjeProvider = handler as ePoslovanjeHandler;
                }
                else if(handler is FinaHandler)
                {
                    finaProvider = handler as FinaHandler;
                }
                else if(provider == eInvoiceProvidersEnum.MeR)
                {
                    merProvider = InitializeProvider<MerHandler>(provider, environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                }
                else if(provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    ePoslovanjeProvider = InitializeProvider<ePoslovanjeHandler>(provider, environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                }
                else if(provider == eInvoiceProvidersEnum.FINA)
                {
                    finaProvider = InitializeProvider<FinaHandler>(provider, environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                }
                else
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.ptNotInitializedCorrectly;
                    return response;
                }

                // The dispatch here uses provider again, so a passed handler must match it.
                // Example: a MerHandler passed with provider FINA leaves finaProvider null, and
                // the `!` dereference below throws; the catch then returns a systemError response.
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    // MeR identifiers are integers. The TryParse result is ignored, so any failed
                    // parse leaves 0. Example: "12345" calls Receive(12345), while "abc", "0" or
                    // "99999999999" (beyond int range) all end at errorFetchingXml without a
                    // request.
                    int ptIdentificator = 0;

                    int.TryParse(ptIdentifier, out ptIdentificator);
                
                    if (ptIdentificator != 0)
                    {
                        MerReceiveResponse? invoiceReceivedXmlResult = await merProvider!.Receive(ptIdentificator);

                        if (invoiceReceivedXmlResult is not null)
                        {
                            // isResponseException marks a failure reported by MeR. If an
                            // errorResponse is also present, its title and every error string go
                            // into the message; otherwise only the generic errorFetchingXml is
                            // given.
                            if (invoiceReceivedXmlResult.isResponseException)
                            {
                                if (invoiceReceivedXmlResult.errorResponse is not null)
                                {
                                    // Flattens the errors dictionary so each string of every list
                                    // lands on its own line, in the dictionary's enumeration
                                    // order. Example: {"amount": ["must be positive"], "date":
                                    // ["missing", "invalid"]} yields three lines.
                                    StringBuilder stringBuilder = new StringBuilder();

                                    foreach (KeyValuePair<string, List<string>> item in invoiceReceivedXmlResult.errorResponse.errors)
                                    {
                                        foreach (var errorItem in item.Value)
                                        {
                                            stringBuilder.AppendLine(errorItem);
                                        }
                                    }

                                    response.IsSuccess = false;
                                    // The message layout is generalSendInvoiceDocumentError, a
                                    // newline, generalMessage + ":" + title, a newline, then the
                                    // collected error lines, each ending in a newline.
                                    response.ErrorMessage = AppStringProwisEInvoice.generalSendInvoiceDocumentError + Environment.NewLine +
                                            AppStringProwisEInvoice.generalMessage + ":" + invoiceReceivedXmlResult.errorResponse.title + Environment.NewLine
                                            + stringBuilder.ToString();
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else if (invoiceReceivedXmlResult.isResponseException == false)
                            {
                                // Success requires a non-empty document string. It is handed on
                                // unchanged as XmlString, with no parsing, validation or decoding
                                // here. An empty document counts as a failure.
                                if (!string.IsNullOrEmpty(invoiceReceivedXmlResult.receiveResponse.document))
                                {
                                    response.IsSuccess = true;
                                    response.XmlString = invoiceReceivedXmlResult.receiveResponse.document;

                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                        return response;
                    }
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    // ePoslovanje takes the identifier as a string as-is, with no numeric
                    // conversion as on the MeR branch. Because the empty check at the top already
                    // ran, a non-empty value always reaches the call.
                    if (ptIdentifier is not null)
                    {
                        EPoslovanjeDocumentGetResponse documentGetResponse = await ePoslovanjeProvider!.GetDocumentById(ptIdentifier);

                        if (documentGetResponse is not null)
                        {
                            if (documentGetResponse.isResponseException)
                            {
                                if (documentGetResponse.errorResponse is not null)
                                {
                                    response.IsSuccess = false;
                                    // Provider detail comes only from errorResponse.ToString(), so
                                    // what the user sees depends on how that type formats itself.
                                    response.ErrorMessage = AppStringProwisEInvoice.generalSendInvoiceDocumentError + Environment.NewLine +
                                            AppStringProwisEInvoice.generalMessage + ":" + documentGetResponse.errorResponse?.ToString();
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else if (documentGetResponse.isResponseException == false)
                            {
                                // The same rule as on MeR: a non-empty document is returned
                                // unchanged as XmlString, and an empty one becomes
                                // errorFetchingXml.
                                if (!string.IsNullOrEmpty(documentGetResponse.documentResponse.document))
                                {
                                    response.IsSuccess = true;
                                    response.XmlString = documentGetResponse.documentResponse.document;

                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                        return response;
                    }
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    // For FINA the direction picks the lookup: OUTGOING queries sent documents and
                    // INCOMING queries received ones. Both pass companyOib and the identifier plus
                    // an empty string as the third argument. Any other direction value returns
                    // errorFetchingXml without a request.
                    if (directionEnum == eInvoiceCommunicationChannelDirectionEnum.OUTGOING)
                    {
                        GetOutgoingInvoiceAckMsgResponse eInvoiceResponse = await finaProvider!.GetSentDocumentByFinaId(companyOib, ptIdentifier, string.Empty);

                        // IsErrorDetected is checked before any channel payload is touched. It
                        // yields only the generic errorFetchingXml, with no provider detail.
                        if (eInvoiceResponse.IsErrorDetected)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                            return response;
                        }

                        // Channel tells which member holds the reply. B2B and B2G use separate
                        // service types of the same shape, a MessageAck plus a polymorphic Item,
                        // so each needs its own branch. A channel other than these two gives
                        // errorFetchingXml.
                        if (eInvoiceResponse.Channel == FinaChannelEnum.B2B)
                        {
                            // The payload is read only when the ack status code equals ACCEPTED
                            // cast to int. Any other code returns the service's AckStatusText as
                            // the error message, whatever text the service put there.
                            if (eInvoiceResponse.B2BGetB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                // Item holds either the invoice envelope or an ErrorType, and
                                // pattern matching picks the branch. Anything else falls to the
                                // generic errorFetchingXml.
                                if (eInvoiceResponse.B2BGetB2BOutgoingInvoiceAckMsg.Item is GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoice b2bIncomingInvoice)
                                {
                                    response.IsSuccess = true;
                                    // FINA returns both parts in one reply. The PDF bytes are
                                    // Base64-encoded into DocumentVisualization, and the envelope
                                    // Item bytes are decoded as UTF-8 into XmlString. Example:
                                    // Item bytes 0x3C 0x61 0x3E give XmlString "<a>".
                                    response.DocumentVisualization = Convert.ToBase64String(b2bIncomingInvoice.OutgoingInvoiceEnvelope.PdfDocument);
                                    response.XmlString = System.Text.Encoding.UTF8.GetString(b2bIncomingInvoice.OutgoingInvoiceEnvelope.Item);
                                    return response;
                                }
                                else if (eInvoiceResponse.B2BGetB2BOutgoingInvoiceAckMsg.Item is FinaB2BReceiveService.ErrorType b2bErrorType)
                                {
                                    response.IsSuccess = false;
                                    // The service's ErrorMessage and ErrorText are joined with "->
                                    // " to form the message shown to the user.
                                    response.ErrorMessage = b2bErrorType.ErrorMessage + "-> " + b2bErrorType.ErrorText;
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = eInvoiceResponse.B2BGetB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusText;
                                return response;
                            }
                        }
                        else if (eInvoiceResponse.Channel == FinaChannelEnum.B2G)
                        {
                            // The B2G branch mirrors B2B step for step, with the B2G service
                            // types: the accepted status is checked, then the envelope or
                            // ErrorType in Item.
                            if (eInvoiceResponse.B2GGetB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                if (eInvoiceResponse.B2GGetB2GOutgoingInvoiceAckMsg.Item is GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoice b2gIncomingInvoice)
                                {
                                    response.IsSuccess = true;
                                    // As on B2B, the PDF becomes Base64 and the envelope bytes are
                                    // read as UTF-8 XML.
                                    response.DocumentVisualization = Convert.ToBase64String(b2gIncomingInvoice.OutgoingInvoiceEnvelope.PdfDocument);
                                    response.XmlString = System.Text.Encoding.UTF8.GetString(b2gIncomingInvoice.OutgoingInvoiceEnvelope.Item);
                                    return response;
                                }
                                else if (eInvoiceResponse.B2GGetB2GOutgoingInvoiceAckMsg.Item is FinaB2GReceiveService.ErrorType b2gErrorType)
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = b2gErrorType.ErrorMessage + "-> " + b2gErrorType.ErrorText;
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = eInvoiceResponse.B2GGetB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusText;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                            return response;
                        }
                    }
                    else if (directionEnum == eInvoiceCommunicationChannelDirectionEnum.INCOMING)
                    {
                        // Received documents follow the same steps as sent ones, but the payload
                        // sits in IncomingInvoiceEnvelope instead of OutgoingInvoiceEnvelope.
                        GetIncomingInvoiceAckMsgResponse eInvoiceResponse = await finaProvider!.GetReceivedDocumentByFinaId(companyOib, ptIdentifier, string.Empty);

                        if (eInvoiceResponse.IsErrorDetected)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                            return response;
                        }

                        if (eInvoiceResponse.Channel == FinaChannelEnum.B2B)
                        {
                            // Only an ACCEPTED ack lets the received B2B payload be read;
                            // otherwise the service's AckStatusText is returned.
                            if (eInvoiceResponse.B2BGetB2BIncomingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                if (eInvoiceResponse.B2BGetB2BIncomingInvoiceAckMsg.Item is GetB2BIncomingInvoiceAckMsgB2BIncomingInvoice b2bIncomingInvoice)
                                {
                                    response.IsSuccess = true;
                                    // The same conversion as for sent documents: the PDF bytes go
                                    // to Base64 and the envelope bytes are decoded as UTF-8.
                                    response.DocumentVisualization = Convert.ToBase64String(b2bIncomingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                    response.XmlString = System.Text.Encoding.UTF8.GetString(b2bIncomingInvoice.IncomingInvoiceEnvelope.Item);
                                    return response;
                                }
                                else if (eInvoiceResponse.B2BGetB2BIncomingInvoiceAckMsg.Item is FinaB2BReceiveService.ErrorType b2bErrorType)
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = b2bErrorType.ErrorMessage + "-> " + b2bErrorType.ErrorText;
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = eInvoiceResponse.B2BGetB2BIncomingInvoiceAckMsg.MessageAck.AckStatusText;
                                return response;
                            }
                        }
                        else if (eInvoiceResponse.Channel == FinaChannelEnum.B2G)
                        {
                            // The received-B2G case mirrors received-B2B with the B2G service
                            // types.
                            if (eInvoiceResponse.B2GGetB2GIncomingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                if (eInvoiceResponse.B2GGetB2GIncomingInvoiceAckMsg.Item is GetB2GIncomingInvoiceAckMsgB2GIncomingInvoice b2gIncomingInvoice)
                                {
                                    response.IsSuccess = true;
                                    response.DocumentVisualization = Convert.ToBase64String(b2gIncomingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                    response.XmlString = System.Text.Encoding.UTF8.GetString(b2gIncomingInvoice.IncomingInvoiceEnvelope.Item);
                                    return response;
                                }
                                else if (eInvoiceResponse.B2GGetB2GIncomingInvoiceAckMsg.Item is FinaB2GReceiveService.ErrorType b2gErrorType)
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = b2gErrorType.ErrorMessage + "-> " + b2gErrorType.ErrorText;
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = eInvoiceResponse.B2GGetB2GIncomingInvoiceAckMsg.MessageAck.AckStatusText;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                        return response;
                    }
                }
                else
                {
                    // Reached only when a handler of one of the three types was passed together
                    // with a provider value outside the three handled ones. Without such a
                    // handler, the resolution chain has already returned
                    // ptNotInitializedCorrectly.
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.noPtSelected;
                    return response;
                }
            }
            catch (Exception e)
            {
                // Catches exceptions from resolution, the provider call or a nested payload member
                // that is null. Each is logged under PROWIS_ERACUN and returned as systemError
                // plus a newline and e.Message, and none is rethrown.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, e);

                response.IsSuccess = false;
                response.ErrorMessage =  AppStringProwisEInvoice.systemError + Environment.NewLine + e.Message;
                return response;
            }
        }
        
        /// <summary>
        /// Resolves the provider handler exactly as GetSignedXml does, then asks for a rendered
        /// document. On success it returns the PDF content as Base64VisualizationString, with
        /// VisualizationExtension set. There is no direction parameter, since no branch here
        /// depends on it.
        /// </summary>
        private async Task<PtGetVisualizationResponse> GetVisualization<T>(T handler, eInvoiceProvidersEnum provider, EnvironmentEnum environmentEnum, string companyOib, EraPristupnaTocka ptData, EraPristupnaTockaPostavke ptSettings, EraPristupnaTockaOvlasti ptAuthorizations, string ptIdentifier)
        {
            MerHandler? merProvider = null;
            ePoslovanjeHandler? ePoslovanjeProvider = null;
            FinaHandler? finaProvider = null;
            
            PtGetVisualizationResponse response = new();

            try
            {
                // An empty or null identifier stops before resolution, with
                // errorFetchingVisualization as the message.
                if (string.IsNullOrEmpty(ptIdentifier))
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingVisualization;
                    return response;
                }
                
                // The resolution order is the same as in GetSignedXml: the passed handler's type
                // first, then InitializeProvider by provider. A provider outside the three handled
                // values returns ptNotInitializedCorrectly.
                if(handler is MerHandler)
                {
                    merProvider = handler as MerHandler;
                }
                else if(handler is ePoslovanjeHandler)
                {
                    ePoslovanjeProvider = handler as ePoslovanjeHandler;
                }
                else if(handler is FinaHandler)
                {
                    finaProvider = handler as FinaHandler;
                }
                else if(provider == eInvoiceProvidersEnum.MeR)
                {
                    merProvider = InitializeProvider<MerHandler>(provider, environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                }
                else if(provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    ePoslovanjeProvider = InitializeProvider<ePoslovanjeHandler>(provider, environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                }
                else if(provider == eInvoiceProvidersEnum.FINA)
                {
                    finaProvider = InitializeProvider<FinaHandler>(provider, environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                }
                else
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.ptNotInitializedCorrectly;
                    return response;
                }

                // MeR has no visualization request here. Once a handler is resolved, which may
                // mean building one through InitializeProvider, this branch always fails with
                // errorFetchingVisualization and never contacts MeR.
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingVisualization;
                    return response;
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    if (ptIdentifier is not null)
                    {
                        // The ePoslovanje handler looks up the visualization by the same string
                        // identifier used for the XML. As in GetSignedXml, a passed handler that
                        // is not an ePoslovanjeHandler leaves this local null, and the catch turns
                        // the resulting exception into systemError.
                        EPoslovanjeDocumentVisualizationResponse documentVisualizationResponse = await ePoslovanjeProvider!.GetDocumentVisualizationById(ptIdentifier);

                        if (documentVisualizationResponse is not null)
                        {
                            if (documentVisualizationResponse.isResponseException)
                            {
                                if (documentVisualizationResponse.errorResponse is not null)
                                {
                                    response.IsSuccess = false;
                                    // The message prefix here is generalError rather than the
                                    // send-document prefix used in GetSignedXml, followed by
                                    // errorResponse.ToString().
                                    response.ErrorMessage = AppStringProwisEInvoice.generalError + Environment.NewLine +
                                                            AppStringProwisEInvoice.generalMessage + ":" + documentVisualizationResponse.errorResponse?.ToString();
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                                    return response;
                                }
                            }
                            else if (documentVisualizationResponse.isResponseException == false)
                            {
                                // The pdf field is already a string and is stored unchanged as
                                // Base64VisualizationString, with no encoding step here. The
                                // extension is fixed to ".pdf" for this provider, and an empty pdf
                                // string counts as a failure.
                                if (!string.IsNullOrEmpty(documentVisualizationResponse.pdfResponse.pdf))
                                {
                                    response.IsSuccess = true;
                                    response.Base64VisualizationString = documentVisualizationResponse.pdfResponse.pdf;
                                    response.VisualizationExtension = ".pdf";
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorFetchingVisualization;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = AppStringProwisEInvoice.errorFetchingVisualization;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorFetchingVisualization;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        response.ErrorMessage = AppStringProwisEInvoice.errorFetchingXml;
                        return response;
                    }
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    return null;
                }
                else
                {
                    // As in GetSignedXml, this is reached only with a handler of a known type and
                    // a provider value outside the three handled ones.
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.noPtSelected;
                    return response;
                }
            }
            catch (Exception e)
            {
                // The same handling as in GetSignedXml: the exception is logged under
                // PROWIS_ERACUN and returned as systemError plus e.Message, never rethrown.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, e);

                response.IsSuccess = false;
                response.ErrorMessage =  AppStringProwisEInvoice.systemError + Environment.NewLine + e.Message;
                return response;
            }
        }
    }
}
