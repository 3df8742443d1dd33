/*
 * Lets an administrator link users to a company by writing and deleting Tvrtka_Korisnik rows.
 * Active companies load once when the form is shown. Choosing a company fills two lists: linked
 * users and the remaining active users. Each add or remove button saves its change through a new
 * ZalnotecMasterContext and then calls the company selection handler again, so both lists are
 * rebuilt from the database after every change.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterConnectCompanyUsers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the active companies that are bound to mxlbCompanies. Each selected item in that
        /// list is one of these Tvrtka objects.
        /// </summary>
        List<Tvrtka> listAvaliableCompanies = new List<Tvrtka>();

        public frmAdminCenterConnectCompanyUsers()
        {
            InitializeComponent();
        }

        private void frmAdminCenterConnectCompanyUsers_Shown(object sender, EventArgs e) 
        {
            LoadAvaliableCompanies();
        }

        /// <summary>
        /// Fills the company list with the active Tvrtka rows only. The list box shows each
        /// company's Naziv and uses its Id as the value.
        /// </summary>
        private void LoadAvaliableCompanies() 
        {
            using (ZalnotecMasterContext db = new ZalnotecMasterContext()) 
            {
                listAvaliableCompanies = db.Tvrtka.Where(x => x.Aktivan == true).ToList();

                mxlbCompanies.DisplayMember = "Naziv";
                mxlbCompanies.ValueMember = "Id";
                mxlbCompanies.DataSource = listAvaliableCompanies;
            }
        }

        /// <summary>
        /// Rebuilds both user lists for the chosen company. The add and remove handlers also call
        /// this method to refresh the lists after they save.
        /// </summary>
        private void mxlbCompanies_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
                return;

            List<Korisnik> listAllAvaliableUsers = new List<Korisnik>();
            Tvrtka selCompany = mxlbCompanies.SelectedItem as Tvrtka;

            using (ZalnotecMasterContext db = new ZalnotecMasterContext())
            {
                //first load all users
                List<Korisnik> allAvaliableUsers = db.Korisnik.Where(x => x.Aktivan == true).ToList();
                if (allAvaliableUsers == null)
                    return;

                //get all connecetd companyUsers with selected company
                List<Tvrtka_Korisnik> listConnectedCompanyUsers = db.Tvrtka_Korisnik.Include(x => x.Korisnik).Where(x => x.Tvrtka_id == selCompany.Id).ToList();

                // A user is available when no link row has that user's id. For example, with
                // active users 1, 2 and 3 and a link only for user 2, the available list is 1 and
                // 3.
                foreach (Korisnik avaliableUser in allAvaliableUsers)
                {
                    Tvrtka_Korisnik exist = listConnectedCompanyUsers.Where(x => x.Korisnik_id == avaliableUser.Id).FirstOrDefault();
                    if (exist == null)
                    {
                        listAllAvaliableUsers.Add(avaliableUser);
                    }
                }

                mxlbAvaliableUsers.DisplayMember = "fullNameWithOib";
                mxlbAvaliableUsers.ValueMember = "Id";
                mxlbAvaliableUsers.DataSource = listAllAvaliableUsers;

                mxlbSelectedUsers.DisplayMember = "Korisnik.fullNameWithOib";
                mxlbSelectedUsers.ValueMember = "Korisnik.Id";
                mxlbSelectedUsers.DataSource = listConnectedCompanyUsers;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
                return;

            Tvrtka selCompany = mxlbCompanies.SelectedItem as Tvrtka;

            if (mxlbAvaliableUsers.SelectedItem == null)
                return;

            Korisnik selectedUser = mxlbAvaliableUsers.SelectedItem as Korisnik;

            using (ZalnotecMasterContext db = new ZalnotecMasterContext())
            {
                Tvrtka_Korisnik newCompanyUser = new Tvrtka_Korisnik();
                newCompanyUser.Tvrtka_id = selCompany.Id;
                newCompanyUser.Korisnik_id = selectedUser.Id;
                newCompanyUser.Aktivan = true;
                // Each new link is stored as active, with its start time set to the local current
                // time.
                newCompanyUser.DatumStart = DateTime.Now;
                db.Add(newCompanyUser);
                db.SaveChanges();
            }

            // Calling the selection handler again moves the new user from the available list to
            // the linked list.
            mxlbCompanies_SelectedIndexChanged(sender, e);
        }

        private void mxbtnAddAll_Click(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
                return;

            Tvrtka selCompany = mxlbCompanies.SelectedItem as Tvrtka;

            // Uses the list last bound to the available box instead of querying again. All new
            // rows are saved with a single SaveChanges call.
            List<Korisnik> addAll = mxlbAvaliableUsers.DataSource as List<Korisnik>;
            if (addAll == null || addAll.Count <= 0)
                return;

            using (ZalnotecMasterContext db = new ZalnotecMasterContext())
            {
                foreach (Korisnik user in addAll)
                {
                    Tvrtka_Korisnik newCompanyUser = new Tvrtka_Korisnik();
                    newCompanyUser.Tvrtka_id = selCompany.Id;
                    newCompanyUser.Korisnik_id = user.Id;
                    newCompanyUser.Aktivan = true;
                    newCompanyUser.DatumStart = DateTime.Now;
                    db.Add(newCompanyUser);
                }
                db.SaveChanges();
            }

            mxlbCompanies_SelectedIndexChanged(sender, e);
        }

        private void mxbtnRemove_Click(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
                return;

            if (mxlbSelectedUsers.SelectedItem == null)
                return;

            // The selected item is a Tvrtka_Korisnik row that was loaded by an earlier context,
            // which has since been disposed.
            Tvrtka_Korisnik selTvrtkaKorisnik = mxlbSelectedUsers.SelectedItem as Tvrtka_Korisnik;

            using (ZalnotecMasterContext db = new ZalnotecMasterContext())
            {
                // EF Core attaches this detached row to the new context and marks it Deleted. It
                // is then removed by its key when SaveChanges runs.
                db.Tvrtka_Korisnik.Remove(selTvrtkaKorisnik);
                db.SaveChanges();
            }

            mxlbCompanies_SelectedIndexChanged(sender, e);
        }

        private void mxbtnRemoveAll_Click(object sender, EventArgs e)
        {
            if (mxlbCompanies.SelectedItem == null)
                return;

            Tvrtka selCompany = mxlbCompanies.SelectedItem as Tvrtka;

            // Deletes every link row currently shown for the selected company. If the list is
            // empty, SaveChanges has nothing to delete.
            List<Tvrtka_Korisnik> removeAll = mxlbSelectedUsers.DataSource as List<Tvrtka_Korisnik>;
            if (removeAll == null)
                return;

            using (ZalnotecMasterContext db = new ZalnotecMasterContext())
            {
                db.Tvrtka_Korisnik.RemoveRange(removeAll);
                db.SaveChanges();
            }

            mxlbCompanies_SelectedIndexChanged(sender, e);
        }

        private void mxbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
