/*
 * Adds or edits one cost-type record with a name, an active flag and a primary flag, stored
 * through ZalnotecDataContext. The constructor takes the record to edit or null, and the Shown
 * handler uses that value to pick add or edit mode, load the toggles and apply write rights. The
 * buttons and Ctrl+Enter all lead into SaveData, which validates the name, enforces the
 * primary-flag rules against the database, saves, and raises DataUpdatedProtokolVrsteTroska so a
 * listener can refresh. After a save the form closes, or in add mode with save-and-new it clears
 * itself for another entry.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmVrsteTroskaAddEdit : XtraForm
    {
        /// <summary>
        /// Set only in the Shown handler; SaveData reads it to choose between inserting a new row
        /// and updating the row whose Id matches selProtokolVrsteTroska.
        /// </summary>
        private bool isEdit;
        private UserRights userRights = new UserRights();
        private UserRights userRightsFinancial = new UserRights();

        /// <summary>
        /// Raised once per successful save with the inserted or updated entity, after the context
        /// that loaded it has been disposed.
        /// </summary>
        public event EventHandler<ProtokolVrsteTroska> DataUpdatedProtokolVrsteTroska;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProtokolVrsteTroska selProtokolVrsteTroska { get; set; }

        public frmVrsteTroskaAddEdit(ProtokolVrsteTroska protokolVrsteTroska)
        {
            InitializeComponent();
            this.selProtokolVrsteTroska = protokolVrsteTroska;
        }
        
        #region "Events Data"
        private void frmVrsteTroskaAddEdit_Shown(object sender, EventArgs e)
        {
            // Only the plain confirm button is disabled here, so SaveData repeats the same check
            // to stop the save-and-new button and Ctrl+Enter.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (selProtokolVrsteTroska != null)
            {
                isEdit = true;
                mxtbNaziv.Text = selProtokolVrsteTroska.Naziv;
                mxtsAktivan.IsOn = (selProtokolVrsteTroska.Aktivan ? true : false);
                mxtsOsnovno.IsOn = (selProtokolVrsteTroska.Osnovni ? true : false);
            }
            else
            {
                isEdit = false;
                mxtsAktivan.IsOn = true;
                mxtsOsnovno.IsOn = false;
            }

            // Save-and-new is offered only when adding; in edit mode Ctrl+Enter still reaches
            // SaveData, but the edit branch ignores the flag and closes.
            mxbtnConfirmAndNew.Enabled = !isEdit;
        }

        private void frmVrsteTroskaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Ctrl+Enter before the focused control does; plain
            // Enter goes to AcceptButton and Esc to CancelButton.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(true);
            }
        }
        #endregion

        #region "Private Methods"

        /// <summary>
        /// Metoda koja čisti kontrole
        /// </summary>
        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtsAktivan.IsOn = true;
            mxtsOsnovno.IsOn = false;
        }

        /// <summary>
        /// Validacija
        /// </summary>
        /// <returns>Poruka o greški</returns>
        private string ValidateData()
        {
            // Returns an empty string when valid, otherwise the fix-errors header followed by one
            // line per problem; for example, an empty name yields the header, a newline, then the
            // name-needed message. Callers compare the result with string.Empty.
            System.Text.StringBuilder validationString = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(mxtbNaziv.Text))
            {
                validationString.AppendLine(AppStringValidations.generalNameNeeded);
            }
            if (validationString.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + validationString.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Spašava podatke i svojstva.
        /// </summary>
        /// <param name="isSaveAndNew">Pređi u novi unos nakon spašavanja</param>
        private void SaveData(bool isSaveAndNew)
        {
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                return;
            }

            // Validacija podataka
            string validationString = ValidateData();
            if (validationString != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, validationString, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (isEdit == false)
            {
                ProtokolVrsteTroska protokolVrsteTroska = new ProtokolVrsteTroska();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The first record in an empty table is forced to be active and primary
                    // whatever the toggles say, so the table starts with a primary entry.
                    if (context.ProtokolVrsteTroska.Count() == 0)
                    {
                        protokolVrsteTroska.Aktivan = true;
                        protokolVrsteTroska.Osnovni = true;
                    }
                    else
                    {
                        // A primary record must be active; in add mode this is checked only when
                        // the table already has rows.
                        if (mxtsAktivan.IsOn == false && mxtsOsnovno.IsOn == true)
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.jedinicaMjerePrimaryMustBeActive, Zalnotec.Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Keeps at most one primary row: every existing row is cleared, and that
                        // change is committed in its own SaveChanges before the new row is added.
                        if (mxtsOsnovno.IsOn)
                        {
                            context.ProtokolVrsteTroska.ToList().ForEach(x => x.Osnovni = false);
                            context.SaveChanges();
                        }

                        protokolVrsteTroska.Aktivan = mxtsAktivan.IsOn;
                        protokolVrsteTroska.Osnovni = mxtsOsnovno.IsOn;
                    }

                    protokolVrsteTroska.Naziv = mxtbNaziv.Text.Trim();
                    context.ProtokolVrsteTroska.Add(protokolVrsteTroska);
                    context.SaveChanges();
                }

                OnDataUpdatedProtokolVrsteTroska(protokolVrsteTroska);

                if (isSaveAndNew == true)
                {
                    ClearControls();
                    mxtbNaziv.Focus();
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                ProtokolVrsteTroska protokolVrsteTroska = new ProtokolVrsteTroska();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // Reloads the row by Id in this context so the assignments below are tracked;
                    // null means the row is no longer in the database.
                    protokolVrsteTroska = context.ProtokolVrsteTroska.Where(x => x.Id == selProtokolVrsteTroska.Id).FirstOrDefault();
                    if (protokolVrsteTroska == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (mxtsAktivan.IsOn == false && mxtsOsnovno.IsOn == true)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.jedinicaMjerePrimaryMustBeActive, Zalnotec.Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Uses the Osnovni value of the passed-in object, not the reloaded row;
                    // switching primary off is refused when no other row is primary, so this form
                    // does not leave the table without a primary entry.
                    if ((selProtokolVrsteTroska.Osnovni) && (!mxtsOsnovno.IsOn))
                    {
                        if (context.ProtokolVrsteTroska.Any(x => x.Osnovni == true && x.Id != selProtokolVrsteTroska.Id) == false)
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.jedinicaMjerePrimaryMustBeDeactivated, Zalnotec.Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // The cleared set includes the row being edited, which is the same tracked
                    // entity, so the assignments below set its flag again before the final save.
                    if (mxtsOsnovno.IsOn)
                    {
                        context.ProtokolVrsteTroska.ToList().ForEach(x => x.Osnovni = false);
                        context.SaveChanges();
                    }

                    protokolVrsteTroska.Naziv = mxtbNaziv.Text.Trim();
                    protokolVrsteTroska.Aktivan = mxtsAktivan.IsOn;
                    protokolVrsteTroska.Osnovni = mxtsOsnovno.IsOn;
                    // Spasavanje promjena.
                    context.SaveChanges();
                }

                // In edit mode the form closes after saving, whatever isSaveAndNew was.
                OnDataUpdatedProtokolVrsteTroska(protokolVrsteTroska);
                this.Close();
            }
        }
        #endregion

        #region "User Events"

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
        #endregion

        #region "Call (Raising) Events by this class"

        /// <summary>
        /// With no subscribers the invoke is skipped and the save still completes.
        /// </summary>
        private void OnDataUpdatedProtokolVrsteTroska(ProtokolVrsteTroska mProtokolVrsteTroska)
        {
            DataUpdatedProtokolVrsteTroska?.Invoke(this, mProtokolVrsteTroska);
        }

        #endregion
    }
}
