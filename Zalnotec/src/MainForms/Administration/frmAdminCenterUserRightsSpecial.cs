/*
 * Shows one user's name and administrator switch. On confirm it writes the switch to that user's
 * database row, copies the value onto the passed-in object and closes. If the save throws, an
 * error message appears and the form stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Administration
{
    /// <summary>
    /// Grants or takes the system administrator right (Korisnik.MasterAdmin) of one user. When the
    /// logged-in user is changed, isCurrentUserRefreshNeeded tells the admin center to reload rights.
    /// </summary>
    public partial class frmAdminCenterUserRightsSpecial : XtraForm
    {
        private readonly Korisnik korisnik;

        public bool isCurrentUserRefreshNeeded { get; set; }

        public frmAdminCenterUserRightsSpecial(Korisnik korisnik)
        {
            InitializeComponent();
            this.korisnik = korisnik;
            mxtbUser.Text = korisnik?.fullName;
            // Comparing with true turns a missing user into a switched-off toggle.
            mxtsMasterAdmin.IsOn = korisnik?.MasterAdmin == true;
            // With no user, the confirm handler, which reads korisnik.Id, cannot be reached.
            mxbtnConfirm.Enabled = korisnik != null;
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                {
                    Korisnik stored = db.Korisnik.Where(x => x.Id == korisnik.Id).FirstOrDefault();
                    // If no row has this Id, nothing is saved, yet the steps below still run and
                    // the form closes.
                    if (stored != null)
                    {
                        stored.MasterAdmin = mxtsMasterAdmin.IsOn;
                        db.SaveChanges();
                    }
                }
                // This runs only after the save succeeded, so the caller's object matches the
                // database without a reload.
                korisnik.MasterAdmin = mxtsMasterAdmin.IsOn;
                isCurrentUserRefreshNeeded = GlobalSettings.currentUser != null && GlobalSettings.currentUser.Id == korisnik.Id;
                Close();
            }
            catch
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
