/*
 * Adds a partner-group membership for one partner, or edits an existing one, in a modal dialog.
 * The constructor stores the record to edit (null means add) and the partner. The Shown handler
 * checks rights, fills the group lookup and picks the mode. Every confirm path goes through
 * SaveData, which validates, writes through a fresh data context, raises
 * DataUpdatedPartnerGrupa_Partner and then closes or clears for another entry. The two group
 * dialogs send a chosen group back so the lookup can be refilled with it.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPartnerPartneriGrupeAddEdit : XtraForm
    {
        #region Events

        /// <summary>
        /// Raised after each successful save with the saved entity. It is not raised when
        /// validation fails or when the edited row no longer exists.
        /// </summary>
        public event EventHandler<Zalnotec.Models.ZalnotecData.PartnerGrupa_Partner> DataUpdatedPartnerGrupa_Partner;

        #endregion Events
        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Zalnotec.Models.ZalnotecData.PartnerGrupa_Partner selPartnerGrupa_Partner { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Zalnotec.Models.ZalnotecData.Partner selPartner { get; set; }

        #endregion
        #region Fields

        /// <summary>
        /// Stays false until the Shown handler sets it from whether a record was passed in.
        /// SaveData branches on it.
        /// </summary>
        private bool isEdit;
        private LookUpEditHandler lookUpEditHandler;
        UserRights userRights = new UserRights();

        #endregion Fields

        public frmPartnerPartneriGrupeAddEdit(Zalnotec.Models.ZalnotecData.PartnerGrupa_Partner partnerGrupa_Partner, Zalnotec.Models.ZalnotecData.Partner partner)
        {
            InitializeComponent();
            selPartnerGrupa_Partner = partnerGrupa_Partner;
            selPartner = partner;
            lookUpEditHandler = new LookUpEditHandler();
        }
        private async void frmPartnerPartneriGrupeAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are looked up each time the form is shown. Disabling confirm here also keeps
            // the save-and-new button and the Ctrl+Enter shortcut off, because both depend on
            // confirm's Enabled state.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                this.mxbtnConfirm.Enabled = false;
            }

            //populate data
            await lookUpEditHandler.GetPartnerGrupaForPartner(this.mxlueGrupa, -1, selPartner);

            if (selPartnerGrupa_Partner != null)
            {
                //set edit mode
                isEdit = true;

                // The lookup is awaited and filled first, so this group id can match one of its
                // rows.
                this.mxlueGrupa.EditValue = selPartnerGrupa_Partner.GrupaPartnera_Id;
                this.mxtsAktivna.IsOn = (selPartnerGrupa_Partner.Aktivan) ? true : false;
            }
            else
            {
                //set add mode
                this.isEdit = false;

                //set default values
                this.mxtsAktivna.IsOn = true;
            }

            //Disable save and new button
            this.mxbtnConfirmAndNew.Enabled = (!isEdit && this.mxbtnConfirm.Enabled) ? true : false;
        }
        private void frmPartnerPartneriGrupeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Ctrl+Enter here, while plain Enter and Esc go to the
            // Accept and Cancel buttons. In edit mode this still calls SaveData(true), but the
            // edit path ignores the flag and closes.
            if (e.KeyData == (Keys.Control | Keys.Enter) && this.mxbtnConfirm.Enabled)
            {
                SaveData(true);
            }
        }

        #region Validation Methods

        private string ValidateData()
        {
            StringBuilder sb = new StringBuilder();
            // The only rule is that a group is chosen. A null EditValue, shown as "---", fails.
            if (this.mxlueGrupa.EditValue == null) sb.AppendLine(Zalnotec.Localization.Validations.AppStringValidations.rightsGroupNameNeeded);

            //Return value of error message
            if (sb.ToString().Length > 0)
            {
                // Returns a heading followed by one line per error. An empty string means the data
                // is valid, and SaveData compares against exactly that.
                return Zalnotec.Localization.Validations.AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString();
            }

            return string.Empty;
        }

        #endregion Validation Methods

        private void ClearControls()
        {
            this.mxlueGrupa.EditValue = null;
            // Restores the add-mode defaults: no group selected and the active switch on.
            this.mxtsAktivna.IsOn = true;
        }
        private async void SaveData(bool isSaveAndNew)
        {
            string msgGreska = ValidateData();
            if (msgGreska != string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, msgGreska, Zalnotec.Localization.Validations.AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (isEdit == false)
                {
                    PartnerGrupa_Partner poGrPa = new PartnerGrupa_Partner();

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // The lookup value is converted to a short. A value outside the short
                        // range would throw OverflowException before anything is saved.
                        poGrPa.GrupaPartnera_Id = Convert.ToInt16(this.mxlueGrupa.EditValue);
                        poGrPa.Partner_Id = selPartner.Id;
                        poGrPa.Aktivan = this.mxtsAktivna.IsOn;

                        db.PartnerGrupa_Partner.Add(poGrPa);

                        // The event below fires only after this returns. If SaveChanges throws,
                        // the form stays open and listeners are not notified.
                        db.SaveChanges();
                    }

                    OnDataUpdatedPartnerGrupa_Partner(poGrPa);

                    // The lookup is refilled before the controls are cleared, so the next entry
                    // starts from current data with the focus on the group field.
                    if (isSaveAndNew == true)
                    {
                        //Refresh
                        await lookUpEditHandler.GetPartnerGrupaForPartner(this.mxlueGrupa, -1, selPartner);

                        //Clear controls
                        ClearControls();

                        //set focus
                        this.mxlueGrupa.Focus();
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    PartnerGrupa_Partner poGrPa = new PartnerGrupa_Partner();

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // The row is reloaded by Id inside this context so SaveChanges tracks the
                        // edits. If the row is gone, the form closes with nothing saved and no
                        // event.
                        poGrPa = db.PartnerGrupa_Partner.Where(x => x.Id == selPartnerGrupa_Partner.Id).FirstOrDefault();
                        if (poGrPa == null)
                        {
                            this.Close();
                            return;
                        }

                        // Edit mode changes only the group and the active flag. Partner_Id keeps
                        // its stored value.
                        poGrPa.GrupaPartnera_Id = Convert.ToInt16(this.mxlueGrupa.EditValue);
                        poGrPa.Aktivan = this.mxtsAktivna.IsOn;

                        db.SaveChanges();
                    }

                    OnDataUpdatedPartnerGrupa_Partner(poGrPa);

                    this.Close();
                }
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
        private void mxbtnClearGrupa_Click(object sender, EventArgs e)
        {
             // Clears only the group choice. The active switch keeps its state.
             this.mxlueGrupa.EditValue = null;
        }
        private void mxbtnAddGrupa_Click(object sender, EventArgs e)
        {
            frmGrupePartneraAddEdit frm = new frmGrupePartneraAddEdit(null);
            frm.DataUpdatedPartnerGrupa += frm_DataSelectedPartnerGrupa;
            frm.ShowDialog();
        }
        private void mxbtnGrupe_Click(object sender, EventArgs e)
        {
            frmGrupePartnera frm = new frmGrupePartnera(false);
            frm.DataSelectedPartnerGrupa += frm_DataSelectedPartnerGrupa;
            frm.ShowDialog();
        }
        /// <summary>
        /// Both the new-group dialog and the group list end here while they are still open. The
        /// lookup is refilled and given the chosen group's Id in place of -1.
        /// </summary>
        private async void frm_DataSelectedPartnerGrupa(object sender, Zalnotec.Models.ZalnotecData.PartnerGrupa e)
        {
            await lookUpEditHandler.GetPartnerGrupaForPartner(this.mxlueGrupa, e.Id, selPartner);
        }

        #region Event Methods

        private void OnDataUpdatedPartnerGrupa_Partner(Zalnotec.Models.ZalnotecData.PartnerGrupa_Partner mPartnerGrupa_Partner)
        {
            // The null-conditional call means saving works even when no one has subscribed.
            DataUpdatedPartnerGrupa_Partner?.Invoke(this, mPartnerGrupa_Partner);
        }

        #endregion Event Methods
    }
}
