/*
 * Lets a user link active companies to active applications and remove those links, using three
 * list boxes. When the form is shown, the application catalogs are handled first and the active
 * companies are then loaded into the company list. Choosing a company fills the available list
 * with active apps that have no link row for that company, and fills the selected list with the
 * company's existing link rows. Each add or remove button needs a selected company. It writes
 * through a new database context and then calls the company selection handler again, so both lists
 * are rebuilt from the database after every change.
 */
namespace Zalnotec.MainForms.Administration
{
    using DevExpress.XtraEditors;
    using System;
    using System.Linq;
    using Microsoft.EntityFrameworkCore;
    using Zalnotec.Helpers;
    using Zalnotec.Models.ZalnotecMaster;

    public partial class frmAdminCenterConnectCompanyApps : XtraForm
    {
        #region Fields

        /// <summary>
        /// Holds the active companies from the last load and is bound as the company list's data
        /// source, so that list's SelectedItem is always a Tvrtka.
        /// </summary>
        private System.Collections.Generic.List<Tvrtka> listAvaliableCompanies = new System.Collections.Generic.List<Tvrtka>();

        #endregion

        #region Constructors

        public frmAdminCenterConnectCompanyApps()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Catalog handling runs before the company list is filled, so companies are read only
        /// after that step has finished.
        /// </summary>
        private void frmAdminCenterConnectCompanyApps_Shown(object sender, EventArgs e)
        {
            GlobalHelper globalHelper = new GlobalHelper();
            globalHelper.HandleApplicationCatalogs();

            LoadAvaliableCompanies();
        }

        /// <summary>
        /// Loads only companies whose Aktivan flag is true and binds them so the list shows Naziv
        /// and uses Id as the value.
        /// </summary>
        private void LoadAvaliableCompanies()
        {
            using (ZalnotecMasterContext zalnotecMasterContext = new ZalnotecMasterContext())
            {
                listAvaliableCompanies = zalnotecMasterContext.Tvrtka.Where(x => x.Aktivan == true).ToList();

                mxlbCompanies.DisplayMember = "Naziv";
                mxlbCompanies.ValueMember = "Id";
                mxlbCompanies.DataSource = listAvaliableCompanies;
            }
        }

        /// <summary>
        /// Rebuilds both app lists for the selected company. For example, if active apps have ids
        /// 1, 2 and 3 and the company has a link row for app 2, the available list shows apps 1 and
        /// 3 and the selected list shows the row for app 2.
        /// </summary>
        private void mxlbCompanies_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
            {
                return;
            }

            var listAvaliableApps = new System.Collections.Generic.List<Aplikacija>();
            Tvrtka selCompany = mxlbCompanies.SelectedItem as Tvrtka;

            using (ZalnotecMasterContext zalnotecMasterContext = new ZalnotecMasterContext())
            {
                var allAvaliableApps = zalnotecMasterContext.Aplikacija.Where(x => x.Aktivan == true).ToList();

                if (allAvaliableApps == null)
                {
                    return;
                }

                // Include loads each row's Aplikacija, so the nested Aplikacija.Naziv and
                // Aplikacija.Id members have data to show after the context is disposed. These
                // rows are not filtered by Aktivan, so a link to an inactive app still appears.
                var selectedApps = zalnotecMasterContext.Tvrtka_Aplikacija.Include(x => x.Aplikacija).Where(x => x.Tvrtka_id == selCompany.Id).ToList();

                foreach (var avaliableAplication in allAvaliableApps)
                {
                    // An app counts as available only when no link row for this company carries
                    // its id.
                    if (selectedApps.Where(
                        x => x.Aplikacija_id == avaliableAplication.Id
                        ).FirstOrDefault() == null)
                    {
                        listAvaliableApps.Add(avaliableAplication);
                    }
                }

                // Update UI Data
                mxlbAvaliableApps.DisplayMember = "Naziv";
                mxlbAvaliableApps.ValueMember = "Id";
                mxlbAvaliableApps.DataSource = listAvaliableApps;

                // The selected list is bound to link rows rather than to apps, which is why the
                // remove handlers cast its items to Tvrtka_Aplikacija.
                mxlbSelectedApps.DisplayMember = "Aplikacija.Naziv";
                mxlbSelectedApps.ValueMember = "Aplikacija.Id";
                mxlbSelectedApps.DataSource = selectedApps;
            }
        }

