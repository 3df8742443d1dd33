/*
 * Checks the save-time rules of many dialogs by building forms without showing them and reaching
 * their private controls, ValidateData and event handlers by reflection. Ctl and Validate are the
 * shared helpers; the names they take must match the forms' private fields and methods exactly.
 * Where a form would reach SQL Server, a test either swaps in an EF Core in-memory database or
 * listens on EF's DiagnosticListener and replaces each SQL Server context's connection with
 * NoRowConnection. Message boxes and dialogs are answered by a WinForms Timer that scans
 * Application.OpenForms. Global state, namely the main connection string and the user access
 * control, is restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Xunit;
using Zalnotec.Applications.Catalogs.Common;
using Zalnotec.Applications.EmployeeRecords;
using Zalnotec.Applications.ProwisEInvoice;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Localization.Validations;
using Zalnotec.DB.Connections;
using Zalnotec.MainForms.Administration;
using Zalnotec.MainForms.Settings;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;

namespace Zalnotec.Tests
{
    /// <summary>
    /// The field checks the dialogs run before saving, called on forms that are built but not shown.
    /// </summary>
    public class FormRuleTests
    {
        /// <summary>
        /// Reads a private instance field. A wrong name gives a null FieldInfo and a
        /// NullReferenceException; a wrong T gives an InvalidCastException.
        /// </summary>
        static T Ctl<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        /// <summary>
        /// ValidateData returns the collected messages; an empty string means the form may save.
        /// </summary>
        static string Validate(object form) => (string)form.GetType().GetMethod("ValidateData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

        [Fact]
        public void Catalogs_PartnerAccount_NeedsIbanAndAPrimaryAccountMustBeActive()
        {
            using (var form = new frmPartnerPartneriRacuniAddEdit(null, null))
            {
                Ctl<mxTextEdit>(form, "mxtbIBAN").Text = "HR1210010051863000160";
                Ctl<mxToggleSwitch>(form, "mxtsAktivan").IsOn = true;
                Assert.Equal(string.Empty, Validate(form));

                // A single space must still count as no IBAN.
                Ctl<mxTextEdit>(form, "mxtbIBAN").Text = " ";
                // A primary account that is inactive adds a second message; both messages appear
                // in the one returned string.
                Ctl<mxToggleSwitch>(form, "mxtsOsnovni").IsOn = true;
                Ctl<mxToggleSwitch>(form, "mxtsAktivan").IsOn = false;
                string message = Validate(form);
                Assert.Contains(AppStringValidations.generalIbanNeeded, message);
                Assert.Contains(AppStringValidations.partnerRacunPrimaryMustBeActive, message);
            }
        }

        [Fact]
        public void EmployeeRecords_DependentMember_PeriodMayNotEndBeforeItStarts()
        {
            using (var form = new frmKadrovskaDjelatnikUzdrzavaniClanAddEdit(null, 1))
            {
                Ctl<mxTextEdit>(form, "mxtbIme").Text = "Ana";
                Ctl<mxTextEdit>(form, "mxtbPrezime").Text = "Horvat";
                Ctl<mxSpinEdit>(form, "mxsePostotakOdbitka").EditValue = 50m;
                Ctl<mxDateEdit>(form, "mxdePodaciVrijedeDatumOd").EditValue = new DateTime(2024, 2, 1);
                // An end date a month before the start must be refused.
                Ctl<mxDateEdit>(form, "mxdePodaciVrijedeDatumDo").EditValue = new DateTime(2024, 1, 1);
                Assert.Contains(AppStringValidations.periodEndDateMustBeAfterStartDate, Validate(form));

                Ctl<mxDateEdit>(form, "mxdePodaciVrijedeDatumDo").EditValue = new DateTime(2024, 3, 1);
                // With the end moved after the start, the form validates with no message.
                Assert.Equal(string.Empty, Validate(form));
            }
        }

        [Fact]
        public void EmployeeRecords_NaturalPersonContract_NeedsAName_AndSavesTheAnnexAsEntered()
        {
            // 7 and 3 come back as KadDjelatnik_Id and KadDjelatnikFizickaOsobaUgovor_Id on the
            // added entity, and false is passed through unchanged.
            using (var form = new frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit(null, 7, 3, false))
            {
                Ctl<mxDateEdit>(form, "mxdtpDatumPocetkaRada").EditValue = new DateTime(2024, 1, 1);
                Ctl<mxLookUpEdit>(form, "mxlueUgovorTip").EditValue = 2;
                Ctl<mxTextEdit>(form, "mxtbRadnoMjestoNaziv").Text = "Savjetnik";

                // No SQL Server here: each context gets NoRowConnection, so the same-name check finds no contract and
                // SaveChanges fails, and EF reports the context holding what the form added.
                KadDjelatnikFizickaOsobaUgovor added = null;
                // Holds both the outer and the inner subscriptions, so the finally block can
                // dispose all of them.
                var subscriptions = new List<IDisposable>();
                string connection = ConnectionStrings.Zalnotec.DataMainConnection;
                // A SQL Server connection string makes IsSqlServer true below. The short timeout
                // limits any connection attempt made before the swap.
                ConnectionStrings.Zalnotec.DataMainConnection = "Server=localhost;Database=Test;User Id=u;Password=p;Connect Timeout=1;";
                // AllListeners reports every DiagnosticListener, including ones created later;
                // only EF Core's listener, named after DbLoggerCategory, gets the inner
                // subscription.
                subscriptions.Add(DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(listener =>
                {
                    if (listener.Name == DbLoggerCategory.Name)
                        subscriptions.Add(listener.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
                        {
                            // On context initialization, the private _connection of the context's
                            // RelationalConnection is replaced with NoRowConnection, so every
                            // query gets the one-row answer.
                            if (e.Value is ContextInitializedEventData c && c.Context.Database.IsSqlServer())
                                typeof(RelationalConnection).GetField("_connection", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c.Context.GetService<IRelationalConnection>(), new NoRowConnection());
                            // On a context error, the single tracked contract is captured. Other
                            // events leave added unchanged through the ?? fallback.
                            added = (e.Value as DbContextErrorEventData)?.Context.ChangeTracker.Entries<KadDjelatnikFizickaOsobaUgovor>().SingleOrDefault()?.Entity ?? added;
                        })));
                })));
                // Validation and save run inside try, so the connection string and the listeners
                // are restored even when an assertion fails.
                try
                {
                    Assert.Contains(AppStringValidations.generalNameNeeded, Validate(form));
                    Ctl<mxTextEdit>(form, "mxtbNaziv").Text = "Ugovor o djelu";
                    Assert.Equal(string.Empty, Validate(form));
                    // SaveData fails because NoRowConnection refuses the transaction. Invoke wraps
                    // that failure in TargetInvocationException, hence ThrowsAny.
                    Assert.ThrowsAny<Exception>(() => form.GetType().GetMethod("SaveData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { false, false }));
                }
                finally
                {
                    subscriptions.ForEach(s => s.Dispose());
                    ConnectionStrings.Zalnotec.DataMainConnection = connection;
                }
                // The captured entity must hold the form's values: name, job title, start date,
                // contract type 2 and the two ids from the constructor.
                Assert.Equal(("Ugovor o djelu", "Savjetnik", new DateTime(2024, 1, 1), 2, 7, (int?)3),
                    (added.Naziv, added.OpisRadnoMjesto, added.DatumPocetakRada, added.KadDjelatnikUgovorTip_Id, added.KadDjelatnik_Id, added.KadDjelatnikFizickaOsobaUgovor_Id));
            }
        }

        /// <summary>
        /// Answers every query with one row holding 0 and refuses the transaction SaveChanges opens first.
        /// </summary>
        sealed class NoRowConnection : DbConnection
        {
            /// <summary>
            /// Only Open and Close change this field, so State reports Open once EF has opened the
            /// connection.
            /// </summary>
            ConnectionState state;
            public override string ConnectionString { get; set; }
            public override string Database => "";
            public override string DataSource => "";
            public override string ServerVersion => "";
            public override ConnectionState State => state;
            public override void ChangeDatabase(string databaseName) { }
            public override void Open() => state = ConnectionState.Open;
            public override void Close() => state = ConnectionState.Closed;
            /// <summary>
            /// Throwing here makes SaveChanges fail at the transaction it opens first, before any
            /// insert command runs.
            /// </summary>
            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
            protected override DbCommand CreateDbCommand() => new Command();

            sealed class Command : DbCommand
            {
                /// <summary>
                /// The SqlCommand is kept only for its parameter collection, so EF can create and
                /// add SqlParameter objects.
                /// </summary>
                readonly SqlCommand parameters = new SqlCommand();
                public override string CommandText { get; set; }
                public override int CommandTimeout { get; set; }
                public override CommandType CommandType { get; set; }
                public override UpdateRowSource UpdatedRowSource { get; set; }
                public override bool DesignTimeVisible { get; set; }
                protected override DbConnection DbConnection { get; set; }
                protected override DbTransaction DbTransaction { get; set; }
                protected override DbParameterCollection DbParameterCollection => parameters.Parameters;
                protected override DbParameter CreateDbParameter() => parameters.CreateParameter();
                public override void Cancel() { }
                public override void Prepare() { }
                public override int ExecuteNonQuery() => 0;
                /// <summary>
                /// ExecuteScalar answers 0, the same value as the reader's single row.
                /// </summary>
                public override object ExecuteScalar() => 0;
                protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
                {
                    // One int column holding 0, so any count or existence query reads zero and the
                    // same-name check finds no contract.
                    var table = new DataTable();
                    table.Columns.Add("Count", typeof(int));
                    table.Rows.Add(0);
                    return table.CreateDataReader();
                }
            }
        }

        /// <summary>
        /// Adapts a lambda to IObserver; errors and completion are ignored.
        /// </summary>
        sealed class Observer<T> : IObserver<T>
        {
            private readonly Action<T> next;
            public Observer(Action<T> next) => this.next = next;
            public void OnNext(T value) => next(value);
            public void OnError(Exception error) { }
            public void OnCompleted() { }
        }

        [Fact]
        public void Settings_LanguageAndTheme_ConfirmWithNoCatalogRowSelectedChangesNothing()
        {
            // No catalog row is selected, as when the stored code is missing from the catalog.
            using (var language = new frmSettingsLanguage())
            using (var theme = new frmSettingsTheme())
            {
                foreach (var form in new Form[] { language, theme })
                    form.GetType().GetMethod("mxbtnConfirm_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                // isRefreshNeeded stays false: with nothing selected, neither the language nor the
                // theme changes.
                Assert.False(language.isRefreshNeeded);
                Assert.False(theme.isRefreshNeeded);
            }
        }

        [Fact]
        public void NumberEditors_KeepAValueSetBeforeTheirHandleIsCreated()
        {
            using (var amount = new mxDecimalEdit())
            using (var days = new mxIntegerEdit())
            {
                amount.EditValue = 1234.5m;
                days.EditValue = 7;
                // The handles are created only after the values were set, which is the case the
                // test covers.
                amount.CreateControl();
                days.CreateControl();
                Assert.Equal(1234.5m, amount.EditValue);
                Assert.Equal(7, days.EditValue);
            }
        }

        [Fact]
        public void ProwisEInvoice_RejectReason_CountsOnlyWithCodeAndText()
        {
            using (var form = new frmProwisEracunRejectReason())
            {
                // IsRejectReasonSuccess reflects only the most recent ReadRejectReason call, so
                // the method is invoked again after each change.
                MethodInfo read = form.GetType().GetMethod("ReadRejectReason", BindingFlags.Instance | BindingFlags.NonPublic);
                Ctl<mxLookUpEdit>(form, "mxlueRejectCode").EditValue = "N";
                read.Invoke(form, null);
                // A code with no text does not count.
                Assert.False(form.IsRejectReasonSuccess);

                Ctl<mxMemoEdit>(form, "mxmeRejectReason").Text = "Pogrešan iznos";
                read.Invoke(form, null);
                // With both the code and the text filled, the read succeeds and exposes the chosen
                // code.
                Assert.True(form.IsRejectReasonSuccess);
                Assert.Equal("N", form.RejectCode);
            }
        }

        [Fact]
        public void Administration_FileApi_BlankPortBuildsTheAddressWithoutAPort()
        {
            using (var form = new frmAdminCenterFileManagement(false, false))
            {
                Ctl<mxTextEdit>(form, "mxtbUrlAddress").Text = "files.example.hr/";
                Ctl<mxNumericEdit>(form, "mxntbUrlPort").Text = "";
                // An empty port must leave out the colon part, while the http scheme is still
                // prefixed to the entered address.
                Assert.Equal("http://files.example.hr/", form.GetType().GetMethod("CreateBaseUrlForApi", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            }
        }

        [Fact]
        public void Administration_UserRights_SavingKeepsTheRightsTheBulkBoxGranted()
        {
            // The form's context is replaced below, through its private dbr field, with an
            // in-memory one.
            using (var form = new frmAdminCenterUserRightsManagement(null))
            using (var db = new ZalnotecDataContext(new DbContextOptionsBuilder<ZalnotecDataContext>().UseInMemoryDatabase("UserRights").Options))
            {
                // Two rights rows for level 2 are saved first, so the grid rows are entities
                // tracked by db.
                db.Prava_Razina_Objekt.AddRange(new Prava_Razina_Objekt { Razina_id = 2, Objekt_id = "FIN001" }, new Prava_Razina_Objekt { Razina_id = 2, Objekt_id = "FIN002" });
                db.SaveChanges();
                var rows = db.Prava_Razina_Objekt.ToList();
                form.GetType().GetField("dbr", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, db);
                Ctl<DevExpress.XtraGrid.GridControl>(form, "gMain").DataSource = rows;

                // Ticking the bulk access box should set Pristup on every row before the save.
                Ctl<mxCheckEdit>(form, "mxchkPristup").Checked = true;
                form.GetType().GetMethod("mxbtnSaveChanges_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                // Every row has Pristup, and HasChanges being false shows the changes were saved
                // rather than left pending.
                Assert.All(rows, r => Assert.True(r.Pristup));
                Assert.False(db.ChangeTracker.HasChanges());
            }
        }

        [Fact]
        public void Administration_EInvoiceStep_ProviderNeedsItsOwnAccessData()
        {
            using (var form = new frmAdminCenterAddEditElectronicInvoice(false, true, null, null))
            {
                // With no provider chosen, nothing is required.
                Assert.Equal(string.Empty, Validate(form));

                Ctl<mxLookUpEdit>(form, "mxlueProvider").EditValue = eInvoiceProvidersEnum.MeR;
                // MeR needs a username, password and API key; the message checked is the API-key
                // one.
                Assert.Contains(AppStringValidations.apiKeyNeeded, Validate(form));
                Ctl<mxTextEdit>(form, "mxtbUsername").Text = "korisnik";
                Ctl<mxTextEdit>(form, "mxtbPassword").Text = "lozinka";
                Ctl<mxTextEdit>(form, "mxtbApiKey").Text = "kljuc";
                Assert.Equal(string.Empty, Validate(form));

                Ctl<mxLookUpEdit>(form, "mxlueProvider").EditValue = eInvoiceProvidersEnum.FINA;
                // Switching to FINA asks for a file path instead, even though the MeR fields are
                // still filled.
                Assert.Contains(AppStringValidations.pathToFileNeeded, Validate(form));
            }
        }

        [Fact]
        public void Catalogs_AddEdit_CtrlEnterWithoutWriteRightsReachesNoDatabase()
        {
            // As Shown leaves these dialogs for a user without write rights; a save would reach the (unset) database.
            foreach (Form form in new Form[] { new frmDrzaveAddEdit(null), new frmValutaAddEdit(null), new frmMjestaAddEdit(null), new frmFunkcijeAddEdit(null) })
                using (form)
                {
                    // Read-only rights, with Confirm disabled as a user without write rights would
                    // see it.
                    form.GetType().GetField("userRights", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new Zalnotec.Models.Custom.BelveRen.UserRights { isReadAllowed = true });
                    Ctl<mxSimpleButton>(form, "mxbtnConfirm").Enabled = false;
                    if (form is frmFunkcijeAddEdit) Ctl<mxTextEdit>(form, "mxtbNaziv").Text = "Referent";
                    // Each dialog has exactly one *_KeyDown handler; Single throws if that
                    // changes.
                    MethodInfo keyDown = form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Single(m => m.Name.EndsWith("_KeyDown"));
                    // Record.Exception catches any throw, including a database call wrapped by
                    // Invoke, so null means Ctrl+Enter triggered nothing that failed.
                    Assert.Null(Record.Exception(() => keyDown.Invoke(form, new object[] { form, new KeyEventArgs(Keys.Control | Keys.Enter) })));
                }
        }

        [Fact]
        public void Catalogs_Country_DomesticCanBeSwitchedOffForADomesticCountry()
        {
            // The country has neither the EU flag nor the other flag set.
            using (var form = new frmDrzaveAddEdit(new Drzava { Naziv = "Hrvatska" }))
            {
                var domestic = Ctl<mxToggleSwitch>(form, "mxtsTuzemstvo");
                // Shown runs the handler itself: a country with neither EU nor other set is shown as domestic.
                form.GetType().GetMethod("mxtsTuzemstvo_Toggled", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.True(domestic.IsOn);

                domestic.IsOn = false;
                // Switching domestic off must stick, and it must enable the EU switch.
                Assert.False(domestic.IsOn);
                Assert.True(Ctl<mxToggleSwitch>(form, "mxtsEU").Enabled);
            }
        }

        [Fact]
        public void Catalogs_PartnerGroupBulk_WithoutReadRightsAddAndRemoveAreOff()
        {
            using (var form = new Zalnotec.Applications.Catalogs.Common.Grupe_partnera.frmGrupePartneraPartneriBulkAddEdit(new PartnerGrupa { Naziv = "Kupci" }))
            {
                // LoadData is async; blocking on Result must give false when read rights are
                // missing.
                var loaded = (System.Threading.Tasks.Task<bool>)form.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.False(loaded.Result);
                Assert.False(Ctl<Control>(form, "mxbtnAdd").Enabled);
                Assert.False(Ctl<Control>(form, "mxbtnRemove").Enabled);
            }
        }

        [Fact]
        public void Catalogs_WithoutWriteRights_AddDialogsOfferNoSaveAndNew()
        {
            // Made without its constructor, which reads the database; with no user set it grants no write rights.
            var rights = Zalnotec.Settings.Global.GlobalSettings.userAccessControl;
            // GetUninitializedObject skips the constructor, leaving every field at its default
            // value.
            Zalnotec.Settings.Global.GlobalSettings.userAccessControl = (Zalnotec.BelveRen.URightsControlClass)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Zalnotec.BelveRen.URightsControlClass));
            try
            {
                foreach (Form form in new Form[] {
                    new Zalnotec.Applications.Catalogs.EmployeeRecords.frmKomunikacijaTipAddEdit(null), new Zalnotec.Applications.Catalogs.EmployeeRecords.frmStraniJezikPisanjeAddEdit(null),
                    new Zalnotec.Applications.Catalogs.EmployeeRecords.frmStraniJezikAddEdit(null), new Zalnotec.Applications.Catalogs.EmployeeRecords.frmStraniJezikRazumijevanjeAddEdit(null),
                    new Zalnotec.Applications.Catalogs.EmployeeRecords.frmMedicinaPregledTipAddEdit(null, null), new Zalnotec.Applications.Catalogs.Financial.frmPdvKoeficijentAddEdit(null),
                    new Zalnotec.Applications.Catalogs.Financial.frmOpisiKnjizenjaAddEdit(null) })
                    using (form)
                    {
                        // Each dialog has exactly one *_Shown handler, and that handler applies
                        // the rights to the buttons.
                        form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Single(m => m.Name.EndsWith("_Shown")).Invoke(form, new object[] { form, EventArgs.Empty });
                        Assert.False(Ctl<mxSimpleButton>(form, "mxbtnConfirm").Enabled, form.Name);
                        Assert.False(Ctl<mxSimpleButton>(form, "mxbtnConfirmAndNew").Enabled, form.Name);
                    }
            }
            finally
            {
                // Puts back the access control that other tests read.
                Zalnotec.Settings.Global.GlobalSettings.userAccessControl = rights;
            }
        }

        [Fact]
        public void Catalogs_PostingDescriptionPicker_AcceptHandsBackTheFocusedRow()
        {
            using (var form = new Zalnotec.Applications.Catalogs.Financial.frmOpisiKnjizenja(false))
            {
                var row = new KnjizenjeOpis { Id = 4, Opis = "Uplata", Aktivan = true };
                KnjizenjeOpis chosen = null;
                // The event hands back the chosen row; chosen stays null if the event never fires.
                form.DataSelectedKnjizenjeOpis += (s, e) => chosen = e;
                Ctl<mxGridControl>(form, "mxgMain").DataSource = new List<KnjizenjeOpis> { row };
                // Control.OnClick raises Click as a real press would, even though the button is
                // never shown.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ctl<mxSimpleButton>(form, "mxbtnAcceptSelection"), new object[] { EventArgs.Empty });
                // Assert.Same requires the very row instance, not an equal copy.
                Assert.Same(row, chosen);
            }
        }

        [Fact]
        public void Catalogs_ProjectList_ShowsTheEndDate()
        {
            using (var form = new Zalnotec.Applications.Catalogs.Financial.frmProjekti(true))
            {
                Ctl<mxGridControl>(form, "mxgMain").DataSource = new List<FinProjekti> { new FinProjekti { Id = 1, DatumZavrsetka = new DateTime(2025, 6, 30) } };
                var view = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(form, "mxgvMain");
                // The column colDatumZavrsetka must be bound to DatumZavrsetka for the view to
                // read the value from row 0.
                Assert.Equal(new DateTime(2025, 6, 30), view.GetRowCellValue(0, Ctl<DevExpress.XtraGrid.Columns.GridColumn>(form, "colDatumZavrsetka")));
            }
        }

        [Fact]
        public void EmployeeRecords_Employees_ContractsCheckTheTypeLoadedWithTheList()
        {
            // The list's rows come from a no-tracking query whose context is gone when a button is pressed.
            var options = new DbContextOptionsBuilder<ZalnotecDataContext>().UseInMemoryDatabase("Employees");
            // Lazy-loading proxies load navigation properties on access, which needs a live
            // context.
            options.UseLazyLoadingProxies();
            using (var db = new ZalnotecDataContext(options.Options))
            {
                // Type D is the employee type the natural-person contract check must refuse.
                db.KadDjelatnikTip.Add(new KadDjelatnikTip { Id = 1, Oznaka = "D", Naziv = "Djelatnik" });
                db.KadDjelatnik.Add(new KadDjelatnik { Id = 5, IsAktivan = true });
                db.KadDjelatnikOsnovno.Add(new KadDjelatnikOsnovno { Id = 9, KadDjelatnik_Id = 5, KadDjelatnikTip_Id = 1, Ime = "Ana", Prezime = "Horvat" });
                db.SaveChanges();
            }
            Models.ZalnotecData.Custom.KadDjelatnikGeneral row;
            // AsNoTracking, together with the context disposed after the query, leaves row
            // detached, as the list's rows are.
            using (var db = new ZalnotecDataContext(options.Options))
                row = db.KadDjelatnik.Select(x => new Models.ZalnotecData.Custom.KadDjelatnikGeneral { kadDjelatnik = x, kadDjelatnikOsnovno = x.KadDjelatnikOsnovno.FirstOrDefault(), kadDjelatnikTip = x.KadDjelatnikOsnovno.Select(z => z.KadDjelatnikTip).FirstOrDefault() }).AsNoTracking().Single();

            using (var form = new frmKadrovskaDjelatnici(false, false))
            using (var timer = new Timer { Interval = 200 })
            {
                Ctl<DevExpress.XtraGrid.GridControl>(form, "mxgMain").DataSource = new List<Models.ZalnotecData.Custom.KadDjelatnikGeneral> { row };
                var shown = new List<string>();
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Every private string field of the box is collected, so the message text
                        // is found whichever field holds it.
                        shown.AddRange(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(box)).OfType<string>());
                        box.Close();
                    }
                };
                timer.Start();
                // An employee of type "D" may not open natural-person contracts: the form says so.
                form.GetType().GetMethod("bbtnOstaloUgovoriFizickeOsobe_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                Assert.Contains(Localization.EmployeeRecords.AppStringEmployeeRecords.allowedOnlyForPhysicalPersons, shown);
            }
        }

        [Fact]
        public void GridPanel_PdfExport_WideMarginsAreWiderThanNormal()
        {
            // A unique temporary path for the exported PDF.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            using (var grid = new mxGridControl { MainView = new DevExpress.XtraGrid.Views.Grid.GridView() })
            using (var panel = new Zalnotec.myControls.myGridControlPanel { GridControlChild = grid })
            using (var timer = new Timer { Interval = 200 })
            {
                // Answers the save dialog with the path, picks wide margins and declines opening the file.
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                        if (box.GetType().Name == "DialogForm")
                        {
                            // The dialog form's private owner is the FileDialog whose file-name
                            // box is filled and whose save button is pressed.
                            var dialog = box.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                        }
                        else if (box is Zalnotec.myControls.Forms.frmGridControlPanelPdfExport pdf)
                        {
                            // Chooses wide margins and confirms the export dialog.
                            Ctl<mxCheckEdit>(pdf, "mxrbWide").Checked = true;
                            pdf.GetType().GetMethod("mxbtnConfirm_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pdf, new object[] { pdf, EventArgs.Empty });
                        }
                        else if (box.GetType().Name == "MessageBoxForm")
                            box.Close();
                };
                timer.Start();
                // The export shows each window modally; the timer answers them in turn, and the
                // file is read once the controls are disposed.
                panel.GetType().GetMethod("mxExportPdf_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, EventArgs.Empty });
            }
            // The stand-in writes the text at the left margin, in points: 0.5 inch is 36.
            Assert.Contains("Tf 36 ", System.IO.File.ReadAllText(path));
            // Removes the exported file; if the assertion above fails, the file is left behind.
            System.IO.File.Delete(path);
        }

        [Fact]
        public void EmployeeRecords_AnnualLeave_EmptyStartDateOnlyClearsTheSettingsYear()
        {
            using (var form = new frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit(null, 5))
            {
                Ctl<mxDateEdit>(form, "mxdtpDatumOd").EditValue = null;
                // Leaving the start-date editor with a null value must clear the settings-year
                // label and raise no error.
                form.GetType().GetMethod("mxdtpDatumOd_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal(string.Empty, Ctl<mxLabelControl>(form, "mxlblPostavkeGodina").Text);
            }
        }
    }
}
