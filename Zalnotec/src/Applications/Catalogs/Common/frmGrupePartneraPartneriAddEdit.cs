/*
 * Adds or edits one link between a partner group and a partner. The constructor receives the link
 * to edit (null for a new one) and the owning group. The Shown handler loads the user's rights,
 * fills the partner lookup and picks add or edit mode from whether a link was passed. SaveData
 * checks rights, validates, inserts or updates the row in a fresh data context, raises
 * DataUpdatedPartnerGrupa_Partner, and then either closes or clears the form for the next entry.
 * The partner picker and partner-creation dialogs report back through frm_DataSelectedPartner,
 * which reloads the lookup.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmGrupePartneraPartneriAddEdit : XtraForm
    {
        /// <summary>
        /// Set only in the Shown handler, so SaveData depends on Shown having run first.
        /// </summary>
        private bool isEdit;
        UserRights userRights = new UserRights();
        LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// Raised after every successful insert or update with the saved entity, so the caller can
        /// refresh its list.
        /// </summary>
        public event EventHandler<PartnerGrupa_Partner> DataUpdatedPartnerGrupa_Partner;
        /// <summary>
        /// Hidden serialization keeps the designer from writing these runtime-only values into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PartnerGrupa_Partner selPartnerGrupa_Partner { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PartnerGrupa selPartnerGrupa { get; set; }

        public frmGrupePartneraPartneriAddEdit(PartnerGrupa_Partner partnerGrupa_Partner, PartnerGrupa partnerGrupa)
        {
            InitializeComponent();
            selPartnerGrupa_Partner = partnerGrupa_Partner;
            selPartnerGrupa = partnerGrupa;
            lookUpEditHandler = new LookUpEditHandler();
        }

        private async void frmGrupePartneraPartneriAddEdit_Shown(object sender, EventArgs e)
        {
            // Until this runs, userRights is the default-constructed instance from the field
            // initializer.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // Only the confirm button is disabled here; SaveData itself refuses to write without
            // rights, which also covers Ctrl+Enter and the save-and-new button.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            // The lookup is filled before EditValue is set below, so the edited partner can be
            // found in its list. The second argument is a partner Id, as frm_DataSelectedPartner
            // passes the chosen partner's Id there.
            await lookUpEditHandler.GetPartneriForPartnerGrupa(mxluePartner, -1, selPartnerGrupa);

            if (selPartnerGrupa_Partner != null)
            {
                isEdit = true;
                mxluePartner.EditValue = selPartnerGrupa_Partner.Partner_Id;
                // Any Aktivan value other than true turns the switch off.
                mxtsAktivna.IsOn = selPartnerGrupa_Partner.Aktivan == true ? true : false;
            }
            else
            {
                isEdit = false;
                mxtsAktivna.IsOn = true; // postavljam na true kada je Add New
            }

            // Save-and-new is offered only when adding.
            mxbtnConfirmAndNew.Enabled = isEdit == true ? false : true;
        }

        private void frmGrupePartneraPartneriAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Ctrl+Enter exactly, so extra modifiers do not match. Plain Enter
            // and Esc reach AcceptButton and CancelButton instead. In edit mode the update branch
            // ignores isSaveAndNew, so this saves and closes.
            if (e.KeyData == ((Keys.Control | Keys.Enter)))
            {
                SaveData(true);
            }
        }

        /// <summary>
        /// Returns an empty string when the data is valid. Otherwise it returns the general header
        /// followed by one line per error; a selected partner is the only check.
        /// </summary>
        private string ValidateData()
        {
            System.Text.StringBuilder _sb = new System.Text.StringBuilder();

            if (mxluePartner.EditValue == null) _sb.AppendLine(AppStringValidations.partnerNameNeeded);

            if (_sb.ToString().Length > 0) return AppStringValidations.generalFixErrorMessage + Environment.NewLine + _sb.ToString();
            else return string.Empty;
        }

        private void ClearControls()
        {
            mxluePartner.EditValue = null;
            mxtsAktivna.IsOn = true;
        }

        private async void SaveData(bool isSaveAndNew)
        {
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode) return;

            string _strPorukaValidacija = ValidateData();
            if (_strPorukaValidacija != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, _strPorukaValidacija, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit) // INSERT
            {
                PartnerGrupa_Partner _mPartnerGrupa_Partner = new PartnerGrupa_Partner();

                using (ZalnotecDataContext _mydb = new ZalnotecDataContext())
                {
                    _mPartnerGrupa_Partner.GrupaPartnera_Id = selPartnerGrupa.Id;
                    // Convert.ToInt16 throws OverflowException for an Id above 32767.
                    _mPartnerGrupa_Partner.Partner_Id = Convert.ToInt16(mxluePartner.EditValue);
                    _mPartnerGrupa_Partner.Aktivan = mxtsAktivna.IsOn;
                    _mydb.PartnerGrupa_Partner.Add(_mPartnerGrupa_Partner);
                    _mydb.SaveChanges();
                }

                OnDataUpdatedPartnerGrupa_Partner(_mPartnerGrupa_Partner);

                if (isSaveAndNew)
                {
                    // The lookup is reloaded before the controls are cleared, so the next entry
                    // picks from fresh data.
                    await lookUpEditHandler.GetPartneriForPartnerGrupa(mxluePartner, -1, selPartnerGrupa);
                    ClearControls();
                    mxluePartner.Focus();
                }
                else this.Close();
            }
            else // UPDATE
            {
                PartnerGrupa_Partner _mPartnerGrupa_Partner = new PartnerGrupa_Partner();
                using (ZalnotecDataContext _mydb = new ZalnotecDataContext())
                {
                    // The row is read again by Id in a new context. If it no longer exists, the
                    // form closes without saving or raising the event.
                    _mPartnerGrupa_Partner = _mydb.PartnerGrupa_Partner.Where(x => x.Id == selPartnerGrupa_Partner.Id).FirstOrDefault();
                    if (_mPartnerGrupa_Partner == null)
                    {
                        this.Close();
                        return;
                    }

                    // Only the partner and the active flag change; the row keeps its group.
                    _mPartnerGrupa_Partner.Partner_Id = Convert.ToInt16(mxluePartner.EditValue);
                    _mPartnerGrupa_Partner.Aktivan = mxtsAktivna.IsOn;
                  
                    _mydb.SaveChanges();
                }

                OnDataUpdatedPartnerGrupa_Partner(_mPartnerGrupa_Partner);
                this.Close();
            }
        }


        //  --------------------------- CONTROLS ---------------------------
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
            Close();
        }

        private void mxbtnClearPartner_Click(object sender, EventArgs e)
        {
            // After clearing, ValidateData blocks saving until a partner is chosen again.
            mxluePartner.EditValue = null;
        }

        private void mxbtnAddPartner_Click(object sender, EventArgs e)
        {
            frmPartnerAddEdit _frmPartnerAddEdit = new frmPartnerAddEdit(null);
            // A partner saved in that dialog is reloaded and selected through the same handler
            // used by the picker.
            _frmPartnerAddEdit.DataUpdatedPartner += frm_DataSelectedPartner;
            _frmPartnerAddEdit.ShowDialog();
        }

        private void mxbtnPartneri_Click(object sender, EventArgs e)
        {
            frmPartner _frmPartner = new frmPartner(false);
            _frmPartner.DataSelectedPartner += frm_DataSelectedPartner;
            _frmPartner.ShowDialog();
        }

        private async void frm_DataSelectedPartner(object sender, Partner e)
        {
            // Reloads the list with the chosen partner's Id.
            await lookUpEditHandler.GetPartneriForPartnerGrupa(mxluePartner, e.Id, selPartnerGrupa);
        }



        //      ****************************** FUNCTIONS / DATAUPDATEDEVENT ******************************
        private void OnDataUpdatedPartnerGrupa_Partner(PartnerGrupa_Partner mPartnerGrupa_Partner)
        {
            // With no subscribers, the null-conditional call does nothing.
            DataUpdatedPartnerGrupa_Partner?.Invoke(this, mPartnerGrupa_Partner);
        }

    }
}
