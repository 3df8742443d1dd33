/*
 * Dialog that adds or edits one contract-type row. When shown, it looks up the user's rights and
 * fills the controls from the passed record, or from defaults when none was passed. Confirm,
 * Confirm-and-new and Ctrl+Enter all call SaveData. SaveData validates against the database,
 * inserts or updates the row in a short-lived data context, and raises
 * DataUpdatedDjelatnikUgovorTip with the saved entity. The isEdit flag and rights set in Shown
 * steer both validation and saving, so Shown must run before any save.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Text;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords;

public partial class frmKadrovskaDjelatnikUgovorTipAddEdit : XtraForm
{
    /// <summary>
    /// Replaced in the Shown handler by the rights returned for code XMR001; SaveData and the
    /// Confirm-and-new button state read it.
    /// </summary>
    private UserRights userRights = new UserRights();
    /// <summary>
    /// True when a record was passed in; it selects update over insert and makes the duplicate and
    /// active-contract checks skip the record's own Id.
    /// </summary>
    private bool isEdit;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public KadDjelatnikUgovorTip? selDjelatnikUgovorTip { get; set; }

    /// <summary>
    /// Raised after each successful insert or update with the saved entity, also on Confirm-and-new
    /// where the form stays open.
    /// </summary>
    public event EventHandler<KadDjelatnikUgovorTip>? DataUpdatedDjelatnikUgovorTip;

    public frmKadrovskaDjelatnikUgovorTipAddEdit(KadDjelatnikUgovorTip? djelatnikUgovorTip)
    {
        InitializeComponent();
        // Null means add mode; the mode is decided in the Shown handler, not here.
        selDjelatnikUgovorTip = djelatnikUgovorTip;
    }

    private void frmKadrovskaDjelatnikUgovorTipAddEdit_Shown(object sender, EventArgs e)
    {
        userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");

        // Only Confirm is disabled here; Ctrl+Enter still reaches SaveData, which repeats this
        // check and returns without a message.
        if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
        {
            mxbtnConfirm.Enabled = false;
        }

        if (selDjelatnikUgovorTip != null)
        {
            isEdit = true;
            mxtbOznaka.Text = selDjelatnikUgovorTip.Naziv?.Trim() ?? string.Empty;
            mxmemoNapomena.Text = selDjelatnikUgovorTip.Napomena?.Trim() ?? string.Empty;
            mxtsAktivna.IsOn = selDjelatnikUgovorTip.IsAktivan;
            mxtsTipDokumenta.IsOn = selDjelatnikUgovorTip.IsUgovor;
        }
        else
        {
            isEdit = false;
            mxtsAktivna.IsOn = true;
            mxtsTipDokumenta.IsOn = false;
        }

        // Editing always closes after saving, so save-and-new is offered only when adding and
        // writing is permitted.
        mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        mxtbOznaka.Focus();
    }

    private void frmKadrovskaDjelatnikUgovorTipAddEdit_KeyDown(object sender, KeyEventArgs e)
    {
        // Ctrl+Enter acts as save-and-new; in edit mode SaveData closes the form regardless.
        if (e.KeyData == (Keys.Control | Keys.Enter))
        {
            SaveData(true);
        }
    }

    /// <summary>
    /// Restores the same defaults the Shown handler uses for a new record.
    /// </summary>
    private void ClearControls()
    {
        mxtbOznaka.Text = string.Empty;
        mxmemoNapomena.Text = string.Empty;
        mxtsTipDokumenta.IsOn = false;
        mxtsAktivna.IsOn = true;
    }

    /// <summary>
    /// Returns an empty string when everything passes, otherwise a header line followed by one line
    /// per failed rule.
    /// </summary>
    private string ValidateData()
    {
        StringBuilder strValidations = new StringBuilder();

        if (string.IsNullOrWhiteSpace(mxtbOznaka.Text))
        {
            strValidations.AppendLine(AppStringValidations.generalNameNeeded);
        }

        using (ZalnotecDataContext context = new ZalnotecDataContext())
        {
            string naziv = mxtbOznaka.Text.Trim();
            bool exists = false;

            if (!string.IsNullOrWhiteSpace(naziv))
            {
                if (!isEdit)
                {
                    // Stored names are trimmed before comparing, so a stored " A " counts as a
                    // duplicate of an entered "A".
                    exists = context.KadDjelatnikUgovorTip.Any(x => x.Naziv.Trim() == naziv);
                }
                else if (selDjelatnikUgovorTip != null)
                {
                    exists = context.KadDjelatnikUgovorTip.Any(x => x.Naziv.Trim() == naziv && x.Id != selDjelatnikUgovorTip.Id);
                }
            }

            if (exists)
            {
                strValidations.AppendLine(AppStringValidations.duplicateNameExists);
            }

            // Runs only when the original record was an active contract and the user turns either
            // switch off. It counts other active contract rows, and zero means this row is the
            // last one.
            if (isEdit && selDjelatnikUgovorTip != null && selDjelatnikUgovorTip.IsAktivan && selDjelatnikUgovorTip.IsUgovor)
            {
                if (!mxtsAktivna.IsOn || !mxtsTipDokumenta.IsOn)
                {
                    var count = context.KadDjelatnikUgovorTip
                        .Where(x => x.IsAktivan == true && x.IsUgovor == true && x.Id != selDjelatnikUgovorTip.Id)
                        .Count();
                    
                    if (count == 0)
                    {
                        strValidations.AppendLine(AppStringValidations.cannotDeactivateLastActiveContract);
                    }
                }
            }

            // Also covers new rows saved as inactive or non-contract. In edit mode the query is
            // repeated without the row's own Id. Example: if row A is the only active contract and
            // A is edited with Aktivna off, both this message and the one above are added.
            if (!mxtsAktivna.IsOn || !mxtsTipDokumenta.IsOn)
            {
                bool hasAnyActiveContract = context.KadDjelatnikUgovorTip
                    .Where(x => x.IsAktivan == true && x.IsUgovor == true)
                    .Any();

                if (isEdit && selDjelatnikUgovorTip != null)
                {
                    hasAnyActiveContract = context.KadDjelatnikUgovorTip
                        .Where(x => x.IsAktivan == true && x.IsUgovor == true && x.Id != selDjelatnikUgovorTip.Id)
                        .Any();
                }

                if (!hasAnyActiveContract)
                {
                    strValidations.AppendLine(AppStringValidations.mustHaveActiveContract);
                }
            }
        }

        if (strValidations.Length > 0)
        {
            return AppStringValidations.generalFixErrorMessage + Environment.NewLine + strValidations.ToString();
        }

        return string.Empty;
    }

    private void SaveData(bool isSaveAndNew)
    {
        // Returns without feedback; the Confirm button was already disabled in Shown.
        if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
        {
            return;
        }

        string strErrors = ValidateData();
        if (strErrors != string.Empty)
        {
            XtraMessageBox.Show(this.LookAndFeel, this, strErrors, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        if (!isEdit)
        {
            var newDjelatnikUgovorTip = new KadDjelatnikUgovorTip();
            // The entity is filled from the trimmed control values and saved in its own context
            // before the event is raised.
            using (ZalnotecDataContext context = new ZalnotecDataContext())
            {
                newDjelatnikUgovorTip.Naziv = mxtbOznaka.Text.Trim();
                newDjelatnikUgovorTip.Napomena = mxmemoNapomena.Text?.Trim();
                newDjelatnikUgovorTip.IsAktivan = mxtsAktivna.IsOn;
                newDjelatnikUgovorTip.IsUgovor = mxtsTipDokumenta.IsOn;
                context.KadDjelatnikUgovorTip.Add(newDjelatnikUgovorTip);
                context.SaveChanges();
            }

            OnDataUpdatedDjelatnikUgovorTip(newDjelatnikUgovorTip);

            // Save-and-new keeps the form open, so the cleared controls stay in add mode for the
            // next entry.
            if (isSaveAndNew)
            {
                ClearControls();
                mxtbOznaka.Focus();
            }
            else
            {
                this.Close();
            }
        }
        else
        {
            KadDjelatnikUgovorTip editedDjelatnikUgovorTip = new KadDjelatnikUgovorTip();
            using (ZalnotecDataContext context = new ZalnotecDataContext())
            {
                // The row is reloaded by Id and the passed-in object is left unchanged. If the row
                // no longer exists, an error is shown and the form stays open.
                editedDjelatnikUgovorTip = context.KadDjelatnikUgovorTip.Where(x => x.Id == selDjelatnikUgovorTip!.Id).FirstOrDefault();
                if (editedDjelatnikUgovorTip == null)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                editedDjelatnikUgovorTip.Naziv = mxtbOznaka.Text.Trim();
                editedDjelatnikUgovorTip.Napomena = mxmemoNapomena.Text?.Trim();
                editedDjelatnikUgovorTip.IsAktivan = mxtsAktivna.IsOn;
                editedDjelatnikUgovorTip.IsUgovor = mxtsTipDokumenta.IsOn;
                context.SaveChanges();
            }
            // Subscribers receive the reloaded entity, not the instance originally passed to the
            // constructor.
            OnDataUpdatedDjelatnikUgovorTip(editedDjelatnikUgovorTip);
            this.Close();
        }
    }

    private void mxbtnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
    {
        SaveData(true);
    }

    private void mxbtnConfirm_Click(object sender, EventArgs e)
    {
        SaveData(false);
    }

    /// <summary>
    /// Does nothing when no handler is attached.
    /// </summary>
    private void OnDataUpdatedDjelatnikUgovorTip(KadDjelatnikUgovorTip mDjelatnikUgovorTip)
    {
        DataUpdatedDjelatnikUgovorTip?.Invoke(this, mDjelatnikUgovorTip);
    }
}
