/*
 * Turns a provider's send acknowledgement into a stored outgoing-document record. The generic
 * response is tested in turn against the MeR, ePoslovanje and FINA response types. The matching
 * branch extracts the provider code, the provider's document identifier, the sent and delivered
 * times and a status, or returns a failed PtSendResponse at once when FINA reports a problem. Only
 * then does it look up the recipient partner by OIB, insert an EraSent row built from those values
 * and the invoice header, and add an EraSentLog row holding the serialized provider response and
 * its checksum. Any exception is logged and turned into a failed response.
 */
using AutoMapper;
using DevExpress.XtraPrinting.Drawing;
using FinaCommunicator.FinaB2BSendService;
using FinaCommunicator.FinaB2GSendService;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using ObraRix.Providers.ePoslovanje.V1.Models;
using ObraRix.Providers.MeR.V1.Models;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using Zalnotec.DB.Connections;
using Zalnotec.Enums;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Handlers;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Settings;
using Zalnotec.Settings.Global;


namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Accepts any provider response as T and tells the providers apart with safe casts, so the
        /// caller needs no provider-specific overload. On success the returned PtSendResponse
        /// carries the stored row's provider identifier and Guid. On failure it carries IsSuccess
        /// false and one error message, and nothing is written to the database except when the
        /// failure comes after the EraSent insert.
        /// </summary>
        private PtSendResponse SaveSendEDocumentToDatabase<T>(T ptSendResponse, ObraRix.Common.Enums.UblDocumentTypeEnum ublDocumentType, ObraRix.Ubl.Evvaren.V1.Models.eRacun.RacunZaSlanje prowisInvoice, XmlDocument ublDocument, string guid, string senderBussinesUnit, string buyerBussinesUnit, bool isCopy)
        {
            PtSendResponse response = new PtSendResponse();
            // Starts empty rather than null so the later comparisons with string.Empty can tell
            // whether any provider payload was captured for the log row.
            string? additionalMessage = string.Empty;

            try
            {
                // Each `as` cast yields null unless T is that exact response type (or derives from
                // it). The if/else chain below therefore picks the first non-null one, checking
                // MeR, then ePoslovanje, then FINA.
                ObraRix.Providers.MeR.V1.Models.MerSendResponse? merResponse = ptSendResponse as ObraRix.Providers.MeR.V1.Models.MerSendResponse;
                ObraRix.Providers.ePoslovanje.V1.Models.EPoslovanjeDocumentSendResponse? ePoslovanjeResponse = ptSendResponse as ObraRix.Providers.ePoslovanje.V1.Models.EPoslovanjeDocumentSendResponse;
                Zalnotec.Externals.FinaCommunicator.Models.Internal.Send.SendOutgoingInvoiceAckMsgResponse? FINAResponse = ptSendResponse as Zalnotec.Externals.FinaCommunicator.Models.Internal.Send.SendOutgoingInvoiceAckMsgResponse;

                Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum pt = Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.None;
                string ptIdentifier = string.Empty;
                DateTime? sent = null;
                DateTime? delivered = null;
                // SENT is the default status. Any MeR status other than the three mapped below,
                // and every ePoslovanje or accepted FINA document, is stored as SENT.
                int status_id = (int)ObraRix.Providers.Common.UblStatusEnum.SENT;
                string? statusOpis = ObraRix.Providers.Common.UblStatusEnum.SENT.ToString();


                if (merResponse != null)
                {
                    pt = Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR;
                    // The numeric ElectronicId is converted to text so every provider fills the
                    // same string PtIdentifikator column.
                    ptIdentifier = merResponse.sendResponse.ElectronicId.ToString();
                    sent = merResponse.sendResponse.Sent;
                    delivered = merResponse.sendResponse.Delivered;

                    // Only the expected status is mapped. For example, a MeR response whose
                    // StatusExp is Delivered stores DELIVERED with its name as the description,
                    // while an unmapped status keeps the SENT defaults from above.
                    if (merResponse.sendResponse.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusEnum.Confirmed) //30
                    {
                        status_id = (int)ObraRix.Providers.Common.UblStatusEnum.FISCALIZED;
                        statusOpis = ObraRix.Providers.Common.UblStatusEnum.FISCALIZED.ToString();
                    }
                    else if (merResponse.sendResponse.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusEnum.Delivered) //40
                    {
                        status_id = (int)ObraRix.Providers.Common.UblStatusEnum.DELIVERED;
                        statusOpis = ObraRix.Providers.Common.UblStatusEnum.DELIVERED.ToString();
                    }
                    else if (merResponse.sendResponse.StatusExp == ObraRix.Providers.MeR.V1.Enums.MerStatusEnum.Error) //50
                    {
                        status_id = (int)ObraRix.Providers.Common.UblStatusEnum.ERROR_SENDING;
                        statusOpis = ObraRix.Providers.Common.UblStatusEnum.ERROR_SENDING.ToString();
                    }

                }
                else if (ePoslovanjeResponse != null)
                {
                    // ePoslovanje gives no delivery time here. The insertion time becomes the sent
                    // date and the status is always SENT, whatever else the response holds.
                    pt = Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje;
                    ptIdentifier = ePoslovanjeResponse.documentSendResponse.id.ToString();
                    sent = ePoslovanjeResponse.documentSendResponse.insertedOn;
                    delivered = null;

                    status_id = (int)ObraRix.Providers.Common.UblStatusEnum.SENT;
                    statusOpis = ObraRix.Providers.Common.UblStatusEnum.SENT.ToString();


                }
                else if (FINAResponse != null)
                {
                    pt = Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA;

                    // Only the B2B channel value is handled inside the FINA branch. For any other
                    // channel value, the identifier, sent time and status keep their initial
                    // values.
                    if (FINAResponse.Channel == FinaChannelEnum.B2B)
                    {
                        // The raw FINA acknowledgement is serialized up front so it can be written
                        // to the log row later. A serialization failure is swallowed and leaves
                        // the message empty instead of stopping the save.
                        try
                        {
                            additionalMessage = Newtonsoft.Json.JsonConvert.SerializeObject(FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg);
                        }
                        catch { }


                        if (FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg != null)
                        {
                            // An ACCEPTED acknowledgement means the message was taken in. The
                            // processing item still decides whether the invoice itself was
                            // correct.
                            if (FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessing? process = FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.B2BOutgoingInvoiceEnvelope.B2BOutgoingInvoiceProcessing;

                                // The processing Item holds either an incorrect-invoice or a
                                // correct-invoice object. Anything that is not the incorrect type
                                // goes through an explicit cast to the correct type, and an Item
                                // of another type would throw into the outer catch.
                                if (process.Item is SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice)
                                {
                                    SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice? incorrectInvoice = (SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice)process.Item;

                                    response.IsSuccess = false;
                                    // The message joins FINA's text and code. For example,
                                    // ErrorMessage "Invalid VAT" with ErrorCode 12 gives "Invalid
                                    // VAT -> Error Code: 12".
                                    response.ErrorMessages = new List<string>() { incorrectInvoice.ErrorMessage + " -> Error Code: " + incorrectInvoice.ErrorCode };

                                    return response;
                                }
                                else
                                {
                                    SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingCorrectB2BOutgoingInvoice? correctInvoice = (SendB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingCorrectB2BOutgoingInvoice)process.Item;

                                    // FINA's own invoice ID and timestamp become the stored
                                    // identifier and sent time. The status stays SENT because no
                                    // delivery confirmation is part of this acknowledgement.
                                    ptIdentifier = correctInvoice.InvoiceID;
                                    sent = correctInvoice.InvoiceTimestamp;
                                    delivered = null;

                                    status_id = (int)ObraRix.Providers.Common.UblStatusEnum.SENT;
                                    statusOpis = ObraRix.Providers.Common.UblStatusEnum.SENT.ToString();
                                }
                            }
                            else if (FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.SYSTEM_ERROR)
                            {
                                response.IsSuccess = false;
                                // A system error uses the "Error Code:" wording. The three
                                // validation failures below use "Code:" but otherwise build the
                                // message the same way from AckStatusText and AckStatusCode.
                                response.ErrorMessages = new List<string>() { FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusText + " -> Error Code: " + FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode };

                                return response;
                            }
                            else if(FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.MSG_NOT_VALID_SIGNATURE)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusText + " -> Code: " + FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode };

                                return response;
                            }
                            else if (FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.MSG_NOT_VALID_XML)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusText + " -> Code: " + FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode };

                                return response;
                            }
                            else if(FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.MSG_NOT_VALID)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusText + " -> Code: " + FINAResponse.B2BSendB2BOutgoingInvoiceAckMsg.MessageAck.AckStatusCode };

                                return response;
                            }
                            else
                            {
                                // Any acknowledgement code not listed above ends here with the
                                // generic localized send error instead of FINA's text.
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.generalSendInvoiceDocumentError };

                                return response;
                            }
                        }

                        // The B2G acknowledgement is checked separately from the B2B one. If both
                        // are present and the B2B one is accepted and correct, the B2G values
                        // overwrite those taken from B2B.
                        if (FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg != null)
                        {
                            if (FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                SendB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessing? process = FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.B2GOutgoingInvoiceEnvelope.B2GOutgoingInvoiceProcessing;

                                if (process.Item is SendB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessingIncorrectB2GOutgoingInvoice)
                                {
                                    SendB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessingIncorrectB2GOutgoingInvoice? incorrectInvoice = (SendB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessingIncorrectB2GOutgoingInvoice)process.Item;

                                    response.IsSuccess = false;
                                    response.ErrorMessages = new List<string>() { incorrectInvoice.ErrorMessage + " -> Error Code: " + incorrectInvoice.ErrorCode };

                                    return response;
                                }
                                else
                                {
                                    SendB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessingCorrectB2GOutgoingInvoice? correctInvoice = (SendB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessingCorrectB2GOutgoingInvoice)process.Item;

                                    ptIdentifier = correctInvoice.InvoiceID;
                                    sent = correctInvoice.InvoiceTimestamp;
                                    delivered = null;

                                    status_id = (int)ObraRix.Providers.Common.UblStatusEnum.SENT;
                                    statusOpis = ObraRix.Providers.Common.UblStatusEnum.SENT.ToString();
                                }
                            }
                            else if(FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.SYSTEM_ERROR)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusText + " -> Error Code: " + FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode };

                                return response;
                            }
                            else if (FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.MSG_NOT_VALID_SIGNATURE)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusText + " -> Code: " + FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode };

                                return response;
                            }
                            else if (FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.MSG_NOT_VALID_XML)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusText + " -> Code: " + FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode };

                                return response;
                            }
                            else if (FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.MSG_NOT_VALID)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusText + " -> Code: " + FINAResponse.B2GSendB2GOutgoingInvoiceAckMsg.MessageAck.AckStatusCode };

                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.generalSendInvoiceDocumentError };

                                return response;
                            }
                        }

                    }
                }
                else
                {
                    // None of the three casts matched, so the response type is unknown. The method
                    // fails before touching either database.
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.fetchDataFromPtFailed };

                    return response;
                }


                //Pohrani u tablicu ERaSent
                Partner? partner = null;

                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The partner is matched on OIB against the recipient's endpoint ID.
                    // FirstOrDefault takes the first match if several share an OIB, and gives null
                    // when none does, which leaves PartnerId empty below. This context is disposed
                    // before the invoices context is opened.
                    partner = context.Partner.Where(x => x.OIB == prowisInvoice.primatelj.AccountingCustomerParty_Party_EndpointID).FirstOrDefault();
                }

                EraSent eRasent = new EraSent();

                using (ZalnotecInvoicesContext prowisEInvoiceContext = new ZalnotecInvoicesContext())
                {
                    eRasent.PtOznaka = (int)pt;
                    eRasent.PtIdentifikator = ptIdentifier;  //Jedinstveni broj dokumenta iz eDokument komunikacijskog chanela, uvjetno parsiraj iz povratne poruke
                    // Leading zeros are dropped from the header ID, so "000123" is stored as
                    // "123". An ID made only of zeros becomes an empty string.
                    eRasent.InterniBrojDokumenta = prowisInvoice.zaglavlje.ID.TrimStart('0');
                    eRasent.DatumDokumenta = prowisInvoice.zaglavlje.IssueDate;
                    eRasent.DatumPDV = prowisInvoice.zaglavlje.TaxPointDate;
                    // Value requires a sent time. If no branch set one, this throws
                    // InvalidOperationException, which the outer catch turns into a failed
                    // response.
                    eRasent.DatumSlanja = sent.Value; //Datum slanja, uvjetno parsiraj iz povratne poruke datum
                    eRasent.DatumDostave = delivered; //Datum dostave, vodi se eventualno ako to komunikacijski chanel može i pokazati ili se vrati nazad potvrda iz FINA
                    eRasent.Iznos = prowisInvoice.total.LegalMonetaryTotal_TaxInclusiveAmount;

                    eRasent.PartnerOib = prowisInvoice.primatelj.AccountingCustomerParty_Party_EndpointID; //Oib partnera
                    eRasent.PartnerGln = null; //Gln partneal

                    eRasent.PartnerId = partner is null ? null : partner.Id; //Nullable polje unutar aplikacije
                    eRasent.PartnerNaziv = prowisInvoice.primatelj.AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName; //Polje s povratne strane aplikacije

                    // The sender is read from the globally held current user, so that user must
                    // already be set before a send is saved.
                    eRasent.PoslaoKorisnik = GlobalSettings.currentUser.fullName;
                    eRasent.PoslaoKorisnikId = GlobalSettings.currentUser.Id;

                    eRasent.XmlNepotpisani = ublDocument.OuterXml; //Umetni nepotpisani dokument

                    eRasent.XmlPotpisani = null; //Null dok se ne dogodi potpis
                    eRasent.ValutaOznaka = prowisInvoice.zaglavlje.DocumentCurrencyCode;

                    eRasent.Status_Id = status_id; //Poprima se iz povratne informacije
                    eRasent.StatusOpis = statusOpis;

                    // Every new row starts in the CREATING business status and with IsFiskaliziran
                    // false, even when the status above is FISCALIZED.
                    eRasent.PoslovniStatus_Id = (int)ObraRix.Providers.Common.UblProcessStatusEnum.CREATING;
                    eRasent.PoslovniStatusOpis = ObraRix.Providers.Common.UblProcessStatusEnum.CREATING.ToString();

                    // The numeric ID and the enum name are stored side by side, as with the status
                    // fields above.
                    eRasent.Tip_Id = (int)ublDocumentType;
                    eRasent.TipOpis = ublDocumentType.ToString();

                    eRasent.IsFiskaliziran = false;
                    eRasent.IsAktivan = true;

                    eRasent.Guid = guid;

                    // These three header fields link the row back to the warehouse, document type
                    // and document number of the source document.
                    eRasent.ProwisPPSSKL = prowisInvoice.zaglavlje.SkladisteOznaka;
                    eRasent.ProwisPPSVRK = prowisInvoice.zaglavlje.DokumentOznaka;
                    eRasent.ProwisPPKBRD = prowisInvoice.zaglavlje.DokumentBroj;

                    eRasent.RazlogOdbijanja = null;

                    eRasent.PoslovnaJedinicaOznaka = senderBussinesUnit;
                    eRasent.PoslovnaJedinicaKupcaOznaka = buyerBussinesUnit;

                    eRasent.IsKopija = isCopy;

                    // This SaveChanges commits the EraSent row on its own. A later failure while
                    // writing the log cannot undo it, and the method still reports success.
                    prowisEInvoiceContext.EraSent.Add(eRasent);
                    prowisEInvoiceContext.SaveChanges();

                    // The log write is wrapped in an empty catch, so any error in serializing,
                    // hashing or saving the log row is ignored after the main row is stored.
                    try
                    {
                        string checksum = string.Empty;
                        // For MeR and ePoslovanje the inner send response is serialized here. For
                        // FINA, the acknowledgement serialized earlier is kept as is.
                        if (merResponse != null)
                        {
                            additionalMessage = Newtonsoft.Json.JsonConvert.SerializeObject(merResponse.sendResponse);
                        }
                        else if (ePoslovanjeResponse != null)
                        {
                            additionalMessage = Newtonsoft.Json.JsonConvert.SerializeObject(ePoslovanjeResponse.documentSendResponse);
                        }

                        // A checksum is computed only when a payload exists.
                        // ChecksumHandler.CalculateStringMD5Sum receives the serialized JSON, and
                        // the `!` only silences the nullable warning.
                        if(additionalMessage != string.Empty)
                        {
                            checksum = ChecksumHandler.CalculateStringMD5Sum(additionalMessage!);
                        }

                        EraSentLog eRasentLog = new EraSentLog();
                        // Both UTC and local times are stored so the log entry can be read in
                        // either time base.
                        eRasentLog.UtcTimestamp = DateTime.UtcNow;
                        eRasentLog.LocalTimestamp = DateTime.Now;
                        eRasentLog.Message = additionalMessage != string.Empty ? additionalMessage : string.Empty;
                        eRasentLog.AdditionalMessage = null;
                        eRasentLog.Checksum = checksum != string.Empty ? checksum : string.Empty;
                        // The log row points to the sent row by its Id, read after the first
                        // SaveChanges has stored that row.
                        eRasentLog.EraSent_Id = eRasent.Id;

                        prowisEInvoiceContext.EraSentLog.Add(eRasentLog);
                        prowisEInvoiceContext.SaveChanges();
                    }
                    catch { }
                    

                    //Vraći se success = true with response model
                    response.IsSuccess = true;
                    // Success clears ErrorMessages to null instead of an empty list, so callers
                    // should check IsSuccess first.
                    response.ErrorMessages = null;
                    // The configured order number of the e-invoice database is returned so the
                    // caller can tell which database holds the new row.
                    response.DatabaseIdentifierFromMaster = ConnectionStrings.Zalnotec.EinvoiceDatabaseOrderNumber.ToString();
                    response.PtIdentifier = eRasent.PtIdentifikator;
                    response.PtOznaka = (int)pt;
                    response.PtOznakaOpis = pt.ToString();
                    // DateOfFiscalization is always null on this path, even when the stored status
                    // is FISCALIZED.
                    response.DateOfFiscalization = null;
                    response.InternalGuuidIdentifier = eRasent.Guid;

                    return response;
                }
            }
            catch (Exception ex)
            {
                // Every exception in the method, including a failed EraSent insert, is logged
                // under the PROWIS_ERACUN module. The caller then gets the localized system error
                // followed by the exception text.
                LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);

                response.IsSuccess = false;
                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message };
                return response;
            }
        }
    }
}
