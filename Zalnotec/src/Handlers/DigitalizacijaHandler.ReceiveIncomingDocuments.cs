/*
 * Pulls incoming e-invoices from up to three access-point providers (MeR, ePoslovanje and FINA),
 * inserts or updates one EraReceived row per document and records provider responses in
 * EraReceivedLog. The method first sets the connection string and loads the matching active
 * EraReceived rows. It then reads the active access points with their settings and permissions
 * from a separate data context and builds one handler for each provider it finds. After that it
 * polls the providers in a fixed order, MeR, then ePoslovanje, then FINA, each only if its handler
 * exists and its permissions allow receiving UBL documents. For each returned document the row is
 * inserted or refreshed first, then follow-up steps fill in whatever is still missing: signed XML,
 * fiscalization status, e-reporting status or visualization, depending on the provider. One
 * invoice context is shared by all three provider blocks, and every step calls SaveChanges on its
 * own, so progress is committed piece by piece.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using FinaCommunicator.FinaB2BReceiveService;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.MeR.V1;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Validators;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Externals.FinaCommunicator.Models;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Fetches incoming documents from every active access point and saves them. Returns false
        /// when the connection string cannot be set, when neither an identifier nor both dates are
        /// given, or when any exception escapes. Otherwise it returns true, even if no provider
        /// returned anything. An identifier takes precedence over the date range.
        /// </summary>
        public async Task<bool> ReceiveIncomingDocumentAndSaveToDatabase(EracuniDatabase baza, string companyOib, DateTime? dtOd, DateTime? dtDo, string? ptIdentifier = null)
        {
            // Everything, including both database contexts and every provider call, runs inside
            // this try, so the method reports any unexpected failure as false instead of letting
            // it reach the caller.
            try
            {
                // This runs before either context is created. If it reports failure, the method
                // returns false without opening any database or contacting any provider.
                GlobalHelper helper = new GlobalHelper();
                if (!helper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                    return false;

                // The mapper is built for each call and is used only to project the query into
                // DTOs.
                var mapperConfig = new MapperConfiguration(cfg => cfg.AddProfile<EraReceivedProfile>());
                // The mapper is local to this call, and only its ConfigurationProvider is passed
                // on to ProjectTo below.
                var mapper = mapperConfig.CreateMapper();

                // This single invoice context is used by the initial query and by all three
                // provider blocks. It is disposed only after FINA has been processed, so rows
                // added or updated in an earlier block are visible to the lookups in a later one.
                using (var dbInvoice = new ZalnotecInvoicesContext())
                {
                    // Inactive rows are ignored throughout, both here and in every later lookup.
                    var eraPrimljeni = dbInvoice.EraReceived.Where(c => c.IsAktivan == true);
                    // When an identifier is given, dtOd and dtDo are not used for filtering, even
                    // if they are set.
                    if (ptIdentifier != null)
                    {
                        // This is an exact equality match on the provider identifier, so at most
                        // the rows with that identifier are selected.
                        eraPrimljeni = eraPrimljeni.Where(c => c.PtIdentifikator == ptIdentifier);
                    }
                    else if (dtOd != null && dtDo != null)
                    {
                        // Both bounds are inclusive.
                        eraPrimljeni = eraPrimljeni.Where(c => c.DatumPrimanja >= dtOd && c.DatumPrimanja <= dtDo);
                    }
                    else
                    {
                        // This is reached when there is no identifier and at least one date is
                        // missing. A single date on its own is treated like no date at all, and no
                        // provider is contacted.
                        return false;
                    }

                    // ProjectTo turns the mapping into the SQL projection, so only the mapped
                    // columns are read.
                    var primljeniRacuni = await eraPrimljeni.ProjectTo<EraReceivedDto>(mapper.ConfigurationProvider).ToListAsync();

                    //Ucitaj prisutpne tocke
                    var eraPostojeci = primljeniRacuni;
                    // This guard only ends the method early, returning true, so in that case no
                    // access point is read and no provider is polled.
                    if (eraPostojeci == null)
                    {
                        return true;
                    }

                    // Each handler stays null until an active access point with the matching
                    // provider code is found. A null handler makes the whole receive block for
                    // that provider be skipped further down.
                    MerHandler mer = null;
                    ePoslovanjeHandler ePoslovanje = null;
                    FinaHandler fina = null;

                    // Each environment stays 0 until the settings row of its access point is read.
                    // It is then passed unchanged into every later call for that provider.
                    EnvironmentEnum merOkolina = 0;
                    EnvironmentEnum ePoslovanjeOkolina = 0;
                    EnvironmentEnum finaOkolina = 0;

                    // The access point, settings and permissions rows for each provider are filled
                    // once in the setup loop. They are then passed as a group to every signed-XML,
                    // fiscalization, e-reporting and visualization call for that provider.
                    EraPristupnaTocka merPt = null;
                    EraPristupnaTocka ePoslovanjePt = null;
                    EraPristupnaTocka finaPt = null;

                    EraPristupnaTockaPostavke merPtPostavke = null;
                    EraPristupnaTockaPostavke ePoslovanjePtPostavke = null;
                    EraPristupnaTockaPostavke finaPtPostavke = null;

                    EraPristupnaTockaOvlasti merPtOvlasti = null;
                    EraPristupnaTockaOvlasti ePoslovanjePtOvlasti = null;
                    EraPristupnaTockaOvlasti finaPtOvlasti = null;

                    // Provider codes of the stored rows come first, then the codes of every active
                    // access point are appended. Every active access point therefore gets a
                    // handler even if no stored invoice uses it yet. Duplicate codes do no harm
                    // because each handler is created only while it is still null.
                    var ptIds = eraPostojeci.Select(x => x.PtOznaka).Distinct().ToList();
                    // The data context is only used to read access points, settings and
                    // permissions. It is disposed before any provider is polled, so only the rows
                    // already loaded are used after it closes.
                    using (var dbPristupnaTockaContext = new ZalnotecDataContext())
                    {
                        // Active access points are loaded once and reused for every provider
                        // lookup below.
                        List<EraPristupnaTocka> pristupneTocke = await dbPristupnaTockaContext.EraPristupnaTocka.Where(x => x.IsAktivan == true).ToListAsync();
                        // Every active access point's code is appended, including codes already
                        // present from the stored rows.
                        foreach (var item in pristupneTocke)
                        {
                            // Example: stored rows carry only the MeR code and the active access
                            // points are MeR and FINA, so the list becomes MeR, MeR, FINA. The
                            // loop then builds the MeR handler once, skips the second MeR entry
                            // because mer is no longer null, and builds the FINA handler.
                            ptIds.Add(item.SwIdentifikator);
                        }

                        // A code that matches none of the three provider values is passed over
                        // without effect. No error is raised for unknown codes.
                        foreach (var ptId in ptIds)
                        {
                            // The provider enum is cast to int because the codes stored on access
                            // points and on received rows are plain integers.
                            if (ptId == (int)eInvoiceProvidersEnum.MeR)
                            {
                                // This null check is what makes the handler be created at most
                                // once per call, however many times the MeR code appears in the
                                // list.
                                if (mer == null)
                                {
                                    // If several active access points carry the MeR code, only the
                                    // first one in the loaded list is used.
                                    merPt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.MeR).FirstOrDefault();
                                    if (merPt != null && merPt.IsAktivan == true)
                                    {
                                        // Settings and permissions are read synchronously with
                                        // FirstOrDefault, so only the first matching row for the
                                        // access point Id is used.
                                        merPtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();
                                        // The permissions row can be null here. It is not checked
                                        // before the MeR receive block reads its flag, so a
                                        // missing row makes that check throw and the method return
                                        // false.
                                        merPtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();
                                        // The cast dereferences the settings row. If an access
                                        // point has no settings row, this throws, the outer catch
                                        // logs it, and the method returns false.
                                        merOkolina = (EnvironmentEnum)merPtPostavke.OkolinaIdentifikator;
                                        // If InitializeProvider returns null, mer stays null. A
                                        // later MeR entry in the list would then try again, and if
                                        // none succeeds the MeR receive block is skipped.
                                        mer = this.InitializeProvider<MerHandler>(eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti);

                                    }
                                }
                            }
                            else if (ptId == (int)eInvoiceProvidersEnum.ePoslovanje)
                            {
                                if (ePoslovanje == null)
                                {
                                    // The ePoslovanje setup mirrors MeR: the first active access
                                    // point with this code, then its first settings and
                                    // permissions rows.
                                    ePoslovanjePt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.ePoslovanje).FirstOrDefault();
                                    if (ePoslovanjePt != null && ePoslovanjePt.IsAktivan == true)
                                    {
                                        ePoslovanjePtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();
                                        ePoslovanjePtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();
                                        // Like the MeR cast, this throws when the access point has
                                        // no settings row, which ends the whole run with false.
                                        ePoslovanjeOkolina = (EnvironmentEnum)ePoslovanjePtPostavke.OkolinaIdentifikator;
                                        // The ePoslovanje handler is built once and then reused
                                        // for the inbox fetch and every follow-up call in the
                                        // ePoslovanje block.
                                        ePoslovanje = this.InitializeProvider<ePoslovanjeHandler>(eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeOkolina, companyOib, ePoslovanjePt, ePoslovanjePtPostavke, ePoslovanjePtOvlasti);
                                    }
                                }
                            }
                            else if (ptId == (int)eInvoiceProvidersEnum.FINA)
                            {
                                if (fina == null)
                                {
                                    // The FINA setup follows the same pattern. Its handler is also
                                    // used directly later to confirm receipt of new documents.
                                    finaPt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.FINA).FirstOrDefault();
                                    if (finaPt != null && finaPt.IsAktivan == true)
                                    {
                                        finaPtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();
                                        finaPtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();
                                        // A missing FINA settings row throws here. The run then
                                        // returns false before any provider is polled, because
                                        // polling only starts after this loop.
                                        finaOkolina = (EnvironmentEnum)finaPtPostavke.OkolinaIdentifikator;
                                        // The FINA handler, environment and rows set here are the
                                        // ones later passed to the signed-XML and fiscalization
                                        // calls in the FINA block.
                                        fina = this.InitializeProvider<FinaHandler>(eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt, finaPtPostavke, finaPtOvlasti);
                                    }

                                }
                            }
                        }

                    }

                    // Each provider keeps its own response, so one provider's failure does not
                    // affect the others.
                    PtInboxFetchResponse? inboxResponseMer = null;
                    // These stay null for a provider that is never polled, and each is checked for
                    // null before use.
                    PtInboxFetchResponse? inboxResponseEPoslovanje = null;
                    PtInboxFetchResponse? inboxResponseFina = null;

                    #region Primaj sa MeR
                    // A provider is polled only when its handler was created and its permissions
                    // row allows receiving UBL documents. Whenever the handler exists, the
                    // permissions row is dereferenced here.
                    if (mer != null && merPtOvlasti.OvlastenjeZaPrimanjeUblDokumenata == true)
                    {
                        var currentMerPtList = eraPostojeci.Where(x => x.PtOznaka == (int)eInvoiceProvidersEnum.MeR).ToList();
                        // An identifier takes precedence here as well. The dates are passed as
                        // null, so the provider is asked for that single document.
                        if (ptIdentifier != null)
                        {
                            // The database enum is passed along with the handler and provider
                            // code, so the fetch knows which provider it is working for.
                            inboxResponseMer = await this.GetIncomingDocumentsDetails<MerHandler>(baza, mer, eInvoiceProvidersEnum.MeR, null, null, ptIdentifier);
                        }
                        else if (dtDo != null && dtDo != null)
                        {
                            // The earlier guard returned false unless an identifier or both dates
                            // were given. So when no identifier is present both dates are set, and
                            // .Value cannot throw here.
                            inboxResponseMer = await this.GetIncomingDocumentsDetails<MerHandler>(baza, mer, eInvoiceProvidersEnum.MeR, dtOd.Value, dtDo.Value);
                        }


                        // A failed, null or empty inbox response causes no error and no database
                        // change. The method simply moves on to the next provider.
                        if (inboxResponseMer != null && inboxResponseMer.IsSuccess == true && inboxResponseMer.InboxFetchInnerResponses.Count > 0)
                        { 
                            // Documents are processed one after another. Each one awaits its own
                            // follow-up calls before the next document starts.
                            foreach (PtInboxFetchInnerResponse iResponseInner in inboxResponseMer.InboxFetchInnerResponses)
                            {
                                // The lookup matches on the provider identifier among active rows
                                // only, without filtering on PtOznaka. A row stored under another
                                // access point with the same identifier is therefore updated
                                // rather than duplicated.
                                EraReceived mRacun = dbInvoice.EraReceived.Where(x => x.PtIdentifikator == iResponseInner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();
                                // No active row with this identifier exists yet, so a new row is
                                // built from the provider data. Otherwise only the status fields
                                // of the existing row are refreshed.
                                if (mRacun == null)
                                {
                                    #region Kreiraj računo
                                    // All descriptive fields, such as numbers, dates, amount,
                                    // currency and partner data, are copied only on insert. The
                                    // update branch below never changes them.
                                    mRacun = new EraReceived();
                                    mRacun.PtOznaka = (int)eInvoiceProvidersEnum.MeR;
                                    mRacun.PtIdentifikator = iResponseInner.PtIdentifier;
                                    mRacun.InterniBrojDokumenta = iResponseInner.InternalDocumentNumber;
                                    mRacun.DatumSlanja = iResponseInner.DateSent;
                                    // If the provider sends no delivery date, the local time of
                                    // this run is used.
                                    mRacun.DatumPrimanja = iResponseInner.DateDelivered != null ? iResponseInner.DateDelivered : DateTime.Now;
                                    mRacun.DatumDokumenta = iResponseInner.DocumentDate;
                                    // The explicit cast converts the provider amount to the
                                    // decimal column type.
                                    mRacun.Iznos = (decimal)iResponseInner.Amount;
                                    mRacun.ValutaOznaka = iResponseInner.Currency;
                                    mRacun.PartnerOib = iResponseInner.PartnerOib;
                                    mRacun.PartnerNaziv = iResponseInner.PartnerName;
                                    mRacun.PartnerGln = iResponseInner.PartnerGln;
                                    // The receiving user's name is taken from the global current
                                    // user at the moment the row is created.
                                    mRacun.PrimioKorisnik = GlobalSettings.currentUser.fullName;
                                    // Each enum is stored twice, as its number in the _Id column
                                    // and as its member name in the Opis column. For example, a
                                    // status member is saved as its integer value together with
                                    // the text of its name.
                                    mRacun.Status_Id = (int)iResponseInner.ublStatus;
                                    mRacun.StatusOpis = iResponseInner.ublStatus.ToString();
                                    mRacun.PoslovniStatus_Id = (int)iResponseInner.UblProcessStatus;
                                    mRacun.PoslovniStatusOpis = iResponseInner.UblProcessStatus.ToString();
                                    mRacun.Tip_Id = (int)iResponseInner.DocumentType;
                                    mRacun.TipOpis = iResponseInner.DocumentType.ToString();
                                    // New rows start out active and not liquidated. The active
                                    // flag is what every later lookup filters on.
                                    mRacun.IsAktivan = true;
                                    mRacun.IsLikvidiran = false;

                                    // Each new row gets its own Guid. Existing rows keep theirs.
                                    mRacun.Guid = Guid.NewGuid().ToString();


                                    // Rejection data is copied only when a reason is present. The
                                    // time is not stored without a reason.
                                    if (!String.IsNullOrEmpty(iResponseInner.RejectReason))
                                    {
                                        mRacun.RazlogOdbijanja = iResponseInner.RejectReason;
                                        mRacun.VrijemeOdbijanja = iResponseInner.RejectTime;                                       
                                    }

                                    // The invoice is saved first so that its generated Id exists
                                    // before the log row references it.
                                    dbInvoice.Add(mRacun);
                                    // This SaveChanges commits the invoice on its own, so the row
                                    // stays even if writing the log row or any later step fails.
                                    dbInvoice.SaveChanges();
                                    #endregion

                                    #region Kreiraj ERA log
                                    // For a new invoice the log row is always written. Message and
                                    // checksum are copied as received, without the empty-value
                                    // check used when updating.
                                    EraReceivedLog dbr = new EraReceivedLog();
                                    // Every log row carries both a UTC and a local timestamp of
                                    // when it was written.
                                    dbr.UtcTimestamp = DateTime.UtcNow;
                                    dbr.LocalTimestamp = DateTime.Now;
                                    dbr.Message = iResponseInner.OriginalResponse;
                                    dbr.Checksum = iResponseInner.ChecksumMd5;
                                    // The Id is read from the entity after the SaveChanges above
                                    // has filled it in.
                                    dbr.EraReceived_Id = mRacun.Id;
                                    dbInvoice.EraReceivedLog.Add(dbr);
                                    dbInvoice.SaveChanges();


                                    #endregion
                                }
                                else
                                {
                                    #region Aktiviraj računo
                                    // Only the UBL status, business status and document type are
                                    // refreshed. Amount, partner data and document dates keep
                                    // their stored values.
                                    mRacun.Status_Id = (int)iResponseInner.ublStatus;
                                    mRacun.StatusOpis = iResponseInner.ublStatus.ToString();
                                    mRacun.PoslovniStatus_Id = (int)iResponseInner.UblProcessStatus;
                                    mRacun.PoslovniStatusOpis = iResponseInner.UblProcessStatus.ToString();
                                    mRacun.Tip_Id = (int)iResponseInner.DocumentType;
                                    mRacun.TipOpis = iResponseInner.DocumentType.ToString();
                                    // A null delivery date from the provider leaves the stored
                                    // date unchanged.
                                    if (iResponseInner.DateDelivered != null)
                                    {
                                        mRacun.DatumPrimanja = iResponseInner.DateDelivered;
                                    }
                                    // Update marks the entity as modified, and the next
                                    // SaveChanges commits the refreshed statuses before the log
                                    // check runs.
                                    dbInvoice.Update(mRacun);
                                    dbInvoice.SaveChanges();
                                    #endregion

                                    #region Kreiraj ERA log
                                    // Duplicate log rows are detected by checksum across the whole
                                    // log table, not per invoice. A response seen before is not
                                    // logged again. Responses with an empty message or an empty
                                    // checksum are never logged on this path.
                                    var checksumExist = dbInvoice.EraReceivedLog.Where(x => x.Checksum == iResponseInner.ChecksumMd5).FirstOrDefault();
                                    // A matching checksum anywhere in the log skips the whole log
                                    // step for this response.
                                    if (checksumExist == null)
                                    {
                                        EraReceivedLog dbr = new EraReceivedLog();
                                        dbr.UtcTimestamp = DateTime.UtcNow;
                                        dbr.LocalTimestamp = DateTime.Now;
                                        // Null values become empty strings, so the check below can
                                        // skip incomplete responses.
                                        dbr.Message = iResponseInner.OriginalResponse != null ? iResponseInner.OriginalResponse : String.Empty;
                                        dbr.Checksum = iResponseInner.ChecksumMd5 != null ? iResponseInner.ChecksumMd5 : String.Empty;
                                        // The log row is tied to the existing invoice's Id, which
                                        // is already known because the row was loaded from the
                                        // database.
                                        dbr.EraReceived_Id = mRacun.Id;
                                        if (dbr.Message != String.Empty && dbr.Checksum != String.Empty)
                                        {
                                            dbInvoice.EraReceivedLog.Add(dbr);
                                            dbInvoice.SaveChanges();
                                        }
                                    }
                                    #endregion
                                }

                                #region Dohvat potpisanog XML-a
                                // The signed XML is fetched only while it is still missing, so
                                // later runs retry invoices whose earlier fetch failed.
                                if (mRacun.XmlPotpisani == null)
                                {
                                    // For MeR the signed XML is requested with the direction value
                                    // NOT_APPLICABELE, unlike the FINA request further down, which
                                    // uses INCOMING.
                                    var signedXmlResult = await this.GetSignedXml<MerHandler>(mer, eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.NOT_APPLICABELE);
                                    // A null or unsuccessful result leaves the row unchanged, and
                                    // the fetch is tried again the next time this document is
                                    // returned.
                                    if (signedXmlResult != null && signedXmlResult.IsSuccess == true)
                                    {
                                        // A new XmlHandler is created for each invoice that still
                                        // needs its signed XML.
                                        XmlHandler xHelper = new XmlHandler();
                                        // On this path the XML is stored only if it parses. A
                                        // rejected string leaves the column null, so the next run
                                        // fetches it again.
                                        bool isXmlValid = xHelper.IsValidXml(signedXmlResult.XmlString);
                                        if (isXmlValid == true)
                                        {
                                            mRacun.XmlPotpisani = signedXmlResult.XmlString;
                                            dbInvoice.Update(mRacun);
                                            dbInvoice.SaveChanges();
                                        }
                                    }
                                }
                                #endregion

                                #region Dohvat fiskalnog statusa

                                // Once a row is marked as fiscalized, no further status calls are
                                // made for it on any later run.
                                if (mRacun.IsFiskaliziran == false)
                                {

                                    // The result is read without a null check, so a null result
                                    // would throw and end the whole run with false.
                                    var fiscalizationStatus = await this.GetFiscalizationStatus<MerHandler>(mer, eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.INCOMING);
                                    // Only a successful status is written. On failure the flag
                                    // stays false and the call is repeated on the next run.
                                    if (fiscalizationStatus.IsSuccess == true)
                                    {
                                        // IsSuccess is true at this point, so this sets the flag
                                        // to true. The time and the encoded fiscal message are
                                        // stored along with it.
                                        mRacun.IsFiskaliziran = fiscalizationStatus.IsSuccess;
                                        mRacun.FiskaliziranVrijeme = fiscalizationStatus.FiscalizationTime;
                                        mRacun.FiskaliziranXml = fiscalizationStatus.EncodedFiscalMessage;
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();
                                    }
                                }

                                #endregion

                                #region Dohvat statusa E report
                                // The reporting status is queried only for invoices that carry a
                                // rejection type and are not yet marked as reported.
                                if (mRacun.IsIzvjescenoOdbijanje == false && mRacun.TipOdbijanja != null)
                                {
                                    // The e-reporting status call is made only in the MeR block.
                                    // The other two providers have no such step in this method.
                                    var ereportingStatus = await this.GetEReportingStatus<MerHandler>(mer, eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.INCOMING);
                                    if (ereportingStatus.IsSuccess == true)
                                    {
                                        // Only the reported flag is changed. The rejection type
                                        // and the other rejection fields keep their stored values.
                                        mRacun.IsIzvjescenoOdbijanje = ereportingStatus.IsSuccess;

                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();
                                    }
                                }
                                #endregion

                            }
                        }

                    }
                    #endregion

                    #region Primaj sa ePoslovanje.ePartner
                    // The ePoslovanje block has the same shape as MeR, with these differences: no
                    // XML parse check, fiscalization status taken from the inbox response, an
                    // extra visualization fetch, and no e-reporting step.
                    if (ePoslovanje != null && ePoslovanjePtOvlasti.OvlastenjeZaPrimanjeUblDokumenata == true)
                    {
                        var currentePoslovanjePtList = eraPostojeci.Where(x => x.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje).ToList();

                        if (ptIdentifier != null)
                        {
                            // This is the same identifier-first rule as for MeR, with both dates
                            // passed as null.
                            inboxResponseEPoslovanje = await this.GetIncomingDocumentsDetails<ePoslovanjeHandler>(baza, ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, null, null, ptIdentifier);
                        }
                        else if (dtDo != null && dtDo != null)
                        {
                            // As in the MeR block, the earlier guard makes sure both dates are set
                            // whenever no identifier is given.
                            inboxResponseEPoslovanje = await this.GetIncomingDocumentsDetails<ePoslovanjeHandler>(baza, ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, dtOd.Value, dtDo.Value);
                        }

                        // A failed or empty ePoslovanje response is skipped quietly, and the FINA
                        // block still runs.
                        if (inboxResponseEPoslovanje != null && inboxResponseEPoslovanje.IsSuccess == true && inboxResponseEPoslovanje.InboxFetchInnerResponses.Count > 0)
                        {
                            foreach (PtInboxFetchInnerResponse iResponseInner in inboxResponseEPoslovanje.InboxFetchInnerResponses)
                            {
                                // Like the MeR lookup, this ignores PtOznaka. A row inserted by
                                // the MeR block earlier in the same run with an equal identifier
                                // would be found and updated here.
                                EraReceived mRacun = dbInvoice.EraReceived.Where(x => x.PtIdentifikator == iResponseInner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();
                                if (mRacun == null)
                                {
                                    #region Kreiraj računo
                                    mRacun = new EraReceived();
                                    // New rows from this block are stored under the ePoslovanje
                                    // provider code, and that code is kept on later updates.
                                    mRacun.PtOznaka = (int)eInvoiceProvidersEnum.ePoslovanje;
                                    mRacun.PtIdentifikator = iResponseInner.PtIdentifier;
                                    mRacun.InterniBrojDokumenta = iResponseInner.InternalDocumentNumber;
                                    mRacun.DatumDokumenta = iResponseInner.DocumentDate;
                                    mRacun.DatumSlanja = iResponseInner.DateSent;
                                    // If no delivery date arrives, the local time of this run is
                                    // used, the same fallback as for MeR.
                                    mRacun.DatumPrimanja = iResponseInner.DateDelivered != null ? iResponseInner.DateDelivered : DateTime.Now;
                                    mRacun.Iznos = (decimal)iResponseInner.Amount;
                                    mRacun.ValutaOznaka = iResponseInner.Currency;
                                    mRacun.PartnerOib = iResponseInner.PartnerOib;
                                    mRacun.PartnerNaziv = iResponseInner.PartnerName;
                                    mRacun.PartnerGln = iResponseInner.PartnerGln;
                                    mRacun.PrimioKorisnik = GlobalSettings.currentUser.fullName;
                                    mRacun.Status_Id = (int)iResponseInner.ublStatus;
                                    mRacun.StatusOpis = iResponseInner.ublStatus.ToString();
                                    mRacun.PoslovniStatus_Id = (int)iResponseInner.UblProcessStatus;
                                    mRacun.PoslovniStatusOpis = iResponseInner.UblProcessStatus.ToString();
                                    mRacun.Tip_Id = (int)iResponseInner.DocumentType;
                                    mRacun.TipOpis = iResponseInner.DocumentType.ToString();


                                    mRacun.IsAktivan = true;
                                    mRacun.IsLikvidiran = false;

                                    // A fresh Guid is assigned only to newly created rows.
                                    mRacun.Guid = Guid.NewGuid().ToString();


                                    if (!String.IsNullOrEmpty(iResponseInner.RejectReason))
                                    {
                                        mRacun.RazlogOdbijanja = iResponseInner.RejectReason;
                                        mRacun.VrijemeOdbijanja = iResponseInner.RejectTime;
                                    }

                                    dbInvoice.Add(mRacun);
                                    // The invoice is committed before its log row so that
                                    // mRacun.Id is set when the log references it.
                                    dbInvoice.SaveChanges();
                                    #endregion

                                    #region Kreiraj ERA log
                                    // The log row for a new ePoslovanje invoice is written
                                    // unconditionally, even when message or checksum is null.
                                    EraReceivedLog dbr = new EraReceivedLog();
                                    dbr.UtcTimestamp = DateTime.UtcNow;
                                    dbr.LocalTimestamp = DateTime.Now;
                                    dbr.Message = iResponseInner.OriginalResponse;
                                    dbr.Checksum = iResponseInner.ChecksumMd5;
                                    dbr.EraReceived_Id = mRacun.Id;
                                    dbInvoice.EraReceivedLog.Add(dbr);
                                    dbInvoice.SaveChanges();


                                    #endregion
                                }
                                else
                                {
                                    #region Aktiviraj računo
                                    // Existing ePoslovanje rows get their statuses and type
                                    // refreshed, and the delivery date if one is provided.
                                    mRacun.Status_Id = (int)iResponseInner.ublStatus;
                                    mRacun.StatusOpis = iResponseInner.ublStatus.ToString();
                                    mRacun.PoslovniStatus_Id = (int)iResponseInner.UblProcessStatus;
                                    mRacun.PoslovniStatusOpis = iResponseInner.UblProcessStatus.ToString();
                                    mRacun.Tip_Id = (int)iResponseInner.DocumentType;
                                    mRacun.TipOpis = iResponseInner.DocumentType.ToString();
                                    if (iResponseInner.DateDelivered != null)
                                    {
                                        mRacun.DatumPrimanja = iResponseInner.DateDelivered;
                                    }
                                    // This save is separate from the log save below, so a failure
                                    // while logging does not undo the status refresh.
                                    dbInvoice.Update(mRacun);
                                    dbInvoice.SaveChanges();
                                    #endregion

                                    #region Kreiraj ERA log
                                    // The duplicate check is again global across the log table, so
                                    // a checksum logged under another provider also blocks this
                                    // entry.
                                    var checksumExist = dbInvoice.EraReceivedLog.Where(x => x.Checksum == iResponseInner.ChecksumMd5).FirstOrDefault();
                                    if (checksumExist == null)
                                    {
                                        EraReceivedLog dbr = new EraReceivedLog();
                                        dbr.UtcTimestamp = DateTime.UtcNow;
                                        dbr.LocalTimestamp = DateTime.Now;
                                        dbr.Message = iResponseInner.OriginalResponse != null ? iResponseInner.OriginalResponse : String.Empty;
                                        dbr.Checksum = iResponseInner.ChecksumMd5 != null ? iResponseInner.ChecksumMd5 : String.Empty;
                                        dbr.EraReceived_Id = mRacun.Id;
                                        // Responses missing either the message or the checksum are
                                        // not logged here, even though no matching checksum was
                                        // found.
                                        if (dbr.Message != String.Empty && dbr.Checksum != String.Empty)
                                        {
                                            dbInvoice.EraReceivedLog.Add(dbr);
                                            dbInvoice.SaveChanges();
                                        }
                                    }
                                    #endregion
                                }

                                #region Dohvat potpisanog XML-a
                                // The signed XML is fetched only while the column is null, so a
                                // stored XML is never replaced.
                                if (mRacun.XmlPotpisani == null)
                                {
                                    // The ePoslovanje request also passes NOT_APPLICABELE as the
                                    // direction, the same as MeR.
                                    var signedXmlResult = await this.GetSignedXml<ePoslovanjeHandler>(ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeOkolina, companyOib, ePoslovanjePt, ePoslovanjePtPostavke, ePoslovanjePtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.NOT_APPLICABELE);
                                    if (signedXmlResult != null && signedXmlResult.IsSuccess == true)
                                    {
                                        // This provider's XML is stored without the parse check
                                        // used on the MeR path.
                                        mRacun.XmlPotpisani = signedXmlResult.XmlString;
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();
                                    }
                                }
                                #endregion

                                #region Dohvat fiskalnog statusa
                                // For this provider the fiscalization status comes with the inbox
                                // response, so no separate call is made. A failed status that
                                // carries a message stores only the message and keeps the flag
                                // false, so a later response can still mark it as fiscalized.
                                if (mRacun.IsFiskaliziran == false && iResponseInner.fiscalizationStatus != null)
                                {
                                    // Only a successful status sets the fiscalized flag, the time
                                    // and the encoded message together.
                                    if (iResponseInner.fiscalizationStatus.IsSuccess == true)
                                    {
                                        mRacun.IsFiskaliziran = iResponseInner.fiscalizationStatus.IsSuccess;
                                        mRacun.FiskaliziranVrijeme = iResponseInner.fiscalizationStatus.FiscalizationTime;
                                        mRacun.FiskaliziranXml = iResponseInner.fiscalizationStatus.EncodedFiscalMessage;
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();
                                    }
                                    else if (iResponseInner.fiscalizationStatus.IsSuccess == false && !String.IsNullOrEmpty(iResponseInner.fiscalizationStatus.EncodedFiscalMessage))
                                    {
                                        mRacun.FiskaliziranXml = iResponseInner.fiscalizationStatus.EncodedFiscalMessage;
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();
                                    }
                                }

                                #endregion

                                #region Dohvat vizualizacije
                                // Only this provider has a separate visualization fetch in this
                                // method. The fetch is retried while the column is null.
                                if (mRacun.Vizualizacija == null)
                                {
                                    // The visualization request passes the same handler,
                                    // environment and access-point rows as the other ePoslovanje
                                    // calls, but no direction value.
                                    var visualizationResult = await this.GetVisualization<ePoslovanjeHandler>(ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeOkolina, companyOib, ePoslovanjePt, ePoslovanjePtPostavke, ePoslovanjePtOvlasti, mRacun.PtIdentifikator);
                                    if (visualizationResult != null && visualizationResult.IsSuccess == true)
                                    {
                                        // The Base64 content and its file extension are both taken
                                        // from the provider result, so the extension can differ
                                        // from one document to another.
                                        mRacun.Vizualizacija = visualizationResult.Base64VisualizationString;
                                        mRacun.VizualizacijaEkstenzija = visualizationResult.VisualizationExtension;
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();
                                    }
                                }
                                #endregion
                            }
                        }


                    }
                    #endregion

                    #region Primaj sa FINA
                    // The FINA block differs from the others: XML and visualization arrive with
                    // the inbox response, receipt is confirmed for new documents, existing receive
                    // dates are kept, and there is no visualization or e-reporting step of its
                    // own.
                    if (fina != null && finaPtOvlasti.OvlastenjeZaPrimanjeUblDokumenata == true)
                    {
                        var currentFinaPtList = eraPostojeci.Where(x => x.PtOznaka == (int)eInvoiceProvidersEnum.FINA).ToList();
                        
                        if (ptIdentifier != null)
                        {
                            // This is the same identifier-first rule as in the other two blocks.
                            inboxResponseFina = await this.GetIncomingDocumentsDetails<FinaHandler>(baza, fina, eInvoiceProvidersEnum.FINA, null, null, ptIdentifier);
                        }
                        else if (dtOd != null && dtDo != null)
                        {
                            inboxResponseFina = await this.GetIncomingDocumentsDetails<FinaHandler>(baza, fina, eInvoiceProvidersEnum.FINA, dtOd.Value, dtDo.Value);
                        }
                        // An unsuccessful or empty FINA response ends the method with true,
                        // because FINA is the last provider polled.
                        if (inboxResponseFina != null && inboxResponseFina.IsSuccess == true && inboxResponseFina.InboxFetchInnerResponses.Count > 0)
                        {
                            

                            foreach (PtInboxFetchInnerResponse iResponseInner in inboxResponseFina.InboxFetchInnerResponses)
                            {
                                // The lookup ignores the provider code, so a document already
                                // stored by MeR or ePoslovanje with the same identifier is
                                // updated, not inserted again under FINA.
                                EraReceived mRacun = dbInvoice.EraReceived.Where(x => x.PtIdentifikator == iResponseInner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();
                                if (mRacun == null)
                                {
                                    #region Kreiraj računo
                                    mRacun = new EraReceived();
                                    // New rows from this block are stored under the FINA provider
                                    // code.
                                    mRacun.PtOznaka = (int)eInvoiceProvidersEnum.FINA;
                                    mRacun.PtIdentifikator = iResponseInner.PtIdentifier;
                                    mRacun.InterniBrojDokumenta = iResponseInner.InternalDocumentNumber;
                                    mRacun.DatumSlanja = iResponseInner.DateSent;

                                    // The same fallback applies: a missing delivery date is
                                    // replaced by the local time of this run.
                                    mRacun.DatumPrimanja = iResponseInner.DateDelivered != null ? iResponseInner.DateDelivered : DateTime.Now;
                                    mRacun.DatumDokumenta = iResponseInner.DocumentDate;
                                    mRacun.Iznos = (decimal)iResponseInner.Amount;
                                    mRacun.ValutaOznaka = iResponseInner.Currency;
                                    mRacun.PartnerOib = iResponseInner.PartnerOib;
                                    mRacun.PartnerNaziv = iResponseInner.PartnerName;
                                    mRacun.PartnerGln = iResponseInner.PartnerGln;
                                    mRacun.PrimioKorisnik = GlobalSettings.currentUser.fullName;
                                    // Only the FINA path records the receiving user's Id alongside
                                    // the name.
                                    mRacun.PrimioKorisnikId = GlobalSettings.currentUser.Id;
                                    mRacun.Status_Id = (int)iResponseInner.ublStatus;
                                    mRacun.StatusOpis = iResponseInner.ublStatus.ToString();
                                    mRacun.PoslovniStatus_Id = (int)iResponseInner.UblProcessStatus;
                                    mRacun.PoslovniStatusOpis = iResponseInner.UblProcessStatus.ToString();
                                    mRacun.Tip_Id = (int)iResponseInner.DocumentType;
                                    mRacun.TipOpis = iResponseInner.DocumentType.ToString();

                                    // FINA returns the signed XML and the visualization inside the
                                    // inbox response. If either is missing, that is logged but not
                                    // fatal: the row is still saved, and the signed XML fetch
                                    // further down fills the gap on a later pass.
                                    if (iResponseInner.signedXmlObject == null)
                                    {
                                        // The Exception is only created to carry the message for
                                        // the error log and is never thrown. The log entry
                                        // includes the document number and the FINA identifier,
                                        // and the row is still saved with a null XML.
                                        LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, new Exception($"FINA - Ulazni račun broj: {iResponseInner.InternalDocumentNumber} - FINA ID: {iResponseInner.PtIdentifier} ne sadrži XML."), nameof(ReceiveIncomingDocumentAndSaveToDatabase));
                                    }
                                    else
                                    {
                                        // The signed XML from the inbox response is stored as
                                        // received, without the parse check used for MeR.
                                        mRacun.XmlPotpisani = iResponseInner.signedXmlObject.XmlString;
                                    }


                                    // The visualization is read only from the signed XML object.
                                    // When that object is missing, neither a visualization nor a
                                    // second log entry is produced.
                                    if (iResponseInner.signedXmlObject != null)
                                    {
                                        if (iResponseInner.signedXmlObject.DocumentVisualization == null)
                                        {
                                            LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, new Exception($"FINA - Ulazni račun broj: {iResponseInner.InternalDocumentNumber} - FINA ID: {iResponseInner.PtIdentifier} ne sadrži Vizualizaciju."), nameof(ReceiveIncomingDocumentAndSaveToDatabase));
                                        }
                                        else
                                        {
                                            // The visualization content is stored exactly as it
                                            // arrives in the signed XML object.
                                            mRacun.Vizualizacija = iResponseInner.signedXmlObject.DocumentVisualization;
                                            // The extension is fixed as ".pdf" for FINA
                                            // visualizations.
                                            mRacun.VizualizacijaEkstenzija = ".pdf";
                                        }
                                    }


                                    // New FINA rows also start out active and not liquidated.
                                    mRacun.IsAktivan = true;
                                    mRacun.IsLikvidiran = false;

                                    mRacun.Guid = Guid.NewGuid().ToString();


                                    if (!String.IsNullOrEmpty(iResponseInner.RejectReason))
                                    {
                                        mRacun.RazlogOdbijanja = iResponseInner.RejectReason;
                                        mRacun.VrijemeOdbijanja = iResponseInner.RejectTime;
                                    }

                                    // The receipt confirmation is sent before the insert, so the
                                    // stored status already reflects a successful confirmation.
                                    // Any exception is swallowed so that the invoice is still
                                    // saved with the status the provider reported.
                                    try
                                    {
                                        // Confirmation is sent only when the global setting asks
                                        // for receive success to be reported.
                                        if (GlobalSettings.EInvoiceProwisReportIncomingDocumentReceiveSuccess)
                                        {
                                            // Receipt is confirmed only for documents that are new
                                            // in the database. Documents that were already stored
                                            // are never confirmed again on later runs.
                                            var changeStatus = await fina.ChangeReceivedDocumentStatus(companyOib, mRacun.PtIdentifikator, InvoiceStatusTypeStatusCode.RECEIVING_CONFIRMED);
                                            // Only a response that reports no error changes the
                                            // statuses. A null response would throw and be
                                            // silently ignored by the catch below.
                                            if (changeStatus.IsErrorDetected == false)
                                            {
                                                // Only the initial received status is advanced to
                                                // read. Any other status is kept as the provider
                                                // reported it.
                                                if (mRacun.Status_Id == (int)StatusUblPocetniEnum.UBL_ZAPRIMLJEN_U_SUSTAVU)
                                                {
                                                    // Example: a document that arrives in the initial
                                                    // received status is saved as read once the
                                                    // confirmation succeeds. Any other status is saved
                                                    // unchanged.
                                                    mRacun.Status_Id = (int)StatusUblPocetniEnum.UBL_OCITAN_U_SUSTAVU;
                                                    // The description is taken from the UblStatusEnum
                                                    // member that has the same number as the new status
                                                    // id.
                                                    mRacun.StatusOpis = ((UblStatusEnum)mRacun.Status_Id).ToString();
                                                }

                                                // A successful confirmation always sets the business
                                                // status to accepted, whatever the provider
                                                // reported.
                                                mRacun.PoslovniStatus_Id = (int)StatusOstaliEnum.PRIHVAĆENO;
                                                // The business status text is likewise the
                                                // UblProcessStatusEnum member name for the stored
                                                // number.
                                                mRacun.PoslovniStatusOpis = ((UblProcessStatusEnum)mRacun.PoslovniStatus_Id).ToString();
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    // The row is inserted only after the confirmation attempt, so
                                    // a confirmation sent to FINA is followed by a save in the
                                    // same pass.
                                    dbInvoice.Add(mRacun);
                                    dbInvoice.SaveChanges();
                                    #endregion

                                    #region Kreiraj ERA log
                                    // This log row is tied to the new invoice's Id, which is
                                    // filled in by the SaveChanges just above.
                                    EraReceivedLog dbr = new EraReceivedLog();
                                    dbr.UtcTimestamp = DateTime.UtcNow;
                                    dbr.LocalTimestamp = DateTime.Now;
                                    // The values are coalesced to empty strings. Unlike the update
                                    // path, this log row is added even when both values are empty.
                                    dbr.Message = iResponseInner.OriginalResponse != null ? iResponseInner.OriginalResponse : String.Empty;
                                    dbr.Checksum = iResponseInner.ChecksumMd5 != null ? iResponseInner.ChecksumMd5 : String.Empty;
                                    dbr.EraReceived_Id = mRacun.Id;
                                    dbInvoice.EraReceivedLog.Add(dbr);
                                    dbInvoice.SaveChanges();
                                    #endregion
                                }
                                else
                                {
                                    #region Aktiviraj računo
                                    // Existing FINA rows get only their UBL and business statuses
                                    // refreshed from the provider.
                                    mRacun.Status_Id = (int)iResponseInner.ublStatus;
                                    mRacun.StatusOpis = iResponseInner.ublStatus.ToString();
                                    mRacun.PoslovniStatus_Id = (int)iResponseInner.UblProcessStatus;
                                    mRacun.PoslovniStatusOpis = iResponseInner.UblProcessStatus.ToString();
                                    // For FINA an existing receive date is never overwritten, and
                                    // the document type is not refreshed. The other providers
                                    // overwrite the date whenever one is delivered.
                                    if (mRacun.DatumPrimanja == null && iResponseInner.DateDelivered != null)
                                    {
                                        mRacun.DatumPrimanja = iResponseInner.DateDelivered;
                                    }
                                    // This commits the status refresh before the log check, so the
                                    // refresh is kept even if logging fails.
                                    dbInvoice.Update(mRacun);
                                    dbInvoice.SaveChanges();
                                    #endregion

                                    #region Kreiraj ERA log
                                    // The checksum search covers the whole log table, so a
                                    // response already logged for any invoice is not stored again.
                                    var checksumExist = dbInvoice.EraReceivedLog.Where(x => x.Checksum == iResponseInner.ChecksumMd5).FirstOrDefault();
                                    if (checksumExist == null)
                                    {
                                        EraReceivedLog dbr = new EraReceivedLog();
                                        dbr.UtcTimestamp = DateTime.UtcNow;
                                        dbr.LocalTimestamp = DateTime.Now;
                                        dbr.Message = iResponseInner.OriginalResponse != null ? iResponseInner.OriginalResponse : String.Empty;
                                        dbr.Checksum = iResponseInner.ChecksumMd5 != null ? iResponseInner.ChecksumMd5 : String.Empty;
                                        dbr.EraReceived_Id = mRacun.Id;
                                        // As in the other update paths, incomplete responses are
                                        // dropped instead of being logged with empty values.
                                        if (dbr.Message != String.Empty && dbr.Checksum != String.Empty)
                                        {
                                            dbInvoice.EraReceivedLog.Add(dbr);
                                            dbInvoice.SaveChanges();
                                        }
                                    }
                                    #endregion
                                }

                                #region Dohvat potpisanog XML-a
                                // This catches FINA rows whose inbox response lacked the XML,
                                // whether they were inserted earlier in this pass or on a previous
                                // run.
                                if (mRacun.XmlPotpisani == null)
                                {
                                    // The same call returns the visualization, so it is written
                                    // together with the XML. It overwrites whatever visualization
                                    // the row already had.
                                    var signedXmlResult = await this.GetSignedXml<FinaHandler>(fina, eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt, finaPtPostavke, finaPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.INCOMING);
                                    // A null or failed result leaves the XML column null, so the
                                    // fetch is tried again on the next run.
                                    if (signedXmlResult != null && signedXmlResult.IsSuccess == true)
                                    {
                                        mRacun.Vizualizacija = signedXmlResult.DocumentVisualization;
                                        mRacun.VizualizacijaEkstenzija = ".pdf";
                                        mRacun.XmlPotpisani = signedXmlResult.XmlString;
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();
                                    }
                                }
                                #endregion

                                #region Dohvat fiskalnog statusa
                                // The fiscalization status is requested only until a successful
                                // result has been stored.
                                if (mRacun.IsFiskaliziran == false)
                                {

                                    // For FINA only the flag and the time are stored. The encoded
                                    // fiscal message is not kept.
                                    var fiscalizationStatus = await this.GetFiscalizationStatus<FinaHandler>(fina, eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt, finaPtPostavke, finaPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.INCOMING);
                                    // The result is dereferenced without a null check, so a null
                                    // result ends the run with false through the outer catch.
                                    if (fiscalizationStatus.IsSuccess == true)
                                    {
                                        // IsSuccess is true here, so the flag and the
                                        // fiscalization time are stored and the row will not be
                                        // queried again.
                                        mRacun.IsFiskaliziran = fiscalizationStatus.IsSuccess;
                                        mRacun.FiskaliziranVrijeme = fiscalizationStatus.FiscalizationTime;
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();
                                    }
                                }

                                #endregion

                            }
                        }


                    }
                    #endregion

                }

                // True means the run completed, not that any document was received.
                return true;
            }
            catch (Exception ex)
            {
                // Each SaveChanges commits on its own, so rows saved before the exception stay in
                // the database even though the method returns false.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                // False is returned for any exception, including failures that happen after some
                // documents have already been saved and confirmed.
                return false;
            }


        }

    }
}
