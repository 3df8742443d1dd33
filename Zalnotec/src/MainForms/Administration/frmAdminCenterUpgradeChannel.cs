/*
 * Shows the upgrade-channel catalog from GlobalSettings with the current default preselected.
 * Confirm stores the chosen channel in the first Nadogradnja row, or inserts one when the table is
 * empty. It then saves, updates GlobalSettings.defaultUpgradeChannel, raises UpgradeChannelChanged
 * and closes; Cancel closes with no changes.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterUpgradeChannel : DevExpress.XtraEditors.XtraForm
    {
        public event EventHandler UpgradeChannelChanged;
        public frmAdminCenterUpgradeChannel()
        {
            InitializeComponent();
        }

        private void frmAdminCenterUpgradeChannel_Load(object sender, EventArgs e)
        {
            mxlueChannels.Clear();
            mxlueChannels.Properties.DisplayMember = "NazivKanala";
            mxlueChannels.Properties.ValueMember = "IdentifikatorKanala";
            mxlueChannels.Properties.DataSource = GlobalSettings.upgradeChannelCatalog;
            // Set after ValueMember and DataSource so the stored identifier is matched against
            // IdentifikatorKanala.
            mxlueChannels.EditValue = GlobalSettings.defaultUpgradeChannel;
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            Nadogradnja selected = mxlueChannels.GetSelectedDataRow() as Nadogradnja;
            // With nothing selected the form stays open and nothing is saved.
            if (selected == null)
            {
                return;
            }
            using (ZalnotecMasterContext db = new ZalnotecMasterContext())
            {
                // Only the first row is treated as the single channel setting; any further rows
                // are left untouched.
                Nadogradnja n = db.Nadogradnja.FirstOrDefault();
                if (n != null)
                {
                    n.IdentifikatorKanala = selected.IdentifikatorKanala;
                    n.NazivKanala = selected.NazivKanala;
                }
                else
                {
                    Nadogradnja newNadogradnja = new Nadogradnja();
                    newNadogradnja.IdentifikatorKanala = selected.IdentifikatorKanala;
                    newNadogradnja.NazivKanala = selected.NazivKanala;
                    db.Nadogradnja.Add(newNadogradnja);
                }
                db.SaveChanges();
            }
            // Reached only after SaveChanges succeeds; if saving throws, the global value and the
            // event are both skipped.
            GlobalSettings.defaultUpgradeChannel = selected.IdentifikatorKanala;
            OnUpgradeChannelChanged();
            this.Close();
        }

        private void OnUpgradeChannelChanged()
        {
            // Raised with null arguments, so subscribers must read the new channel from
            // GlobalSettings.
            UpgradeChannelChanged?.Invoke(this, null);
        }
    }
}
