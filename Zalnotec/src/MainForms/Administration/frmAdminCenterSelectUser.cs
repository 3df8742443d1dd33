/*
 * Lets an administrator pick a user from a grid lookup and open either the edit-user dialog or the
 * change-password dialog for that user. On load, LoadUsers reads every Korisnik from a fresh
 * ZalnotecMasterContext, lists active users first and then sorts by Ime, and binds that list to
 * the lookup. When either dialog reports an update, its handler reloads the list, reselects the
 * returned user and sets isKorisnikRefreshNeeded so the opener can tell after closing that user
 * data changed. In view-only mode both action buttons are disabled, so only browsing and Cancel
 * remain.
 */
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterSelectUser : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Hidden from designer serialization; the event handlers below set it to true, and it is
        /// not reset anywhere here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isKorisnikRefreshNeeded { get; set; } = false;
        List<Korisnik> korisniks = new List<Korisnik>();
        KorisnikPostavke korisnikPostavke = new KorisnikPostavke();
        /// <summary>
        /// isViewOnly is applied once, right after InitializeComponent, so the buttons exist before
        /// they are disabled.
        /// </summary>
        public frmAdminCenterSelectUser(bool isViewOnly)
        {
            InitializeComponent();
            mxbtnEditUser.Enabled = !isViewOnly;
            mxbtnResetPassword.Enabled = !isViewOnly;
        }

        private void frmAdminCenterSelectUser_Load(object sender, EventArgs e)
        {
            LoadUsers();
        }

        /// <summary>
        /// With no argument, the first row's key is selected when the list is not empty; with an
        /// argument, that user is looked up in the reloaded list. An empty list leaves EditValue as
        /// it was.
        /// </summary>
        private void LoadUsers(Korisnik selKorisnik = null)
        {
            using(ZalnotecMasterContext db = new ZalnotecMasterContext())
            {
                korisniks = db.Korisnik.OrderByDescending(x => x.Aktivan).ThenBy(n => n.Ime).ToList();
                mxglueUsers.Properties.DataSource = korisniks;
                mxglueUsers.Properties.DisplayMember = "fullName";
                if(korisniks != null && korisniks.Count>0 && selKorisnik == null)
                {
                    mxglueUsers.EditValue = mxglueUsers.Properties.GetKeyValue(0);
                }
                try
                {
                    if (selKorisnik != null)
                    {
                        // Matched by Id rather than by reference, because the list was just
                        // rebuilt from a new context and holds new objects.
                        Korisnik k = korisniks.Where(x => x.Id == selKorisnik.Id).FirstOrDefault();
                        if (k != null)
                        {
                            mxglueUsers.EditValue = k;
                        }
                    }
                }
                catch 
                {
                    
                }
                

            }
        }

        private void mxbtnEditUser_Click(object sender, EventArgs e)
        {
            Korisnik k = mxglueUsers.GetSelectedDataRow() as Korisnik;
            if(k != null)
            {
                using(ZalnotecMasterContext db = new ZalnotecMasterContext())
                {
                    // If the user has no KorisnikPostavke row, no dialog opens and the click does
                    // nothing.
                    korisnikPostavke = db.KorisnikPostavke.Where(x => x.KorisnikId == k.Id).FirstOrDefault();
                    if(korisnikPostavke != null)
                    {
                        frmAdminCenterAddEditUser f = new frmAdminCenterAddEditUser(true, false, k, korisnikPostavke);
                        // Subscribed before ShowDialog so that updates made while the modal dialog
                        // is open reach this form.
                        f.DataUpdatedKorisnik += frmAdminCenterAddEditUser_DataUpdatedKorisnik;
                        f.ShowDialog();
                    }
                }
                
            }
        }

        private void mxbtnResetPassword_Click(object sender, EventArgs e)
        {
            Korisnik k = mxglueUsers.GetSelectedDataRow() as Korisnik;
            if (k != null)
            {
                // The second argument is passed as true for the admin-reset path; what it changes
                // is decided inside that dialog.
                Settings.frmSettingsChangePassword f = new Settings.frmSettingsChangePassword(k,true);
                f.PasswordUpdatedKorisnik += frmSettingsChangePassword_PasswordUpdatedKorisnik;
                f.ShowDialog();
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAdminCenterAddEditUser_DataUpdatedKorisnik(object sender, Zalnotec.Models.ZalnotecMaster.Korisnik e)
        {
            // Passing the updated user keeps the same person selected after the reload.
            LoadUsers(e);
            isKorisnikRefreshNeeded = true;
        }

        private void frmSettingsChangePassword_PasswordUpdatedKorisnik(object sender, Zalnotec.Models.ZalnotecMaster.Korisnik e)
        {
            LoadUsers(e);
            isKorisnikRefreshNeeded = true;
        }
    }
   
}
