/*
 * Creates or edits one KadDjelatnikTip row through three inputs: Naziv, Oznaka and an active
 * switch. A null constructor argument means add mode and an object means edit mode. The mode is
 * stored in isEdit by the Shown handler, which also fills the controls and applies write rights,
 * so the save logic depends on Shown having run. Both confirm buttons call SaveData. SaveData runs
 * ValidateData, which checks required fields and a duplicate Oznaka in a fresh
 * ZalnotecDataContext, then inserts a new row or reloads and updates the existing one. It then
 * raises DataUpdatedDjelatnikTip with the saved entity.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikTipAddEdit : XtraForm
    {
        /// <summary>
        /// Raised after each successful save. Subscribers receive the entity from the save context,
        /// not selDjelatnikTip.
        /// </summary>
        public event EventHandler<KadDjelatnikTip> DataUpdatedDjelatnikTip;
        /// <summary>
        /// Set only in the Shown handler. ValidateData and SaveData branch on it, so it stays false
        /// until the form has been shown.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Passing null opens the form in add mode. Passing an object edits that row, which
        /// SaveData later finds again by its Id.
        /// </summary>
        public frmKadrovskaDjelatnikTipAddEdit(KadDjelatnikTip djelatnikTip)
        {
            InitializeComponent();
            this.selDjelatnikTip = djelatnikTip;

        }

        /// <summary>
        /// Hidden from designer serialization so the form designer does not try to persist this
        /// runtime entity.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikTip selDjelatnikTip { get; set; }
        private UserRights userRights = new UserRights();

        private void frmKadrovskaDjelatnikTipAddEdit_Shown(object sender, EventArgs e)
        {
            // When writing is not allowed or the program is read-only, only the Confirm button is
            // disabled here; the inputs stay editable.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (selDjelatnikTip != null)
            {
                isEdit = true;
                mxtbNaziv.Text = selDjelatnikTip.Naziv?.Trim()?? string.Empty;
                mxtbOznaka.Text = selDjelatnikTip.Oznaka?.Trim()?? string.Empty;
                mxtsAktivna.IsOn = selDjelatnikTip.IsAktivan ? true : false;
                // For system types the Oznaka cannot be changed. For the system type whose Oznaka
                // is "D", the active switch is locked as well.
                if (selDjelatnikTip.IsSystemTip)
                {
                    mxtbOznaka.Enabled = false;
                    if (selDjelatnikTip.Oznaka == "D")
                        mxtsAktivna.Enabled = false;
                }
            }
            else
            {
                isEdit = false;
                // New records start with the active switch on.
                mxtsAktivna.IsOn = true;
            }
          
            mxbtnConfirmAndNew.Enabled = !isEdit;
            // This later assignment wins, so Confirm and New ends up disabled in both modes.
            mxbtnConfirmAndNew.Enabled = false;
        }

        private void frmKadrovskaDjelatnikTipAddEdit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Returns the inputs to the same state as a new record. It is used after a save-and-new,
        /// and isEdit stays false.
        /// </summary>
        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtbOznaka.Text = string.Empty;
            mxtsAktivna.IsOn = true;

        }
       
        /// <summary>
        /// Returns an empty string when every check passes. Otherwise it returns the general
        /// fix-errors header followed by one line per failed check, and SaveData treats any
        /// non-empty result as failure. Example: a blank Naziv together with an Oznaka already in
        /// the table gives the header plus two lines.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sbValidacija = new StringBuilder();

            //**************** nakon provjere dodajem bitnu Validaciju za sve podatke ***************************************
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                sbValidacija.AppendLine(AppStringValidations.generalNameNeeded);
            }
            if (string.IsNullOrEmpty(mxtbOznaka.Text.Trim()))
            {
                sbValidacija.AppendLine(AppStringValidations.generalOznakaNeeded);
            }
           
            if (!isEdit)
            {
                //Ovdje dodajem pretragu da li ista šifra već postoji, jer se kod update rada dešava da uvjek vraća positive
                int count = 0;
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    count = context.KadDjelatnikTip.Where(x => x.Oznaka.Trim() == mxtbOznaka.Text.Trim()).Count();
                }
                if (count > 0)
                {
                    sbValidacija.AppendLine(AppStringValidations.duplicateGeneralOznaka);
                }

            }
            else
            {
                int count = 0;
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // Rows whose trimmed Oznaka equals the record's original Oznaka are excluded,
                    // so saving with an unchanged code passes. Example: keeping "AB" gives a count
                    // of 0, but changing it to "CD" while another row has "CD" gives a count of 1.
                    count = context.KadDjelatnikTip.Where(x => x.Oznaka.Trim() == mxtbOznaka.Text.Trim() && x.Oznaka.Trim() != selDjelatnikTip.Oznaka.Trim()).Count();
                }
                if (count > 0)
                {
                    sbValidacija.AppendLine(AppStringValidations.duplicateGeneralOznaka);
                }
            }
            //**********************************************************************************************************

            if (sbValidacija.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sbValidacija.ToString();
            }
            else
            {
                return string.Empty;
            }
        }
        private void SaveData(bool isSaveAndNew)
        {

            // Nothing is written to the database unless validation returns an empty string.
            string message = ValidateData();
            if (message != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, message, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //----------------------------------------------------------------------
            if (isEdit == false)
            {
                KadDjelatnikTip newDjelatnikTip = new KadDjelatnikTip();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    newDjelatnikTip.Naziv = mxtbNaziv.Text.Trim();
                    newDjelatnikTip.Oznaka = mxtbOznaka.Text.Trim();
                    newDjelatnikTip.IsAktivan = mxtsAktivna.IsOn;
                    // Records created through this form are never system types.
                    newDjelatnikTip.IsSystemTip = false;
                    context.KadDjelatnikTip.Add(newDjelatnikTip);
                    context.SaveChanges();
                }

                // Raised after the context is disposed, with the entity that SaveChanges has just
                // inserted.
                OnDataUpdatedDjelatnikTip(newDjelatnikTip);
                if (isSaveAndNew == true)
                {
                    // In save-and-new the form stays in add mode with cleared inputs, ready for
                    // the next record.
                    ClearControls();
                    mxtbNaziv.Focus();
                }
                else
                {
                    this.Close();
                }
            }
            //----------------------------------------------------------------
            else
            {
                KadDjelatnikTip editDjelatnikTip = new KadDjelatnikTip();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The row is reloaded by Id in a fresh context, so only the three edited
                    // fields change and the passed-in object is not modified. If the row was
                    // deleted meanwhile, FirstOrDefault returns null and the save stops with a message.
                    editDjelatnikTip = context.KadDjelatnikTip.Where(x => x.Id == selDjelatnikTip.Id).FirstOrDefault();
                    if (editDjelatnikTip == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    editDjelatnikTip.Naziv = mxtbNaziv.Text.Trim();
                    editDjelatnikTip.Oznaka = mxtbOznaka.Text.Trim();
                    editDjelatnikTip.IsAktivan = mxtsAktivna.IsOn;
                    context.SaveChanges();
                }
                // In edit mode the form always closes after raising the event; there is no
                // save-and-new path here.
                OnDataUpdatedDjelatnikTip(editDjelatnikTip);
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
        private void OnDataUpdatedDjelatnikTip(KadDjelatnikTip mDjelatnikTip)
        {
            // The null-conditional invoke lets saving work when no one has subscribed.
            DataUpdatedDjelatnikTip?.Invoke(this, mDjelatnikTip);
        }
    }
}
