/*
 * Add/edit dialog for one TekstoviZaglavlje row holding a code and a description. The constructor
 * stores the row passed in, and Shown treats a null row as add mode and a non-null row as edit
 * mode, filling the editors and applying user rights. The Confirm button, the Confirm-and-new
 * button and Ctrl+Enter all go through SaveData. SaveData checks rights, validates through
 * ValidateData, then inserts or updates using its own data context and raises
 * DataUpdatedTekstoviZaglavlje with the saved row. In add mode the form can stay open with cleared
 * fields; a successful edit always closes it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using DevExpress.XtraEditors;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmTekstoviAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only through OnDataUpdatedTekstoviZaglavlje, after SaveChanges has succeeded,
        /// with the inserted or updated entity.
        /// </summary>
        public event EventHandler<TekstoviZaglavlje> DataUpdatedTekstoviZaglavlje;

        /// <summary>
        /// Hidden, so the designer never serializes this row into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TekstoviZaglavlje selTekstoviZaglavlje { get; set; }

        /// <summary>
        /// Holds default rights until Shown replaces it; SaveData reads it again before every save.
        /// </summary>
        private Zalnotec.Models.Custom.BelveRen.UserRights userRights = new Zalnotec.Models.Custom.BelveRen.UserRights();
        /// <summary>
        /// Set in Shown; ValidateData and SaveData both branch on it.
        /// </summary>
        private bool isEdit = false;

        #region [Constr / shown / keydown]
        public frmTekstoviAddEdit(TekstoviZaglavlje tekstoviZaglavlja)
        {
            InitializeComponent();
            selTekstoviZaglavlje = tekstoviZaglavlja;
        }
        private void frmTekstoviAddEdit_Shown(object sender, EventArgs e)
        {
            // Only the Confirm button is disabled here. Confirm-and-new and Ctrl+Enter still reach
            // SaveData, which repeats this check and returns without a message.
            userRights = Zalnotec.Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Zalnotec.Settings.Global.GlobalSettings.currentUserRightsLevel, "XMK001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (selTekstoviZaglavlje != null)
            {
                isEdit = true;

                // A null stored value becomes an empty editor; stored padding is trimmed off.
                mxtbKod.Text = selTekstoviZaglavlje.KodTeksta?.Trim() ?? string.Empty;            
                mxmeOpis.EditValue = selTekstoviZaglavlje.Opis?.Trim() ?? string.Empty;
            }
            else
            {
                isEdit = false;
            }

            // Save-and-new is offered only when adding. In edit mode Ctrl+Enter still passes
            // isSaveAndNew, but the edit branch ignores it and closes.
            mxbtnConfirmAndNew.Enabled = !isEdit ? true : false;
        }
        private void frmTekstoviAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets the form see Ctrl+Enter before the focused
            // editor does. Plain Enter goes to the AcceptButton.
            if (e.KeyData == (Keys.Enter | Keys.Control))
            {
                SaveData(isSaveAndNew: true);
            }

        }
        #endregion

        #region [Validation methods]
        /// <summary>
        /// Returns string.Empty when the input is valid, otherwise a header followed by one line
        /// per error. Both checks always run, so an empty code still queries the database.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sbError = new StringBuilder();

            if (string.IsNullOrEmpty(mxtbKod.Text.Trim()))
            {
                sbError.AppendLine(AppStringValidations.generalCodeTextNeeded);
            }


            using (ZalnotecDataContext context = new ZalnotecDataContext())
            {
                bool rowExist = false;
                if (isEdit)
                {
                    // The comparison ignores case and surrounding spaces. Rows whose code equals
                    // the original code are excluded, so editing "ABC" to "abc " is not a
                    // duplicate: the stored "ABC" is skipped.
                    rowExist = context.TekstoviZaglavlje.Count(x => x.KodTeksta.ToUpper().Trim() == mxtbKod.Text.ToUpper().Trim() && x.KodTeksta != selTekstoviZaglavlje.KodTeksta) > 0;
                }
                else
                {
                    rowExist = context.TekstoviZaglavlje.Count(x => x.KodTeksta.ToUpper().Trim() == mxtbKod.Text.ToUpper().Trim()) > 0;
                }

                if (rowExist)
                {
                    sbError.AppendLine(AppStringValidations.codeTextAlreadyExist);
                }
            }

            string errorText = sbError.ToString();
            if (errorText.Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + errorText;
            }
            else
            {
                return string.Empty;
            }
        }


        private void ClearControls()
        {
            mxtbKod.Text = string.Empty;
            mxmeOpis.EditValue = string.Empty;
        }
        #endregion

        #region [Save button: Confirm - save, cancel - close]
        /// <summary>
        /// isSaveAndNew only changes behaviour in add mode.
        /// </summary>
        private void SaveData(bool isSaveAndNew = false)
        {
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                return;
            }

            string dataValidationError = ValidateData();
            // This check works because ValidateData returns exactly string.Empty on success.
            if (dataValidationError != string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel,
                                                           this,
                                                           dataValidationError,
                                                           AppStringValidations.generalValidation,
                                                           MessageBoxButtons.OK,
                                                           MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                TekstoviZaglavlje addRow = new TekstoviZaglavlje();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    addRow.KodTeksta = mxtbKod.Text.Trim();
                    // The designer caps the code at 50 characters and the description at 255, so
                    // the trimmed text fits those limits.
                    addRow.Opis = mxmeOpis.Text.Trim();
                    context.TekstoviZaglavlje.Add(addRow);
                    context.SaveChanges();
                }
                // Raised after the context is disposed, so handlers get a detached entity with its
                // saved values.
                OnDataUpdatedTekstoviZaglavlje(addRow);
                if (isSaveAndNew)
                {
                    // isEdit stays false, so the next save inserts another row.
                    ClearControls();
                    mxtbKod.Focus();
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                TekstoviZaglavlje updateRow = new TekstoviZaglavlje();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The row is loaded by Id into this context so that setting its properties and
                    // calling SaveChanges writes them. It is null if the row was deleted
                    // meanwhile; the error is then shown and the form stays open.
                    updateRow = context.TekstoviZaglavlje.Where(x => x.Id == selTekstoviZaglavlje.Id).FirstOrDefault();
                    if (updateRow == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel,
                                                                   this,
                                                                   Localization.AppStringGlobal.databaseSaveError,
                                                                   Localization.AppStringGlobal.generalErrorTitle,
                                                                   MessageBoxButtons.OK,
                                                                   MessageBoxIcon.Error);
                        return;
                    }
                    updateRow.KodTeksta = mxtbKod.Text.Trim();
                    updateRow.Opis = mxmeOpis.Text.Trim();
                    context.SaveChanges();
                }

                OnDataUpdatedTekstoviZaglavlje(updateRow);
                this.Close();

               
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: true);
        }
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region [Implicit Event Handlers]
        private void OnDataUpdatedTekstoviZaglavlje(TekstoviZaglavlje mTekstoviZaglavlje)
        {
            DataUpdatedTekstoviZaglavlje?.Invoke(this, mTekstoviZaglavlje);
        }
        #endregion

    }
}
