/*
 * Lets an administrator rename or delete the editable rights groups. One ZalnotecDataContext is
 * created in the constructor, kept in dbr and used by every handler. Because of this, the groups
 * in listaRazina stay tracked, and a rename needs only a property change plus SaveChanges.
 * LoadRazine fills the list box with the active groups, leaving out the first one found for each
 * code 0, 1, 2, 3 and 5; selecting a group copies its name into the text box. Renames are
 * validated, deletion is refused while any user is assigned to the group, and either successful
 * change sets isRefreshNeeded for the caller.
 */
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Text;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterUserRightsManagementManageGroups : XtraForm
    {
        public frmAdminCenterUserRightsManagementManageGroups(Tvrtka tvrtka)
        {
            InitializeComponent();
            // Created here rather than per handler because entities loaded in LoadRazine are later
            // edited and removed through this same context.
            dbr = new ZalnotecDataContext();
            this.tvrtka = tvrtka;
            mxlblCompany.Text = tvrtka.Naziv;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Tvrtka tvrtka { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isRefreshNeeded { get; set; } = false;

        #region Window Events

        /// <summary>
        /// Null until LoadRazine runs; the rename check compares names against it.
        /// </summary>
        private List<Prava_Razina>? listaRazina;
        private ZalnotecDataContext dbr;

        private void frmAdminCenterUserRightsManagementManageGroups_Shown(object sender, EventArgs e)
        {
            LoadRazine();
        }

        /// <summary>
        /// Called on first show and again after each deletion; each call rebinds the list box to a
        /// freshly queried and filtered list.
        /// </summary>
        private void LoadRazine()
        {
            // Any exception while querying or binding is swallowed, leaving the list box as it was
            // and showing no message.
            try
            {
                //Load all "custom" rights groups. 
                listaRazina = dbr.Prava_Razina.Where(x => x.Aktivan == 1).ToList();
                if (listaRazina == null)
                    return;

                //remove rights groups that cannot be customized
                Prava_Razina? group0 = listaRazina.Where(x => x.Sifra == "0").FirstOrDefault();
                if (group0 != null)
                    listaRazina.Remove(group0);

                Prava_Razina? group1 = listaRazina.Where(x => x.Sifra == 1.ToString()).FirstOrDefault();
                if (group1 != null)
                    listaRazina.Remove(group1);

                Prava_Razina? group3 = listaRazina.Where(x => x.Sifra == 3.ToString()).FirstOrDefault();
                if (group3 != null)
                    listaRazina.Remove(group3);

                Prava_Razina? group2 = listaRazina.Where(x => x.Sifra == 2.ToString()).FirstOrDefault();
                if (group2 != null)
                    listaRazina.Remove(group2);

                Prava_Razina? group5 = listaRazina.Where(x => x.Sifra == 5.ToString()).FirstOrDefault();
                if (group5 != null)
                    listaRazina.Remove(group5);


                mxlbCustomGroups.DisplayMember = "Naziv";
                mxlbCustomGroups.ValueMember = "Id";
                mxlbCustomGroups.DataSource = listaRazina;
            }
            catch { }
        }

        private void mxlbCustomGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding can raise this with nothing selected; the text box then keeps the previous
            // name.
            if (mxlbCustomGroups.SelectedItem == null)
                return;

            var selRazina = mxlbCustomGroups.SelectedItem as Prava_Razina;
            if (selRazina != null)
            {
                mxtbGroupName.Text = selRazina.Naziv;
            }
        }

        private void mxbtnChangeName_Click(object sender, EventArgs e)
        {
            var selRazina = mxlbCustomGroups.SelectedItem as Prava_Razina;
            if (selRazina == null)
                return;

            StringBuilder sb = new StringBuilder();

            // Only an empty box counts as missing; a name made only of spaces passes.
            if(mxtbGroupName.Text.Length <= 0)
            {
                sb.AppendLine(AppStringValidations.rightsGroupNameNeeded);
            }

            // Matching the selected group itself is allowed, so saving an unchanged name succeeds.
            // The comparison is exact and case-sensitive, so renaming to "admins" passes when
            // "Admins" exists. Only groups still in the filtered list are compared.
            Prava_Razina? sameNameRazina = listaRazina.Where(x => x.Naziv == mxtbGroupName.Text).FirstOrDefault();
            if (sameNameRazina != null && sameNameRazina.Id != selRazina.Id)
            {
                sb.AppendLine(AppStringValidations.rightsGroupWithSameNameExists);
            }

            // Both messages are gathered first so a single dialog reports every problem.
            if (sb.Length > 0)
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalFixErrorMessage + "\n\n " + sb.ToString(), AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // selRazina came from listaRazina, which dbr loaded and still tracks, so SaveChanges
            // writes the new name and Refresh redraws the list box with it.
            selRazina.Naziv = mxtbGroupName.Text;
            dbr.SaveChanges();
            mxlbCustomGroups.Refresh();
            isRefreshNeeded = true;
        }

        private void mxbtnDeleteGroup_Click(object sender, EventArgs e)
        {
            Prava_Razina? selRazina = mxlbCustomGroups.SelectedItem as Prava_Razina;
            if (selRazina != null)
            {
                if(XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Counts user assignments only after the user confirms; with 2 users assigned, for
                // example, the warning is shown and nothing is removed.
                int korisniciCounter = dbr.Prava_Razina_Korisnik.Where(x => x.Razina_Id == selRazina.Id).Count();
                if(korisniciCounter > 0)
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.userRightsGroupDeletionNotAllowed, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Remove rights
                List<Prava_Razina_Objekt> razObjekte = dbr.Prava_Razina_Objekt.Where(x => x.Razina_id == selRazina.Id).ToList();
                // The group's object rights and the group itself are marked for removal and
                // written together by the single SaveChanges below.
                dbr.Prava_Razina_Objekt.RemoveRange(razObjekte);
                dbr.Prava_Razina.Remove(selRazina);
                dbr.SaveChanges();
                isRefreshNeeded = true;

                // Reloading through dbr drops the deleted group from the list box and rebinds it.
                LoadRazine();
                mxlbCustomGroups.Refresh();
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

    }
}
