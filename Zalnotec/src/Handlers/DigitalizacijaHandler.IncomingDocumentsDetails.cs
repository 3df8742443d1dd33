/*
 * Fetches the details of incoming inbox documents from one of three e-invoice providers: MeR,
 * ePoslovanje or FINA. Each request is either a single document identifier or a start and end date
 * range. The dispatcher and each provider method first initialize the database connection string
 * for the given EracuniDatabase, then cast the generic handler to that provider's handler type.
 * MeR and ePoslovanje records are turned into PtInboxFetchInnerResponse items. Each item carries
 * the record's indented JSON, an MD5 checksum of that JSON, and mapped UBL status values; FINA
 * work goes to separate single and list methods. Failures come back as IsSuccess false with
 * localized ErrorMessages, and caught exceptions are also logged.
 */
using System.Text;

using ObraRix.Providers.Common;
using ObraRix.Providers.ePoslovanje.V1.Enums;
using ObraRix.Providers.ePoslovanje.V1.Models;
using ObraRix.Providers.MeR.V1.Enums;
using ObraRix.Providers.MeR.V1.Models;
using DevExpress.XtraPrinting.Export.Pdf;
using Newtonsoft.Json;

using Zalnotec.Enums;
using Zalnotec.Enums.Modules;
using Zalnotec.Extensions;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecMaster;

using DigitalizacijaLanguage = Zalnotec.Localization.ProwisEInvoice.AppStringProwisEInvoice;
using GlobalLanguage = Zalnotec.Localization.AppStringGlobal;
using Zalnotec.Enums.eInvoice;
using MimeKit;
using ObraRix.Common.Enums;

namespace Zalnotec.Handlers;

/// <summary>
/// ProWix odn. eRacun Handler
/// </summary>
public partial class DigitalizacijaHandler
{
	#region TEST CALLS

