/*
 * Reconciles the local register of sent e-invoices with the outboxes of the access-point
 * providers. On existing rows it refreshes status, signed XML, fiscalisation, reporting and
 * visualisation, and for two of the three providers it creates rows for outbox documents the
 * register lacks. The caller selects documents by one provider identifier or by an inclusive
 * send-date range, and each provider's outbox is fetched with the same selection. Handlers are
 * built once per run from the active access points and their settings and authorisation rows. The
 * provider blocks run one after another on one shared invoice context and save after each step, so
 * progress made before a failure stays stored.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using ObraRix.Providers.Common;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.MeR.V1;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Extensions;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Refreshes the local register of sent e-invoices against each active access-point
        /// provider and imports outbox documents that exist only at the provider. Either
        /// ptIdentifier or both dates must be given: ptIdentifier takes precedence, and with
        /// neither the method returns false without touching anything. Returns true when the run
        /// completes. Returns false when the database connection cannot be set up or any exception
        /// escapes, and the exception is then logged.
        /// </summary>
        public async Task<bool> UpdateSentDocumentsData(EracuniDatabase baza, string companyOib, DateTime? dtOd, DateTime? dtDo, string ptIdentifier = null)
        {
            // Everything from context creation to the last provider call runs inside this try. Any
            // exception that escapes the steps below therefore ends in the catch at the bottom,
            // and the caller receives false and an error log entry rather than an exception.
            // Failures of a single import and failures of log writes are caught closer to where
            // they happen and do not reach this catch.
            try
            {
                // The invoice and data contexts below are created with their parameterless
                // constructors, so the connection string for this database must be in place before
                // either context is opened.
                if (!new GlobalHelper().InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    // Nothing has been opened or read on this path yet. Unlike the outer catch,
                    // this path writes no error log. The caller receives the same false as after
                    // an exception, and this method leaves no record of why.
                    return false;
                }

                // The mapper is built per call and used only for ProjectTo, so the EraSent to
                // EraSentDto mapping is translated into the SQL projection rather than applied to
                // loaded entities.
                var config = new MapperConfiguration(cfg =>
                {
                    // The profile supplies the EraSent to EraSentDto map that both local queries
                    // project through. ProjectTo looks this map up in the configuration, so
                    // without this registration both queries throw when they run. The run then
                    // ends in the outer catch before any provider is contacted.
                    cfg.AddProfile<EraSentProfile>();
                });

                // Only the ConfigurationProvider of this mapper is used below. Nothing in this
                // method maps objects in memory with it, so every EraSentDto comes straight from
                // the SQL projection.
                IMapper mapperEraSent = config.CreateMapper();

                // Declared outside both contexts, but assigned and read only inside the
                // data-context block below, where it is the list of active access points used to
                // choose and build the provider handlers.
                List<EraPristupnaTocka> aktivneToc;

                // This invoice context stays open for the whole run. Every local query, status
                // update, import, log write and SaveChanges below goes through it. Leaving the
                // block by any return, including the early false for missing selection arguments,
                // disposes it. Entities loaded for one document stay tracked while later documents
                // are processed.
                using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
                {
                    // Holds untracked projections. They decide which documents are matched and
                    // which provider block handles them, but none of them is changed. Every update
                    // goes to an entity reloaded from dbInvoice by its identifier.
                    List<EraSentDto>? poslaniRacuni;

                    // A single identifier narrows the local set to that one document and ignores
                    // the dates, even when the dates are also supplied.
                    if (ptIdentifier != null)
                    {
                        // The filter has no provider condition, so active rows carrying this
                        // identifier are loaded whatever their provider. Each provider block later
                        // keeps only the rows whose PtOznaka equals its own enum value. Dates
                        // passed along with the identifier are not applied here, so the document
                        // is refreshed wherever its send date lies.
                        poslaniRacuni = await dbInvoice.EraSent
                                                 .Where(c => c.IsAktivan == true && c.PtIdentifikator == ptIdentifier)
                                                 .ProjectTo<EraSentDto>(mapperEraSent.ConfigurationProvider)
                                                 .ToListAsync();
                    }
                    else if(dtOd != null && dtDo != null)
                    {
                        // Both bounds are inclusive. Only rows whose IsAktivan is true are
                        // compared with the provider.
                        poslaniRacuni = await dbInvoice.EraSent
                                                 .Where(c => c.IsAktivan == true && c.DatumSlanja >= dtOd && c.DatumSlanja <= dtDo)
                                                 .ProjectTo<EraSentDto>(mapperEraSent.ConfigurationProvider)
                                                 .ToListAsync();
                    }
                    else
                    {
                        // Also reached when only one date is given, for example dtOd set and dtDo
                        // null. At this point only dbInvoice has been opened, no provider has been
                        // contacted and nothing has been written, so the call has no effect beyond
                        // returning false.
                        return false;
                    }

                    // ToListAsync returns an empty list rather than null for a query with no rows,
                    // so an empty local set still continues. Providers are then started from the
                    // active access points alone, and their outbox can still yield documents to
                    // import.
                    if (poslaniRacuni == null)
                    {
                        return true;
                    }

                    // These three handlers stay null unless the matching access point is found
                    // active and initialised in the loop below. Every provider block further down
                    // first tests its handler. A handler left null skips that provider for the
                    // whole run, and no entry is logged for the skip.
                    MerHandler? mer = null;
                    ePoslovanjeHandler? ePoslovanje = null;
                    FinaHandler? fina = null;

                    // These default to the enum's zero value. They are overwritten only when the
                    // matching access point is found active and its settings are read.
                    ObraRix.Common.Enums.EnvironmentEnum merOkolina = new ObraRix.Common.Enums.EnvironmentEnum();
                    ObraRix.Common.Enums.EnvironmentEnum ePoslovanjeOkolina = new ObraRix.Common.Enums.EnvironmentEnum();
                    ObraRix.Common.Enums.EnvironmentEnum finaOkolina = new ObraRix.Common.Enums.EnvironmentEnum();

                    // The access point, settings and authorisation rows are kept per provider.
                    // Each later provider call, for the signed XML, fiscalisation, reporting or
                    // visualisation, is passed all three again together with the handler and the
                    // environment.
                    EraPristupnaTocka? merPt = null;
                    EraPristupnaTocka? ePoslovanjePt = null;
                    EraPristupnaTocka? finaPt = null;

                    // Settings rows are read per access point by EraPristupnaTocka_Id. Besides
                    // giving the environment number, each row is handed to InitializeProvider and
                    // then to every later call for the same provider.
                    EraPristupnaTockaPostavke? merPtPostavke = null;
                    EraPristupnaTockaPostavke? ePoslovanjePtPostavke = null;
                    EraPristupnaTockaPostavke? finaPtPostavke = null;

                    // These stay null when no authorisation row exists for the access point,
                    // because FirstOrDefault finds nothing. They are then passed to
                    // InitializeProvider and to every later provider call without any check in
                    // this method.
                    EraPristupnaTockaOvlasti? merPtOvlasti = null;
                    EraPristupnaTockaOvlasti? ePoslovanjePtOvlasti = null;
                    EraPristupnaTockaOvlasti? finaPtOvlasti = null;

                    // Provider codes taken from local documents are merged with those of every
                    // active access point. A provider with no local documents in range is
                    // therefore still queried, and its outbox can supply missing documents.
                    // Duplicates are harmless because each handler is created at most once,
                    // guarded by its null check.
                    List<int> ptIds = poslaniRacuni.Select(x => x.PtOznaka).Distinct().ToList();

                    // A separate, short-lived data context reads the access-point tables. It is
                    // disposed before any provider call is made, so the loaded access point,
                    // settings and authorisation objects are used afterwards only as values held
                    // in memory.
                    using (ZalnotecDataContext dbPristupnaTockaContext = new ZalnotecDataContext())
                    {
                        // Only active access points are loaded. A provider whose code appears on
                        // local documents but whose access point is inactive gets no handler, so
                        // its documents are skipped for this run.
                        aktivneToc = await dbPristupnaTockaContext.EraPristupnaTocka.Where(x => x.IsAktivan == true).ToListAsync();

                        foreach (var item in aktivneToc)
                        {
                            // Example: local documents with provider codes 5 and 7, and active
                            // access points whose SwIdentifikator values are 5, 7 and 9, give
                            // ptIds [5, 7, 5, 7, 9]. The repeated 5 and 7 are skipped once their
                            // handlers exist. The 9 is ignored unless it equals one of the three
                            // provider enum values.
                            ptIds.Add(item.SwIdentifikator);
                        }

                        // The loop variable is nullable only so it can be compared with the casted
                        // enum values. Codes that match none of the three providers are ignored.
                        foreach (int? item in ptIds)
                        {
                            // The mer == null test keeps a repeated code from reading the settings
                            // again or building a second handler. If mer is still null after the
                            // first attempt, a later copy of the same code in ptIds repeats the
                            // whole lookup and initialisation.
                            if (item == (int?)Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR && mer == null)
                            {
                                // The first active access point with this software identifier is
                                // used. If several exist, the others are not consulted.
                                merPt = aktivneToc.Where(x => x.SwIdentifikator == item).FirstOrDefault();

                                // merPt is null only for a code taken from local documents that
                                // has no active access point behind it. Codes appended from
                                // aktivneToc always find their own row here, because they came
                                // from that list.
                                if (merPt != null && merPt.IsAktivan)
                                {
                                    // Settings and authorisations are read synchronously on the
                                    // data context, one row each, chosen by FirstOrDefault. The
                                    // settings row must exist, because its OkolinaIdentifikator is
                                    // cast to the environment on the next lines.
                                    merPtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();
                                    merPtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();
                                    // The stored environment number is cast straight into the
                                    // provider library's enum. Its numbering must stay aligned
                                    // with the values kept in the settings table.
                                    merOkolina = (ObraRix.Common.Enums.EnvironmentEnum)merPtPostavke.OkolinaIdentifikator;
                                    // The handler built here is the one every MeR call further
                                    // down reuses, together with merOkolina and the three rows
                                    // read just above. If the handler comes back null, the whole
                                    // MeR block is skipped for this run.
                                    mer = InitializeProvider<MerHandler>(Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti);
                                }
                            }
                            else if (item == (int?)Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje && ePoslovanje == null)
                            {
                                // Same steps as the MeR branch, but writing to the ePoslovanje
                                // variables, so each provider keeps its own access point,
                                // settings, authorisation and environment for the calls made
                                // further down.
                                ePoslovanjePt = aktivneToc.Where(x => x.SwIdentifikator == item).FirstOrDefault();

                                if (ePoslovanjePt != null && ePoslovanjePt.IsAktivan)
                                {
                                    // Settings and authorisation for this provider are read only
                                    // once its code is reached and its access point is active. A
                                    // missing or inactive access point therefore causes no reads
                                    // of these tables for it.
                                    ePoslovanjePtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();
                                    ePoslovanjePtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();
                                    // The settings row is read before InitializeProvider is
                                    // called, and every handler is built before any provider block
                                    // starts. A missing settings row therefore throws here while
                                    // nothing has been updated, and the outer catch returns false
                                    // without contacting any provider.
                                    ePoslovanjeOkolina = (ObraRix.Common.Enums.EnvironmentEnum)ePoslovanjePtPostavke.OkolinaIdentifikator;
                                    ePoslovanje = InitializeProvider<ePoslovanjeHandler>(Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeOkolina, companyOib, ePoslovanjePt, ePoslovanjePtPostavke, ePoslovanjePtOvlasti);
                                }
                            }
                            else if (item == (int?)Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA && fina == null)
                            {
                                // FINA is looked up the same way as the other two providers. A
                                // missing FINA access point only leaves fina null, and the MeR and
                                // ePoslovanje handlers already built stay in use for this run.
                                finaPt = aktivneToc.Where(x => x.SwIdentifikator == item).FirstOrDefault();

                                if (finaPt != null && finaPt.IsAktivan)
                                {
                                    finaPtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();
                                    finaPtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();

                                    finaOkolina = (ObraRix.Common.Enums.EnvironmentEnum)finaPtPostavke.OkolinaIdentifikator;
                                    fina = InitializeProvider<FinaHandler>(Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt, finaPtPostavke, finaPtOvlasti);
                                }
                            }
                        }
                    }

                    // One outbox response per provider is kept. Each provider block below runs
                    // independently, and a provider with no handler is skipped entirely.
                    PtOutboxFetchResponse? outboxResponseMer = null;
                    PtOutboxFetchResponse? outboxResponseEPoslovanje = null;
                    PtOutboxFetchResponse? outboxResponseFina = null;

                    // Every call in this block also passes merOkolina, merPt, merPtPostavke and
                    // merPtOvlasti. These are assigned in the same branch before mer is created,
                    // so they are set whenever this block runs.
                    if (mer != null)
                    {
                        // Only local documents stamped with the MeR provider code are matched
                        // against the MeR outbox. Documents of other providers are left to their
                        // own blocks.
                        List<EraSentDto>? merPoslaniRacuni = poslaniRacuni.Where(x => x.PtOznaka == (int)Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR).ToList();

                        // The outbox is fetched with the same selection as the local query: by
                        // identifier when one is given, otherwise by the date range.
                        if (ptIdentifier != null)
                        {
                            // With an identifier, both dates are passed as null even when the
                            // caller supplied them. The outbox fetch thus matches the local query,
                            // which also ignores the dates in that case.
                            outboxResponseMer = await GetSentDocumentsDetails<MerHandler>(baza, mer, Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR, null, null, ptIdentifier);
                        }
                        else if (dtDo != null && dtDo != null)
                        {
                            // The bounds used for the local query are passed on unchanged, with
                            // two trailing nulls in place of the identifier arguments. How the
                            // provider applies the range is decided inside
                            // GetSentDocumentsDetails.
                            outboxResponseMer = await GetSentDocumentsDetails<MerHandler>(baza, mer, Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR, dtOd, dtDo, null, null);
                        }
                        // A null response skips both the status refresh and the import for this
                        // provider. Nothing is logged here, and the next provider block still
                        // runs.
                        if (outboxResponseMer != null)
                        {
                            // Outbox entries whose identifier matches no local MeR document in the
                            // current selection are candidates for import. This list is computed
                            // before the success check, so it is built from whatever entries the
                            // response carries.
                            List<PtOutboxFetchInnerResponse>? missingSentDocuments = outboxResponseMer.OutboxFetchInnerResponses.Where(x => !merPoslaniRacuni.Any(y => y.PtIdentifikator == x.PtIdentifier)).ToList();

                            // Status refresh runs only on a successful response with at least one
                            // entry. Local documents the provider did not return keep their stored
                            // state.
                            if (outboxResponseMer.IsSuccess && outboxResponseMer.OutboxFetchInnerResponses.Count > 0)
                            {
                                // The loop runs over local rows, not over the outbox. Outbox
                                // entries that have no local row are reached only by the import
                                // step further down.
                                foreach (EraSentDto racun in merPoslaniRacuni)
                                {
                                    // Local identifiers are compared as strings with the
                                    // provider's identifiers, and the first match wins.
                                    PtOutboxFetchInnerResponse? inner = outboxResponseMer.OutboxFetchInnerResponses.Where(x => x.PtIdentifier == racun.PtIdentifikator.ToString()).FirstOrDefault();

                                    if (inner != null)
                                    {
                                        // The tracked entity is reloaded by identifier so the
                                        // changes below are saved to the database row. The
                                        // projected DTO is not tracked. If the row was deactivated
                                        // since the first query, nothing is updated.
                                        EraSent? mRacun = dbInvoice.EraSent.Where(x => x.PtIdentifikator == inner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();

                                        // mRacun is tracked by dbInvoice. Every SaveChanges later
                                        // in this iteration writes all pending changes of the row,
                                        // not only the fields set just before that call.
                                        if (mRacun != null)
                                        {
                                            // Both the numeric id and the enum's name are stored,
                                            // so the text always reflects the enum member the
                                            // provider returned at this run.
                                            mRacun.Status_Id = (int)inner.ublStatus;
                                            mRacun.StatusOpis = inner.ublStatus.ToString();

                                            // The business status is stored the same way as the
                                            // UBL status, as id plus enum name. Both are taken
                                            // independently from the same outbox entry, so one can
                                            // change while the other stays the same.
                                            mRacun.PoslovniStatus_Id = (int)inner.UblProcessStatus;
                                            mRacun.PoslovniStatusOpis = inner.UblProcessStatus.ToString();

                                            // The delivery date is overwritten on every run,
                                            // including with null. A stored reject reason is
                                            // replaced only when the provider sends a non-empty
                                            // one, so an earlier reason survives a later empty
                                            // response.
                                            mRacun.DatumDostave = inner.DateDelivered;
                                            if (!String.IsNullOrEmpty(inner.RejectReason))
                                            {
                                                mRacun.RazlogOdbijanja = inner.RejectReason;
                                            }

                                            // Update marks the whole entity as modified, so
                                            // SaveChanges writes every column of the row back,
                                            // including the ones this code left unchanged.
                                            dbInvoice.Update(mRacun);
                                            // Each step saves on its own. A failure in a later
                                            // call, such as the signed XML or fiscalisation
                                            // status, cannot roll back the status already written
                                            // here.
                                            dbInvoice.SaveChanges();

                                            // A provider response is logged once per MD5 checksum
                                            // across the whole log table, not per document. The
                                            // empty-string condition keeps entries with no
                                            // checksum from counting as a match. Repeated runs
                                            // that see an unchanged response add nothing.
                                            if (dbInvoice.EraSentLog.Where(x => x.Checksum == inner.ChecksumMd5 && x.Checksum != String.Empty).FirstOrDefault() == null)
                                            {
                                                // Errors while writing the log are swallowed here. A
                                                // failing log write does not stop the signed XML,
                                                // fiscalisation and reporting steps that follow for
                                                // the same document.
                                                try
                                                {
                                                    EraSentLog log = new EraSentLog();
                                                    // Both timestamps are taken when the log is written,
                                                    // not from the provider response. They record when
                                                    // this run first stored a response with this
                                                    // checksum.
                                                    log.UtcTimestamp = DateTime.UtcNow;
                                                    log.LocalTimestamp = DateTime.Now;
                                                    // A null message or checksum becomes an empty
                                                    // string. The guard below can then reject both with
                                                    // plain comparisons, and a stored log row never
                                                    // holds null in these two columns.
                                                    log.Message = inner.OriginalResponse != null ? inner.OriginalResponse : String.Empty;
                                                    log.Checksum = inner.ChecksumMd5 != null ? inner.ChecksumMd5 : String.Empty;
                                                    // The log row points to the tracked entity. Its id
                                                    // already exists, because the document was found in
                                                    // the register before this step.
                                                    log.EraSent_Id = mRacun.Id;

                                                    // A log row needs both a message and a checksum. A
                                                    // response that lacks either is silently not logged,
                                                    // and then the duplicate check above never finds it,
                                                    // so every run attempts it again.
                                                    if (log.Message != String.Empty && log.Checksum != String.Empty)
                                                    {
                                                        // Add and SaveChanges run only for a complete log.
                                                        // An incomplete log object is dropped without ever
                                                        // being attached to the context.
                                                        dbInvoice.EraSentLog.Add(log);
                                                        dbInvoice.SaveChanges();
                                                    }
                                                }
                                                catch { }
                                            }

                                            // The signed XML is fetched once. After it is stored,
                                            // later runs never ask for it again.
                                            if (mRacun.XmlPotpisani == null)
                                            {
                                                // The stored PtIdentifikator identifies the document
                                                // at the provider. The handler, environment,
                                                // companyOib and the three access-point rows are
                                                // passed again here, as on every other provider call
                                                // below.
                                                PtGetSignedXmlResponse? potpisaniXml = await GetSignedXml<MerHandler>(mer,
                                                                                                                        Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR,
                                                                                                                        merOkolina,
                                                                                                                        companyOib,
                                                                                                                        merPt,
                                                                                                                        merPtPostavke,
                                                                                                                        merPtOvlasti,
                                                                                                                        mRacun.PtIdentifikator,
                                                                                                                        Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.NOT_APPLICABELE);

                                                // For MeR, a successful response is stored only when
                                                // its XML parses. An unparseable payload leaves the
                                                // field null, so the next run retries.
                                                if (potpisaniXml != null && potpisaniXml.IsSuccess && new Zalnotec.Handlers.XmlHandler().IsValidXml(potpisaniXml.XmlString))
                                                {
                                                    // IsValidXml only decides whether the write happens.
                                                    // The string is stored exactly as the provider
                                                    // returned it, and no parsed form is kept.
                                                    mRacun.XmlPotpisani = potpisaniXml.XmlString;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                            // Fiscalisation is queried until the first success is
                                            // recorded. After that IsFiskaliziran stays true and
                                            // the call is skipped.
                                            if (!mRacun.IsFiskaliziran)
                                            {
                                                // This call passes the OUTGOING direction, while the
                                                // signed-XML call above passes NOT_APPLICABELE. Both
                                                // use the same stored identifier and the same
                                                // handler context.
                                                PtFiscalizationStatusResponse? fiskaliziran = await GetFiscalizationStatus<MerHandler>(mer,
                                                                                                                                      Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR,
                                                                                                                                      merOkolina,
                                                                                                                                      companyOib,
                                                                                                                                      merPt,
                                                                                                                                      merPtPostavke,
                                                                                                                                      merPtOvlasti,
                                                                                                                                      mRacun.PtIdentifikator,
                                                                                                                                      Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.OUTGOING);

                                                // The response is dereferenced without a null check,
                                                // so GetFiscalizationStatus must always return an
                                                // object. A null here fails the whole method through
                                                // the outer catch.
                                                if (fiskaliziran.IsSuccess)
                                                {
                                                    mRacun.IsFiskaliziran = fiskaliziran.IsSuccess;
                                                    // The time and the decoded message are set together
                                                    // with the flag and written by the same SaveChanges,
                                                    // so on this path the three fields change together.
                                                    mRacun.FiskaliziranVrijeme = fiskaliziran.FiscalizationTime;
                                                    // MeR returns the fiscal message Base64-encoded, and
                                                    // it is decoded before it is stored. The ePoslovanje
                                                    // block stores its value as received.
                                                    mRacun.FiskaliziranXml = fiskaliziran.EncodedFiscalMessage.Base64DecodeString();
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else
                                                {
                                                    // On failure the error text goes into the same
                                                    // column that holds the fiscal XML on success. A
                                                    // later success overwrites it.
                                                    mRacun.FiskaliziranXml = fiskaliziran.Error;
                                                    // The latest failure text replaces whatever the
                                                    // column held, whether that was an earlier error or
                                                    // nothing. Only the most recent failure is kept.
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                            // The && operators bind before the ||. The query runs
                                            // in two cases: for a document that is neither
                                            // fiscalised nor reported and has no reporting time,
                                            // or for one already flagged as reported but still
                                            // lacking its time.
                                            if (!mRacun.IsFiskaliziran && !mRacun.IsEvidentiranKaoNeEracun && mRacun.EvidentiranKaoNeEracunVrijeme == null || mRacun.IsEvidentiranKaoNeEracun && mRacun.EvidentiranKaoNeEracunVrijeme == null)
                                            {
                                                // Example: a row with IsFiskaliziran false,
                                                // IsEvidentiranKaoNeEracun false and no reporting
                                                // time is queried. A row just fiscalised by the step
                                                // above has IsFiskaliziran true and the flag false,
                                                // so neither part of the condition matches and no
                                                // reporting call is made.
                                                PtEReportingStatusResponse? evidentiran = await GetEReportingStatus<MerHandler>(mer,
                                                                                                      Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR,
                                                                                                      merOkolina,
                                                                                                      companyOib,
                                                                                                      merPt,
                                                                                                      merPtPostavke,
                                                                                                      merPtOvlasti,
                                                                                                      mRacun.PtIdentifikator,
                                                                                                      Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.OUTGOING);

                                                // A success both sets the flag and stores the time
                                                // and decoded response. After that the time is
                                                // non-null and neither branch of the condition above
                                                // matches again.
                                                if (evidentiran.IsSuccess)
                                                {
                                                    // The reporting response exposes FiscalizationTime
                                                    // and EncodedFiscalMessage. Here they are read as
                                                    // the reporting time and the Base64 reporting reply,
                                                    // which is decoded before it is stored.
                                                    mRacun.IsEvidentiranKaoNeEracun = evidentiran.IsSuccess;
                                                    mRacun.EvidentiranKaoNeEracunVrijeme = evidentiran.FiscalizationTime;
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = evidentiran.EncodedFiscalMessage.Base64DecodeString();
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else if (mRacun.IsEvidentiranKaoNeEracun)
                                                {
                                                    // A failed reply is recorded only for rows already
                                                    // flagged as reported. For an unflagged row the
                                                    // error text is dropped and nothing is saved, so the
                                                    // condition above matches again on the next run.
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = evidentiran.Error;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Import runs even when the status response was unsuccessful, as long
                            // as it carried entries that are missing locally.
                            if (missingSentDocuments != null && missingSentDocuments.Count > 0)
                            {
                                // The local register is re-read for all active MeR documents
                                // regardless of dates. An outbox entry outside the current
                                // selection that already exists locally is therefore not imported
                                // twice. The set is not updated as rows are added, so it relies on
                                // the outbox holding each identifier once.
                                HashSet<string> ptIdentifiers = dbInvoice.EraSent.Where(x => x.IsAktivan == true && x.PtOznaka == merPt.SwIdentifikator)
                                              .Select(x => x.PtIdentifikator)
                                              .Distinct()
                                              .ToHashSet();

                                // Each missing entry is handled in turn, with its own provider
                                // calls and saves. Every call is awaited before the next starts,
                                // so a long outbox means many round trips one after another within
                                // this single method call.
                                foreach (var inner in missingSentDocuments)
                                {
                                    // Example: a week's local selection holds A and B, and the
                                    // outbox returns A, B, C and D, where D is stored locally with
                                    // a DatumSlanja outside that week. missingSentDocuments is
                                    // then C and D, and only C passes this check, because D is in
                                    // the full active register.
                                    if (!ptIdentifiers.Contains(inner.PtIdentifier))
                                    {
                                        // The warning is written before the import is attempted,
                                        // so it also appears for documents whose import is later
                                        // skipped or fails.
                                        LogHandler.WarnLog(ModuleEnum.PROWIS_ERACUN, $"Račun sa PtIdentifikatorom: {inner.PtIdentifier} je preuzet iz sustava pristupne točke (MeR) jer nije postojao u lokalnoj bazi poslanih eRačuna.", "");

                                        try
                                        {
                                            // A failure anywhere in one document's import is
                                            // logged and moves on to the next document. Earlier
                                            // imports stay saved.
                                            EraSent mRacun = new EraSent();

                                            // The signed XML is the only source for the imported
                                            // row. Without a successful response the document is
                                            // skipped by the continue below and is retried on the
                                            // next run.
                                            PtGetSignedXmlResponse? potpisaniXml = await GetSignedXml<MerHandler>(mer,
                                                                                                                   Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR,
                                                                                                                   merOkolina,
                                                                                                                   companyOib,
                                                                                                                   merPt,
                                                                                                                   merPtPostavke,
                                                                                                                   merPtOvlasti,
                                                                                                                   inner.PtIdentifier,
                                                                                                                   Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.NOT_APPLICABELE);

                                            if (potpisaniXml != null && potpisaniXml.IsSuccess)
                                            {
                                                mRacun.XmlPotpisani = potpisaniXml.XmlString;
                                                // No unsigned copy exists for an imported document,
                                                // so the signed XML fills both columns.
                                                mRacun.XmlNepotpisani = potpisaniXml.XmlString;
                                                // Set from the enum value. This equals
                                                // merPt.SwIdentifikator, which built the duplicate
                                                // set above, because merPt was selected by exactly
                                                // this value. A later run's set therefore contains
                                                // the new row.
                                                mRacun.PtOznaka = (int)Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR;
                                                // The provider's identifier string becomes the key
                                                // that later refresh runs match against the outbox
                                                // and that the duplicate set reads. It also
                                                // identifies the document in the status calls made
                                                // after the insert.
                                                mRacun.PtIdentifikator = inner.PtIdentifier;

                                                var doc = new XmlDocument();
                                                // A signed XML that does not parse throws here, and
                                                // the outer catch logs it as a failed import.
                                                doc.LoadXml(mRacun.XmlPotpisani);

                                                // One XmlHandler serves every deserialisation
                                                // attempt on the same parsed XmlDocument, whether
                                                // for the invoice or for the credit-note shapes.
                                                XmlHandler xmlHandler = new Zalnotec.Handlers.XmlHandler();

                                                // InvoiceType is named without a namespace, while
                                                // the second read names the UBL type in full. The
                                                // JSON round trip below copies a result of the fully
                                                // named type into InvoiceType by matching member
                                                // names.
                                                InvoiceType invoiceMissing = null;
                                                ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType invoiceMissingSecondRead = null;

                                                CreditNoteType creditNoteMissing = null;

                                                // The invoice, then the credit note, is read (each a
                                                // second time, through a JSON copy, when the first read
                                                // has no ID). A result counts only when it has an ID.
                                                try
                                                {
                                                    // An invoice that deserialises with an ID on this
                                                    // first attempt ends the search. The second read and
                                                    // both credit-note attempts are then skipped.
                                                    invoiceMissing = xmlHandler.DeserializeXmlDocumentIntoObject<InvoiceType>(doc);
                                                    if (invoiceMissing == null || invoiceMissing.ID == null)
                                                    {
                                                        // The second read's result is not checked before
                                                        // serialisation. A null result serialises as the
                                                        // JSON text null, which deserialises back to null,
                                                        // so invoiceMissing ends up null and the credit-note
                                                        // attempts follow.
                                                        invoiceMissingSecondRead = xmlHandler.DeserializeXmlDocumentIntoObject<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType>(doc);
                                                        // The indented JSON is only an intermediate copy. It
                                                        // is neither stored nor logged.
                                                        var invoiceMissingJson = Newtonsoft.Json.JsonConvert.SerializeObject(invoiceMissingSecondRead, Newtonsoft.Json.Formatting.Indented);
                                                        // The JSON copy is taken even when the second read
                                                        // also lacks an ID. In that case the credit-note
                                                        // attempts still run, because the check below looks
                                                        // at ID again.
                                                        invoiceMissing = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceType>(invoiceMissingJson);
                                                    }

                                                    // This test sees the result of whichever invoice
                                                    // read ran last, either the direct one or the JSON
                                                    // copy.
                                                    if (invoiceMissing == null || invoiceMissing.ID == null)
                                                    {
                                                        // Clearing invoiceMissing matters. A non-null
                                                        // invoice without an ID would otherwise be chosen by
                                                        // every invoice-or-credit-note selection below and
                                                        // throw on its missing ID.
                                                        invoiceMissing = null;
                                                        // A credit note is tried only after every invoice
                                                        // attempt lacks an ID. A document that yields an
                                                        // invoice ID is never recorded as a credit note.
                                                        creditNoteMissing = xmlHandler.DeserializeXmlDocumentIntoObject<CreditNoteType>(doc);
                                                        if (creditNoteMissing == null || creditNoteMissing.ID == null)
                                                        {
                                                            var creditNoteMissingSecondRead = xmlHandler.DeserializeXmlDocumentIntoObject<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType>(doc);
                                                            var creditNoteMissingJson = Newtonsoft.Json.JsonConvert.SerializeObject(creditNoteMissingSecondRead, Newtonsoft.Json.Formatting.Indented);
                                                            creditNoteMissing = Newtonsoft.Json.JsonConvert.DeserializeObject<CreditNoteType>(creditNoteMissingJson);
                                                        }
                                                    }
                                                }
                                                catch { }

                                                // A document that fits none of the four shapes is
                                                // skipped and never stored, so it is found missing
                                                // and retried on every run.
                                                if (invoiceMissing == null && creditNoteMissing == null)
                                                {
                                                    // A continue here leaves the try block and moves to
                                                    // the next outbox entry.
                                                    continue;
                                                }

                                                // PartnerId comes only from the local Partner table.
                                                // A document whose buyer is not found there is still
                                                // imported, with PartnerId left null.
                                                int? partnerIdFromObject = null;

                                                // Any exception in the lookup, such as a document
                                                // without AccountingCustomerParty, Party or
                                                // EndpointID, is swallowed and PartnerId stays null.
                                                // The import itself continues.
                                                try
                                                {
                                                    // A partner lookup is tried only when the buyer
                                                    // endpoint uses scheme 9934. For any other scheme
                                                    // PartnerId stays null.
                                                    if ((invoiceMissing != null && invoiceMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "9934") || (creditNoteMissing != null && creditNoteMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "9934"))
                                                    {
                                                        // A new data context is opened for each document
                                                        // that needs a lookup. It is separate from dbInvoice
                                                        // and is closed straight after the lookup.
                                                        using (ZalnotecDataContext context = new ZalnotecDataContext())
                                                        {
                                                            Partner? partner = null;

                                                            if (invoiceMissing != null)
                                                            {
                                                                // The partner's stored OIB must equal the endpoint
                                                                // value exactly. When several partners share it, the
                                                                // first one returned is used.
                                                                partner = context.Partner.Where(x => x.OIB == invoiceMissing.AccountingCustomerParty.Party.EndpointID.Value).FirstOrDefault();
                                                            }
                                                            else
                                                            {
                                                                partner = context.Partner.Where(x => x.OIB == creditNoteMissing.AccountingCustomerParty.Party.EndpointID.Value).FirstOrDefault();
                                                            }

                                                            if (partner != null)
                                                            {
                                                                partnerIdFromObject = partner.Id;
                                                            }
                                                        }
                                                    }
                                                }
                                                catch { }

                                                // The partner name defaults to an empty string
                                                // rather than null when the document has no legal
                                                // entity or the lookup throws.
                                                string? partnerNameFromObject = "";

                                                // Throws are swallowed here too. An empty
                                                // PartyLegalEntity array or a missing
                                                // RegistrationName leaves the empty default in
                                                // place, while a RegistrationName whose Value is
                                                // null stores null.
                                                try
                                                {
                                                    // Only the first PartyLegalEntity's registration
                                                    // name is taken.
                                                    if (invoiceMissing != null && invoiceMissing.AccountingCustomerParty.Party != null && invoiceMissing.AccountingCustomerParty.Party.PartyLegalEntity != null)
                                                    {
                                                        partnerNameFromObject = invoiceMissing.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                                                    }
                                                    else if (creditNoteMissing.AccountingCustomerParty.Party != null && creditNoteMissing.AccountingCustomerParty.Party.PartyLegalEntity != null)
                                                    {
                                                        partnerNameFromObject = creditNoteMissing.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                                                    }
                                                }
                                                catch { }

                                                // ID, IssueDate, totals and currency are read
                                                // without null checks on the chosen object. Any
                                                // missing part throws, and the per-document catch
                                                // logs a failed import. Nothing has been added for
                                                // this entry yet, so a later run finds it missing
                                                // again.
                                                mRacun.InterniBrojDokumenta = invoiceMissing != null ? invoiceMissing.ID.Value : creditNoteMissing.ID.Value;
                                                // Example: an invoice with an IssueDate gets that
                                                // date as DatumDokumenta and, below, as DatumSlanja.
                                                // Later date-range refreshes therefore select the
                                                // imported row by its issue date, not by when the
                                                // provider sent it.
                                                mRacun.DatumDokumenta = invoiceMissing != null ? invoiceMissing.IssueDate.Value : creditNoteMissing.IssueDate.Value;
                                                // The VAT date is the tax point date when present.
                                                // Otherwise it is the first delivery's actual
                                                // delivery date. With neither present this throws,
                                                // and the import of this document is logged as
                                                // failed.
                                                mRacun.DatumPDV = invoiceMissing != null ? (invoiceMissing.TaxPointDate != null ? invoiceMissing.TaxPointDate.Value : invoiceMissing.Delivery[0].ActualDeliveryDate.Value) : creditNoteMissing.TaxPointDate != null ? creditNoteMissing.TaxPointDate.Value : creditNoteMissing.Delivery[0].ActualDeliveryDate.Value;
                                                // The sending date is set to the issue date, because
                                                // the provider entry used here does not supply a
                                                // local send time.
                                                mRacun.DatumSlanja = invoiceMissing != null ? invoiceMissing.IssueDate.Value : creditNoteMissing.IssueDate.Value;
                                                // Iznos is the tax-inclusive total of
                                                // LegalMonetaryTotal for both document kinds.
                                                // ValutaOznaka below is the document currency code
                                                // as written in the XML.
                                                mRacun.Iznos = invoiceMissing != null ? invoiceMissing.LegalMonetaryTotal.TaxInclusiveAmount.Value : creditNoteMissing.LegalMonetaryTotal.TaxInclusiveAmount.Value;
                                                mRacun.ValutaOznaka = invoiceMissing != null ? invoiceMissing.DocumentCurrencyCode.Value : creditNoteMissing.DocumentCurrencyCode.Value;
                                                // The endpoint value fills at most one of PartnerOib
                                                // and PartnerGln, chosen by scheme 9934 or 0088. Any
                                                // other scheme leaves both null.
                                                mRacun.PartnerOib = invoiceMissing != null ? invoiceMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "9934" ? invoiceMissing.AccountingCustomerParty.Party.EndpointID.Value : null : creditNoteMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "9934" ? creditNoteMissing.AccountingCustomerParty.Party.EndpointID.Value : null;
                                                mRacun.PartnerGln = invoiceMissing != null ? invoiceMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "0088" ? invoiceMissing.AccountingCustomerParty.Party.EndpointID.Value : null : creditNoteMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "0088" ? creditNoteMissing.AccountingCustomerParty.Party.EndpointID.Value : null;
                                                // PartnerId and PartnerNaziv come from separate
                                                // sources: the id from the local table and the name
                                                // from the document itself. Either can be set
                                                // without the other.
                                                mRacun.PartnerId = partnerIdFromObject;
                                                mRacun.PartnerNaziv = partnerNameFromObject;
                                                // The document type follows whichever shape matched:
                                                // invoice when an invoice object exists, otherwise
                                                // credit note.
                                                mRacun.Tip_Id = invoiceMissing != null ? (int)ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE : (int)ObraRix.Common.Enums.UblDocumentTypeEnum.CREDIT_NOTE;
                                                mRacun.TipOpis = invoiceMissing != null ? ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE.ToString() : ObraRix.Common.Enums.UblDocumentTypeEnum.CREDIT_NOTE.ToString();
                                                // An imported row gets a fresh Guid and the
                                                // unknown-user marker. The local bookkeeping fields
                                                // are left empty, because the document did not
                                                // originate in this program.
                                                mRacun.Guid = Guid.NewGuid().ToString();
                                                // IsAktivan true puts the new row into the duplicate
                                                // set and into the refresh queries of later runs, so
                                                // it is not imported a second time.
                                                mRacun.IsAktivan = true;
                                                // The user id and the three Prowis fields get empty
                                                // strings rather than null.
                                                mRacun.PoslaoKorisnik = AppStringGlobal.unknownUser;
                                                mRacun.PoslaoKorisnikId = "";
                                                mRacun.ProwisPPSSKL = "";
                                                mRacun.ProwisPPSVRK = "";
                                                mRacun.ProwisPPKBRD = "";
                                                // Flags start false so the fiscalisation and
                                                // reporting refresh below runs for the new row
                                                // straight away.
                                                mRacun.IsFiskaliziran = false;
                                                mRacun.IsExportan = false;
                                                mRacun.IsEvidentiranKaoNeEracun = false;
                                                // The copy flag defaults to false when the document
                                                // carries no CopyIndicator.
                                                mRacun.IsKopija = invoiceMissing != null ? (invoiceMissing.CopyIndicator != null ? invoiceMissing.CopyIndicator.Value : false) : (creditNoteMissing.CopyIndicator != null ? creditNoteMissing.CopyIndicator.Value : false);

                                                // Status, business status, delivery date and reject
                                                // reason follow the same rules as the refresh path.
                                                // The new row therefore starts with the provider's
                                                // current state taken from this outbox entry.
                                                mRacun.Status_Id = (int)inner.ublStatus;
                                                mRacun.StatusOpis = inner.ublStatus.ToString();

                                                mRacun.PoslovniStatus_Id = (int)inner.UblProcessStatus;
                                                mRacun.PoslovniStatusOpis = inner.UblProcessStatus.ToString();

                                                mRacun.DatumDostave = inner.DateDelivered;
                                                if (!String.IsNullOrEmpty(inner.RejectReason))
                                                {
                                                    mRacun.RazlogOdbijanja = inner.RejectReason;
                                                }

                                                dbInvoice.Add(mRacun);
                                                // The row must be saved before it is logged, because
                                                // the log row takes the identity value assigned on
                                                // insert.
                                                dbInvoice.SaveChanges();
                                            }
                                            else
                                            {
                                                continue;
                                            }

                                            // The checksum guard is the same as in the refresh
                                            // path. If a response with this checksum is already
                                            // logged for any row, the imported row gets no log
                                            // entry of its own.
                                            if (dbInvoice.EraSentLog.Where(x => x.Checksum == inner.ChecksumMd5 && x.Checksum != String.Empty).FirstOrDefault() == null)
                                            {
                                                try
                                                {
                                                    EraSentLog log = new EraSentLog();
                                                    log.UtcTimestamp = DateTime.UtcNow;
                                                    log.LocalTimestamp = DateTime.Now;
                                                    log.Message = inner.OriginalResponse != null ? inner.OriginalResponse : String.Empty;
                                                    log.Checksum = inner.ChecksumMd5 != null ? inner.ChecksumMd5 : String.Empty;
                                                    log.EraSent_Id = mRacun.Id;
                                                    // Logs for imported documents carry an extra message
                                                    // that marks them as fetched from the provider
                                                    // rather than sent from here.
                                                    log.AdditionalMessage = AppStringProwisEInvoice.sentInvoiceMissingInfo;

                                                    if (log.Message != String.Empty && log.Checksum != String.Empty)
                                                    {
                                                        dbInvoice.EraSentLog.Add(log);
                                                        dbInvoice.SaveChanges();
                                                    }
                                                }
                                                catch { }
                                            }

                                            // A new row always enters here, because IsFiskaliziran
                                            // was set false just before. The call uses the same
                                            // arguments as in the refresh path, with the
                                            // identifier now stored on the row.
                                            if (!mRacun.IsFiskaliziran)
                                            {
                                                PtFiscalizationStatusResponse fiskaliziran = await GetFiscalizationStatus<MerHandler>(mer,
                                                                                                                                                        Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR,
                                                                                                                                                        merOkolina,
                                                                                                                                                        companyOib,
                                                                                                                                                        merPt,
                                                                                                                                                        merPtPostavke,
                                                                                                                                                        merPtOvlasti,
                                                                                                                                                        mRacun.PtIdentifikator,
                                                                                                                                                        Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.OUTGOING);

                                                // Example: a success stores the flag, the time and
                                                // the decoded fiscal message in one save. A failure
                                                // stores only the error text in FiskaliziranXml and
                                                // leaves the flag false for a later run.
                                                if (fiskaliziran.IsSuccess)
                                                {
                                                    mRacun.IsFiskaliziran = fiskaliziran.IsSuccess;
                                                    mRacun.FiskaliziranVrijeme = fiskaliziran.FiscalizationTime;
                                                    mRacun.FiskaliziranXml = fiskaliziran.EncodedFiscalMessage.Base64DecodeString();
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else
                                                {
                                                    mRacun.FiskaliziranXml = fiskaliziran.Error;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                            // Unlike the refresh path, this condition does not
                                            // test IsEvidentiranKaoNeEracun in its first part. The
                                            // new row always starts unreported, so it is queried
                                            // whenever fiscalisation did not succeed.
                                            if (!mRacun.IsFiskaliziran && mRacun.EvidentiranKaoNeEracunVrijeme == null || mRacun.IsEvidentiranKaoNeEracun && mRacun.EvidentiranKaoNeEracunVrijeme == null)
                                            {
                                                // Example: after a failed fiscalisation the new row
                                                // has IsFiskaliziran false and no reporting time, so
                                                // it is queried. After a success it has
                                                // IsFiskaliziran true and the flag false, and the
                                                // call is skipped.
                                                PtEReportingStatusResponse? evidentiran = await GetEReportingStatus<MerHandler>(mer,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.MeR,
                                                                                                                    merOkolina,
                                                                                                                    companyOib,
                                                                                                                    merPt,
                                                                                                                    merPtPostavke,
                                                                                                                    merPtOvlasti,
                                                                                                                    mRacun.PtIdentifikator,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.OUTGOING);

                                                if (evidentiran.IsSuccess)
                                                {
                                                    mRacun.IsEvidentiranKaoNeEracun = evidentiran.IsSuccess;
                                                    mRacun.EvidentiranKaoNeEracunVrijeme = evidentiran.FiscalizationTime;
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = evidentiran.EncodedFiscalMessage.Base64DecodeString();
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else if (mRacun.IsEvidentiranKaoNeEracun)
                                                {
                                                    // This branch cannot match for a new row. Its flag
                                                    // starts false and becomes true only through the
                                                    // success branch just above.
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = evidentiran.Error;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Rows saved before a failure stay stored. If the
                                            // insert succeeded and a later status call threw, the
                                            // identifier is now in the register, so a later run
                                            // refreshes that row instead of importing it again.
                                            LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, $"Neuspjelo preuzimanje računa sa identifikatorom {inner.PtIdentifier}, koji je nedostajao u lokalnoj bazi.");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (ePoslovanje != null)
                    {
                        // The ePoslovanje block mirrors MeR, but takes fiscalisation and reporting
                        // status from the outbox entry itself instead of separate calls, and it
                        // also fetches a visualisation.
                        List<EraSentDto>? ePoslovanjePoslaniRacuni = poslaniRacuni.Where(x => x.PtOznaka == (int)Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje).ToList();

                        if (ptIdentifier != null)
                        {
                            // Both branches pass the same arguments as in the MeR block, with the
                            // ePoslovanje handler and enum value. baza is handed on to the fetch
                            // in the same way.
                            outboxResponseEPoslovanje = await GetSentDocumentsDetails<ePoslovanjeHandler>(baza, ePoslovanje, Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje, null, null, ptIdentifier);
                        }
                        else if (dtDo != null && dtDo != null)
                        {
                            outboxResponseEPoslovanje = await GetSentDocumentsDetails<ePoslovanjeHandler>(baza, ePoslovanje, Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje, dtOd, dtDo, null, null);
                        }
                        // A null response skips both the refresh and the import for ePoslovanje,
                        // whatever happened in the MeR block before.
                        if (outboxResponseEPoslovanje != null)
                        {
                            // Candidates are checked only against the local ePoslovanje rows of
                            // the current selection. A local row with the same identifier under
                            // another provider does not exclude an entry here.
                            List<PtOutboxFetchInnerResponse>? missingSentDocuments = outboxResponseEPoslovanje.OutboxFetchInnerResponses.Where(x => !ePoslovanjePoslaniRacuni.Any(y => y.PtIdentifikator == x.PtIdentifier)).ToList();

                            if (outboxResponseEPoslovanje.IsSuccess && outboxResponseEPoslovanje.OutboxFetchInnerResponses.Count > 0)
                            {
                                foreach (EraSentDto racun in ePoslovanjePoslaniRacuni)
                                {
                                    PtOutboxFetchInnerResponse? inner = outboxResponseEPoslovanje.OutboxFetchInnerResponses.Where(x => x.PtIdentifier == racun.PtIdentifikator.ToString()).FirstOrDefault();

                                    if (inner != null)
                                    {
                                        EraSent? mRacun = dbInvoice.EraSent.Where(x => x.PtIdentifikator == inner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();

                                        if (mRacun != null)
                                        {
                                            // UBL status, business status, delivery date and
                                            // reject reason are applied exactly as in the MeR
                                            // refresh, before any of the ePoslovanje steps below.
                                            mRacun.Status_Id = (int)inner.ublStatus;
                                            mRacun.StatusOpis = inner.ublStatus.ToString();

                                            mRacun.PoslovniStatus_Id = (int)inner.UblProcessStatus;
                                            mRacun.PoslovniStatusOpis = inner.UblProcessStatus.ToString();

                                            mRacun.DatumDostave = inner.DateDelivered;
                                            if (!String.IsNullOrEmpty(inner.RejectReason))
                                            {
                                                mRacun.RazlogOdbijanja = inner.RejectReason;
                                            }

                                            dbInvoice.Update(mRacun);
                                            dbInvoice.SaveChanges();

                                            if (dbInvoice.EraSentLog.Where(x => x.Checksum == inner.ChecksumMd5 && x.Checksum != String.Empty).FirstOrDefault() == null)
                                            {
                                                try
                                                {
                                                    EraSentLog log = new EraSentLog();
                                                    log.UtcTimestamp = DateTime.UtcNow;
                                                    log.LocalTimestamp = DateTime.Now;
                                                    log.Message = inner.OriginalResponse != null ? inner.OriginalResponse : String.Empty;
                                                    log.Checksum = inner.ChecksumMd5 != null ? inner.ChecksumMd5 : String.Empty;
                                                    log.EraSent_Id = mRacun.Id;

                                                    if (log.Message != String.Empty && log.Checksum != String.Empty)
                                                    {
                                                        dbInvoice.EraSentLog.Add(log);
                                                        dbInvoice.SaveChanges();
                                                    }
                                                }
                                                catch { }
                                            }

                                            if (mRacun.XmlPotpisani == null)
                                            {
                                                // The signed XML is requested with NOT_APPLICABELE,
                                                // as for MeR, and only while XmlPotpisani is still
                                                // null.
                                                PtGetSignedXmlResponse? potpisaniXml = await GetSignedXml<ePoslovanjeHandler>(ePoslovanje,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje,
                                                                                                                    ePoslovanjeOkolina,
                                                                                                                    companyOib,
                                                                                                                    ePoslovanjePt,
                                                                                                                    ePoslovanjePtPostavke,
                                                                                                                    ePoslovanjePtOvlasti,
                                                                                                                    mRacun.PtIdentifikator,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.NOT_APPLICABELE);

                                                // Unlike MeR, the signed XML here is stored without
                                                // a parse check.
                                                if (potpisaniXml != null && potpisaniXml.IsSuccess)
                                                {
                                                    mRacun.XmlPotpisani = potpisaniXml.XmlString;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                            // Status is applied only when the outbox entry carries
                                            // a fiscalisation object. A missing object leaves the
                                            // row for a later run.
                                            if (!mRacun.IsFiskaliziran && inner.fiscalizationStatus != null)
                                            {
                                                // Example: IsSuccess true sets the flag, the time
                                                // and the message. IsSuccess false with a non-empty
                                                // message stores that message and keeps the flag
                                                // false. IsSuccess false with an empty message
                                                // changes nothing.
                                                if (inner.fiscalizationStatus.IsSuccess)
                                                {
                                                    mRacun.IsFiskaliziran = inner.fiscalizationStatus.IsSuccess;
                                                    mRacun.FiskaliziranVrijeme = inner.fiscalizationStatus.FiscalizationTime;
                                                    // The fiscal message is stored exactly as the
                                                    // provider supplied it, with no Base64 decoding.
                                                    mRacun.FiskaliziranXml = inner.fiscalizationStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else if (!inner.fiscalizationStatus.IsSuccess && !String.IsNullOrEmpty(inner.fiscalizationStatus.EncodedFiscalMessage))
                                                {
                                                    mRacun.FiskaliziranXml = inner.fiscalizationStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                            // Reporting status from the outbox is applied only to
                                            // documents already flagged as reported that still
                                            // lack a time.
                                            if (mRacun.IsEvidentiranKaoNeEracun && mRacun.EvidentiranKaoNeEracunVrijeme == null && inner.eReportingStatus != null)
                                            {
                                                // This block never turns the reporting flag on. It
                                                // only fills the time and the reply for rows where
                                                // the flag is already true.
                                                if (inner.eReportingStatus.IsSuccess)
                                                {
                                                    mRacun.IsEvidentiranKaoNeEracun = inner.eReportingStatus.IsSuccess;
                                                    mRacun.EvidentiranKaoNeEracunVrijeme = inner.eReportingStatus.FiscalizationTime;
                                                    // The reporting reply is stored as received, without
                                                    // Base64 decoding, the same way this block stores
                                                    // the fiscal message.
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = inner.eReportingStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else if (!inner.eReportingStatus.IsSuccess && !String.IsNullOrEmpty(inner.eReportingStatus.EncodedFiscalMessage))
                                                {
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = inner.eReportingStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                            // The visualisation is fetched once. Both the Base64
                                            // content and its extension are stored together, so
                                            // they always describe the same file.
                                            if (mRacun.Vizualizacija == null)
                                            {
                                                // The visualisation call takes no direction
                                                // argument, unlike the signed-XML, fiscalisation and
                                                // reporting calls.
                                                PtGetVisualizationResponse? vizualizacija = await GetVisualization<ePoslovanjeHandler>(ePoslovanje,
                                                                                                                     Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje,
                                                                                                                     ePoslovanjeOkolina,
                                                                                                                     companyOib,
                                                                                                                     ePoslovanjePt,
                                                                                                                     ePoslovanjePtPostavke,
                                                                                                                     ePoslovanjePtOvlasti,
                                                                                                                     mRacun.PtIdentifikator);

                                                if (vizualizacija != null && vizualizacija.IsSuccess)
                                                {
                                                    // The extension comes from the provider response,
                                                    // whereas the FINA block writes a fixed one.
                                                    mRacun.Vizualizacija = vizualizacija.Base64VisualizationString;
                                                    mRacun.VizualizacijaEkstenzija = vizualizacija.VisualizationExtension;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (missingSentDocuments != null && missingSentDocuments.Count > 0)
                            {
                                // All active ePoslovanje identifiers are re-read regardless of
                                // dates, so an entry that already exists outside the current
                                // selection is not imported twice.
                                HashSet<string> ptIdentifiers = dbInvoice.EraSent.Where(x => x.IsAktivan == true && x.PtOznaka == ePoslovanjePt.SwIdentifikator)
                                              .Select(x => x.PtIdentifikator)
                                              .Distinct()
                                              .ToHashSet();

                                foreach (var inner in missingSentDocuments)
                                {
                                    // Only identifiers absent from the whole active register are
                                    // imported. The rest of this loop repeats the MeR import steps
                                    // with ePoslovanje calls.
                                    if(!ptIdentifiers.Contains(inner.PtIdentifier))
                                    {
                                        LogHandler.WarnLog(ModuleEnum.PROWIS_ERACUN, $"Račun sa PtIdentifikatorom: {inner.PtIdentifier} je preuzet iz sustava pristupne točke (ePoslovanje) jer nije postojao u lokalnoj bazi poslanih eRačuna.", "");

                                        try
                                        {
                                            EraSent mRacun = new EraSent();

                                            // The signed XML is fetched by the outbox identifier,
                                            // since no local row exists yet to take it from.
                                            PtGetSignedXmlResponse? potpisaniXml = await GetSignedXml<ePoslovanjeHandler>(ePoslovanje,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje,
                                                                                                                    ePoslovanjeOkolina,
                                                                                                                    companyOib,
                                                                                                                    ePoslovanjePt,
                                                                                                                    ePoslovanjePtPostavke,
                                                                                                                    ePoslovanjePtOvlasti,
                                                                                                                    inner.PtIdentifier,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.NOT_APPLICABELE);

                                            if (potpisaniXml != null && potpisaniXml.IsSuccess)
                                            {
                                                mRacun.XmlPotpisani = potpisaniXml.XmlString;
                                                mRacun.XmlNepotpisani = potpisaniXml.XmlString;
                                                mRacun.PtOznaka = (int)Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje;
                                                mRacun.PtIdentifikator = inner.PtIdentifier;

                                                var doc = new XmlDocument();
                                                // The ePoslovanje refresh path stores the signed XML
                                                // without parsing it, but an import loads it here.
                                                // An unparseable payload therefore throws, is logged
                                                // as a failed import and leaves the entry missing.
                                                doc.LoadXml(mRacun.XmlPotpisani);

                                                XmlHandler xmlHandler = new Zalnotec.Handlers.XmlHandler();

                                                InvoiceType invoiceMissing = null;
                                                ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType invoiceMissingSecondRead = null;

                                                CreditNoteType creditNoteMissing = null;

                                                try
                                                {
                                                    // From here on, the four-shape read, the partner
                                                    // lookups and the field mapping repeat the MeR
                                                    // import statement for statement. A change to one
                                                    // import path needs the same change in the other.
                                                    invoiceMissing = xmlHandler.DeserializeXmlDocumentIntoObject<InvoiceType>(doc);
                                                    if (invoiceMissing == null || invoiceMissing.ID == null)
                                                    {
                                                        invoiceMissingSecondRead = xmlHandler.DeserializeXmlDocumentIntoObject<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType>(doc);
                                                        var invoiceMissingJson = Newtonsoft.Json.JsonConvert.SerializeObject(invoiceMissingSecondRead, Newtonsoft.Json.Formatting.Indented);
                                                        invoiceMissing = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceType>(invoiceMissingJson);
                                                    }

                                                    if (invoiceMissing == null || invoiceMissing.ID == null)
                                                    {
                                                        invoiceMissing = null;
                                                        creditNoteMissing = xmlHandler.DeserializeXmlDocumentIntoObject<CreditNoteType>(doc);
                                                        if (creditNoteMissing == null || creditNoteMissing.ID == null)
                                                        {
                                                            var creditNoteMissingSecondRead = xmlHandler.DeserializeXmlDocumentIntoObject<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType>(doc);
                                                            var creditNoteMissingJson = Newtonsoft.Json.JsonConvert.SerializeObject(creditNoteMissingSecondRead, Newtonsoft.Json.Formatting.Indented);
                                                            creditNoteMissing = Newtonsoft.Json.JsonConvert.DeserializeObject<CreditNoteType>(creditNoteMissingJson);
                                                        }
                                                    }
                                                }
                                                catch { }

                                                if (invoiceMissing == null && creditNoteMissing == null)
                                                {
                                                    continue;
                                                }

                                                int? partnerIdFromObject = null;

                                                try
                                                {
                                                    if ((invoiceMissing != null && invoiceMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "9934") || (creditNoteMissing != null && creditNoteMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "9934"))
                                                    {
                                                        using (ZalnotecDataContext context = new ZalnotecDataContext())
                                                        {
                                                            Partner? partner = null;

                                                            if (invoiceMissing != null)
                                                            {
                                                                partner = context.Partner.Where(x => x.OIB == invoiceMissing.AccountingCustomerParty.Party.EndpointID.Value).FirstOrDefault();
                                                            }
                                                            else
                                                            {
                                                                partner = context.Partner.Where(x => x.OIB == creditNoteMissing.AccountingCustomerParty.Party.EndpointID.Value).FirstOrDefault();
                                                            }

                                                            if (partner != null)
                                                            {
                                                                partnerIdFromObject = partner.Id;
                                                            }
                                                        }
                                                    }
                                                }
                                                catch { }

                                                string? partnerNameFromObject = "";

                                                try
                                                {
                                                    if (invoiceMissing != null && invoiceMissing.AccountingCustomerParty.Party != null && invoiceMissing.AccountingCustomerParty.Party.PartyLegalEntity != null)
                                                    {
                                                        partnerNameFromObject = invoiceMissing.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                                                    }
                                                    else if (creditNoteMissing.AccountingCustomerParty.Party != null && creditNoteMissing.AccountingCustomerParty.Party.PartyLegalEntity != null)
                                                    {
                                                        partnerNameFromObject = creditNoteMissing.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                                                    }
                                                }
                                                catch { }

                                                mRacun.InterniBrojDokumenta = invoiceMissing != null ? invoiceMissing.ID.Value : creditNoteMissing.ID.Value;
                                                mRacun.DatumDokumenta = invoiceMissing != null ? invoiceMissing.IssueDate.Value : creditNoteMissing.IssueDate.Value;
                                                mRacun.DatumPDV = invoiceMissing != null ? (invoiceMissing.TaxPointDate != null ? invoiceMissing.TaxPointDate.Value : invoiceMissing.Delivery[0].ActualDeliveryDate.Value) : creditNoteMissing.TaxPointDate != null ? creditNoteMissing.TaxPointDate.Value : creditNoteMissing.Delivery[0].ActualDeliveryDate.Value;
                                                mRacun.DatumSlanja = invoiceMissing != null ? invoiceMissing.IssueDate.Value : creditNoteMissing.IssueDate.Value;
                                                mRacun.Iznos = invoiceMissing != null ? invoiceMissing.LegalMonetaryTotal.TaxInclusiveAmount.Value : creditNoteMissing.LegalMonetaryTotal.TaxInclusiveAmount.Value;
                                                mRacun.ValutaOznaka = invoiceMissing != null ? invoiceMissing.DocumentCurrencyCode.Value : creditNoteMissing.DocumentCurrencyCode.Value;
                                                mRacun.PartnerOib = invoiceMissing != null ? invoiceMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "9934" ? invoiceMissing.AccountingCustomerParty.Party.EndpointID.Value : null : creditNoteMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "9934" ? creditNoteMissing.AccountingCustomerParty.Party.EndpointID.Value : null;
                                                mRacun.PartnerGln = invoiceMissing != null ? invoiceMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "0088" ? invoiceMissing.AccountingCustomerParty.Party.EndpointID.Value : null : creditNoteMissing.AccountingCustomerParty.Party.EndpointID.schemeID == "0088" ? creditNoteMissing.AccountingCustomerParty.Party.EndpointID.Value : null;
                                                mRacun.PartnerId = partnerIdFromObject;
                                                mRacun.PartnerNaziv = partnerNameFromObject;
                                                mRacun.Tip_Id = invoiceMissing != null ? (int)ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE : (int)ObraRix.Common.Enums.UblDocumentTypeEnum.CREDIT_NOTE;
                                                mRacun.TipOpis = invoiceMissing != null ? ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE.ToString() : ObraRix.Common.Enums.UblDocumentTypeEnum.CREDIT_NOTE.ToString();
                                                mRacun.Guid = Guid.NewGuid().ToString();
                                                mRacun.IsAktivan = true;
                                                mRacun.PoslaoKorisnik = AppStringGlobal.unknownUser;
                                                mRacun.PoslaoKorisnikId = "";
                                                mRacun.ProwisPPSSKL = "";
                                                mRacun.ProwisPPSVRK = "";
                                                mRacun.ProwisPPKBRD = "";
                                                mRacun.IsFiskaliziran = false;
                                                mRacun.IsExportan = false;
                                                mRacun.IsEvidentiranKaoNeEracun = false;
                                                mRacun.IsKopija = invoiceMissing != null ? (invoiceMissing.CopyIndicator != null ? invoiceMissing.CopyIndicator.Value : false) : (creditNoteMissing.CopyIndicator != null ? creditNoteMissing.CopyIndicator.Value : false);

                                                mRacun.Status_Id = (int)inner.ublStatus;
                                                mRacun.StatusOpis = inner.ublStatus.ToString();

                                                mRacun.PoslovniStatus_Id = (int)inner.UblProcessStatus;
                                                mRacun.PoslovniStatusOpis = inner.UblProcessStatus.ToString();

                                                mRacun.DatumDostave = inner.DateDelivered;
                                                if (!String.IsNullOrEmpty(inner.RejectReason))
                                                {
                                                    mRacun.RazlogOdbijanja = inner.RejectReason;
                                                }

                                                // The row is inserted with the ePoslovanje value as
                                                // PtOznaka before any status step. It is therefore
                                                // in the register even if a later step fails and the
                                                // per-document catch logs the failure.
                                                dbInvoice.Add(mRacun);
                                                dbInvoice.SaveChanges();
                                            }
                                            else
                                            {
                                                continue;
                                            }

                                            if (dbInvoice.EraSentLog.Where(x => x.Checksum == inner.ChecksumMd5 && x.Checksum != String.Empty).FirstOrDefault() == null)
                                            {
                                                try
                                                {
                                                    EraSentLog log = new EraSentLog();
                                                    log.UtcTimestamp = DateTime.UtcNow;
                                                    log.LocalTimestamp = DateTime.Now;
                                                    log.Message = inner.OriginalResponse != null ? inner.OriginalResponse : String.Empty;
                                                    log.Checksum = inner.ChecksumMd5 != null ? inner.ChecksumMd5 : String.Empty;
                                                    log.EraSent_Id = mRacun.Id;
                                                    log.AdditionalMessage = AppStringProwisEInvoice.sentInvoiceMissingInfo;

                                                    if (log.Message != String.Empty && log.Checksum != String.Empty)
                                                    {
                                                        dbInvoice.EraSentLog.Add(log);
                                                        dbInvoice.SaveChanges();
                                                    }
                                                }
                                                catch { }
                                            }

                                            // The new row's fiscalisation comes from the same
                                            // outbox entry that revealed it, with no separate
                                            // status call. An entry without the object leaves the
                                            // row unfiscalised until a later refresh finds one.
                                            if (!mRacun.IsFiskaliziran && inner.fiscalizationStatus != null)
                                            {
                                                if (inner.fiscalizationStatus.IsSuccess)
                                                {
                                                    mRacun.IsFiskaliziran = inner.fiscalizationStatus.IsSuccess;
                                                    mRacun.FiskaliziranVrijeme = inner.fiscalizationStatus.FiscalizationTime;
                                                    mRacun.FiskaliziranXml = inner.fiscalizationStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else if (!inner.fiscalizationStatus.IsSuccess && !String.IsNullOrEmpty(inner.fiscalizationStatus.EncodedFiscalMessage))
                                                {
                                                    mRacun.FiskaliziranXml = inner.fiscalizationStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                            // A freshly imported row starts with
                                            // IsEvidentiranKaoNeEracun false, so this branch does
                                            // not apply to it in the same run.
                                            if (mRacun.IsEvidentiranKaoNeEracun && mRacun.EvidentiranKaoNeEracunVrijeme == null && inner.eReportingStatus != null)
                                            {
                                                if (inner.eReportingStatus.IsSuccess)
                                                {
                                                    mRacun.IsEvidentiranKaoNeEracun = inner.eReportingStatus.IsSuccess;
                                                    mRacun.EvidentiranKaoNeEracunVrijeme = inner.eReportingStatus.FiscalizationTime;
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = inner.eReportingStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                                else if (!inner.eReportingStatus.IsSuccess && !String.IsNullOrEmpty(inner.eReportingStatus.EncodedFiscalMessage))
                                                {
                                                    mRacun.EvidentiranKaoNeEracunOdgovor = inner.eReportingStatus.EncodedFiscalMessage;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }

                                            // Imported ePoslovanje documents also get their
                                            // visualisation at import time.
                                            if (mRacun.Vizualizacija == null)
                                            {
                                                // A new row has no visualisation, so this call is
                                                // made for every ePoslovanje import that reaches
                                                // this point. A failed call leaves the visualisation
                                                // for a later refresh.
                                                PtGetVisualizationResponse? vizualizacija = await GetVisualization<ePoslovanjeHandler>(ePoslovanje,
                                                                                                                     Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje,
                                                                                                                     ePoslovanjeOkolina,
                                                                                                                     companyOib,
                                                                                                                     ePoslovanjePt,
                                                                                                                     ePoslovanjePtPostavke,
                                                                                                                     ePoslovanjePtOvlasti,
                                                                                                                     mRacun.PtIdentifikator);

                                                if (vizualizacija != null && vizualizacija.IsSuccess)
                                                {
                                                    mRacun.Vizualizacija = vizualizacija.Base64VisualizationString;
                                                    mRacun.VizualizacijaEkstenzija = vizualizacija.VisualizationExtension;
                                                    dbInvoice.Update(mRacun);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, $"Neuspjelo preuzimanje računa sa identifikatorom {inner.PtIdentifier}, koji je nedostajao u lokalnoj bazi.");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // FINA only refreshes documents already in the register. Outbox entries
                    // missing locally are not imported.
                    if (fina != null)
                    {
                        List<EraSentDto>? finaPoslaniRacuni = poslaniRacuni.Where(x => x.PtOznaka == (int)Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA).ToList();

                        if (ptIdentifier != null)
                        {
                            outboxResponseFina = await GetSentDocumentsDetails<FinaHandler>(baza, fina, Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA, null, null, ptIdentifier);
                        }
                        else if (dtDo != null && dtDo != null)
                        {
                            outboxResponseFina = await GetSentDocumentsDetails<FinaHandler>(baza, fina, Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA, dtOd, dtDo, null, null);
                        }

                        // The status refresh is skipped unless the response succeeded and has
                        // entries.
                        if (outboxResponseFina != null && outboxResponseFina.IsSuccess && outboxResponseFina.OutboxFetchInnerResponses.Count > 0)
                        {
                            // Each FINA row in the selection is matched to the first outbox entry
                            // with its identifier, as for the other providers. Outbox entries with
                            // no local row are not read at all.
                            foreach (EraSentDto racun in finaPoslaniRacuni)
                            {
                                PtOutboxFetchInnerResponse? inner = outboxResponseFina.OutboxFetchInnerResponses.Where(x => x.PtIdentifier == racun.PtIdentifikator.ToString()).FirstOrDefault();

                                if (inner != null)
                                {
                                    EraSent? mRacun = dbInvoice.EraSent.Where(x => x.PtIdentifikator == inner.PtIdentifier && x.IsAktivan == true).FirstOrDefault();

                                    if (mRacun != null)
                                    {
                                        // UBL and business status are written as id plus enum
                                        // name, as for the other providers. The delivery date and
                                        // the reject reason below follow FINA's own rules.
                                        mRacun.Status_Id = (int)inner.ublStatus;
                                        mRacun.StatusOpis = inner.ublStatus.ToString();

                                        mRacun.PoslovniStatus_Id = (int)inner.UblProcessStatus;
                                        mRacun.PoslovniStatusOpis = inner.UblProcessStatus.ToString();

                                        // The delivery date is overwritten on every run, including
                                        // with null.
                                        mRacun.DatumDostave = inner.DateDelivered != null ? inner.DateDelivered.Value : null;

                                        // For FINA the reject reason is copied only when the
                                        // business status is a rejection sent to the buyer. Then
                                        // it is always copied, even when empty.
                                        if (inner.UblProcessStatus == ObraRix.Providers.Common.UblProcessStatusEnum.UblDocumentRejectedSentToBuyer)
                                        {
                                            // Example: a rejected-sent-to-buyer status with an
                                            // empty reason overwrites a stored reason with that
                                            // empty value. Any other business status keeps the
                                            // stored reason, even when the provider sent a
                                            // non-empty one.
                                            mRacun.RazlogOdbijanja = inner.RejectReason;
                                        }

                                        dbInvoice.Update(mRacun);
                                        dbInvoice.SaveChanges();

                                        if (dbInvoice.EraSentLog.Where(x => x.Checksum == inner.ChecksumMd5 && x.Checksum != String.Empty).FirstOrDefault() == null)
                                        {
                                            try
                                            {
                                                EraSentLog log = new EraSentLog();
                                                log.UtcTimestamp = DateTime.UtcNow;
                                                log.LocalTimestamp = DateTime.Now;
                                                log.Message = inner.OriginalResponse != null ? inner.OriginalResponse : String.Empty;
                                                log.Checksum = inner.ChecksumMd5 != null ? inner.ChecksumMd5 : String.Empty;
                                                log.EraSent_Id = mRacun.Id;

                                                if(log.Message != String.Empty && log.Checksum != String.Empty)
                                                {
                                                    dbInvoice.EraSentLog.Add(log);
                                                    dbInvoice.SaveChanges();
                                                }
                                            }
                                            catch { }
                                        }

                                        // Only XmlPotpisani is tested, and the visualisation comes
                                        // from the same response. Once the XML is stored, the
                                        // visualisation is not requested again either.
                                        if (mRacun.XmlPotpisani == null)
                                        {
                                            // FINA is asked for the signed XML with the OUTGOING
                                            // direction, where the other providers use
                                            // NOT_APPLICABELE.
                                            PtGetSignedXmlResponse? potpisaniXml = await GetSignedXml<FinaHandler>(fina,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA,
                                                                                                                    finaOkolina,
                                                                                                                    companyOib,
                                                                                                                    finaPt,
                                                                                                                    finaPtPostavke,
                                                                                                                    finaPtOvlasti,
                                                                                                                    mRacun.PtIdentifikator,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.OUTGOING);

                                            if (potpisaniXml != null && potpisaniXml.IsSuccess)
                                            {
                                                // The signed XML and the visualisation are set
                                                // together and written by one save, so on this path
                                                // a FINA row gets both or neither.
                                                mRacun.XmlPotpisani = potpisaniXml.XmlString;
                                                // The same FINA response also carries the
                                                // visualisation. It is stored as a PDF whenever the
                                                // signed XML arrives.
                                                mRacun.Vizualizacija = potpisaniXml.DocumentVisualization;
                                                // The extension is fixed to .pdf for every FINA
                                                // visualisation, whatever DocumentVisualization
                                                // holds.
                                                mRacun.VizualizacijaEkstenzija = ".pdf";
                                                dbInvoice.Update(mRacun);
                                                dbInvoice.SaveChanges();
                                            }
                                        }

                                        // A failed FINA response changes nothing. FiskaliziranXml
                                        // keeps whatever it held, and the query repeats on each
                                        // later run while the flag stays false.
                                        if (!mRacun.IsFiskaliziran)
                                        {
                                            PtFiscalizationStatusResponse fiskaliziran = await GetFiscalizationStatus<FinaHandler>(fina,
                                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA,
                                                                                                                                    finaOkolina,
                                                                                                                                    companyOib,
                                                                                                                                    finaPt,
                                                                                                                                    finaPtPostavke,
                                                                                                                                    finaPtOvlasti,
                                                                                                                                    mRacun.PtIdentifikator,
                                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.OUTGOING);

                                            // For FINA, only the flag and time are stored on
                                            // success. No fiscal XML and no error text are kept.
                                            if (fiskaliziran.IsSuccess)
                                            {
                                                mRacun.IsFiskaliziran = fiskaliziran.IsSuccess;
                                                mRacun.FiskaliziranVrijeme = fiskaliziran.FiscalizationTime;
                                                dbInvoice.Update(mRacun);
                                                dbInvoice.SaveChanges();
                                            }
                                        }

                                        // The reporting status is queried only for documents
                                        // already flagged as reported but lacking a time. Only the
                                        // time is stored.
                                        if (mRacun.IsEvidentiranKaoNeEracun && mRacun.EvidentiranKaoNeEracunVrijeme == null)
                                        {
                                            // A failed reporting reply is not recorded. The row
                                            // keeps its flag and its null time, so the query
                                            // repeats on later runs.
                                            PtEReportingStatusResponse? evidentiran = await GetEReportingStatus<FinaHandler>(fina,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceProvidersEnum.FINA,
                                                                                                                    finaOkolina,
                                                                                                                    companyOib,
                                                                                                                    finaPt,
                                                                                                                    finaPtPostavke,
                                                                                                                    finaPtOvlasti,
                                                                                                                    mRacun.PtIdentifikator,
                                                                                                                    Zalnotec.Enums.eInvoice.eInvoiceCommunicationChannelDirectionEnum.OUTGOING);

                                            if (evidentiran.IsSuccess)
                                            {
                                                mRacun.IsEvidentiranKaoNeEracun = evidentiran.IsSuccess;
                                                mRacun.EvidentiranKaoNeEracunVrijeme = evidentiran.FiscalizationTime;
                                                dbInvoice.Update(mRacun);
                                                dbInvoice.SaveChanges();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Reaching here means every provider block finished. Per-document import
                    // failures were logged and do not change this result.
                    return true; 
                }
            }
            catch(Exception ex)
            {
                // Any unhandled error, including a missing settings row or a null status response,
                // ends the whole run here. Rows saved before the error stay committed.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                // The caller receives the same false as for a failed connection setup or a missing
                // selection. Only this path writes the exception to the error log.
                return false;
            }
        }
    }
}