        /// <summary>
        /// Inserts one active link row with the current time and license number 1 for the chosen
        /// app.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
            {
                return;
            }

            Tvrtka selCompany = mxlbCompanies.SelectedItem as Tvrtka;

            if (mxlbAvaliableApps.SelectedItem == null)
            {
                return;
            }

            Aplikacija selectedApp = mxlbAvaliableApps.SelectedItem as Aplikacija;

            using (ZalnotecMasterContext zalnotecMasterContext = new ZalnotecMasterContext())
            {
                Tvrtka_Aplikacija newTvrtkaAplikacija = new Tvrtka_Aplikacija();
                newTvrtkaAplikacija.Tvrtka_id = selCompany.Id;
                newTvrtkaAplikacija.Aplikacija_id = selectedApp.Id;
                newTvrtkaAplikacija.Aktivan = true;
                newTvrtkaAplikacija.DatumNabave = DateTime.Now;
                newTvrtkaAplikacija.LicencaBroj = 1;

                zalnotecMasterContext.Add(newTvrtkaAplikacija);
                zalnotecMasterContext.SaveChanges();
            }

            // Calling the selection handler directly reloads both lists so the added app moves
            // across. The handler does not read sender.
            mxlbCompanies_SelectedIndexChanged(sender, e);
        }

        private void mxbtnAddAll_Click(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
            {
                return;
            }

            Tvrtka selCompany = mxlbCompanies.SelectedItem as Tvrtka;

            // Reads back the List<Aplikacija> built by the selection handler, so exactly the apps
            // on screen are added, all saved by one SaveChanges.
            var allApps = mxlbAvaliableApps.DataSource as System.Collections.Generic.List<Aplikacija>;

            if (allApps == null ||
                allApps.Count <= 0)
            {
                return;
            }

            using (ZalnotecMasterContext zalnotecMasterContext = new ZalnotecMasterContext())
            {
                foreach (Aplikacija app in allApps)
                {
                    Tvrtka_Aplikacija newTvrtkaAplikacija = new Tvrtka_Aplikacija();
                    newTvrtkaAplikacija.Tvrtka_id = selCompany.Id;
                    newTvrtkaAplikacija.Aplikacija_id = app.Id;
                    newTvrtkaAplikacija.Aktivan = true;
                    newTvrtkaAplikacija.DatumNabave = DateTime.Now;
                    newTvrtkaAplikacija.LicencaBroj = 1;

                    zalnotecMasterContext.Add(newTvrtkaAplikacija);
                }

                zalnotecMasterContext.SaveChanges();
            }


            mxlbCompanies_SelectedIndexChanged(sender, e);
        }

        private void mxbtnRemove_Click(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
            {
                return;
            }

            if (mxlbSelectedApps.SelectedItem == null)
            {
                return;
            }

            // The row came from an earlier, disposed context. Remove starts tracking it in the
            // Deleted state, so SaveChanges deletes it by its key.
            Tvrtka_Aplikacija selTvrtkaAplikacija = mxlbSelectedApps.SelectedItem as Tvrtka_Aplikacija;

            using (ZalnotecMasterContext zalnotecMasterContext = new ZalnotecMasterContext())
            {
                zalnotecMasterContext.Tvrtka_Aplikacija.Remove(selTvrtkaAplikacija);
                zalnotecMasterContext.SaveChanges();
            }

            mxlbCompanies_SelectedIndexChanged(sender, e);
        }

        private void mxbtnRemoveAll_Click(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
            {
                return;
            }


            // Every link row currently shown for the company is deleted in a single SaveChanges.
            var selApps = mxlbSelectedApps.DataSource as System.Collections.Generic.List<Tvrtka_Aplikacija>;

            if (selApps == null)
            {
                return;
            }

            using (ZalnotecMasterContext zalnotecMasterContext = new ZalnotecMasterContext())
            {
                zalnotecMasterContext.Tvrtka_Aplikacija.RemoveRange(selApps);
                zalnotecMasterContext.SaveChanges();
            }

            mxlbCompanies_SelectedIndexChanged(sender, e);
        }

        private void mxbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
