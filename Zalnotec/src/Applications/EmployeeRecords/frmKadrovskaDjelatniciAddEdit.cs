/*
 * Add/edit form for one employee record. The constructor switches to edit mode when it receives a
 * KadDjelatnikOsnovno and to new-record mode when it receives null. When the form is shown, it
 * reads the user's rights and loads every lookup list through LookUpEditHandler. Only if every
 * list loads does it either copy the passed record into the controls or reset them through
 * ClearControls; it then runs the handlers that refresh the dependent place and cost-centre
 * lookups. Ctrl+Enter and Alt+Enter call SaveData for the enabled save buttons, and closing an
 * edited record releases its lock through LockHandler.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.mxControls;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatniciAddEdit : XtraForm
    {
        /// <summary>
        /// Set once in the constructor and never changed afterwards. It picks between filling and
        /// clearing the controls on Shown, controls whether the history button can be enabled, and
        /// decides whether the lock is released on close.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Built around this form in the constructor; the FormClosed handler uses it to unlock the
        /// edited record.
        /// </summary>
        private LockHandler lockHandler;
        /// <summary>
        /// The record passed in, or null for a new one. In edit mode it supplies every displayed
        /// value except the active flag, and its KadDjelatnik_Id keys both the database read and
        /// the unlock.
        /// </summary>
        private KadDjelatnikOsnovno selKadDjelatnikOsnovno;
        /// <summary>
        /// Shared by all the Get calls on Shown, each of which fills one lookup editor and reports
        /// success as a bool.
        /// </summary>
        private LookUpEditHandler lookUpEditHandler;

        private IContainer components;
        private mxSimpleButton mxbtnConfirmAndNew;
        private mxSimpleButton mxbtnCancel;
        private mxSimpleButton mxbtnConfirm;
        private mxSimpleButton mxbtnConfirmAndHistory;
        private mxTablePanel mxtlpMain;
        private mxPanelControl mxpan2;
        private mxPanelControl mxpan1;
        private mxLabelControl mxLabelControl11;
        private mxGroupControl mxgrpMirovinsko;
        private mxLookUpEdit mxlueMirovinskoBeneficiranoZanimanje;
        private mxLookUpEdit mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem;
        private mxLookUpEdit mxlueMirovinskoKategorijaOsiguranja;
        private mxLookUpEdit mxlueMirovinskoOsnovaOsiguranja;
        private mxLookUpEdit mxlueMirovinskoStatusOsobeSaInvaliditetom;
        private mxLookUpEdit mxlueMirovinskoKorisnikMirovine;
        private mxLookUpEdit mxlueMirovinskoSpol;
        private mxLabelControl mxLabelControl21;
        private mxLabelControl mxLabelControl22;
        private mxLabelControl mxLabelControl23;
        private mxLabelControl mxLabelControl24;
        private mxLabelControl mxLabelControl25;
        private mxLabelControl mxLabelControl26;
        private mxLabelControl mxLabelControl27;
        private mxTextEdit mxtbZanimanje;
        private mxTextEdit mxtbDozvolaZaRadBrojDozvole;
        private mxDateEdit mxdtpDozvolaZaRadDatumVazenja;
        private mxLabelControl mxLabelControl16;
        private mxLabelControl mxLabelControl15;
        private mxLabelControl mxlblDozvolaZaRadDatum;
        private mxLabelControl mxlblDozvolaZaRadBroj;
        private mxLabelControl mxLabelControl12;
        private mxToggleSwitch mxtsDozvolaZaRad;
        private mxToggleSwitch mxtsAktivan;
        private mxSimpleButton mxbtnClearDozvolaZaRadDatum;
        private mxSimpleButton mxbtnClearMirovinskoOsnovaOsiguranja;
        private mxSimpleButton mxbtnClearMirovinskoStatusOsobaSaInvalid;
        private mxSimpleButton mxbtnClearMirovinskoKorisnikMirovine;
        private mxSimpleButton mxbtnClearMirovinskoSpol;
        private mxSimpleButton mxbtnClearMirovinskoBeneficiranoZanimanje;
        private mxSimpleButton mxbtnClearMirovinskoStazInvalida;
        private mxSimpleButton mxbtnClearMirovinskoKategorijaOsiguranja;
        private mxGroupControl mxgrpAdresa;
        private mxSimpleButton mxbtnClearMjestoStanovanja;
        private mxSimpleButton mxbtnMjestoStanovanjas;
        private mxSimpleButton mxbtnAddMjestoStanovanja;
        private mxSimpleButton mxbtnClearDrzavaStanovanja;
        private mxSimpleButton mxbtnDrzavaStanovanjas;
        private mxSimpleButton mxbtnAddDrzavaStanovanja;
        private mxTextEdit mxtbAdresaKucniBrojDodatak;
        private mxTextEdit mxtbAdresaKucniBroj;
        private mxTextEdit mxtbAdresaUlica;
        private mxLookUpEdit mxlueMjestoStanovanja;
        private mxLookUpEdit mxlueDrzavaStanovanja;
        private mxLabelControl mxlblMjestoStanovanja;
        private mxLabelControl mxLabelControl9;
        private mxLabelControl mxLabelControl6;
        private mxLabelControl mxLabelControl5;
        private mxLabelControl mxLabelControl4;
        private mxGroupControl mxgrpOpciPodaci;
        private mxLabelControl mxlblOib;
        private mxTextEdit mxtbPrethodnoPrezime;
        private mxLabelControl mxlblPrethodnoPrezime;
        private mxLabelControl mxlblPrezime;
        private mxLabelControl mxlblIme;
        private mxTextEdit mxtbIme;
        private mxTextEdit mxtbPrezime;
        private mxOibEdit mxtbOib;
        private mxGroupControl mxgrpRadniOdnos;
        private mxSimpleButton mxbtnClearMjestoTroska;
        private mxSimpleButton mxbtnMjestoTroskas;
        private mxSimpleButton mxbtnAddMjestoTroska;
        private mxSimpleButton mxbtnClearOrganizacijskaJedinica;
        private mxSimpleButton mxbtnOrganizacijskaJedinicas;
        private mxSimpleButton mxbtnAddOrganizacijskaJedinica;
        private mxSimpleButton mxbtnClearMjestoRada;
        private mxSimpleButton mxbtnMjestoRadas;
        private mxSimpleButton mxbtnAddMjestoRada;
        private mxSimpleButton mxbtnClearDrzavaRada;
        private mxSimpleButton mxbtnDrzavaRadas;
        private mxSimpleButton mxbtnAddDrzavaRada;
        private mxLookUpEdit mxlueMjestoTroskaRada;
        private mxLookUpEdit mxlueOrganizacijskaJedinica;
        private mxLookUpEdit mxlueMjestoRada;
        private mxLookUpEdit mxlueDrzavaRada;
        private mxLabelControl mxlblMjestoTroskaRada;
        private mxLabelControl mxLabelControl19;
        private mxLabelControl mxLabelControl10;
        private mxLabelControl mxlblMjestoRada;
        private mxLabelControl mxLabelControl1;
        private mxDateEdit mxdtpDatumRodenja;
        private mxSimpleButton mxbtnClearDezavljanstvo;
        private mxSimpleButton mxbtnDrzavljanstvos;
        private mxSimpleButton mxbtnAddDrzavljanstvo;
        private mxLabelControl mxLabelControl8;
        private mxLookUpEdit mxlueDrzavljanstvo;
        private mxTextEdit mxtbOpisZanimanja;
        private mxGroupControl mxgrpDozvole;
        private mxGroupControl mxgrpEvidencija;
        private mxSimpleButton mxbtnSuggestCode;
        private mxSimpleButton mxbtnClearVrstaDjelatnika;
        private mxSimpleButton mxbtnVrstaDjelatnikas;
        private mxSimpleButton mxbtnAddVrstaDjelatnika;
        private mxLookUpEdit mxlueVrstaDjelatnika;
        private mxLabelControl mxLabelControl28;
        private mxTextEdit mxtbInternaSifra;
        private mxLabelControl mxlblInternaSifra;
        private mxNumericEdit mxnudMaticniBrojHzmo;
        private mxLabelControl mxLabelControl3;
        private mxSimpleButton mxbtnClearDatumRodenja;
        private mxLabelControl mxLabelControl2;
        private mxNumericEdit mxnudMaticniBrojHzzo;
        private mxGroupControl mxgrpOstalo;
        private mxLabelControl mxLabelControl30;
        private mxLabelControl mxLabelControl29;
        private mxMemoEdit mxmemoNapomena;
        private mxDateEdit mxdtpEnd;
        private mxDateEdit mxdtpStart;
        private mxLabelControl mxLabelControl18;

        //Event
        public event EventHandler<KadDjelatnik> DataUpdatedDjelatnik;

        /// <summary>
        /// Starts as a default instance and is replaced on Shown by the rights returned for this
        /// program code. The key handler tests button state rather than this object, so the rights
        /// act through the buttons they enable.
        /// </summary>
        private UserRights userRights = new UserRights();

        /// <summary>
        /// Passing null opens the form for a new employee; any non-null value opens that record for
        /// editing.
        /// </summary>
        public frmKadrovskaDjelatniciAddEdit(KadDjelatnikOsnovno kadDjelatnikInfo)
        {
            // Creates the designer controls, which every later method in this form reads or
            // writes.
            InitializeComponent();

            lockHandler = new LockHandler(this);
            this.selKadDjelatnikOsnovno = kadDjelatnikInfo;

            // Edit mode depends only on whether a record was passed, not on what it contains.
            if (this.selKadDjelatnikOsnovno != null)
                isEdit = true;
            else
                isEdit = false;

            lookUpEditHandler = new LookUpEditHandler();
        }

        private async void frmKadrovskaDjelatniciAddEdit_Shown(object sender, EventArgs e)
        {
            // Asks the global access control for the current user's rights on program code
            // "XKD001" at the current rights level.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            #region Basic User Rights

            // Disables all three save buttons when writing is not allowed or the program is
            // read-only. Plain Confirm is never re-enabled later in this method, so it keeps this
            // state.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode) //Ocitavanje
            {
                mxbtnConfirm.Enabled = mxbtnConfirmAndHistory.Enabled = mxbtnConfirmAndNew.Enabled = false;
            }

            #endregion Basic User Rights

            // Each load receives -1 and the edit flag and is awaited before the next begins, so
            // the twelve lists load one after another rather than in parallel.
            var isDjelatnikTipLoaded = await lookUpEditHandler.GetKadrovskaDjelatnikTip(mxlueVrstaDjelatnika, -1, isEdit);
            var isDrzavljanstvoLoaded = await lookUpEditHandler.GetDrzavljanstvo(mxlueDrzavljanstvo, -1, isEdit);
            var isSpolLoaded = await lookUpEditHandler.GetMirovinskoSpol(mxlueMirovinskoSpol, -1, isEdit);
            var isKorisnikMirovineLoaded = await lookUpEditHandler.GetMirovinskoKorisnikMirovine(mxlueMirovinskoKorisnikMirovine, -1, isEdit);
            var isStatusOsobeSaInvaliditetomLoaded = await lookUpEditHandler.GetMirovinskoStatusOsobeSaInvaliditetom(mxlueMirovinskoStatusOsobeSaInvaliditetom, -1, isEdit);
            var isOsnovaOsiguranjaLoaded = await lookUpEditHandler.GetMirovinskoOsnovaOsiguranja(mxlueMirovinskoOsnovaOsiguranja, -1, isEdit);
            var isKategorijaOsiguranjaLoaded = await lookUpEditHandler.GetMirovinskoKategorijaOsiguranja(mxlueMirovinskoKategorijaOsiguranja, -1, isEdit);
            var isStazInvalidaSaPovecanimTrajanjemLoaded = await lookUpEditHandler.GetMirovinskoStazInvalidaSaPovecanimTrajanjem(mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem, -1, isEdit);
            var isBeneficiranaZanimanjaLoaded = await lookUpEditHandler.GetMirovinskoBeneficiranaZanimanja(mxlueMirovinskoBeneficiranoZanimanje, -1, isEdit);
            var isOrganizacijskaJedinicaLoaded = await lookUpEditHandler.GetOrganizacijskeJedinice(mxlueOrganizacijskaJedinica, -1, isEdit);
            var isDrzavaStanovanjaLoaded = await lookUpEditHandler.GetDrzave(mxlueDrzavaStanovanja, -1, isEdit);
            // GetDrzave is called twice, once for each country editor (residence and work), so
            // both editors get their own data source.
            var isDrzavaRadaLoaded = await lookUpEditHandler.GetDrzave(mxlueDrzavaRada, -1, isEdit);

            // All twelve load results must be true. If any is false, the form stays with no values
            // filled or cleared and the dependent lookup handlers at the end are skipped.
            if (isDjelatnikTipLoaded && isSpolLoaded && isKorisnikMirovineLoaded && isStatusOsobeSaInvaliditetomLoaded && isOsnovaOsiguranjaLoaded && isKategorijaOsiguranjaLoaded &&
                isStazInvalidaSaPovecanimTrajanjemLoaded && isBeneficiranaZanimanjaLoaded && isOrganizacijskaJedinicaLoaded && isDrzavaStanovanjaLoaded && isDrzavaRadaLoaded && isDrzavljanstvoLoaded)
            {
                // The lookup lists are already loaded at this point, so the ID values assigned
                // below can match entries in the editors.
                if (isEdit)
                {
                    // In edit mode this enables the history button unless the rights check above
                    // disabled it.
                    mxbtnConfirmAndHistory.Enabled = isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
                    // Focus starts on the employee-type lookup in edit mode; ClearControls does
                    // the same for a new record.
                    mxlueVrstaDjelatnika.Focus();

                    // A short-lived data context, disposed at the end of the block, used only for
                    // the single read below.
                    using (ZalnotecDataContext vdc = new ZalnotecDataContext())
                    {
                        // Fetches the full employee row by the passed record's KadDjelatnik_Id.
                        // Only its IsAktivan flag is used; all other fields come from the passed
                        // object.
                        var kadDjelatnik = vdc.KadDjelatnik
                                              .Where(x => x.Id == selKadDjelatnikOsnovno.KadDjelatnik_Id)
                                              .FirstOrDefault();

                        mxtsAktivan.IsOn = kadDjelatnik.IsAktivan ? true : false;
                        // The history period shown to the user is taken from the passed record's
                        // from and to dates.
                        mxdtpStart.EditValue = selKadDjelatnikOsnovno.PovijestDatumOd;
                        mxdtpEnd.EditValue = selKadDjelatnikOsnovno.PovijestDatumDo;
                        mxlueVrstaDjelatnika.EditValue = selKadDjelatnikOsnovno.KadDjelatnikTip_Id;
                        mxtbInternaSifra.Text = selKadDjelatnikOsnovno.InternaSifra;
                        mxtbOib.Text = selKadDjelatnikOsnovno.Oib;
                        mxtbIme.Text = selKadDjelatnikOsnovno.Ime;
                        mxtbPrezime.Text = selKadDjelatnikOsnovno.Prezime;
                        mxtbPrethodnoPrezime.Text = selKadDjelatnikOsnovno.PrezimePrethodno;
                        mxdtpDatumRodenja.EditValue = selKadDjelatnikOsnovno.DatumRodenja;
                        mxtbAdresaUlica.Text = selKadDjelatnikOsnovno.AdresaUlica;
                        mxtbAdresaKucniBroj.Text = selKadDjelatnikOsnovno.AdresaKucniBroj;
                        mxtbAdresaKucniBrojDodatak.Text = selKadDjelatnikOsnovno.AdresaKucniBrojDodatak;
                        mxlueDrzavljanstvo.EditValue = selKadDjelatnikOsnovno.Drzavljanstvo_Id;
                        mxlueDrzavaStanovanja.EditValue = selKadDjelatnikOsnovno.AdresaDrzavaStanovanja_Id;
                        // The residence and work place IDs are assigned here, before
                        // HandleMjestoByDrzava runs for both at the end of this method.
                        mxlueMjestoStanovanja.EditValue = selKadDjelatnikOsnovno.AdresaMjestoStanovanja_Id;
                        mxlueDrzavaRada.EditValue = selKadDjelatnikOsnovno.AdresaDrzavaMjestoRada_Id;
                        mxlueMjestoRada.EditValue = selKadDjelatnikOsnovno.AdresaMjestoRada_Id;
                        mxlueOrganizacijskaJedinica.EditValue = selKadDjelatnikOsnovno.OrganizacijskaJedinica_Id;
                        mxlueMjestoTroskaRada.EditValue = selKadDjelatnikOsnovno.MjestoTroska_Id;
                        // The two registration numbers are string fields, so they are assigned to
                        // the numeric editors through Text rather than EditValue.
                        mxnudMaticniBrojHzzo.Text = selKadDjelatnikOsnovno.MaticniBrojOsiguranikaHzzo;
                        mxnudMaticniBrojHzmo.Text = selKadDjelatnikOsnovno.MaticniBrojOsiguranikaHzmo;
                        mxtsDozvolaZaRad.IsOn = selKadDjelatnikOsnovno.isDozvolaZaRadIzdana;
                        mxtbDozvolaZaRadBrojDozvole.Text = selKadDjelatnikOsnovno.DozvolaZaRadBroj;
                        mxdtpDozvolaZaRadDatumVazenja.EditValue = selKadDjelatnikOsnovno.DozvolaZaRadDatumVazenja;
                        mxtbZanimanje.Text = selKadDjelatnikOsnovno.Zanimanje;
                        mxtbOpisZanimanja.Text = selKadDjelatnikOsnovno.ZanimanjeOpis;
                        mxmemoNapomena.Text = selKadDjelatnikOsnovno.Napomena;
                        mxlueMirovinskoSpol.EditValue = selKadDjelatnikOsnovno.MirovinskoSpol_Id;
                        mxlueMirovinskoKorisnikMirovine.EditValue = selKadDjelatnikOsnovno.MirovinskoKorisnikMirovineSifre_Id;
                        mxlueMirovinskoStatusOsobeSaInvaliditetom.EditValue = selKadDjelatnikOsnovno.MirovinskoStatusOsobeSaInvaliditetom_Id;
                        mxlueMirovinskoOsnovaOsiguranja.EditValue = selKadDjelatnikOsnovno.MirovinskoOsnovaOsiguranja_Id;
                        mxlueMirovinskoKategorijaOsiguranja.EditValue = selKadDjelatnikOsnovno.MirovinskoKategorijaOsiguranja_Id;
                        mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.EditValue = selKadDjelatnikOsnovno.MirovinskoStazInvalidaSaPovecanimTrajanjem_Id;
                        mxlueMirovinskoBeneficiranoZanimanje.EditValue = selKadDjelatnikOsnovno.MirovinskoBeneficiranaZanimanja_Id;
                    }
                }
                else
                {
                    // A new record starts from the defaults set by ClearControls, then gets a
                    // default type and possibly a suggested code.
                    ClearControls();

                    // Looks for the entry whose Oznaka is "D" in the list loaded into the type
                    // editor. If the data source is not a List<KadDjelatnikTip>, or no entry
                    // matches, the null-conditional chain yields null and the editor stays empty.
                    mxlueVrstaDjelatnika.EditValue = (mxlueVrstaDjelatnika.Properties.DataSource as List<KadDjelatnikTip>)?.Where(x => x.Oznaka == "D").FirstOrDefault()?.Id;
                    // When the global setting says internal codes are generated by the software,
                    // the suggest-code click handler is called directly, passing through the Shown
                    // sender and args.
                    if (GlobalSettings.kadrovskaIsDjelatnikInternaSifraGeneratedBySoftware)
                    {
                        mxbtnSuggestCode_Click(sender, e);
                    }
                    // isEdit is false in this branch, so a new record can never use the history
                    // save.
                    mxbtnConfirmAndHistory.Enabled = isEdit;
                    // Confirm-and-new is offered only for new records, and only when the same
                    // rights that gate the other save buttons allow it.
                    mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
                }

                // Runs for both modes after the values are set. It refreshes the
                // organizational-unit-dependent cost centre first, then the residence and work
                // place lookups, passing null each time.
                await HandleMjestoTroskaByOrganizacijskaJedinica(null);
                await HandleMjestoByDrzava(LueMjesto.MJESTO_STANOVANJA, null);
                await HandleMjestoByDrzava(LueMjesto.MJESTO_RADA, null);
            }
        }

        /// <summary>
        /// Keyboard shortcuts act only when the matching button is enabled, so they follow the same
        /// rights and mode rules as the buttons. Plain Confirm has no shortcut here.
        /// </summary>
        private void frmKadrovskaDjelatniciAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirmAndNew.Enabled)
            {
                // Ctrl+Enter saves the record as new and keeps it out of history, matching the
                // confirm-and-new button.
                SaveData(isSaveAndNew: true, isHistoryRecord: false);
            }
            else if (e.KeyData == (Keys.Alt | Keys.Enter) && mxbtnConfirmAndHistory.Enabled)
            {
                // Alt+Enter saves with a history record and does not start a new entry; this works
                // only in edit mode, where that button can be enabled.
                SaveData(isSaveAndNew: false, isHistoryRecord: true);
            }
        }

        /// <summary>
        /// async void, so the form finishes closing without waiting for the unlock to complete.
        /// </summary>
        private async void frmKadrovskaDjelatniciAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // New records have no stored id to unlock, so only edit mode sends the Unlock action.
            if (isEdit)
            {
                // Releases the lock on the edited record, keyed by KadDjelatnik_Id.
                await lockHandler.KadrovskaLockManager(selKadDjelatnikOsnovno.KadDjelatnik_Id, LockActionEnum.Unlock);
            }
        }

        /// <summary>
        /// Resets every input to its new-record default. Texts and lookups become empty, the permit
        /// switch turns off, the active switch turns on, and the history period runs from a fixed
        /// start with no end. The Shown handler calls it only in new-record mode.
        /// </summary>
        private void ClearControls()
        {
            // Focus is placed on the employee-type lookup before any values are reset.
            mxlueVrstaDjelatnika.Focus();
            mxlueVrstaDjelatnika.EditValue = null;
            mxtbInternaSifra.Text = string.Empty;
            mxtbOib.Text = string.Empty;
            mxtbIme.Text = string.Empty;
            mxtbPrezime.Text = string.Empty;
            mxtbPrethodnoPrezime.Text = string.Empty;
            mxdtpDatumRodenja.EditValue = null;
            mxtbAdresaUlica.Text = string.Empty;
            mxtbAdresaKucniBroj.Text = string.Empty;
            mxtbAdresaKucniBrojDodatak.Text = string.Empty;
            mxlueDrzavljanstvo.EditValue = null;
            mxlueDrzavaStanovanja.EditValue = null;
            mxlueMjestoStanovanja.EditValue = null;
            mxlueDrzavaRada.EditValue = null;
            mxlueMjestoRada.EditValue = null;
            mxlueOrganizacijskaJedinica.EditValue = null;
            mxlueMjestoTroskaRada.EditValue = null;
            // The numeric registration-number editors are cleared through Text with null, while
            // the other text editors get string.Empty.
            mxnudMaticniBrojHzzo.Text = null;
            mxnudMaticniBrojHzmo.Text = null;
            mxtsDozvolaZaRad.IsOn = false;
            mxtbDozvolaZaRadBrojDozvole.Text = string.Empty;
            mxdtpDozvolaZaRadDatumVazenja.EditValue = null;
            mxtbZanimanje.Text = string.Empty;
            mxtbOpisZanimanja.Text = string.Empty;
            mxmemoNapomena.Text = string.Empty;
            // New employees default to active, unlike the permit switch above, which defaults to
            // off.
            mxtsAktivan.IsOn = true;
            // The pension lookups are reset by calling their clear-button handlers directly,
            // passing null for both sender and event args, so clearing follows the same path as a
            // user click.
            mxbtnClearMirovinskoSpol_Click(null, null);
            mxbtnClearMirovinskoKorisnikMirovine_Click(null, null);
            mxbtnClearMirovinskoStatusOsobaSaInvalid_Click(null, null);
            mxbtnClearMirovinskoOsnovaOsiguranja_Click(null, null);
            mxbtnClearMirovinskoKategorijaOsiguranja_Click(null, null);
            mxbtnClearMirovinskoStazInvalida_Click(null, null);
            mxbtnClearMirovinskoBeneficiranoZanimanje_Click(null, null);

            // A new record's history period starts on 1 January 1970, and the end date is left
            // empty, so the period has no end.
            mxdtpStart.EditValue = new DateTime(1970, 1, 1);
            mxdtpEnd.EditValue = null;
        }
    }
}