	/// <summary>
	/// Method for getting incomingdocuments
	/// </summary>
	/// <param name="baza">reference to Erčun Baza</param>
	/// <param name="handler">reference to Handler</param>
	/// <param name="provider">selected PT provider</param>
	/// <param name="startDate"></param>
	/// <param name="endDate"></param>
	/// <param name="ptIdentifier"></param>
	/// <param name="bussinesUnit"></param>
	/// <returns></returns>
	private async Task<PtInboxFetchResponse> GetIncomingDocumentsDetails<T>(EracuniDatabase baza, T handler, eInvoiceProvidersEnum provider, DateTime? startDate, DateTime? endDate, string? ptIdentifier = null, string? bussinesUnit = null)
	{
		// This placeholder is returned only when the dispatcher fails itself; every provider
		// branch replaces it with that provider method's own response.
		PtInboxFetchResponse response = new();

		try
		{
			GlobalHelper gh = new();
			// If no connection string can be set up for this database, no provider is contacted
			// and the caller gets the connection-data-not-found message.
			if (!gh.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
			{
				response.IsSuccess = false;
				response.ErrorMessages = [GlobalLanguage.prowisConnectionDataNotFound];
				return response;
			}
            // The provider enum picks the method, and each one receives the same arguments;
            // bussinesUnit has an effect only on the FINA path, which passes it on.
            if (provider == eInvoiceProvidersEnum.MeR)
            {
                response = await GetIncomingDocumentsDetailsMer(baza, handler, startDate, endDate, ptIdentifier, bussinesUnit);
                return response;
            }
            else if (provider == eInvoiceProvidersEnum.ePoslovanje)
			{
				response = await GetIncomingDocumentsDetailsEposlovanje(baza, handler, startDate, endDate, ptIdentifier, bussinesUnit);
                return response;
            }
            else if (provider == eInvoiceProvidersEnum.FINA)
            {
				response = await GetIncomingDocumentsDetailsFina(baza, handler, startDate, endDate, ptIdentifier, bussinesUnit);
                return response;
            }
            else
			{
				// Any provider value other than MeR, ePoslovanje or FINA ends here with a system
				// error plus the not-configured message.
				response.IsSuccess = false;
				response.ErrorMessages = [DigitalizacijaLanguage.systemError + Environment.NewLine + DigitalizacijaLanguage.selectedPtIsNotConfiguredProperly];
                return response;
            }
        }
		catch(Exception ex)
		{
			// The error is logged under the PROWIS_ERACUN module, and the exception text is
			// appended to the system error message for the caller.
			LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
            response.IsSuccess = false;
			response.ErrorMessages = [DigitalizacijaLanguage.systemError + Environment.NewLine + ex.Message];
			return response;
		}
	}

    /// <summary>
	/// Upostavlja se jedna fetch komunikacija sa providerom i dohvaćaju nam se dokumenti koji su u inboxu.
	/// </summary>
	/// <param name="baza">reference to Erčun Baza</param>
	/// <param name="handler">reference to Handler</param>
	/// <param name="startDate">Početni datum uključen u pretraživanje</param>
	/// <param name="endDate">Krajnji datum uključen u pretraživanje</param>
	/// <param name="ptIdentifier">Jedinstveni identifikacijski broj za pojedini dokument unutar PT sustava</param>
	/// <returns>Function returns PtInboxFetchResponse Response with updated locally modified Settings. <see cref="PtInboxFetchResponse"/> </returns>
	private async Task<PtInboxFetchResponse> GetIncomingDocumentsDetailsMer<T>(EracuniDatabase baza, T handler, DateTime? startDate, DateTime? endDate, string? ptIdentifier = null, string? bussinesUnit = null)
	{
		// Every return path fills this response, except the one where the MeR query returns null.
		PtInboxFetchResponse gidr = new();

		try
		{
            GlobalHelper gh = new();
            if (!gh.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
            {
                gidr.IsSuccess = false;
                gidr.ErrorMessages = [GlobalLanguage.prowisConnectionDataNotFound];
                return gidr;
            }

            // The pattern match checks that the generic handler really is a MerHandler and binds
            // it as ch; any other handler type gives ptHandlerError.
            if (handler is not ObraRix.Providers.MeR.V1.MerHandler ch)
            {
                gidr.IsSuccess = false;
                gidr.ErrorMessages = [DigitalizacijaLanguage.ptHandlerError];
                return gidr;
            }

            MerQueryDocumentProcessStatusInboxResponse? pResult = null;
			// A non-null ptIdentifier takes precedence, so start and end dates are ignored
			// whenever an identifier is supplied.
			if (ptIdentifier != null)
			{
				int documentIdentifier = 0;
				// TryParse leaves 0 when parsing fails, so "abc" and "0" are both rejected by the
				// check below as ptIdNotCorrect.
				int.TryParse(ptIdentifier, out documentIdentifier);
				if (documentIdentifier == 0)
				{
					gidr.IsSuccess = false;
					gidr.ErrorMessages = [DigitalizacijaLanguage.ptIdNotCorrect];
                    return gidr;
                }

				// The single-document query passes null dates and the Unknown process status, so
				// the document id alone selects the result.
				pResult = await ch.QueryDocumentProcessStatusInbox(null, null, documentIdentifier, ObraRix.Providers.MeR.V1.Enums.MerProcessStatusEnum.Unknown);
			} 
			else if (startDate != null && endDate != null)
			{
				// The date-range query runs only when both dates are present; with only one date
				// and no identifier, the request is rejected as unknown parameters.
				pResult = await ch.QueryDocumentProcessStatusInbox(startDate, endDate);
			} 
			else
			{
				gidr.IsSuccess = false;
				gidr.ErrorMessages = [DigitalizacijaLanguage.generalUnknownParamsError];
				return gidr;
            }

			// A null query result skips all mapping and makes the method return null, so callers
			// must handle a null response as well as IsSuccess.
			if (pResult is not null)
			{
				// A transport or client-side exception is reported before errorResponse is
				// examined; its Message is appended to the general error text.
				if (pResult.isResponseException)
				{
					gidr.IsSuccess = false;
					gidr.ErrorMessages = [GlobalLanguage.generalErrorMessage + Environment.NewLine + pResult.exception!.Message!];
                    return gidr;
                }
				else
				{
                    // A structured provider error is flattened into the message: the title comes
                    // first, then every message from each errors entry on its own line, without
                    // the entry keys.
                    if (pResult.errorResponse is not null)
                    {
                        StringBuilder sb = new StringBuilder();
						foreach (var d in pResult.errorResponse.errors)
						{
							foreach (var k in d.Value)
							{
								sb.AppendLine(k);
							}
						}
                        gidr.IsSuccess = false;
                        gidr.ErrorMessages = [DigitalizacijaLanguage.errorWhlieCheckingDocumentStatus + Environment.NewLine + DigitalizacijaLanguage.generalMessage + ":" + pResult.errorResponse.title + Environment.NewLine + sb.ToString()];
                        return gidr;
                    }
                    else if (pResult.queryDocumentProcessStatusInboxResponses is not null)
					{
						//We have some result and foreach that result we need to forward it to inbox fetch inner.
						//Foreach result we need to create a new fetch innner result and MD5 checksum
						foreach (var ie in pResult.queryDocumentProcessStatusInboxResponses)
						{
							// The indented JSON of the provider record is stored as
							// OriginalResponse, and its MD5 is the checksum used to recognise the
							// same record later.
							string str = JsonConvert.SerializeObject(ie, Formatting.Indented);
							string? checksum = ChecksumHandler.CalculateStringMD5Sum(str);

							// Currency and PartnerGln stay null for MeR, and the partner is the
							// sender. A null Amount becomes 0. DocumentTypeId 381 maps to
							// CreditNote and every other id to Invoice. A missing checksum is
							// stored as "---".
							PtInboxFetchInnerResponse ptInboxFetchInnerResponse = new PtInboxFetchInnerResponse()
							{
								PtIdentifier = ie.ElectronicId.ToString(),
								InternalDocumentNumber = ie.DocumentNr,
								DocumentDate = ie.IssueDate,
								DateSent = ie.Sent,
								DateDelivered = ie.Delivered,
								RejectReason = ie.RejectReason,
								OriginalResponse = str,
								ChecksumMd5 = checksum != null ? checksum : "---",
								Amount = ie.Amount != null ? Convert.ToDouble(ie.Amount) : 0,
								Currency = null,
								PartnerOib = ie.SenderBusinessNumber,
								PartnerGln = null,
								PartnerName = ie.SenderBusinessName,
								DocumentType = ie.DocumentTypeId == 381 ? UblDocumentTypeEnum.CreditNote : UblDocumentTypeEnum.Invoice,
								ublStatus = ie.StatusId == (int)MerStatusEnum.None ? UblStatusEnum.Unknown :
								ie.StatusId == (int)MerStatusEnum.In_Process ? UblStatusEnum.Received :
								ie.StatusId == (int)MerStatusEnum.Sent ? UblStatusEnum.Sent :
								ie.StatusId == (int)MerStatusEnum.Delivered ? UblStatusEnum.Delivered :
								ie.StatusId == (int)MerStatusEnum.Canceled ? UblStatusEnum.Storno :
								ie.StatusId == (int)MerStatusEnum.Unsucessful ? UblStatusEnum.Archived :
								UblStatusEnum.Unknown,
							};

							// The process status is mapped through a chain of comparisons where
							// the first match wins; ids that match no listed value give
							// NotChanged, so for example UNKNOWN and an unlisted id both give
							// NotChanged.
							ptInboxFetchInnerResponse.UblProcessStatus = ie.DocumentProcessStatusId == (int)MerProcessStatusEnum.UNKNOWN ? UblProcessStatusEnum.NotChanged :
								ie.DocumentProcessStatusId == (int)MerProcessStatusEnum.APPROVED ? UblProcessStatusEnum.Delivered :
								ie.DocumentProcessStatusId == (int)MerProcessStatusEnum.REJECTED ? UblProcessStatusEnum.Rejected :
								ie.DocumentProcessStatusId == (int)MerProcessStatusEnum.RECEIVED ? UblProcessStatusEnum.Sended : 
								ie.DocumentProcessStatusId == (int)MerProcessStatusEnum.RECEIVING_CONFIRMED? UblProcessStatusEnum.Sended : 
								ie.DocumentProcessStatusId == (int)MerProcessStatusEnum.PAYMENT_FULFILLED ? UblProcessStatusEnum.Paid : 
								ie.DocumentProcessStatusId == (int)MerProcessStatusEnum.PAYMENT_PARTIALLY_FULLFILLED ? UblProcessStatusEnum.Storno : UblProcessStatusEnum.NotChanged;

							// Items are appended to the response's existing
							// InboxFetchInnerResponses list in the same order the provider
							// returned them.
							gidr.InboxFetchInnerResponses.Add(ptInboxFetchInnerResponse);
						}

                        // Success is reported even when the provider list was empty, in which case
                        // the response simply holds no inner items.
                        gidr.IsSuccess = true;
                        return gidr;
                    }
					else
					{
						// This branch is reached when there was no exception, no errorResponse and
						// no list, and only the generic status-check error is reported.
						gidr.IsSuccess = false;
						gidr.ErrorMessages = [DigitalizacijaLanguage.errorWhlieCheckingDocumentStatus];
                        return gidr;
                    }
				}
			}
			else
			{
                return null;
            }
        }
		catch (Exception ex)
		{
			LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
            gidr.IsSuccess = false;
			gidr.ErrorMessages = [DigitalizacijaLanguage.systemError + Environment.NewLine + ex.Message];
			return gidr;
		}
	}

	/// <summary>
	/// Metoda za dohvat dolaznih dokumenata sa ePoslovanje servisa po identifikatoru ili rasponu datuma, za svaki dokument se računa MD5 sum
	/// kako bi ga kasnije mogli identificirati
	/// </summary>
	/// <param name="baza"></param>
	/// <param name="handler"></param>
	/// <param name="startDate"></param>
	/// <param name="endDate"></param>
	/// <param name="ptIdentifier"></param>
	/// <param name="bussinesUnit"></param>
	/// <returns></returns>
	private async Task<PtInboxFetchResponse> GetIncomingDocumentsDetailsEposlovanje<T>(EracuniDatabase baza, T handler, DateTime? startDate, DateTime? endDate, string? ptIdentifier = null, string? bussinesUnit = null)
	{
		// Every return path fills this response, except the one where neither a single nor a list
		// result exists.
		PtInboxFetchResponse gidr = new();

		try
		{
            GlobalHelper gh = new();
            if (!gh.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
            {
                gidr.IsSuccess = false;
                gidr.ErrorMessages = [GlobalLanguage.prowisConnectionDataNotFound];
                return gidr;
            }

            // The generic handler must be an ePoslovanjeHandler, bound as ch; any other type gives
            // ptHandlerError.
            if (handler is not ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler ch)
            {
                gidr.IsSuccess = false;
                gidr.ErrorMessages = [DigitalizacijaLanguage.ptHandlerError];
                return gidr;
            }

            EPoslovanjeDocumentIncomingResponse? pResult = null;
			EPoslovanjeDocumentStatusResponse? pResultSingle = null;

			// An identifier takes precedence over dates; the single lookup returns a status
			// response, while the range lookup returns a list.
			if (ptIdentifier != null)
			{
				pResultSingle = await ch.GetDocumentStatusById(ptIdentifier);
			}
			else if (startDate != null && endDate != null)
			{
				// The remaining filter arguments of GetDocumentIncoming are passed as null, so
				// only the date range limits the result.
				pResult = await ch.GetDocumentIncoming((DateTime)startDate, (DateTime)endDate, null, null, null, null, null);
			}
			else
			{
				gidr.IsSuccess=false;
				gidr.ErrorMessages = [DigitalizacijaLanguage.generalUnknownParamsError];
				return gidr;
            }

			// The single status response is copied into the list-response shape, so the mapping
			// loop below handles one document and a date range the same way.
			if (pResultSingle != null)
			{
                //Mapiramo sve propertije odgovara od singleResult responsa u list result, detalji rade lakše mapiranje kasnje
                if (pResult == null)
                {
                    // On the identifier path pResult is still null here, because the date-range
                    // call was skipped, so a fresh list response is created.
                    pResult = new EPoslovanjeDocumentIncomingResponse();
                }

                //Mapiranje object isproba
				pResult.isResponseException = pResultSingle.isResponseException;
				pResult.errorResponse = pResultSingle.errorResponse;
				pResult.exception = pResultSingle.exception;
				if(pResult.documentIncomingResponse == null)
				{
					pResult.documentIncomingResponse = new List<DocumentIncomingResponse>();
				}
				// Each field of documentStatusResponse is copied by hand; if
				// documentStatusResponse is null, the first access throws and the catch block
				// returns a system error.
				DocumentIncomingResponse dir = new DocumentIncomingResponse();
				dir.id = pResultSingle.documentStatusResponse.id;
				dir.insertedOn = pResultSingle.documentStatusResponse.insertedOn;
				dir.modifiedOn = pResultSingle.documentStatusResponse.modifiedOn;
				dir.documentId = pResultSingle.documentStatusResponse.documentId;
				dir.documentType = pResultSingle.documentStatusResponse.documentType;
				dir.issuedOn = pResultSingle.documentStatusResponse.issuedOn;
				dir.amount = pResultSingle.documentStatusResponse.amount;
				dir.currency = pResultSingle.documentStatusResponse.currency;
				dir.supplierPartyName = pResultSingle.documentStatusResponse.supplierPartyName;
				dir.supplierPartyVATId = pResultSingle.documentStatusResponse.supplierPartyVATId;
				dir.supplierPartyBusinessUnit = pResultSingle.documentStatusResponse.supplierPartyBusinessUnit;
				dir.supplierPartyGLN = pResultSingle.documentStatusResponse.supplierPartyGLN;
				dir.customerPartyName = pResultSingle.documentStatusResponse.customerPartyName;
				dir.customerPartyVATId = pResultSingle.documentStatusResponse.customerPartyVATId;
				dir.customerPartyBusinessUnit = pResultSingle.documentStatusResponse.customerPartyBusinessUnit;
				dir.customerPartyGLN = pResultSingle.documentStatusResponse.customerPartyGLN;
				dir.status = pResultSingle.documentStatusResponse.status;
				if(dir.statusHistory == null)
				{
					dir.statusHistory = new List<StatusHistory>();
				}
				dir.statusHistory = pResultSingle.documentStatusResponse.statusHistory;
				if (dir.eReportingRequests == null)
				{
                    dir.eReportingRequests = new List<EReportingRequest>();
                }
                dir.eReportingRequests = pResultSingle.documentStatusResponse.eReportingRequests;
				// After this Add the list holds exactly one document, which the loop below maps.
				pResult.documentIncomingResponse.Add(dir);
			}

			// When neither lookup produced a result, the method skips mapping and returns null.
			if (pResult is not null)
			{
				if (pResult.isResponseException)
				{
					gidr.IsSuccess = false;
					gidr.ErrorMessages = [GlobalLanguage.generalErrorMessage + Environment.NewLine + pResult.exception!.Message!];
                    return gidr;
                }
				else
				{
                    // Unlike the MeR path, the error is rendered with errorResponse's ToString
                    // rather than by listing individual messages.
                    if (pResult.errorResponse is not null)
                    {
                        gidr.IsSuccess = false;
                        gidr.ErrorMessages = [DigitalizacijaLanguage.errorWhlieCheckingDocumentStatus + Environment.NewLine + DigitalizacijaLanguage.generalMessage + ":" + pResult.errorResponse?.ToString()];
                        return gidr;
                    }
                    else if (pResult.documentIncomingResponse is not null)
					{
						// The list is replaced with a new one so that only the documents from this
						// call are returned.
						gidr.InboxFetchInnerResponses = new();

						//We have some result and foreach that result we need to forward it to inbox fetch inner.
						//Foreach result we need to create a new fetch innner result and MD5 checksum
						foreach (var ie in pResult.documentIncomingResponse)
						{
							// The JSON here is the serialized DocumentIncomingResponse, including
							// the copy built from a single status lookup, and the checksum is
							// computed from that text.
							string str = JsonConvert.SerializeObject(ie, Formatting.Indented);
							string? checksum = ChecksumHandler.CalculateStringMD5Sum(str);

							PtInboxFetchInnerResponse ptInboxFetchInnerResponse = new PtInboxFetchInnerResponse()
							{
								PtIdentifier = ie.id.ToString(),
								InternalDocumentNumber = ie.documentId,
								DateSent = ie.insertedOn,
								DocumentDate = ie.issuedOn,
								DateDelivered = ie.modifiedOn,
								OriginalResponse = str,
								ChecksumMd5 = checksum != null ? checksum : "---",
								Amount = ie.amount,
								Currency = ie.currency,
								PartnerOib = ie.supplierPartyVATId,
								PartnerGln = ie.supplierPartyGLN,
								PartnerName = ie.supplierPartyName

							};
							// DateDelivered starts as modifiedOn, and each history entry is
							// checked in list order, so later matching entries overwrite earlier
							// ones.
							if (ie.statusHistory != null && ie.statusHistory.Count > 0)
							{
								//Odradujemo jer u ePoslovanju status history daje nam informaciju o dostavi
								foreach(var sh in ie.statusHistory)
								{
									// The createdOn of the last Delivered entry in the history
									// replaces modifiedOn as the delivery date.
									if(sh.status == (int)ePoslovanjeStatus.Delivered)
									{
										ptInboxFetchInnerResponse.DateDelivered = sh.createdOn;
									}

									// For Rejected entries both the note and the time are taken
									// from the last such entry in the list.
									if(sh.status == (int)ePoslovanjeStatus.Rejected)
									{
										ptInboxFetchInnerResponse.RejectReason = sh.note;
										ptInboxFetchInnerResponse.RejectTime = sh.createdOn;
									}
								}
							}
							// Only e-reporting requests of the EVIDENCIJA_ULAZNOG_RACUNA type
							// affect the result; if several match, the last one sets the
							// fiscalization status.
							if(ie.eReportingRequests != null && ie.eReportingRequests.Count > 0)
							{
								foreach(EReportingRequest er in ie.eReportingRequests)
								{
									//2 - Finalization, 1 - Receive
									if(er.type == (int)ePoslovanjeEreportingEnum.EVIDENCIJA_ULAZNOG_RACUNA)
									{ //Fiskalizacija
										// The whole request object is serialized into
										// EncodedFiscalMessage, and success and completedOn are
										// copied as they are.
										ptInboxFetchInnerResponse.fiscalizationStatus = new() { IsSuccess = er.success, FiscalizationTime = er.completedOn, EncodedFiscalMessage = JsonConvert.SerializeObject(er)};
									}
								}
							}
							// The comparison ignores case, so "CreditNote" and "creditnote" both
							// map to CreditNote and any other value to Invoice; a null
							// documentType throws and ends in the catch block.
							if(ie.documentType.ToUpper() == "CREDITNOTE")
							{
								ptInboxFetchInnerResponse.DocumentType = UblDocumentTypeEnum.CreditNote;
							}
							else
							{
								ptInboxFetchInnerResponse.DocumentType = UblDocumentTypeEnum.Invoice;
							}

							// The new inner response is created just above without setting
							// ublStatus, so originalUblStatus holds the type's default value here, and the
							// fallback below restores it only when that default is not Unknown.
							UblStatusEnum originalUblStatus = ptInboxFetchInnerResponse.ublStatus;

							// Both statuses are reset before mapping, so a status id that matches
							// no branch below leaves Unknown and NotChanged unless the fallback
							// restores originalUblStatus.
							ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Unknown;
							ptInboxFetchInnerResponse.UblProcessStatus = UblProcessStatusEnum.NotChanged;

							// Statuses 1 and 2 both map to Received, 3 to Sent, 4 to Delivered and
							// 9 to Archived, while the process status stays NotChanged.
							if (ie.status == 1)//Received -> 10
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Received;
							} else if(ie.status == 2) //WaitingForApproval
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Received;
							} else if(ie.status == 3) //Sent
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Sent;
							} else if (ie.status == 4) //Delivered
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Delivered;
							} else if (ie.status == 9) //Archived
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Archived;
							}

							if(ptInboxFetchInnerResponse.ublStatus == UblStatusEnum.Unknown && originalUblStatus != UblStatusEnum.Unknown)
							{
								ptInboxFetchInnerResponse.ublStatus = originalUblStatus;
							}

							// Statuses 5 to 8 override the earlier mapping: the document counts as
							// Delivered, and the process status carries the outcome. For example,
							// status 6 gives Delivered with Rejected, and status 7 gives Delivered
							// with Paid.
							if(ie.status == 5)
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Delivered;
								ptInboxFetchInnerResponse.UblProcessStatus = UblProcessStatusEnum.Delivered;
							} else if (ie.status == 6)
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Delivered;
								ptInboxFetchInnerResponse.UblProcessStatus = UblProcessStatusEnum.Rejected;
							}else if (ie.status == 7)
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Delivered;
								ptInboxFetchInnerResponse.UblProcessStatus = UblProcessStatusEnum.Paid;
							}else if(ie.status == 8)
							{
								ptInboxFetchInnerResponse.ublStatus = UblStatusEnum.Delivered;
								ptInboxFetchInnerResponse.UblProcessStatus = UblProcessStatusEnum.Storno;
							}

							// A status outside 1 to 9, such as 10, leaves Unknown and NotChanged
							// unless the fallback above restored another value.
							gidr.InboxFetchInnerResponses.Add(ptInboxFetchInnerResponse);
						}

