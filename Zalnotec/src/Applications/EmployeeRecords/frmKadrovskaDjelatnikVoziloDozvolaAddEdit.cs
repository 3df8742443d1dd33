/*
 * Adds or edits one KadDjelatnikVoziloDozvola row for a given employee id. The constructor picks
 * add or edit mode from whether a record is passed in. The Shown handler checks rights, loads the
 * type lookup and then fills or resets the editors. The confirm buttons and Ctrl+Enter call
 * SaveData, which runs ValidateData first, writes through a fresh ZalnotecDataContext and raises
 * DataUpdatedVoziloDozvola. The type buttons open other forms whose events reload the lookup, and
 * closing in edit mode asks the lock handler to unlock by the record's employee id.
 */
using System.ComponentModel;
using System.Text;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Zalnotec.Applications.Catalogs.Common;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using SvgImage = DevExpress.Utils.Svg.SvgImage;

namespace Zalnotec.Applications.EmployeeRecords;

public partial class frmKadrovskaDjelatnikVoziloDozvolaAddEdit : XtraForm
{
    /// <summary>
    /// True when a record was passed in. It picks insert or update in SaveData, chooses the
    /// duplicate query in ValidateData, and decides whether FormClosed unlocks.
    /// </summary>
    private bool isEdit;
    private LockHandler lockHandler;
    /// <summary>
    /// Used for new rows and for the add-mode duplicate check; edit mode uses
    /// selDozvola.KadDjelatnik_Id instead.
    /// </summary>
    private readonly int kadDjelatnikId;

    /// <summary>
    /// Hidden from designer serialization, so the designer never writes this runtime-only property
    /// into InitializeComponent.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public KadDjelatnikVoziloDozvola? selDozvola { get; set; }
    /// <summary>
    /// Replaced in Shown; KeyDown and the confirm-and-new rule read whatever this holds at the
    /// time.
    /// </summary>
    UserRights userRights = new UserRights();
    LookUpEditHandler editHandler = new LookUpEditHandler();

    /// <summary>
    /// A null dozvola means add mode; otherwise the passed record is the one edited.
    /// </summary>
    public frmKadrovskaDjelatnikVoziloDozvolaAddEdit(KadDjelatnikVoziloDozvola? dozvola, int kadDjelatnikId)
    {
        InitializeComponent();
        lockHandler = new LockHandler(this);
        selDozvola = dozvola;
        this.kadDjelatnikId = kadDjelatnikId;

        if (selDozvola != null)
        {
            isEdit = true;
        }
        else
        {
            isEdit = false;
        }
    }

    private async void frmKadrovskaDjelatnikVoziloDozvolaAddEdit_Shown(object sender, EventArgs e)
    {
        // With no write right or in read-only mode, Confirm is disabled here and confirm-and-new
        // stays disabled below.
        userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel,
            "XKD001");
        if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
        {
            mxbtnConfirm.Enabled = false;
        }

