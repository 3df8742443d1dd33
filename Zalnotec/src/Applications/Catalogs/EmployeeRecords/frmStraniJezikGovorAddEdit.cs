/*
 * Adds or edits one StraniJezikGovor row. The constructor sets isEdit from whether a record was
 * passed in, and the Shown handler checks user rights and fills the controls. Confirm,
 * Confirm-and-new and Ctrl+Enter all go through SaveData. SaveData runs ValidateData, which
 * includes a database check for a duplicate Oznaka/Naziv pair, then inserts or updates through its
 * own ZalnotecDataContext. After a successful save it raises DataUpdatedStraniJezikGovor, then
 * either clears the form for another entry or closes it.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Linq;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmStraniJezikGovorAddEdit : XtraForm
    {
        /// <summary>
        /// Raised once after each successful insert or update, carrying the entity object that was
        /// just saved.
        /// </summary>
        public event EventHandler<StraniJezikGovor> DataUpdatedStraniJezikGovor;
        /// <summary>
        /// Hidden keeps the designer from serializing this runtime-only property into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StraniJezikGovor selStraniJezikGovor { get; set; }
        /// <summary>
        /// Chooses the insert or update path in both ValidateData and SaveData; it is derived from
        /// whether selStraniJezikGovor is null.
        /// </summary>
        private bool isEdit = false;
        private UserRights userRights = new UserRights();
        private LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();

        private readonly int? selectedRazinaTipId = null;
        /// <summary>
        /// A null argument means a new record, for which the active toggle starts switched on.
        /// </summary>
        public frmStraniJezikGovorAddEdit(StraniJezikGovor straniJezikGovor)
        {
            InitializeComponent();

            this.selStraniJezikGovor = straniJezikGovor;

            if (this.selStraniJezikGovor != null)
            {
                isEdit = true;
            }
            else
            {
                isEdit = false;
                mxtsAktivan.IsOn = true;
            }
        }

        #region global methods

        /// <summary>
        /// The rights check runs before the controls are filled, and Confirm is disabled on a
        /// missing write right or in read-only mode. Confirm-and-new follows Confirm but is only
        /// offered for new records. For example, editing with write rights leaves Confirm enabled
        /// and Confirm-and-new disabled.
        /// </summary>
        private async void frmStraniJezikGovorAddEdit_Shown(object sender, EventArgs e)
        {
            //check user rights to edit
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            //if user has not right to edit the record, no editing allowed
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (selStraniJezikGovor != null)
            {
                isEdit = true;
                mxtbOznaka.Text = selStraniJezikGovor.Oznaka?.Trim();
                mxtbNaziv.Text = selStraniJezikGovor.Naziv?.Trim();
                // Only Opis falls back to an empty string; the other text fields receive null when
                // the stored value is null.
                mxmemoOpis.Text = selStraniJezikGovor.Opis?.Trim()?? string.Empty;
                mxmemoNapomena.Text = selStraniJezikGovor.Napomena?.Trim();
                mxtsAktivan.IsOn = selStraniJezikGovor.IsAktivan;
            }
            else
            {
                isEdit = false;
            }

            //if it's update record disable save and new button ( because it's allways new )
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        /// <summary>
        /// Gated on Confirm being enabled so the shortcut obeys the rights check. In edit mode
        /// SaveData ignores isSaveAndNew and closes the form anyway.
        /// </summary>
        private void frmStraniJezikGovorAddEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //save and add new with control+enter
            if (e.KeyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter) && mxbtnConfirm.Enabled)
            {
                this.SaveData(isSaveAndNew: true);
            }
        }

        /// <summary>
        /// Resets the form for the next new record, with the active toggle back on as in the
        /// constructor.
        /// </summary>
        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtbOznaka.Text = string.Empty;
            mxmemoOpis.Text = string.Empty;
            mxmemoNapomena.Text = string.Empty;
            mxtsAktivan.IsOn = true;
            mxtbOznaka.Focus();
        }

        /// <summary>
        /// Returns an empty string when the input is valid. Otherwise it returns the general header
        /// followed by one line per failed rule.
        /// </summary>
        private string ValidateData()
        {
            var vMessage = new System.Text.StringBuilder();

            if (String.IsNullOrEmpty(mxtbOznaka.Text.Trim())) vMessage.AppendLine(AppStringValidations.generalOznakaNeeded);

            if (String.IsNullOrEmpty(mxtbNaziv.Text.Trim())) vMessage.AppendLine(AppStringValidations.generalNameNeeded);

            int vCount = 0;
            using (ZalnotecDataContext context = new ZalnotecDataContext())
            {
                // Counts rows whose Oznaka and Naziv both match after upper-casing and trimming,
                // and in edit mode the record's own Id is excluded. For example, with an existing
                // "EN"/"Engleski", entering " en "/"ENGLESKI" counts 1 and is reported as a
                // duplicate. The same Oznaka with a different Naziv passes.
                if (isEdit == false)
                {
                    vCount = context.StraniJezikGovor.Count(x => x.Oznaka.ToUpper().Trim() == mxtbOznaka.Text.ToUpper().Trim() && x.Naziv.ToUpper().Trim()==  mxtbNaziv.Text.ToUpper().Trim());
                }
                else
                {
                    vCount = context.StraniJezikGovor.Count(x =>x.Oznaka.ToUpper().Trim()== mxtbOznaka.Text.ToUpper().Trim() && x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Id != selStraniJezikGovor.Id);
                }
            }
            if (vCount > 0) vMessage.AppendLine(AppStringValidations.foreginLangugueLevelDuplicateError);


            if (vMessage.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + vMessage.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Nothing is written when validation fails; the form stays open with the message shown.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            string validationMessage = ValidateData();
            if (validationMessage != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, validationMessage, AppStringValidations.generalValidation, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //if its new record
            if (!isEdit)
            {
                //declare jezikGovor object
                StraniJezikGovor jezikGovor= new StraniJezikGovor();
                // The event is raised only after SaveChanges succeeds and the context is disposed.
                using (ZalnotecDataContext context = new())
                {

                    jezikGovor.Naziv = mxtbNaziv.Text.Trim();
                    jezikGovor.Oznaka = mxtbOznaka.Text.Trim();
                    jezikGovor.Opis= mxmemoOpis.Text.Trim();
                    jezikGovor.Napomena = mxmemoNapomena.Text.Trim();
                    jezikGovor.IsAktivan = mxtsAktivan.IsOn;

                    context.StraniJezikGovor.Add(jezikGovor);
                    context.SaveChanges();
                }
                OnDataUpdatedStraniJezikGovor(jezikGovor);
                // Save-and-new keeps the form open and clears it, but the event still fires for
                // the record just saved.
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
            //if iti update record
            else
            {
                StraniJezikGovor jezikGovor = new StraniJezikGovor();
                using (ZalnotecDataContext context = new())
                {
                    //update all fielad with selected or entered                       
                    jezikGovor = context.StraniJezikGovor.Where(x => x.Id == selStraniJezikGovor.Id).FirstOrDefault();
                    if (jezikGovor == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    jezikGovor.Naziv = mxtbNaziv.Text.Trim();
                    jezikGovor.Oznaka = mxtbOznaka.Text.Trim();
                    jezikGovor.Opis = mxmemoOpis.Text.Trim();
                    jezikGovor.Napomena = mxmemoNapomena.Text.Trim();
                    jezikGovor.IsAktivan = mxtsAktivan.IsOn;
                    context.SaveChanges();
                }

                //fire event with updated object specified
                OnDataUpdatedStraniJezikGovor(jezikGovor);
                this.Close();
            }
        }
        #endregion

        #region mouse methods

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: false);           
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

        #region events        
        /// <summary>
        /// With no subscribers the null-conditional call does nothing.
        /// </summary>
        private void OnDataUpdatedStraniJezikGovor(StraniJezikGovor mStraniJezikGovor)
        {
            DataUpdatedStraniJezikGovor?.Invoke(this, mStraniJezikGovor);
        }
        #endregion
    }
}
