/*
 * Pushes a new processing status for a received e-invoice to the access-point provider named by
 * the caller (MeR, ePoslovanje or FINA) and reports whether the provider accepted it. Storno is
 * refused first. The method then prepares the invoice database connection and looks up the active
 * received record by its provider identifier, using an AutoMapper projection. Next it creates the
 * one handler that matches the provider and turns the generic UblProcessStatusEnum value into that
 * provider's own status type. It sends the change and turns the provider's response into a bool.
 * Errors, rejections and caught exceptions all give false; a missing record gives true.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Enums;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.MeR.V1.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;

#nullable enable

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Change received DOKUMENT Status in Access Point environment
        /// </summary>
        public async Task<bool> ChangeReceivedDocumentStatusInAccessPointEnvironment(EracuniDatabase baza, eInvoiceProvidersEnum provider,
            EnvironmentEnum environmentEnum, UblProcessStatusEnum newProcessStatus, string companyOib,
            EraPristupnaTocka ptData, EraPristupnaTockaPostavke ptSettings, EraPristupnaTockaOvlasti ptAuthorizations,
            string? ptIdentifier)
        {
            // Storno is refused before any database or network work, so callers get false with
            // nothing logged and nothing sent.
            if (newProcessStatus == UblProcessStatusEnum.Storno)
            {
                // StornoProcessStatus is not supported
                return false;
            }

            // Any exception thrown by the setup, the query or a provider call ends up in the catch
            // below. There it is logged together with the identifier and turned into false, so the
            // method itself does not throw to its caller.
            try
            {
                GlobalHelper gh = new GlobalHelper();

                // If this setup step fails for the given database, the method returns false before
                // the invoice context is opened or any provider is contacted.
                if (gh.InitializeEInvoiceZalnotecDatabaseConnectionString(baza) == false)
                {
                    return false;
                }

                // The mapper is built on every call with only EraReceivedProfile. Its
                // ConfigurationProvider drives ProjectTo below, so the query reads just the
                // columns that EraReceivedDto maps rather than whole entities.
                var invoiceMapper = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile<EraReceivedProfile>();
                }).CreateMapper();

                using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
                {
                    EraReceivedDto? eraDokument = null;

                    // Lookup is only by provider identifier. Inactive rows are skipped, and if
                    // several active rows share the identifier, the first one returned is used. A
                    // null identifier is not supported and gives false.
                    if (ptIdentifier != null)
                    {
                        eraDokument = await dbInvoice.EraReceived
                            .Where(c => c.IsAktivan == true && c.PtIdentifikator == ptIdentifier)
                            .ProjectTo<EraReceivedDto>(invoiceMapper.ConfigurationProvider)
                            .FirstOrDefaultAsync();
                    }
                    else
                    {
                        // NOT SUPPORTED
                        return false;
                    }

                    // If no active record matches, nothing is sent and the method reports success,
                    // so an unknown or deactivated document does not count as a failure.
                    if (eraDokument == null)
                    {
                        return true;
                    }
                    else
                    {
                        // update documentStatus
                        MerHandler? merHandler = null;
                        ePoslovanjeHandler? eposHandler = null;
                        FinaHandler? finaHandler = null;

                        // At most one of the three handlers is created. Any other provider value
                        // leaves all three null, and control reaches the final else, which returns
                        // false.
                        if (provider == eInvoiceProvidersEnum.MeR)
                        {
                            // MeR
                            merHandler = InitializeProvider<MerHandler>(eInvoiceProvidersEnum.MeR,
                                environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                        }
                        else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                        {
                            // ePoslovanje
                            eposHandler = InitializeProvider<ePoslovanjeHandler>(eInvoiceProvidersEnum.ePoslovanje,
                                environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                        }
                        else if (provider == eInvoiceProvidersEnum.FINA)
                        {
                            // FINA
                            finaHandler = InitializeProvider<FinaHandler>(eInvoiceProvidersEnum.FINA,
                                environmentEnum, companyOib, ptData, ptSettings, ptAuthorizations);
                        }

                        if (merHandler != null)
                        {
                            // MeR

                            int documentIdentifier = 0;
                            // MeR needs a numeric document id. TryParse leaves 0 when the
                            // identifier is not a whole number or overflows int. For example,
                            // "12345" gives 12345 and goes on, while "EID-7" gives 0 and returns
                            // false. A literal "0" is also refused.
                            int.TryParse(ptIdentifier!, out documentIdentifier);

                            if (documentIdentifier == 0)
                            {
                                return false;
                            }

                            // NEOBRADJEN is the default for any status not listed below.
                            // DostavaPotvrdjena is also mapped to NEOBRADJEN on purpose.
                            MerProcessStatusEnum merProcessStatus = MerProcessStatusEnum.NEOBRADJEN;

                            if (newProcessStatus == UblProcessStatusEnum.Zaprimljen)
                            {
                                merProcessStatus = MerProcessStatusEnum.ZAPRIMLJEN;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.DostavaPotvrdjena)
                            {
                                merProcessStatus = MerProcessStatusEnum.NEOBRADJEN;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Odobren)
                            {
                                merProcessStatus = MerProcessStatusEnum.ODOBREN;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Placen)
                            {
                                merProcessStatus = MerProcessStatusEnum.PLACEN;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Isteklo)
                            {
                                merProcessStatus = MerProcessStatusEnum.ISTEKLO;
                            }

                            // The two trailing arguments are passed as null. The response wraps
                            // exceptions, errors and the success payload in separate members,
                            // which are checked in that order.
                            var dokumentResponse = await merHandler.UpdateDokumentProcessStatus(documentIdentifier, merProcessStatus, null, null);

                            if (dokumentResponse.isResponseException)
                            {
                                return false;
                            }

                            if (dokumentResponse.errorResponse != null)
                            {
                                return false;
                            }
                            else if (dokumentResponse.updateDokumentProcessStatus != null)
                            {
                                // The update counts as successful only when MeR sends back the
                                // same status that was requested. A response that carries a
                                // different status is treated as a failure.
                                if (dokumentResponse.updateDokumentProcessStatus.DokumentProcessStatusExp == merProcessStatus)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }

                            }
                            else
                            {
                                return false;
                            }
                        }
                        else if (eposHandler != null)
                        {
                            // ePoslovanje
                            ePoslovanjeStatus eposProcessStatus = ePoslovanjeStatus.Zaprimljen;

                            if (newProcessStatus == UblProcessStatusEnum.Zaprimljen)
                            {
                                eposProcessStatus = ePoslovanjeStatus.Zaprimljen;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.DostavaPotvrdjena)
                            {
                                eposProcessStatus = ePoslovanjeStatus.PrimateljPotvrdioZaprimanje;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Odobren)
                            {
                                eposProcessStatus = ePoslovanjeStatus.ObradjenoPrihvacanje;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Placen)
                            {
                                eposProcessStatus = ePoslovanjeStatus.PlacanjeZaprimljeno;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Isteklo)
                            {
                                eposProcessStatus = ePoslovanjeStatus.ObradaIstekla;
                            }

                            // ePoslovanje takes the raw string identifier, so there is no numeric
                            // check here, unlike the MeR branch.
                            var eposResponse = await eposHandler.PostDocumentStatusChangeById(ptIdentifier!, eposProcessStatus, null, null);

                            if (eposResponse.isResponseException)
                            {
                                return false;
                            }

                            if (eposResponse.errorResponse != null)
                            {
                                return false;
                            }
                            else if (eposResponse.documentChangeStatusResponse != null)
                            {
                                // As with MeR, success requires the returned status to equal the
                                // one that was sent.
                                if (eposResponse.documentChangeStatusResponse.status == eposProcessStatus)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }

                            }
                            else
                            {
                                return false;
                            }
                        }
                        else if (finaHandler != null)
                        {
                            // FINA
                            FinaB2BReceiveService.InvoiceStatusTypeStatusCode finaProcessStatus = FinaB2BReceiveService.InvoiceStatusTypeStatusCode.RECEIVED;

                            if (newProcessStatus == UblProcessStatusEnum.Zaprimljen)
                            {
                                finaProcessStatus = FinaB2BReceiveService.InvoiceStatusTypeStatusCode.RECEIVED;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.DostavaPotvrdjena)
                            {
                                finaProcessStatus = FinaB2BReceiveService.InvoiceStatusTypeStatusCode.RECEIVING_CONFIRMED;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Odobren)
                            {
                                finaProcessStatus = FinaB2BReceiveService.InvoiceStatusTypeStatusCode.APPROVED;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Placen)
                            {
                                finaProcessStatus = FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED;
                            }
                            else if (newProcessStatus == UblProcessStatusEnum.Isteklo)
                            {
                                finaProcessStatus = FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_FULFILLED;
                            }

                            // FINA is the only provider that also needs the partner OIB, which is
                            // read from the record found earlier. The remaining arguments are
                            // passed as null and two empty strings.
                            var finaResponse = await finaHandler.ChangeReceivedDocumentStatus(eraDokument.PartnerOib, ptIdentifier, finaProcessStatus, null, "", "");

                            if (finaResponse.IsErrorDetected)
                            {
                                return false;
                            }

                            // The FINA response can hold a B2B ack, a B2G ack or both. If neither
                            // is present, the change is treated as failed.
                            if (finaResponse.B2BChangeB2BIncomingInvoiceStatusAckMsg == null && finaResponse.B2GChangeB2GIncomingInvoiceStatusAckMsg == null)
                            {
                                return false;
                            }
                            else
                            {
                                // The response's Channel decides which ack is read. If the channel
                                // points to an ack that is null, control falls through to the
                                // final else and returns false.
                                if (finaResponse.Channel == FinaChannelEnum.B2B && finaResponse.B2BChangeB2BIncomingInvoiceStatusAckMsg != null)
                                {
                                    // An error inside the B2B ack is logged with the channel and
                                    // identifier before returning false, because no exception
                                    // carries this detail to the outer catch.
                                    if (finaResponse.B2BChangeB2BIncomingInvoiceStatusAckMsg.Error != null)
                                    {
                                        LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, new Exception(finaResponse.B2BChangeB2BIncomingInvoiceStatusAckMsg.Error.ErrorMessage), "FINA B2B (EID: " + ptIdentifier + ") - ChangeReceivedDocumentStatusInAccessPointEnvironment");
                                        return false;
                                    }
                                    else if (finaResponse.B2BChangeB2BIncomingInvoiceStatusAckMsg.MessageAck != null && finaResponse.B2BChangeB2BIncomingInvoiceStatusAckMsg.MessageAck.AckStatus == FinaB2BReceiveService.AckStatusType.ACCEPTED)
                                    {
                                        // Only a MessageAck with status ACCEPTED counts as
                                        // success. A missing MessageAck, or any other ack status,
                                        // returns false.
                                        return true;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else if (finaResponse.Channel == FinaChannelEnum.B2G && finaResponse.B2GChangeB2GIncomingInvoiceStatusAckMsg != null)
                                {
                                    // Same handling as B2B, but the ACCEPTED check uses the B2G
                                    // service's own AckStatusType enum.
                                    if (finaResponse.B2GChangeB2GIncomingInvoiceStatusAckMsg.Error != null)
                                    {
                                        LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, new Exception(finaResponse.B2GChangeB2GIncomingInvoiceStatusAckMsg.Error.ErrorMessage), "FINA B2G (EID: " + ptIdentifier + ") - ChangeReceivedDocumentStatusInAccessPointEnvironment");
                                        return false;
                                    }
                                    else if (finaResponse.B2GChangeB2GIncomingInvoiceStatusAckMsg.MessageAck != null && finaResponse.B2GChangeB2GIncomingInvoiceStatusAckMsg.MessageAck.AckStatus == FinaB2GReceiveService.AckStatusType.ACCEPTED)
                                    {
                                        return true;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }

                            }
                        }
                        else
                        {
                            // Reached when no provider handler was set, either because the
                            // provider is none of the three or because the handler stayed null
                            // after initialization.
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The identifier is put in the log context so that a failure here can be traced
                // back to the received document it concerns.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, $"ChangeReceivedDocumentStatus({ptIdentifier})");
                return false;
            }
        }
    }
}