        // The editors are filled only when this awaited call returns true; otherwise they keep
        // their designer state.
        if (await editHandler.GetDozvolaVoziloTip(mxlueTipDozvole, -1, isEdit))
        {
            if (selDozvola != null)
            {
                isEdit = true;
                mxdtpDatumVrijediOd.EditValue = selDozvola.VrijediOd;
                mxdtpDatumVrijediDo.EditValue = selDozvola.VrijediDo;
                // The null fallbacks make a null column show as empty text instead of throwing on
                // Trim.
                mxtbKategorijaNaziv.Text = selDozvola.Kategorija?.Trim() ?? string.Empty;
                mxmemoNapomena.Text = selDozvola.Napomena?.Trim() ?? string.Empty;
                // Runs after the awaited handler call that received the lookup, so the id is set
                // once that call has finished.
                mxlueTipDozvole.EditValue = selDozvola.DozvolaVoziloTip_Id;
                mxtsAktivna.IsOn = selDozvola.IsAktivan ? true : false;
            }
            else
            {
                //dodaj
                isEdit = false;
                mxtsAktivna.IsOn = true;
                mxdtpDatumVrijediOd.EditValue = null;
                mxdtpDatumVrijediDo.EditValue = null;
                mxlueTipDozvole.EditValue = null;

                // The type lookup has TabIndex 0, so a new entry starts there.
                mxlueTipDozvole.Focus();
            }
        }
        // Save-and-new is allowed only when adding. The designer disables it, and it is enabled
        // here only after the rights check. It stays disabled without write rights.
        mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
    }

    private void frmKadrovskaDjelatnikVoziloDozvolaAddEdit_KeyDown(object sender, KeyEventArgs e)
    {
        // Ctrl+Enter calls SaveData(true), even while editing, but only with write rights.
        // KeyPreview lets the form see the key before the focused editor does.
        if (e.KeyData == (Keys.Control | Keys.Enter) && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode)
        {
            this.SaveData(true);
        }
    }

    /// <summary>
    /// Runs only in edit mode and is keyed by the employee id, not the record id.
    /// </summary>
    private async void frmKadrovskaDjelatnikVoziloDozvolaAddEdit_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (isEdit)
        {
            await lockHandler.KadrovskaLockManager(selDozvola.KadDjelatnik_Id, LockActionEnum.Unlock);
        }
    }

    /// <summary>
    /// Restores the add-mode defaults with the active toggle on, so save-and-new starts a fresh
    /// entry with the type lookup focused.
    /// </summary>
    private void ClearControls()
    {
        mxdtpDatumVrijediOd.EditValue = null;
        mxdtpDatumVrijediDo.EditValue = null;
        mxtbKategorijaNaziv.Text = string.Empty;
        mxmemoNapomena.Text = string.Empty;
        mxtsAktivna.IsOn = true;
        mxlueTipDozvole.EditValue = null;
        mxlueTipDozvole.Focus();
    }

    /// <summary>
    /// Returns an empty string when the input is valid; otherwise it returns a heading, a newline
    /// and one line per failed rule. SaveData compares the result with string.Empty.
    /// </summary>
    private String ValidateData()
    {
        StringBuilder errors = new StringBuilder();

        // The text is trimmed first, so a category made only of spaces counts as missing.
        if (string.IsNullOrEmpty(mxtbKategorijaNaziv.Text.Trim()))
        {
            errors.AppendLine(AppStringValidations.generalCategoryNeeded);
        }

        if (mxlueTipDozvole.EditValue == null)
        {
            errors.AppendLine(AppStringValidations.driverLicenceTypeNeeded);
        }

        // The duplicate query runs only when a type is chosen, since the type id is part of the
        // match.
        if (mxlueTipDozvole.EditValue != null)
        {
           
            using (ZalnotecDataContext vDb = new())
            {
                int count = 0;
                if (!isEdit)
                {
                    // The duplicate check ignores case and surrounding spaces and is limited
                    // to this employee. For example, " b " with type 3 clashes with an existing
                    // "B" of type 3 on this employee's record.
                    count = vDb.KadDjelatnikVoziloDozvola.Count(x => x.Kategorija.Trim().ToUpper() == mxtbKategorijaNaziv.Text.Trim().ToUpper() && x.DozvolaVoziloTip_Id == Convert.ToInt32(mxlueTipDozvole.EditValue) && x.KadDjelatnik_Id == kadDjelatnikId);
                }
                else
                {
                    // Excludes the record itself by Id, so saving record 7 with its own "B" and
                    // type 3 unchanged gives a count of 0.
                    count = vDb.KadDjelatnikVoziloDozvola.Count(x => x.Kategorija.Trim().ToUpper() == mxtbKategorijaNaziv.Text.Trim().ToUpper() && x.DozvolaVoziloTip_Id == Convert.ToInt32(mxlueTipDozvole.EditValue) && x.Id != selDozvola.Id && x.KadDjelatnik_Id == selDozvola.KadDjelatnik_Id);
                }

                if (count > 0)
                {
                    errors.AppendLine(AppStringValidations.driverLicenceDuplicatedData);
                }
            }
        }

        if (errors.ToString().Length > 0)
        {
            return AppStringValidations.generalFixErrorMessage + Environment.NewLine + errors;
        }

        return string.Empty;
    }

    /// <summary>
    /// isSaveAndNew matters only in add mode; an edit always closes the form after saving.
    /// </summary>
    private void SaveData(bool isSaveAndNew)
    {
        var errors = ValidateData();
        if (errors != string.Empty)
        {
            XtraMessageBox.Show(LookAndFeel, this, 
                                errors, 
                                AppStringValidations.generalValidation,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            // Nothing is written and the form stays open so the user can correct the input.
            return;
        }

        if (!isEdit)
        {
            KadDjelatnikVoziloDozvola dozvola = new KadDjelatnikVoziloDozvola();
           
         

            using (ZalnotecDataContext vDb = new())
            {
                // An empty date editor stores null; any other value goes through
                // Convert.ToDateTime.
                dozvola.VrijediOd = mxdtpDatumVrijediOd.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumVrijediOd.EditValue);
                dozvola.VrijediDo = mxdtpDatumVrijediDo.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumVrijediDo.EditValue);
                dozvola.Kategorija = mxtbKategorijaNaziv.Text.Trim();
                dozvola.Napomena = mxmemoNapomena.Text.Trim();
                dozvola.DozvolaVoziloTip_Id = Convert.ToInt32(mxlueTipDozvole.EditValue);
                dozvola.IsAktivan = mxtsAktivna.IsOn;
                // New rows always take the employee id from the constructor.
                dozvola.KadDjelatnik_Id = kadDjelatnikId;

                vDb.KadDjelatnikVoziloDozvola.Add(dozvola);
                vDb.SaveChanges();
            }
            // Listeners get the saved entity only after SaveChanges has succeeded.
            OnDataUpdatedVoziloDozvola(dozvola);
            if (isSaveAndNew)
            {
                // The form stays in add mode with cleared editors for the next entry.
                ClearControls();
            }
            else
            {
                this.Close();
            }

        }
        else
        {
            KadDjelatnikVoziloDozvola dozvola = new KadDjelatnikVoziloDozvola();
            using (ZalnotecDataContext vDb = new())
            {
                // The row is reloaded by id and then changed in the same context, so SaveChanges
                // writes these edits. If the row is missing, an error is shown, nothing is saved
                // and the form stays open.
                dozvola = vDb.KadDjelatnikVoziloDozvola.Where(x => x.Id == selDozvola.Id).FirstOrDefault();
                if (dozvola == null)
                {
                    XtraMessageBox.Show(LookAndFeel, this, 
                                        Localization.AppStringGlobal.databaseSaveError, 
                                        Localization.AppStringGlobal.generalErrorTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return;
                }
                dozvola.VrijediOd = mxdtpDatumVrijediOd.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumVrijediOd.EditValue);
                dozvola.VrijediDo = mxdtpDatumVrijediDo.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumVrijediDo.EditValue);
                dozvola.Kategorija = mxtbKategorijaNaziv.Text.Trim();
                dozvola.Napomena = mxmemoNapomena.Text.Trim();
                dozvola.DozvolaVoziloTip_Id = Convert.ToInt32(mxlueTipDozvole.EditValue);
                dozvola.IsAktivan = mxtsAktivna.IsOn;

                vDb.SaveChanges();
            }

            OnDataUpdatedVoziloDozvola(dozvola);
            this.Close();
        }
    }

    private void mxbtnConfirm_Click(object sender, EventArgs e)
    {
        SaveData(false);
    }

    private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
    {
        SaveData(true);
    }

    private void mxbtnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// A cleared date is saved as null and shows the designer's "---" null text.
    /// </summary>
    private void mxbtnClearVrijediOd_Click(object sender, EventArgs e)
    {
        mxdtpDatumVrijediOd.EditValue = null;
        mxdtpDatumVrijediOd.Focus();
    }

    private void mxbtnClearVrijediDo_Click(object sender, EventArgs e)
    {
        mxdtpDatumVrijediDo.EditValue = null;
        mxdtpDatumVrijediDo.Focus();
    }

    private void mxbtnClearTipDozvole_Click(object sender, EventArgs e)
    {
        // With no type chosen, ValidateData will report the missing type on save.
        mxlueTipDozvole.EditValue = null;
    }

    private void mxbtnAddTipDozvole_Click(object sender, EventArgs e)
    {
        // A null argument opens the type form for a new entry; its update event reloads this
        // form's lookup.
        frmDozvolaVoziloTipAddEdit voziloTipAddEdit = new frmDozvolaVoziloTipAddEdit(null);
        voziloTipAddEdit.DataUpdatedDozvolaVoziloTip += voziloTipAddEdit_DataUpdatedDozvolaVoziloTip;
        // Show the form
        voziloTipAddEdit.ShowDialog();
    }

    private void mxbtnTipDozvoles_Click(object sender, EventArgs e)
    {
        // The selection event from the type list goes to the same reload handler as the add form.
        frmDozvolaVoziloTip voziloTip = new frmDozvolaVoziloTip(false, true);
        voziloTip.DataSelectedDozvolaVoziloTip += voziloTipAddEdit_DataUpdatedDozvolaVoziloTip;
        voziloTip.ShowDialog();
    }

    private async void voziloTipAddEdit_DataUpdatedDozvolaVoziloTip(object? sender, DozvolaVoziloTip e)
    {
        // Passes the received type's id where Shown passed -1, together with the current edit
        // flag.
        await editHandler.GetDozvolaVoziloTip(mxlueTipDozvole, e.Id, isEdit);
    }

    private void OnDataUpdatedVoziloDozvola(KadDjelatnikVoziloDozvola mDozvola)
    {
        // Raised after both insert and update, with the saved entity as the argument.
        DataUpdatedVoziloDozvola?.Invoke(this, mDozvola);
    }

    public event EventHandler<KadDjelatnikVoziloDozvola?>? DataUpdatedVoziloDozvola;
}