                        // Success does not depend on how many documents were mapped.
                        gidr.IsSuccess = true;
                        return gidr;
                    }
					else
					{
						// This branch is reached when there was no exception, no errorResponse and
						// no document list, and only the generic status-check error is reported.
						gidr.IsSuccess = false;
						gidr.ErrorMessages = [DigitalizacijaLanguage.errorWhlieCheckingDocumentStatus];
                        return gidr;
                    }
				}
			}
			else
			{
                return null;
            }
        }
		catch(Exception ex)
		{
			LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
            gidr.IsSuccess = false;
			gidr.ErrorMessages = [DigitalizacijaLanguage.systemError + Environment.NewLine + ex.Message];
			return gidr;
		}
	}

	/// <summary>
	/// Upostavlja se jedna fetch komunikacija sa providerom i dohvaćaju nam se dokumenti koji su u inboxu.
	/// 
	/// </summary>
	/// <param name="baza">reference to Erčun Baza</param>
	/// <param name="handler">reference to Handler</param>
	/// <param name="startDate">Početni datum uključen u pretraživanje</param>
	/// <param name="endDate">Krajnji datum uključen u pretraživanje</param>
	/// <param name="ptIdentifier">Jedinstveni identifikacijski broj za pojedini dokument unutar PT sustava</param>
	/// <returns>Function returns PtInboxFetchResponse Response with updated locally modified Settings. <see cref="PtInboxFetchResponse"/> </returns>
	private async Task<PtInboxFetchResponse> GetIncomingDocumentsDetailsFina<T>(EracuniDatabase baza, T handler, DateTime? startDate, DateTime? endDate, string? ptIdentifier = null, string? bussinesUnit = null)
	{
        // This response is replaced by the single or list method's result whenever one of them is
        // called.
        PtInboxFetchResponse gidr = new();

		try
		{

            GlobalHelper gh = new();
            if (!gh.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
			{
                gidr.IsSuccess = false;
                gidr.ErrorMessages = [GlobalLanguage.prowisConnectionDataNotFound];
                return gidr;
            }

			// Only the type is checked here; the original generic handler, not ch, is passed on to
			// the single and list methods.
			if(handler is not FinaHandler ch)
			{
                gidr.IsSuccess = false;
                gidr.ErrorMessages = [DigitalizacijaLanguage.ptHandlerError];
                return gidr;
            }

			// As with the other providers, an identifier takes precedence over dates, and
			// bussinesUnit is passed on in both cases.
			if(ptIdentifier != null)
			{
                // The single-document method returns the full response, which is handed to the
                // caller unchanged.
                gidr = await GetIncomingDocumentDetailsFinaSingle(baza, handler, ptIdentifier, bussinesUnit);
                return gidr;
			} 
			else if(startDate != null && endDate != null)
			{
				// The date-range method also receives both nullable dates unchanged and produces
				// the whole response.
				gidr = await GetIncomingDocumentsDetailsFinaList(baza, handler, startDate, endDate, bussinesUnit);
				return gidr;
			}
			else
			{
                // Without an identifier and with at least one date missing, no FINA call is made.
                gidr.IsSuccess = false;
                gidr.ErrorMessages = [DigitalizacijaLanguage.generalUnknownParamsError];
                return gidr;
            }

		}
		catch (Exception ex)
        {
            // Exceptions thrown by either delegated method are caught, logged and reported here
            // with the system error prefix.
            LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
            gidr.IsSuccess = false;
            gidr.ErrorMessages = [DigitalizacijaLanguage.systemError + Environment.NewLine + ex.Message];
            return gidr;
        }
    }
	#endregion
}
