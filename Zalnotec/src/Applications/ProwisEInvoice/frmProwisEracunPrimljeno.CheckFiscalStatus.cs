/*
 * Looks up the fiscalization status of the invoice row focused in the received-invoices grid and
 * shows the result in a message box. The row's PtOznaka is used twice. First it finds an
 * access-point record and its settings in the database, and those settings give the environment
 * and credentials. Then the same value picks one of three provider handlers (MerHandler,
 * ePoslovanjeHandler, FinaHandler), each queried with the row's PtIdentifikator. A recognised
 * response becomes a short localized summary of sender, channel, status, date, error and request
 * id; an unexpected shape is dumped as indented JSON. Missing rows, settings or responses mostly
 * end in an unknownPt or missing-data box, and any exception is logged and reported as a failed
 * check.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.ZalnotecInvoices;
using ObraRix.Common.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using ObraRix.Providers.MeR.V1;
using Zalnotec.Models.ZalnotecData;
using ObraRix.Providers.MeR.V1.Models;
using Zalnotec.Settings.Global;
using Newtonsoft.Json;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.MeR.V1.Enums;
using ObraRix.Providers.ePoslovanje.V1.Models;
using ObraRix.Providers.ePoslovanje.V1.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.Design;
using Zalnotec.Applications.ProwisEInvoice;
using FinaCommunicator.FinaB2BReceiveService;
using FinaCommunicator.FinaB2GReceiveService;

using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using static Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive.GetIncomingInvoiceFiskStatusAckMsgResponse;
namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPrimljeno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// async void is the event-handler shape WinForms expects, and nothing awaits this method.
        /// The try/catch inside is therefore the only place its exceptions are handled. Each await
        /// resumes on the form's synchronization context, so the XtraMessageBox calls after an
        /// await run on the UI thread.
        /// </summary>
        private async void bbtnCheckFiscalStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The try covers the database lookups and every provider call. An exception thrown at
            // any step, including inside a handler's request, lands in the single catch at the
            // bottom.
            try
            {
                // The cast assumes the grid rows are EraReceivedDto objects. A null result skips
                // everything below and goes straight to the unknownPt box at the end of the
                // method.
                EraReceivedDto focusedRow = (EraReceivedDto)mxgvMain.GetFocusedRow();
                if (focusedRow != null)
                {
                    // PROD is only a starting value. It is overwritten from the access-point
                    // settings before any handler is built, because every provider branch runs
                    // after that assignment.
                    EnvironmentEnum environmentEnum = EnvironmentEnum.PROD;
                    // The context is disposed only when the using block ends, and that happens
                    // after every await inside it has completed. It therefore stays open across
                    // the remote calls, not just the two queries.
                    using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                    {
                        // PtOznaka is matched against SwIdentifikator. The same integer is the
                        // database key for the access point and, further down, the
                        // eInvoiceProvidersEnum value that picks the provider branch.
                        // FirstOrDefault takes the first row if several share the value, and null
                        // if none does.
                        EraPristupnaTocka? currentPt = dbContext.EraPristupnaTocka.Where(x => x.SwIdentifikator == focusedRow.PtOznaka).FirstOrDefault();
                        if (currentPt != null)
                        {
                            // Settings are linked to the access point by its Id; if several
                            // settings rows exist, the first one returned is used.
                            EraPristupnaTockaPostavke? currentPtSettings = dbContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == currentPt.Id).FirstOrDefault();
                            // Only an exact PROD value maps to PROD; every other
                            // OkolinaIdentifikator, including unrecognised numbers, yields TEST.
                            // If no settings row exists, this dereference throws
                            // NullReferenceException, which the catch turns into the
                            // fiscalCheckFailed message.
                            environmentEnum = currentPtSettings!.OkolinaIdentifikator == (int)EnvironmentEnum.PROD ? EnvironmentEnum.PROD : EnvironmentEnum.TEST;
                            // The three branches compare PtOznaka with provider enum values in
                            // turn. A value matching none of them reaches the unknownPt box at the
                            // end of this chain.
                            if (focusedRow.PtOznaka == (int)Enums.eInvoice.eInvoiceProvidersEnum.MeR)
                            {
                                // The credentials use the same PROD test as environmentEnum.
                                // Production gets KorisnickoIme and Lozinka, and every other
                                // environment gets the Demo pair, so the handler's environment and
                                // credentials always agree.
                                string? username = currentPtSettings.OkolinaIdentifikator == (int)EnvironmentEnum.PROD ? currentPtSettings.KorisnickoIme : currentPtSettings.DemoKorisnickoIme;
                                string? password = currentPtSettings.OkolinaIdentifikator == (int)EnvironmentEnum.PROD ? currentPtSettings.Lozinka : currentPtSettings.DemoLozinka;

                                // Besides the chosen credentials, MerHandler receives the company
                                // OIB from GlobalSettings.currentCompany, a null fifth argument
                                // and a fixed string, passed as they stand.
                                MerHandler merHandler = new MerHandler(environmentEnum, username, password, GlobalSettings.currentCompany.OIB, null, "SOFTWARE-ID-PLACEHOLDER");
                                // TryParse leaves externalIdentifier at 0 when PtIdentifikator is
                                // null, empty, non-numeric or outside the int range. So 0 doubles
                                // as the "no usable identifier" marker. For example, "12345" gives
                                // 12345, while "abc" and "99999999999" both give 0 and take the
                                // unknownPt branch.
                                int.TryParse(focusedRow.PtIdentifikator, out int externalIdentifier);
                                // Any nonzero value is sent, so a negative id such as "-5" parses
                                // to -5 and still reaches the inbox query.
                                if (externalIdentifier != 0)
                                {
                                    // The inbox query takes the numeric id. A null result takes
                                    // the else branch below and is reported as unknownPt.
                                    MerFiscalizationStatusInboxResponse? fiscalizationStatus = await merHandler.FiscalizationStatusInbox(externalIdentifier);
                                    if (fiscalizationStatus != null)
                                    {
                                        // An error payload takes precedence over any inbox data
                                        // and is shown as indented JSON with an information icon.
                                        // There is no return, but no later code runs for it, so
                                        // the method ends after the box closes.
                                        if (fiscalizationStatus.errorResponseV3 != null)
                                        {
                                            var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(fiscalizationStatus.errorResponseV3, Formatting.Indented);
                                            XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            // A null inbox list is reported as unknownPt, while an
                                            // empty list gets the missing-data message, so the two
                                            // cases show different texts.
                                            if (fiscalizationStatus.fiscalizationInboxResponses != null)
                                            {
                                                // An empty list means the access point answered but
                                                // returned no fiscalization entry. The user sees
                                                // fiscalCheckFailed with
                                                // fiscalizationDataNotAvaliableOnPt on the next
                                                // line.
                                                if (fiscalizationStatus.fiscalizationInboxResponses.Count == 0)
                                                {
                                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalCheckFailed + Environment.NewLine + AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                                // Only the first inbox entry is read, and any
                                                // further entries are ignored. Whether its messages
                                                // list exists decides between a formatted summary
                                                // and a raw JSON dump of the whole list.
                                                if (fiscalizationStatus.fiscalizationInboxResponses[0].messages != null)
                                                {
                                                    // LastOrDefault takes the final message in list
                                                    // order as the one to report. For example, with
                                                    // messages [A, B, C] the box shows C's status, date,
                                                    // error and request id. An empty list gives null.
                                                    var lastMessage = fiscalizationStatus.fiscalizationInboxResponses[0].messages.LastOrDefault();
                                                    // With an empty messages list this block is skipped,
                                                    // and no message box is shown before the method
                                                    // ends.
                                                    if (lastMessage != null)
                                                    {
                                                        // Sender and channel come from the inbox entry,
                                                        // while status, date, error and request id come from
                                                        // the last message. The empty AppendLine calls put
                                                        // blank lines between those groups.
                                                        StringBuilder sb = new StringBuilder();
                                                        sb.AppendLine(AppStringProwisEInvoice.sender + ": " + fiscalizationStatus.fiscalizationInboxResponses[0].senderName);
                                                        sb.AppendLine(AppStringProwisEInvoice.channel + ": " + fiscalizationStatus.fiscalizationInboxResponses[0].channelTypeDescription);
                                                        sb.AppendLine("");
                                                        sb.AppendLine(AppStringProwisEInvoice.status + ": " + lastMessage.statusDescription);
                                                        sb.AppendLine(AppStringProwisEInvoice.date + ": " + lastMessage.dateOfFiscalization.ToString());
                                                        // A null errorCodeDescription concatenates as an
                                                        // empty string, which leaves only the label and
                                                        // colon on that line.
                                                        sb.AppendLine(AppStringProwisEInvoice.error + ": " + lastMessage.errorCodeDescription);
                                                        sb.AppendLine("");
                                                        sb.AppendLine(AppStringProwisEInvoice.taxAdministrationRequestId + ": " + lastMessage.fiscalizationRequestId);
                                                        XtraMessageBox.Show(LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // When the first entry has no messages list at all,
                                                    // the full inbox list is serialized instead, so the
                                                    // user still sees every field the access point
                                                    // returned.
                                                    var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(fiscalizationStatus.fiscalizationInboxResponses, Formatting.Indented);
                                                    XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Reached when the response has neither an error
                                                // payload nor an inbox list.
                                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A null response from FiscalizationStatusInbox gets the
                                        // same message as an unrecognised access point.
                                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Reached when PtIdentifikator did not parse to a nonzero int,
                                    // so no request was sent.
                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else if (focusedRow.PtOznaka == (int)Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje)
                            {
                                // The API key uses the same production-or-demo choice as the
                                // credentials in the MeR branch: ApiKljuc for PROD, DemoApiKljuc
                                // for everything else.
                                string? apiKey = currentPtSettings.OkolinaIdentifikator == (int)EnvironmentEnum.PROD ? currentPtSettings.ApiKljuc : currentPtSettings.DemoApiKljuc;
                                ePoslovanjeHandler handler = new ePoslovanjeHandler(environmentEnum, apiKey, "SOFTWARE-ID-PLACEHOLDER");
                                // Unlike the MeR branch, PtIdentifikator is passed as the raw
                                // string, with no parse or zero check before the request.
                                EPoslovanjeDocumentStatusResponse? documentStatus = await handler.GetDocumentStatusById(focusedRow.PtIdentifikator);
                                if (documentStatus != null)
                                {
                                    // As in the MeR branch, an error payload is shown as indented
                                    // JSON and no other field of the response is read.
                                    if (documentStatus.errorResponse != null)
                                    {
                                        var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(documentStatus.errorResponse, Formatting.Indented);
                                        XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        // A null documentStatusResponse falls to the unknownPt box
                                        // further down.
                                        if (documentStatus.documentStatusResponse != null)
                                        {
                                            // A null eReportingRequests list counts as missing
                                            // fiscalization data and shows an error. An empty list
                                            // is instead serialized as JSON in the else branch
                                            // below.
                                            if (documentStatus.documentStatusResponse.eReportingRequests == null)
                                            {
                                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalCheckFailed + Environment.NewLine + AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                            if (documentStatus.documentStatusResponse.eReportingRequests.Count > 0)
                                            {
                                                // Only the first request of type
                                                // EVIDENCIJA_ULAZNOG_RACUNA is summarized. Requests
                                                // of other types appear only in the JSON fallback
                                                // when no request of this type exists. For example,
                                                // a list holding one request of another type ends in
                                                // a JSON dump of that one-item list.
                                                var eReportingRequest = documentStatus.documentStatusResponse.eReportingRequests.Where(x => x.type == (int)ePoslovanjeEreportingEnum.EVIDENCIJA_ULAZNOG_RACUNA).FirstOrDefault();
                                                if (eReportingRequest != null)
                                                {
                                                    StringBuilder sb = new StringBuilder();
                                                    // Sender comes from the grid row's PartnerNaziv, not
                                                    // from the response, and channel comes from the
                                                    // request's description.
                                                    sb.AppendLine(AppStringProwisEInvoice.sender + ": " + focusedRow.PartnerNaziv);
                                                    sb.AppendLine(AppStringProwisEInvoice.channel + ": " + eReportingRequest.description);
                                                    sb.AppendLine("");
                                                    // Only a value equal to true prints success;
                                                    // anything else prints failure.
                                                    if (eReportingRequest.success == true)
                                                    {
                                                        sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.success);
                                                    }
                                                    else
                                                    {
                                                        sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.failure);
                                                    }
                                                    sb.AppendLine(AppStringProwisEInvoice.date + ": " + eReportingRequest.completedOn.ToString());
                                                    // With an errorDescription, the code is appended in
                                                    // parentheses, giving a line like "error:
                                                    // description (code)". With no description, the
                                                    // localized noError text is shown, even if errorCode
                                                    // holds a value.
                                                    if (eReportingRequest.errorDescription != null)
                                                    {
                                                        sb.AppendLine(AppStringProwisEInvoice.error + ": " + eReportingRequest.errorDescription + " (" + eReportingRequest.errorCode + ")");
                                                    }
                                                    else
                                                    {
                                                        sb.AppendLine(AppStringProwisEInvoice.error + ": " + AppStringProwisEInvoice.noError);
                                                    }
                                                    sb.AppendLine("");
                                                    // The request id line is written only when
                                                    // referenceId is non-empty, whereas the MeR summary
                                                    // always writes it.
                                                    if (!string.IsNullOrEmpty(eReportingRequest.referenceId))
                                                    {
                                                        sb.AppendLine(AppStringProwisEInvoice.taxAdministrationRequestId + ": " + eReportingRequest.referenceId);
                                                    }
                                                    XtraMessageBox.Show(LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    return;
                                                }
                                                else
                                                {
                                                    // No request of the input-invoice type exists, so
                                                    // the whole list is serialized to show which types
                                                    // were returned. No return follows, but no later
                                                    // code runs for this case.
                                                    var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(documentStatus.documentStatusResponse.eReportingRequests, Formatting.Indented);
                                                    XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                            }
                                            else
                                            {
                                                // An empty list serializes to [] and is shown with
                                                // an information icon rather than as an error.
                                                var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(documentStatus.documentStatusResponse.eReportingRequests, Formatting.Indented);
                                                XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            // Reached when the provider answered without an error
                                            // payload and without a document status.
                                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                                else
                                {
                                    // A null result from GetDocumentStatusById is reported as
                                    // unknownPt.
                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else if (focusedRow.PtOznaka == (int)Enums.eInvoice.eInvoiceProvidersEnum.FINA)
                            {
                                // FinaHandler receives the whole settings row and the environment,
                                // instead of credentials picked in this method.
                                FinaHandler finaHandler = new FinaHandler(environmentEnum, currentPtSettings);
                                // The query takes the company OIB and the row's PtIdentifikator as
                                // they stand; the third argument is an empty string.
                                GetIncomingInvoiceFiskStatusAckMsgResponse? response = await finaHandler.GetReceivedDocumentFiscalStatusByFinaId(GlobalSettings.currentCompany.OIB, focusedRow.PtIdentifikator, "");
                                // A null response has no else branch, so the method ends without
                                // showing any message box.
                                if (response != null)
                                {
                                    // The response carries separate B2B and B2G messages. When
                                    // both are null, the result is reported as unknownPt.
                                    if (response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg == null && response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg == null)
                                    {
                                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    // B2B is tested first, so if both messages were present only
                                    // the B2B one would be shown.
                                    if (response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg != null)
                                    {
                                        // Item is checked against a status type and an ErrorType.
                                        // Any other type, or a null Item, ends in a JSON dump of
                                        // the whole ack message.
                                        if (response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item != null)
                                        {
                                            if (response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item is FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatus)
                                            {
                                                // The as cast targets the same type the is test just
                                                // matched.
                                                var incomingInvoiceFiskStatus = response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item as FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatus;
                                                if (incomingInvoiceFiskStatus != null)
                                                {
                                                    // A status object without FiskStatus shows
                                                    // fiscalizationDataNotAvaliableOnPt with a warning
                                                    // title and icon. The failed-cast case below shows
                                                    // the same text with an error icon.
                                                    if (incomingInvoiceFiskStatus.FiskStatus != null)
                                                    {
                                                        StringBuilder sb = new StringBuilder();
                                                        sb.AppendLine(AppStringProwisEInvoice.sender + ": " + focusedRow.PartnerNaziv);
                                                        // Only Status equal to true prints success; any
                                                        // other value prints failure.
                                                        if (incomingInvoiceFiskStatus.FiskStatus.Status == true)
                                                        {
                                                            sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.success);
                                                        }
                                                        else
                                                        {
                                                            sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.failure);
                                                        }
                                                        // The timestamp line is written whether the status
                                                        // is success or failure.
                                                        sb.AppendLine(AppStringProwisEInvoice.date + ": " + incomingInvoiceFiskStatus.FiskStatus.StatusTimestamp.ToString());
                                                        // The code reads no error text from a failed status,
                                                        // so the error line carries the localized
                                                        // noDataAvaliable text. It is written only when
                                                        // Status equals false, so a success summary has no
                                                        // error line.
                                                        if (incomingInvoiceFiskStatus.FiskStatus.Status == false)
                                                        {
                                                            sb.AppendLine(AppStringProwisEInvoice.error + ": " + AppStringGlobal.noDataAvaliable);
                                                        }
                                                        XtraMessageBox.Show(LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            else if (response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item is FinaB2BReceiveService.ErrorType)
                                            {
                                                // The error's message, text and code are joined on
                                                // separate lines under one error label, and the box
                                                // uses an information icon even though the status
                                                // reads failure.
                                                var finaError = response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item as FinaB2BReceiveService.ErrorType;
                                                if (finaError != null)
                                                {
                                                    StringBuilder sb = new StringBuilder();
                                                    sb.AppendLine(AppStringProwisEInvoice.sender + ": " + focusedRow.PartnerNaziv);
                                                    sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.failure);
                                                    sb.AppendLine("");
                                                    sb.AppendLine(AppStringProwisEInvoice.error + ": " + finaError.ErrorMessage + Environment.NewLine + finaError.ErrorText + Environment.NewLine + finaError.ErrorCode);
                                                    XtraMessageBox.Show(LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    return;
                                                }
                                                else
                                                {
                                                    // Shown with an error icon if the cast yields null,
                                                    // using the same missing-data text as the status
                                                    // case.
                                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // An Item of any other type is serialized together
                                                // with the whole ack message, so every returned
                                                // field stays visible.
                                                var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg, Formatting.Indented);
                                                XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // A null Item: the ack message is serialized as a
                                            // whole so that its remaining fields can still be
                                            // read.
                                            var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg, Formatting.Indented);
                                            XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                    }
                                    else if (response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg != null)
                                    {
                                        if (response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item != null)
                                        {
                                            if (response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item is FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatus)
                                            {
                                                var incomingInvoiceFiskStatus = response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item as FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatus;
                                                if (incomingInvoiceFiskStatus != null)
                                                {
                                                    // As on the B2B side, a missing FiskStatus gives a
                                                    // warning rather than an error.
                                                    if (incomingInvoiceFiskStatus.FiskStatus != null)
                                                    {
                                                        StringBuilder sb = new StringBuilder();
                                                        sb.AppendLine(AppStringProwisEInvoice.sender + ": " + focusedRow.PartnerNaziv);
                                                        if (incomingInvoiceFiskStatus.FiskStatus.Status == true)
                                                        {
                                                            sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.success);
                                                        }
                                                        else
                                                        {
                                                            sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.failure);
                                                        }
                                                        sb.AppendLine(AppStringProwisEInvoice.date + ": " + incomingInvoiceFiskStatus.FiskStatus.StatusTimestamp.ToString());
                                                        // Same rule as B2B: the noDataAvaliable error line
                                                        // is added only when Status equals false.
                                                        if (incomingInvoiceFiskStatus.FiskStatus.Status == false)
                                                        {
                                                            sb.AppendLine(AppStringProwisEInvoice.error + ": " + AppStringGlobal.noDataAvaliable);
                                                        }
                                                        XtraMessageBox.Show(LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            else if (response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item is FinaB2GReceiveService.ErrorType)
                                            {
                                                var finaError = response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item as FinaB2GReceiveService.ErrorType;
                                                if (finaError != null)
                                                {
                                                    StringBuilder sb = new StringBuilder();
                                                    sb.AppendLine(AppStringProwisEInvoice.sender + ": " + focusedRow.PartnerNaziv);
                                                    sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.failure);
                                                    sb.AppendLine("");
                                                    // The B2G error details are joined as message, text
                                                    // and code on separate lines, matching the B2B
                                                    // format.
                                                    sb.AppendLine(AppStringProwisEInvoice.error + ": " + finaError.ErrorMessage + Environment.NewLine + finaError.ErrorText + Environment.NewLine + finaError.ErrorCode);
                                                    XtraMessageBox.Show(LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    return;
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Any other Item type is dumped with the whole B2G
                                                // ack message.
                                                var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg, Formatting.Indented);
                                                XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg, Formatting.Indented);
                                            XtraMessageBox.Show(LookAndFeel, this, jsonData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }

                                }

                            }
                            else
                            {
                                // Reached when an access point and its settings were found but
                                // PtOznaka matches none of the three provider values.
                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            // No access-point row has a SwIdentifikator equal to the row's
                            // PtOznaka.
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                else
                {
                    // Reached when the grid has no focused row.
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under PROWIS_ERACUN with the handler's name as context.
                // The user sees only the generic fiscalCheckFailed text, not the exception's own
                // message.
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex, "bbtnCheckFiscalStatus_ItemClick");
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fiscalCheckFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
