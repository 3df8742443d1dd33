/*
 * Brings locally stored sent-invoice rows (EraSent) up to date with what each e-invoice
 * access-point provider reports for its outbox. It first sets the invoice database connection and
 * loads active EraSent rows, either by one provider identifier or by an inclusive send-date range.
 * It then builds at most one handler per provider from the active access points and their settings
 * and permissions. For each handler it fetches outbox details and, per matched invoice, writes
 * status, delivery date, rejection reason, a deduplicated response log, signed XML, fiscalization
 * and e-reporting results. One invoice context is shared by every branch, and each change is saved
 * at once, so work done before a failure stays committed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ObraRix.Common;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.MeR.V1;
using MailKit;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Win32;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Extensions;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Formatting = Newtonsoft.Json.Formatting;
using Zalnotec.Enums.Modules;
using Zalnotec.Helpers;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Returns false when the connection cannot be set up, when neither ptIdentifier nor both
        /// dates are given, or when any exception escapes; otherwise true. A non-null ptIdentifier
        /// takes precedence over the dates, and the same precedence is applied again when each
        /// provider's outbox is queried. The result says nothing about how many rows changed: true
        /// is also returned when no provider could be initialized or no invoice matched.
        /// </summary>
        public async Task<bool> UpdateSentReportsStatusForNonEInovices(EracuniDatabase baza, string companyOib, DateTime? dtOd, DateTime? dtDo, string? ptIdentifier = null)
        {
            try
            {
                // The connection string for the invoice database is set up from baza before any
                // ZalnotecInvoicesContext is created below, so the contexts opened later rely on
                // this step having run first.
                var helper = new GlobalHelper();
                if (!helper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    // Nothing has been read or written yet, so a false here means no row was
                    // touched.
                    return false;
                }
                // Only EraSentProfile is registered, and ProjectTo below uses this configuration
                // to turn the entity query into an EraSentDto projection inside the database query
                // itself.
                var configuration = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile<EraSentProfile>();
                });

                // Creating Mapper using IConfigurationProvider  
                IMapper Mapper = configuration.CreateMapper();
                // This context serves the initial selection, every per-invoice lookup and every
                // update in all three provider branches, and it is disposed only when the whole
                // run ends.
                using (var dbInvoice = new ZalnotecInvoicesContext())
                {
                    // The DTOs in this list are read-only projections used for filtering and
                    // matching; the rows that get changed are loaded again later as tracked
                    // entities.
                    List<EraSentDto> poslaniRacuni = new List<EraSentDto>();
                    if (ptIdentifier != null)
                    {
                        // With ptIdentifier set, only active rows whose PtIdentifikator equals it
                        // are selected, and the date arguments are ignored even if given.
                        poslaniRacuni = await dbInvoice.EraSent.Where(c => c.IsAktivan == true && c.PtIdentifikator == ptIdentifier).ProjectTo<EraSentDto>(Mapper.ConfigurationProvider).ToListAsync();

                    }
                    else  if (dtOd != null && dtDo != null)
                    {
                        // Both bounds are inclusive: a row sent exactly at dtDo is selected, one
                        // sent a moment later is not. This branch needs both dates; a single date
                        // with no ptIdentifier falls through to the return false below.
                        poslaniRacuni = await dbInvoice.EraSent.Where(c => c.IsAktivan == true && (c.DatumSlanja >= dtOd && c.DatumSlanja <= dtDo)).ProjectTo<EraSentDto>(Mapper.ConfigurationProvider).ToListAsync();

                    }
                    else
                    {
                        // Neither a provider identifier nor a complete date range was supplied, so
                        // there is nothing to select.
                        return false;
                    }

                    if (poslaniRacuni == null)
                    {
                        return true;
                    }


                    // One handler per provider, left null until its access point is found active;
                    // a null handler later skips that provider's whole section.
                    MerHandler mer = null;
                    ePoslovanjeHandler ePoslovanje = null;
                    FinaHandler fina = null;
                    // Until a provider is set up, its environment holds the zero value of
                    // EnvironmentEnum; it is overwritten from the access-point settings before the
                    // handler is created.
                    EnvironmentEnum merOkolina = new EnvironmentEnum();
                    EnvironmentEnum ePoslovanjeOkolina = new EnvironmentEnum();
                    EnvironmentEnum finaOkolina = new EnvironmentEnum();
                    // The access point, its settings and its permissions are kept alongside each
                    // handler because the later per-invoice calls (signed XML, fiscalization,
                    // e-reporting, visualization) pass them again.
                    EraPristupnaTocka merPt = null;
                    EraPristupnaTocka ePoslovanjePt = null;
                    EraPristupnaTocka finaPt = null;
                    EraPristupnaTockaPostavke? merPtPostavke = null;
                    EraPristupnaTockaPostavke? ePoslovanjePtPostavke = null;
                    EraPristupnaTockaPostavke? finaPtPostavke = null;
                    EraPristupnaTockaOvlasti? merPtOvlasti = null;
                    EraPristupnaTockaOvlasti? ePoslovanjePtOvlasti = null;
                    EraPristupnaTockaOvlasti? finaPtOvlasti = null;

                    //metoda kojom dobavljam izlazne liste svakog od external komunikatora kroz globs, potom mapiram izlazne liste i osvježavam državu u svakoj EraSent tablici po računu
                    var ptIds = poslaniRacuni.Select(x => x.PtOznaka).Distinct().ToList();
                    // A separate data context holds the access-point tables; it is closed after
                    // setup, while the entities read from it stay in the locals above for later
                    // calls.
                    using (var dbPristupnaTockaContext = new ZalnotecDataContext())
                    {

                        // All active access points are read once, and the per-provider lookups
                        // below filter this in-memory list instead of querying again.
                        List<EraPristupnaTocka> pristupneTocke = await dbPristupnaTockaContext.EraPristupnaTocka.Where(x => x.IsAktivan == true).ToListAsync();
                        // Every active access point's SwIdentifikator is appended to the provider
                        // codes taken from the selected invoices, so a provider is prepared
                        // whenever its access point is active, even if none of the selected rows
                        // uses it; the list can therefore hold duplicates.
                        foreach (var pt in pristupneTocke)
                        {
                            ptIds.Add(pt.SwIdentifikator);
                        }
                        // Each branch runs only while its handler is still null, so duplicates do
                        // not rebuild a handler: for codes MeR, FINA, MeR the MeR handler is built
                        // on the first entry, the third entry is skipped, and FINA is built once.
                        foreach (var ptId in ptIds)
                        {
                            // ptId is an int, so each provider enum value is cast to int for the
                            // comparison; codes that match none of the three providers are
                            // ignored.
                            if (ptId == (int)eInvoiceProvidersEnum.MeR && mer == null)
                            {
                                // If several active access points carry the same software
                                // identifier, only the first one returned is used.
                                merPt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.MeR).FirstOrDefault();
                                if (merPt != null && merPt.IsAktivan)
                                {
                                    // The first settings row and the first permissions row linked
                                    // to this access point are taken, queried synchronously on the
                                    // still-open data context.
                                    merPtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();
                                    merPtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();
                                    // The provider environment comes from the stored
                                    // OkolinaIdentifikator cast directly to EnvironmentEnum.
                                    merOkolina = (EnvironmentEnum)merPtPostavke.OkolinaIdentifikator;
                                    // The same environment, company OIB, access point, settings
                                    // and permissions are later reused for every MeR call made per
                                    // invoice.
                                    mer = InitializeProvider<MerHandler>(eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti);

                                }

                            }
                            else if (ptId == (int)eInvoiceProvidersEnum.ePoslovanje && ePoslovanje == null)
                            {
                                // Same setup as for MeR: first active access point for the
                                // ePoslovanje identifier, then its first settings and permissions
                                // rows.
                                ePoslovanjePt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.ePoslovanje).FirstOrDefault();
                                if (ePoslovanjePt != null && ePoslovanjePt.IsAktivan)
                                {
                                    ePoslovanjePtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();
                                    ePoslovanjePtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();
                                    ePoslovanjeOkolina = (EnvironmentEnum)ePoslovanjePtPostavke.OkolinaIdentifikator;
                                    // The ePoslovanje handler and the values used to build it are
                                    // reused later for the signed XML and visualization calls.
                                    ePoslovanje = InitializeProvider<ePoslovanjeHandler>(eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeOkolina, companyOib, ePoslovanjePt, ePoslovanjePtPostavke, ePoslovanjePtOvlasti);

                                }

                            }
                            else if (ptId == (int)eInvoiceProvidersEnum.FINA && fina == null)
                            {
                                // Same setup for FINA, using the first active access point
                                // registered with the FINA identifier.
                                finaPt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.FINA).FirstOrDefault();
                                if (finaPt != null && finaPt.IsAktivan)
                                {
                                    finaPtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();
                                    finaPtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();
                                    finaOkolina = (EnvironmentEnum)finaPtPostavke.OkolinaIdentifikator;
                                    // The FINA handler and its settings are reused later for
                                    // signed XML, fiscalization and e-reporting calls per invoice.
                                    fina = InitializeProvider<FinaHandler>(eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt, finaPtPostavke, finaPtOvlasti);

                                }
                            }
                        }
                    }
                    // Holds each provider's outbox result; each stays null when its provider has
                    // no handler or when no filter branch below runs.
                    PtOutboxFetchResponse outboxResponseMer = null;
                    PtOutboxFetchResponse outboxResponseEPoslovanje = null;
                    PtOutboxFetchResponse outboxResponseFina = null;
                    //mer
                    if (mer != null)
                    {
                        // Only the selected rows whose PtOznaka marks them as sent through MeR are
                        // matched against the MeR outbox.
                        List<EraSentDto> merPoslaniRacuni = poslaniRacuni.Where(x => x.PtOznaka == (int)eInvoiceProvidersEnum.MeR).ToList();
                        if (ptIdentifier != null)
                        {
                            // With an identifier the outbox is queried for that document alone,
                            // and the date arguments are passed as null.
                            outboxResponseMer = await GetSentDocumentsDetails(baza, mer, eInvoiceProvidersEnum.MeR, null,null, ptIdentifier);

                        }
                        else if (dtDo != null && dtDo != null)
                        {
                            // The range handed to the provider is the same one used to select the
                            // local rows, so rows and outbox entries cover the same period.
                            outboxResponseMer = await GetSentDocumentsDetails(baza, mer, eInvoiceProvidersEnum.MeR, dtOd.Value, dtDo.Value);

                        }

                        // No MeR row is touched unless the fetch succeeded and returned at least
                        // one entry.
                        if (outboxResponseMer != null && outboxResponseMer.IsSuccess && outboxResponseMer.OutboxFetchInnerResponses.Count > 0)
                        {
                            foreach (var racun in merPoslaniRacuni)
                            {
                                // Local and remote entries are paired by the string form of
                                // PtIdentifikator; a local row with no outbox entry is skipped,
                                // and only the first match is used.
                                var inner = outboxResponseMer.OutboxFetchInnerResponses.Where(x => x.PtIdentifier == racun.PtIdentifikator.ToString()).FirstOrDefault();
                                if (inner != null)
                                {
                                    // The row is loaded again as a tracked entity from the invoice
                                    // context, because the DTO cannot be saved; any active row
                                    // with this identifier qualifies, and the first one found is
                                    // updated.
                                    var mRacun = dbInvoice.EraSent.Where(x => x.PtIdentifikator == inner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();
                                    if (mRacun != null)
                                    {
                                        //ako se razlikuju status ili poslovni status trebamo ažurirati sent propertije
                                        mRacun.Status_Id = (int)inner.ublStatus;
                                        // The provider status and process status are stored as
                                        // their integer enum values, and the delivery date is
                                        // copied as given, null included.
                                        mRacun.PoslovniStatus_Id = (int)inner.UblProcessStatus;
                                        mRacun.DatumDostave = inner.DateDelivered;
                                        // An empty reason leaves any stored rejection reason in
                                        // place, so an earlier reason is not wiped by a later
                                        // response without one.
                                        if (!string.IsNullOrEmpty(inner.RejectReason))
                                        {
                                            mRacun.RazlogOdbijanja = inner.RejectReason;
                                        }
                                        // The status update is saved before the optional steps
                                        // below, so it persists even if a later call for this
                                        // invoice throws.
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();

                                        //provjeriti je li u loge zapisan i provjerni zbroj od originalresponse
                                        if (dbInvoice.EraSentLog.Where(x => x.Checksum == inner.ChecksumMd5 && x.Checksum != string.Empty).FirstOrDefault() == null)
                                        {
                                            //ukoliko log ne posjeduje, a InnerFetch nam je donio response dodajemo nov log zapis sa response vrijednostima
                                            try
                                            {
                                                // A log row is added only when no existing log row,
                                                // for any sent invoice, carries the same non-empty
                                                // checksum, and only when both the response text and
                                                // its checksum are non-empty: a response with text
                                                // but a null ChecksumMd5 stores nothing. Errors
                                                // while adding it are caught here, so they do not
                                                // end the run through the outer catch.
                                                EraSentLog entity = new EraSentLog();
                                                entity.UtcTimestamp = DateTime.UtcNow;
                                                entity.LocalTimestamp = DateTime.Now;
                                                entity.Message = inner.OriginalResponse != null ? inner.OriginalResponse : string.Empty;
                                                entity.Checksum = inner.ChecksumMd5 != null ? inner.ChecksumMd5 : string.Empty;
                                                entity.EraSent_Id = mRacun.Id;
                                                if (entity.Message != string.Empty && entity.Checksum != string.Empty)
                                                {
                                                    dbInvoice.EraSentLog.Add(entity);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }


                                        //provjera je li potpisani xml ne postoji
                                        if (mRacun.XmlPotpisani == null)
                                        {
                                            // The signed XML is requested only while none is
                                            // stored, so once saved it is not fetched again; the
                                            // MeR request uses the NOT_APPLICABELE direction.
                                            var getSignedXml = await GetSignedXml(mer, eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt!, merPtPostavke!, merPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.NOT_APPLICABELE);
                                            if (getSignedXml != null && getSignedXml.IsSuccess)
                                            {
                                                XmlHandler xmlHandler = new XmlHandler();
                                                // For MeR the returned string is stored only if
                                                // XmlHandler accepts it as valid XML; otherwise the
                                                // field stays null and is requested again on the
                                                // next run.
                                                if (xmlHandler.IsValidXml(getSignedXml.XmlString))
                                                {
                                                    mRacun.XmlPotpisani = getSignedXml.XmlString;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                        }
                                        // Fiscalization is asked for only while the row is not
                                        // marked fiscalized, so a fiscalized row is never queried
                                        // again.
                                        if (!mRacun.IsFiskaliziran)
                                        {
                                            var merGetFiscalizationStatus = await GetFiscalizationStatus(mer, eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.OUTGOING);
                                            if (merGetFiscalizationStatus.IsSuccess)
                                            {
                                                mRacun.IsFiskaliziran = merGetFiscalizationStatus.IsSuccess;
                                                mRacun.FiskaliziranVrijeme = merGetFiscalizationStatus.FiscalizationTime;
                                                // The fiscal message arrives Base64-encoded and is
                                                // stored decoded.
                                                mRacun.FiskaliziranXml = merGetFiscalizationStatus.EncodedFiscalMessage.Base64DecodeString();
                                                dbInvoice.Update(mRacun);
                                                dbInvoice.SaveChanges();


                                            }
                                            else
                                            {
                                                // On failure the provider's error text is written
                                                // into the same field that holds the fiscal message
                                                // on success; the flag stays false, so the next run
                                                // asks again and overwrites it.
                                                mRacun.FiskaliziranXml = merGetFiscalizationStatus.Error;
                                                dbInvoice.Update(mRacun);
                                                dbInvoice.SaveChanges();
                                            }
                                        }
                                        // E-reporting status is fetched only for rows already
                                        // flagged as reported outside e-invoicing; a null report
                                        // time marks them as not yet confirmed.
                                        if (mRacun.IsEvidentiranKaoNeEracun)
                                        {
                                            if (mRacun.EvidentiranKaoNeEracunVrijeme == null)
                                            {
                                                //dohvacanje statusa posebnog postupka
                                                var merEreportingStatus = await GetEReportingStatus(mer, eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.OUTGOING);
                                                if (merEreportingStatus.IsSuccess)
                                                {
                                                    // On success the report time is filled, which stops
                                                    // later runs from querying this row again, and the
                                                    // Base64 response is stored decoded.
                                                    mRacun.IsEvidentiranKaoNeEracun = merEreportingStatus.IsSuccess;
                                                    mRacun.EvidentiranKaoNeEracunVrijeme = merEreportingStatus.FiscalizationTime;
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = merEreportingStatus.EncodedFiscalMessage.Base64DecodeString();
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else
                                                {
                                                    // On failure the error text goes into the response
                                                    // field and the time stays null, so the row is
                                                    // queried again on the next run.
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = merEreportingStatus.Error;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                        }

                                    }
                                }
                            }


                        }
                    }
                    //ePoslovanje
                    if (ePoslovanje != null)
                    {
                        // Same matching and status refresh as for MeR, applied to rows sent
                        // through ePoslovanje; fiscalization and e-reporting here are read from
                        // the outbox entry itself instead of separate calls.
                        List<EraSentDto> ePoslovanjePoslaniRacuni = poslaniRacuni.Where(x => x.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje).ToList();
                        if (ptIdentifier != null)
                        {
                            // Identifier-only fetch, with null dates, mirroring the selection rule
                            // used when the rows were loaded.
                            outboxResponseEPoslovanje = await GetSentDocumentsDetails(baza, ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, null,null, ptIdentifier);

                        }
                        else if (dtDo != null && dtDo != null)
                        {
                            // Range fetch over the same inclusive period used to select the local
                            // rows.
                            outboxResponseEPoslovanje = await GetSentDocumentsDetails(baza, ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, dtOd.Value, dtDo.Value);

                        }

                        // The ePoslovanje rows are processed only after a successful fetch that
                        // returned at least one outbox entry.
                        if (outboxResponseEPoslovanje != null && outboxResponseEPoslovanje.IsSuccess && outboxResponseEPoslovanje.OutboxFetchInnerResponses.Count > 0)
                        {
                            foreach (var racun in ePoslovanjePoslaniRacuni)
                            {
                                // Pairing is by the string form of PtIdentifikator; rows missing
                                // from the outbox are left as they are.
                                var inner = outboxResponseEPoslovanje.OutboxFetchInnerResponses.Where(x => x.PtIdentifier == racun.PtIdentifikator.ToString()).FirstOrDefault();
                                if (inner != null)
                                {
                                    // A tracked entity is loaded again so that the changes below
                                    // can be saved through the shared context.
                                    var mRacun = dbInvoice.EraSent.Where(x => x.PtIdentifikator == inner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();
                                    if (mRacun != null)
                                    {
                                        //ako se razlikuju status ili poslovni status trebamo ažurirati sent propertije
                                        mRacun.Status_Id = (int)inner.ublStatus;
                                        // Process status and delivery date are overwritten with
                                        // the outbox values, the delivery date even when it is
                                        // null.
                                        mRacun.PoslovniStatus_Id = (int)inner.UblProcessStatus;
                                        mRacun.DatumDostave = inner.DateDelivered;
                                        // As with MeR, a stored rejection reason survives an empty
                                        // one in the response.
                                        if (!string.IsNullOrEmpty(inner.RejectReason))
                                        {
                                            mRacun.RazlogOdbijanja = inner.RejectReason;
                                        }
                                        // Saved first, so the status survives a failure in the
                                        // optional steps below.
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();

                                        //provjeriti je li u loge zapisan i provjerni zbroj od originalresponse
                                        if (dbInvoice.EraSentLog.Where(x => x.Checksum == inner.ChecksumMd5 && x.Checksum != string.Empty).FirstOrDefault() == null)
                                        {
                                            //ukoliko log ne posjeduje, a InnerFetch nam je donio response dodajemo nov log zapis sa response vrijednostima
                                            try
                                            {
                                                // Same deduplicated log entry as for MeR: skipped if
                                                // a log with this checksum exists, or if the message
                                                // or checksum is empty, and any error here is caught
                                                // locally.
                                                EraSentLog entity = new EraSentLog();
                                                entity.UtcTimestamp = DateTime.UtcNow;
                                                entity.LocalTimestamp = DateTime.Now;
                                                entity.Message = inner.OriginalResponse != null ? inner.OriginalResponse : string.Empty;
                                                entity.Checksum = inner.ChecksumMd5 != null ? inner.ChecksumMd5 : string.Empty;
                                                entity.EraSent_Id = mRacun.Id;
                                                if (entity.Message != string.Empty && entity.Checksum != string.Empty)
                                                {
                                                    dbInvoice.EraSentLog.Add(entity);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }


                                        //provjera je li postoji potpisani xml
                                        if (mRacun.XmlPotpisani == null)
                                        {
                                            // The signed XML is fetched only when missing, with
                                            // the NOT_APPLICABELE direction.
                                            var getSignedXml = await GetSignedXml(ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeOkolina, companyOib, ePoslovanjePt!, ePoslovanjePtPostavke!, ePoslovanjePtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.NOT_APPLICABELE);
                                            if (getSignedXml != null && getSignedXml.IsSuccess)
                                            {
                                                // Unlike the MeR branch, the XML string is stored
                                                // without a validity check.
                                                mRacun.XmlPotpisani = getSignedXml.XmlString;
                                                dbInvoice.Update(mRacun);
                                                dbInvoice.SaveChanges();
                                            }

                                        }
                                        //provjera postoji li fiskalizacija
                                        if (!mRacun.IsFiskaliziran)
                                        {
                                            // Without a fiscalization status in the outbox entry
                                            // the row is left unchanged and is checked again on
                                            // the next run.
                                            if (inner.fiscalizationStatus != null)
                                            {
                                                if (inner.fiscalizationStatus.IsSuccess)
                                                {
                                                    mRacun.IsFiskaliziran = inner.fiscalizationStatus.IsSuccess;
                                                    mRacun.FiskaliziranVrijeme = inner.fiscalizationStatus.FiscalizationTime;
                                                    // The fiscal message is stored as it comes in the
                                                    // outbox entry, with no Base64 decoding here.
                                                    mRacun.FiskaliziranXml = inner.fiscalizationStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();


                                                }
                                                else if (!inner.fiscalizationStatus.IsSuccess && !string.IsNullOrEmpty(inner.fiscalizationStatus.EncodedFiscalMessage))
                                                {
                                                    // A failed status is recorded only when it carries a
                                                    // non-empty message; the fiscalized flag stays false
                                                    // either way.
                                                    mRacun.FiskaliziranXml = inner.fiscalizationStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                        }
                                        //dohvacanje vizualizacije racuna
                                        if (mRacun.Vizualizacija == null)
                                        {
                                            // The visualization is fetched only while none is
                                            // stored; both the Base64 content and its file
                                            // extension are saved together.
                                            var getVisualization = await GetVisualization(ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeOkolina, companyOib, ePoslovanjePt!, ePoslovanjePtPostavke!, ePoslovanjePtOvlasti, mRacun.PtIdentifikator);
                                            if (getVisualization != null && getVisualization.IsSuccess)
                                            {
                                                mRacun.Vizualizacija = getVisualization.Base64VisualizationString;
                                                mRacun.VizualizacijaEkstenzija = getVisualization.VisualizationExtension;
                                                dbInvoice.Update(mRacun);
                                                dbInvoice.SaveChanges();

                                            }
                                        }
                                        //dohvacanje posebnog postupka
                                        if (mRacun.IsEvidentiranKaoNeEracun)
                                        {
                                            // Rows flagged as reported outside e-invoicing are
                                            // updated only until a report time is stored.
                                            if (mRacun.EvidentiranKaoNeEracunVrijeme == null)
                                            {
                                                // The e-reporting result also comes from the outbox
                                                // entry; a missing result leaves the row for a later
                                                // run.
                                                if (inner.eReportingStatus != null)
                                                {
                                                    if (inner.eReportingStatus.IsSuccess)
                                                    {
                                                        mRacun.IsEvidentiranKaoNeEracun = inner.eReportingStatus.IsSuccess;
                                                        // Storing the time marks the report as confirmed,
                                                        // and the message is saved without decoding.
                                                        mRacun.EvidentiranKaoNeEracunVrijeme = inner.eReportingStatus.FiscalizationTime;
                                                        mRacun.EvidentiranKaoNeEracunOdgovor = inner.eReportingStatus.EncodedFiscalMessage;
                                                        dbInvoice.Update(mRacun);
                                                        dbInvoice.SaveChanges();


                                                    }
                                                    else if (!inner.eReportingStatus.IsSuccess && !string.IsNullOrEmpty(inner.eReportingStatus.EncodedFiscalMessage))
                                                    {
                                                        // A failure is recorded only when it carries a
                                                        // non-empty message; the time stays null, so a later
                                                        // run checks again.
                                                        mRacun.EvidentiranKaoNeEracunOdgovor = inner.eReportingStatus.EncodedFiscalMessage;
                                                        dbInvoice.Update(mRacun);
                                                        dbInvoice.SaveChanges();
                                                    }
                                                }

                                            }
                                        }



                                    }
                                }
                            }


                        }
                    }
                    //FINA
                    if (fina != null)
                    {
                        // The FINA branch matches rows in the same way but also stores status
                        // names, sets the rejection reason only for rejected documents, and takes
                        // the visualization from the signed XML response.
                        List<EraSentDto> finaPoslaniRacuni = poslaniRacuni.Where(x => x.PtOznaka == (int)eInvoiceProvidersEnum.FINA).ToList();
                        if (ptIdentifier != null)
                        {
                            // Identifier-only fetch, with null dates, as in the other branches.
                            outboxResponseFina = await GetSentDocumentsDetails(baza, fina, eInvoiceProvidersEnum.FINA, null,null ,ptIdentifier);

                        }
                        else if (dtDo != null && dtDo != null)
                        {
                            // Range fetch over the same inclusive period used for the local
                            // selection.
                            outboxResponseFina = await GetSentDocumentsDetails(baza, fina, eInvoiceProvidersEnum.FINA, dtOd.Value, dtDo.Value);
                        }

                        // Nothing is written for FINA rows unless the fetch succeeded and returned
                        // entries.
                        if (outboxResponseFina != null && outboxResponseFina.IsSuccess && outboxResponseFina.OutboxFetchInnerResponses.Count > 0)
                        {
                            foreach (var racun in finaPoslaniRacuni)
                            {
                                // Pairing by the string form of PtIdentifikator; unmatched rows
                                // are skipped.
                                var inner = outboxResponseFina.OutboxFetchInnerResponses.Where(x => x.PtIdentifier == racun.PtIdentifikator.ToString()).FirstOrDefault();
                                if (inner != null)
                                {
                                    // The first active tracked row with this identifier receives
                                    // the updates.
                                    var mRacun = dbInvoice.EraSent.Where(x => x.PtIdentifikator == inner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();
                                    if (mRacun != null)
                                    {
                                        //ako se razlikuju status ili poslovni status trebamo ažurirati sent propertije
                                        mRacun.Status_Id = (int)inner.ublStatus;
                                        // Besides the integer values, the enum member names are
                                        // stored as readable descriptions of both statuses.
                                        mRacun.StatusOpis = inner.ublStatus.ToString();
                                        mRacun.PoslovniStatus_Id = (int)inner.UblProcessStatus;
                                        mRacun.PoslovniStatusOpis = inner.UblProcessStatus.ToString();
                                        // The delivery date is copied as given, null included.
                                        mRacun.DatumDostave = inner.DateDelivered == null ? null : inner.DateDelivered;
                                        // The rejection reason is written only when the process
                                        // status is Rejected, and then even if it is null or
                                        // empty; for any other status the stored reason is left
                                        // alone.
                                        if (inner.UblProcessStatus == UblProcessStatusEnum.Rejected)
                                        {
                                            mRacun.RazlogOdbijanja = inner.RejectReason;
                                        }
                                        // Saved before the optional steps so the status update
                                        // persists on its own.
                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();

                                        //provjeriti je li u loge zapisan i provjerni zbroj od originalresponse
                                        if (dbInvoice.EraSentLog.Where(x => x.Checksum == inner.ChecksumMd5 && x.Checksum != string.Empty).FirstOrDefault() == null)
                                        {
                                            //ukoliko log ne posjeduje, a InnerFetch nam je donio response dodajemo nov log zapis sa response vrijednostima
                                            try
                                            {
                                                // Same deduplicated log entry as in the other
                                                // branches, with errors caught locally.
                                                EraSentLog entity = new EraSentLog();
                                                entity.UtcTimestamp = DateTime.UtcNow;
                                                entity.LocalTimestamp = DateTime.Now;
                                                entity.Message = inner.OriginalResponse != null ? inner.OriginalResponse : string.Empty;
                                                entity.Checksum = inner.ChecksumMd5 != null ? inner.ChecksumMd5 : string.Empty;
                                                entity.EraSent_Id = mRacun.Id;
                                                if (entity.Message != string.Empty && entity.Checksum != string.Empty)
                                                {
                                                    dbInvoice.EraSentLog.Add(entity);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }


                                        //provjera postoji li potpisani xml
                                        if (mRacun.XmlPotpisani == null)
                                        {
                                            // For FINA the signed XML is requested with the
                                            // OUTGOING direction, and the response also carries
                                            // the document visualization.
                                            var getSignedXml = await GetSignedXml(fina, eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt!, finaPtPostavke!, finaPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.OUTGOING);
                                            if (getSignedXml != null && getSignedXml.IsSuccess)
                                            {
                                                mRacun.XmlPotpisani = getSignedXml.XmlString;
                                                // The visualization from this response is stored
                                                // with a fixed ".pdf" extension, replacing any
                                                // earlier value.
                                                mRacun.Vizualizacija = getSignedXml.DocumentVisualization;
                                                mRacun.VizualizacijaEkstenzija = ".pdf";
                                                dbInvoice.Update(mRacun);
                                                dbInvoice.SaveChanges();

                                            }
                                        }
                                        //dohvacanje statusa fiskalizacije
                                        if (!mRacun.IsFiskaliziran)
                                        {
                                            // Fiscalization is queried only for rows not yet
                                            // marked fiscalized.
                                            var finaGetFiscalizationStatus = await GetFiscalizationStatus(fina, eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt, finaPtPostavke, finaPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.OUTGOING);
                                            if (finaGetFiscalizationStatus.IsSuccess)
                                            {
                                                // Only the flag and the time are stored for FINA; no
                                                // fiscal message is saved.
                                                mRacun.IsFiskaliziran = finaGetFiscalizationStatus.IsSuccess;
                                                mRacun.FiskaliziranVrijeme = finaGetFiscalizationStatus.FiscalizationTime;
                                                dbInvoice.Update(mRacun);
                                                // A failed query writes nothing, so the row is
                                                // queried again on the next run.
                                                dbInvoice.SaveChanges();


                                            }
                                        }
                                        //dohvacanje statusa posebnog postupka
                                        if (mRacun.IsEvidentiranKaoNeEracun)
                                        {
                                            // E-reporting status is fetched only while the report
                                            // time is still empty.
                                            if (mRacun.EvidentiranKaoNeEracunVrijeme == null)
                                            {
                                                var finaEreportingStatus = await GetEReportingStatus(fina, eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt, finaPtPostavke, finaPtOvlasti, mRacun.PtIdentifikator, eInvoiceCommunicationChannelDirectionEnum.OUTGOING);
                                                if (finaEreportingStatus.IsSuccess)
                                                {
                                                    // Only success is recorded, and only as flag and
                                                    // time; a failure leaves the row unchanged for a
                                                    // later run.
                                                    mRacun.IsEvidentiranKaoNeEracun = finaEreportingStatus.IsSuccess;
                                                    mRacun.EvidentiranKaoNeEracunVrijeme = finaEreportingStatus.FiscalizationTime;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                        }



                                    }
                                }
                            }


                        }
                    }
                    // Reached once all initialized providers are processed, whether or not any row
                    // changed.
                    return true;
                }

            }
            catch (Exception ex)
            {
                // Any exception ends the whole run here: it is logged under the PROWIS_ERACUN
                // module and false is returned, while rows saved before it stay updated.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                return false;
            }

        }
}
}
