/*
 * Lets an administrator pick an active user, then an application, one of that user's companies and
 * a rights level, and edit the level's per-object access, read and write flags in a grid before
 * saving them to that company's data database. Picking a user resets the lookups; picking a
 * company switches the global data connection and loads its levels; picking a level or application
 * builds a fresh tracked context `dbr` and binds its objects to the grid. Every edit path (grid
 * cells, bulk checkboxes, level reassignment) changes entities tracked by `dbr`, and the save
 * button is shown only while that context reports unsaved changes. Closing the form points the
 * data connection back at the globally current company.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.DB.Connections;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;
using Zalnotec.mxControls;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterUserRightsManagement : XtraForm
    {
        /// <summary>
        /// User picked in the users lookup; `LoadAppsAndCompanies` and
        /// `mxlueRights_EditValueChanged` read its Id, so it must be set before either runs.
        /// </summary>
        private Korisnik korisnik;
        /// <summary>
        /// Change-tracking context for the rights currently in the grid. It is replaced on each
        /// rights load and set to null when a new user is picked, which drops any pending edits
        /// along with it.
        /// </summary>
        private ZalnotecDataContext dbr;
        /// <summary>
        /// While true, toggling a bulk checkbox does not rewrite the grid rows; the save handler
        /// uses it to clear the checkboxes without creating new changes.
        /// </summary>
        private bool suppressBulkCheck;

        /// <summary>
        /// Compared with the edited user on save to decide whether `isCurrentUserRefreshNeeded` is
        /// set.
        /// </summary>
        private readonly Korisnik currentLoggedUser;
        public frmAdminCenterUserRightsManagement(Korisnik currentLoggedUser)
        {
            InitializeComponent();
            this.currentLoggedUser = currentLoggedUser;
        }

        /// <summary>
        /// Hidden from designer serialization so the form designer never writes this runtime flag
        /// into `InitializeComponent`.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public bool isCurrentUserRefreshNeeded { get; set; }

        /// <summary>
        /// Gives each of the three flag columns its own in-grid check editor, created in code and
        /// registered with the grid, all wired to one handler that commits the cell and re-checks
        /// for unsaved changes.
        /// </summary>
        private void frmAdminCenterUserRightsManagement_Load(object sender, EventArgs e)
        {
            RepositoryItemCheckEdit chkPristup = new RepositoryItemCheckEdit();
            chkPristup.EditValueChanged += repositoryItemCheckEdit_EditValueChanged;
            gMain.RepositoryItems.Add(chkPristup);
            gvMain.Columns["Pristup"].ColumnEdit = chkPristup;

            RepositoryItemCheckEdit chkCitanje = new RepositoryItemCheckEdit();
            chkCitanje.EditValueChanged += repositoryItemCheckEdit_EditValueChanged;
            gMain.RepositoryItems.Add(chkCitanje);
            gvMain.Columns["Citanje"].ColumnEdit = chkCitanje;

            RepositoryItemCheckEdit chkPisanje = new RepositoryItemCheckEdit();
            chkPisanje.EditValueChanged += repositoryItemCheckEdit_EditValueChanged;
            gMain.RepositoryItems.Add(chkPisanje);
            gvMain.Columns["Pisanje"].ColumnEdit = chkPisanje;
        }

        private List<Tvrtka> listAvaliableCompanies = new List<Tvrtka>();
        private List<Aplikacija> listAvaliableApplications = new List<Aplikacija>();
        private List<Korisnik> listAvaliableKorisniks = new List<Korisnik>();

        /// <summary>
        /// Users are loaded on Shown rather than Load, so the form is already visible while the
        /// master database is queried.
        /// </summary>
        private void frmAdminCenterUserRightsManagement_Shown(object sender, EventArgs e)
        {
            LoadActiveUsers();
        }

        /// <summary>
        /// `mxlueCompanies_EditValueChanged` repoints the shared data connection at the chosen
        /// company; this puts it back on the company the rest of the program is working in.
        /// </summary>
        private void frmAdminCenterUserRightsManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            //promjeni connection
            if (GlobalSettings.currentCompany != null)
            {
                ConnectionStrings.Zalnotec.SetupMainDataConnectionString(GlobalSettings.currentCompany.Id);
            }
        }

        /// <summary>
        /// Binds active users, ordered by first name, to the users lookup; the value member is the
        /// user's Id and the text is `fullName`.
        /// </summary>
        private void LoadActiveUsers()
        {
            using (ZalnotecMasterContext dbm = new ZalnotecMasterContext())
            {
                listAvaliableKorisniks = dbm.Korisnik.Where(x => x.Aktivan == true).OrderBy(x => x.Ime).ToList();

                mxlueUsers.Properties.DataSource = listAvaliableKorisniks;
                mxlueUsers.Properties.DisplayMember = "fullName";
                mxlueUsers.Properties.ValueMember = "Id";
                // Groups and rights panels are enabled only when at least one active user exists.
                // Setting `ItemIndex` to 0 selects the first user, which raises
                // `mxlueUsers_EditValueChanged` and so loads applications and companies for that
                // user.
                if (listAvaliableKorisniks != null && listAvaliableKorisniks.Count > 0)
                {
                    mxlueUsers.ItemIndex = 0;
                    mxgbGroups.Enabled = true;
                    mxpanRights.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Resets everything below the user lookup before rebinding, so nothing from the previously
        /// selected user stays in the lookups, the grid or the pending changes.
        /// </summary>
        private void LoadAppsAndCompanies()
        {
            mxlueApplications.Properties.DataSource = null;
            mxlueCompanies.Properties.DataSource = null;
            mxlueRights.Properties.DataSource = null;
            mxlueApplications.Clear();
            mxlueCompanies.Clear();
            mxlueRights.Clear();
            gMain.DataSource = null;

            //set DC to null
            dbr = null;

            mxbtnSaveChanges.Visible = false;

            using (ZalnotecMasterContext dbm = new ZalnotecMasterContext())
            {
                listAvaliableApplications = dbm.Aplikacija.Where(x => x.Aktivan == true).ToList();
                mxlueApplications.Properties.DisplayMember = "Naziv";
                mxlueApplications.Properties.ValueMember = "Id";
                mxlueApplications.Properties.DataSource = listAvaliableApplications;

                try
                {
                    // If the setting does not parse, TryParse leaves the id at 0. When no
                    // application has that id, `FirstOrDefault` returns null, reading
                    // `norriNex.Id` throws, and the catch selects the first application instead.
                    byte.TryParse(GlobalSettings.LegacyNorriNexCode, out byte viziSolutionsId);
                    Aplikacija norriNex = listAvaliableApplications.Where(x => x.Id == viziSolutionsId).FirstOrDefault();
                    mxlueApplications.EditValue = norriNex.Id;
                }
                catch
                {
                    mxlueApplications.ItemIndex = 0;
                }
                
                // Only active companies linked to the selected user through `Tvrtka_Korisnik` are
                // offered, so `korisnik` must already be assigned.
                listAvaliableCompanies = dbm.Tvrtka.Where(x => x.Aktivan == true && x.Tvrtka_Korisnik.Any(c => c.Korisnik_id == korisnik.Id)).ToList();

                mxlueCompanies.Properties.DisplayMember = "Naziv";
                mxlueCompanies.Properties.ValueMember = "Id";
                mxlueCompanies.Properties.DataSource = listAvaliableCompanies;

                // No company is preselected, so rights levels and the grid stay empty until the
                // administrator chooses one.
                mxlueCompanies.ItemIndex = -1;
            }
        }
        

        /// <summary>
        /// Bulk handler shared by the three checkboxes: the sender picks which flag is written, and
        /// every row bound to the grid gets that checkbox's state.
        /// </summary>
        private void mxchkPrava_CheckedChanged(object sender, EventArgs e)
        {
            if (gMain.DataSource != null && !suppressBulkCheck)
            {
                List<Prava_Razina_Objekt> listToChange = gMain.DataSource as List<Prava_Razina_Objekt>;
                if (sender == mxchkPristup)
                {
                    // `Select` is lazy, so the `ToList` call is what actually runs the lambda over
                    // each row; without it no flag would change. The rows are entities tracked by
                    // `dbr`, so these writes become pending changes.
                    listToChange.Select(c =>
                    {
                        c.Pristup = mxchkPristup.Checked;
                        return c;
                    }).ToList();
                }
                else if (sender == mxchkRead)
                {
                    listToChange.Select(c =>
                    {
                        c.Citanje = mxchkRead.Checked;
                        return c;
                    }).ToList();
                }
                else if (sender == mxchkWrite)
                {
                    listToChange.Select(c =>
                    {
                        c.Pisanje = mxchkWrite.Checked;
                        return c;
                    }).ToList();
                }
                
                // Rows were changed behind the grid's back, so it must be told to redraw them.
                gMain.RefreshDataSource();

                mxbtnSaveChanges.Visible = EntityHandler.ContextHasUnsavedChanges(dbr);
            }
        }

        /// <summary>
        /// Ignores changes that leave no user row selected; otherwise shows the user's name and Id
        /// and reloads the dependent lookups.
        /// </summary>
        private void mxlueUsers_EditValueChanged(object sender, EventArgs e)
        {
            if (mxlueUsers.GetSelectedDataRow() is not Korisnik selUser)
            {
                return;
            }

            korisnik = selUser;
            mxlblNameSurname.Text = korisnik.fullName;
            mxlblOib.Text = korisnik.Id;
            LoadAppsAndCompanies();
        }

        /// <summary>
        /// Forwards with the applications lookup as sender, which makes the rights handler snap the
        /// level lookup to the user's stored level for the new application rather than reassign it.
        /// </summary>
        private void mxlueApplications_EditValueChanged(object sender, EventArgs e)
        {
            mxlueRights_EditValueChanged(sender, e);
        }

        /// <summary>
        /// Loads the active rights levels of the chosen company. As an `async void` handler it
        /// hands control back to its caller at the await, before the levels are bound.
        /// </summary>
        private async void mxlueCompanies_EditValueChanged(object sender, EventArgs e)
        {
            if (mxlueCompanies.EditValue == null)
            {
                return;
            }

            if (mxlueCompanies.GetSelectedDataRow() is not Tvrtka selComp)
            {
                return;
            }

            // Shows the wait label and forces an immediate repaint, because the message loop does
            // not redraw it before the query starts.
            mxlblPleaseWait.Visible = true;
            Refresh();

            // Changes the global data connection to this company; every `ZalnotecDataContext`
            // created afterwards, including `dbr`, works against this company's database until the
            // form closes.
            ConnectionStrings.Zalnotec.SetupMainDataConnectionString(selComp.OIB);
            List<Prava_Razina> listAppRights = null;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                listAppRights = await db.Prava_Razina.Where(x => x.Aktivan == 1).ToListAsync();
            }

            if (listAppRights is not null)
            {
                mxlblPleaseWait.Visible = false;
                mxlueRights.Properties.DisplayMember = "Naziv";
                mxlueRights.Properties.ValueMember = "Id";
                mxlueRights.Properties.DataSource = listAppRights;
                // Selects the first level, then calls the rights handler with the companies lookup
                // as sender so it moves the level lookup to the user's stored level for the
                // current application.
                mxlueRights.ItemIndex = 0;
                mxlueRights_EditValueChanged(sender, e);
            }
            else
            {
                mxlblPleaseWait.Visible = false;
            }
        }

        /// <summary>
        /// Central loader: locks or unlocks editing according to the selected level, rebuilds
        /// `dbr`, binds that level's objects for the selected application, and keeps the user's
        /// level assignment for the application in step with the level lookup.
        /// </summary>
        private void mxlueRights_EditValueChanged(object sender, EventArgs e)
        {
            if (mxlueRights.EditValue == null)
            {
                return;
            }

            if (mxlueApplications.GetSelectedDataRow() is not Aplikacija selApp)
            {
                return;
            }

            if (mxlueRights.GetSelectedDataRow() is not Prava_Razina selRazina)
            {
                return;
            }

            // A level whose `Sifra` is "1" makes the bulk checkboxes disabled and the three flag
            // columns read-only; any other level re-enables them.
            if (selRazina.Sifra == "1")
            {
                mxchkPristup.Enabled = false;
                mxchkRead.Enabled = false;
                mxchkWrite.Enabled = false;

                gMain.BeginUpdate();
                //inicijalni postavi kao read only
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvMain.VisibleColumns)
                {
                    if (gc.FieldName == "Citanje" || gc.FieldName == "Pisanje" || gc.FieldName == "Pristup")
                    {
                        gc.OptionsColumn.ReadOnly = true;
                    }
                }
                gMain.EndUpdate();
            }
            else
            {
                mxchkPristup.Enabled = true;
                mxchkRead.Enabled = true;
                mxchkWrite.Enabled = true;

                gMain.BeginUpdate();
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvMain.VisibleColumns)
                {
                    if (gc.FieldName == "Citanje" || gc.FieldName == "Pisanje" || gc.FieldName == "Pristup")
                    {
                        gc.OptionsColumn.ReadOnly = false;
                    }
                }
                gMain.EndUpdate();
            }

            // Clearing the checkboxes here still runs the bulk handler against the previous grid
            // source, before `dbr` is replaced below.
            mxchkPristup.Checked = false;
            mxchkRead.Checked = false;
            mxchkWrite.Checked = false;

            List<Prava_Razina_Objekt> listObjekt = new List<Prava_Razina_Objekt>();

            // A new context each time, so edits from the previously shown level or application are
            // not carried over.
            dbr = new ZalnotecDataContext();
            listObjekt = dbr.Prava_Razina_Objekt.Where(x => x.Razina_id == selRazina.Id && x.Objekt.Aplikacija_id == selApp.Id).ToList();

            if (listObjekt != null && listObjekt.Count > 0)
            {
                gMain.DataSource = null;
                gMain.DataSource = listObjekt;

                Prava_Razina_Korisnik prava_Razina_Korisnik = dbr.Prava_Razina_Korisnik.Where(x => x.Korisnik_id == korisnik.Id && x.Aplikacija_Id == selApp.Id).FirstOrDefault();
                // No stored assignment for this user and application: one is added for the
                // selected level, which is left as a pending change for the save button to commit.
                if (prava_Razina_Korisnik == null)
                {
                    //null znaci da je korisnik bio kreiran na novo dodan u aplikaciaju, dodaj mu standard.
                    byte appId = selApp.Id;
                    prava_Razina_Korisnik = new Prava_Razina_Korisnik();
                    prava_Razina_Korisnik.Korisnik_id = korisnik.Id;
                    // The lookup's value member is the level `Id`, so `EditValue` holds that boxed
                    // id; the unboxing cast requires it to be an `int`.
                    prava_Razina_Korisnik.Razina_Id = (int)mxlueRights.EditValue;
                    prava_Razina_Korisnik.Aplikacija_Id = appId;
                    dbr.Prava_Razina_Korisnik.Add(prava_Razina_Korisnik);

                    mxbtnSaveChanges.Visible = EntityHandler.ContextHasUnsavedChanges(dbr);
                    return;
                }
                else if (selRazina.Id != prava_Razina_Korisnik.Razina_Id)
                {
                    try
                    {
                        // The sender tells whether the level differs because it was loaded or
                        // because it was picked. From the applications or companies lookup, the
                        // level lookup is moved to the stored level; that raises this handler
                        // again with the level lookup as sender, and as the ids now match nothing
                        // is reassigned. When the level lookup itself changed, the stored
                        // assignment is removed and a new one for the picked level is added.
                        if (sender is mxLookUpEdit)
                        {
                            if ((sender as mxLookUpEdit).Name != mxlueRights.Name)
                            {
                                mxlueRights.EditValue = prava_Razina_Korisnik.Razina_Id;
                            }
                            else
                            {
                                //delete do postoje, IGNORIRAJ READ ONLY /!

                                dbr.Prava_Razina_Korisnik.RemoveRange(prava_Razina_Korisnik);
                                byte appId = selApp.Id;
                                prava_Razina_Korisnik = new Prava_Razina_Korisnik();
                                prava_Razina_Korisnik.Korisnik_id = korisnik.Id;
                                prava_Razina_Korisnik.Razina_Id = (int)mxlueRights.EditValue;
                                prava_Razina_Korisnik.Aplikacija_Id = appId;
                                dbr.Prava_Razina_Korisnik.Add(prava_Razina_Korisnik);
                                prava_Razina_Korisnik.Razina_Id = selRazina.Id;

                                mxbtnSaveChanges.Visible = EntityHandler.ContextHasUnsavedChanges(dbr);
                            }
                        }
                    }
                    catch { }
                }


            }
            else
            {
                // No objects exist for this level and application, so the grid is emptied.
                gMain.DataSource = null;
            }
        }

        /// <summary>
        /// Posts the in-cell check value to the row object straight away instead of waiting for the
        /// cell to lose focus, so the unsaved-change check sees the new flag.
        /// </summary>
        private void repositoryItemCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (gvMain.PostEditor())
            {
                (gvMain).UpdateCurrentRow();
            }

            mxbtnSaveChanges.Visible = EntityHandler.ContextHasUnsavedChanges(dbr);
        }

        /// <summary>
        /// Rebinding the grid can start or end a context, so the save button is recalculated each
        /// time.
        /// </summary>
        private void gvMain_DataSourceChanged(object sender, EventArgs e)
        {
            //to show when chanded rights grid source
            mxbtnSaveChanges.Visible = EntityHandler.ContextHasUnsavedChanges(dbr);
        }

        /// <summary>
        /// Flags the form when the logged-in user's own rights were edited, then commits every
        /// pending change in `dbr`.
        /// </summary>
        private void mxbtnSaveChanges_Click(object sender, EventArgs e)
        {
            Korisnik selUser = mxlueUsers.GetSelectedDataRow() as Korisnik;
            if (selUser != null)
            {
                if(selUser.Id == currentLoggedUser.Id)
                {
                    isCurrentUserRefreshNeeded = true;
                }
            }
            
            dbr.SaveChanges();
            mxbtnSaveChanges.Visible = EntityHandler.ContextHasUnsavedChanges(dbr);
            // The checkboxes are cleared with bulk updates suppressed; otherwise unchecking them
            // would reset every row's flag and leave new unsaved changes right after saving.
            suppressBulkCheck = true;
            mxchkPristup.Checked = false;
            mxchkRead.Checked = false;
            mxchkWrite.Checked = false;
            suppressBulkCheck = false;
        }

        /// <summary>
        /// With pending changes the administrator must confirm; a confirmed close first reloads,
        /// which replaces `dbr` and drops the edits, then closes.
        /// </summary>
        private void mxbtnClose_Click(object sender, EventArgs e)
        {
            if (EntityHandler.ContextHasUnsavedChanges(dbr))
            {
                if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.unsavedChangesDetected + "\n" +
                    AppStringGlobal.leaveFormAreYouSure,
                    AppStringGlobal.generalInfoTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                   ResetContextAndReload();
                   Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Clears the bulk checkboxes and reloads the current level and application into a fresh
        /// context. The null sender is not a lookup, so no level reassignment takes place.
        /// </summary>
        private void ResetContextAndReload()
        {
            mxchkPristup.Checked = false;
            mxchkRead.Checked = false;
            mxchkWrite.Checked = false;
            mxlueRights_EditValueChanged(null, null);
        }

        /// <summary>
        /// Adding a group needs a selected company; pending changes must be confirmed and are
        /// discarded before the dialog opens.
        /// </summary>
        private void mxbtnAddGroup_Click(object sender, EventArgs e)
        {
            if (mxlueCompanies.EditValue == null)
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.rightsGroupAddNotAllowed, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Tvrtka selComp = mxlueCompanies.GetSelectedDataRow() as Tvrtka;

            if (EntityHandler.ContextHasUnsavedChanges(dbr))
            {
                if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.unsavedChangesDetected + "\n" +
                    AppStringGlobal.areYouSureYouWantToContiniue,
                    AppStringGlobal.generalInfoTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ResetContextAndReload();

                    frmAdminCenterUserRightsManagementAddGroup frmAddGroup = new frmAdminCenterUserRightsManagementAddGroup(selComp);
                    frmAddGroup.ShowDialog();

                    // When the dialog reports a change, the levels are reloaded through the
                    // company handler and the lookup is then set to the level that was selected
                    // before, by its Id.
                    if (frmAddGroup.isRefreshNeeded)
                    {
                        Prava_Razina selectedRights = mxlueRights.GetSelectedDataRow() as Prava_Razina;
                        mxlueCompanies_EditValueChanged(sender, e);

                        if (selectedRights != null)
                        {
                            mxlueRights.EditValue = selectedRights.Id;
                        }
                    }
                }
            }
            else
            {
                frmAdminCenterUserRightsManagementAddGroup frmAddGroup = new frmAdminCenterUserRightsManagementAddGroup(selComp);
                frmAddGroup.ShowDialog();

                if (frmAddGroup.isRefreshNeeded)
                {
                    Prava_Razina selectedRights = mxlueRights.GetSelectedDataRow() as Prava_Razina;
                    mxlueCompanies_EditValueChanged(sender, e);

                    if (selectedRights != null)
                    {
                        mxlueRights.EditValue = selectedRights.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as adding a group, but opens the group management dialog for the selected
        /// company.
        /// </summary>
        private void mxbtnEditGroups_Click(object sender, EventArgs e)
        {
            if (mxlueCompanies.EditValue == null)
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.rightsGroupEditNotAllowed, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Tvrtka selComp = mxlueCompanies.GetSelectedDataRow() as Tvrtka;

            if (EntityHandler.ContextHasUnsavedChanges(dbr))
            {
                if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.unsavedChangesDetected + "\n" +
                    AppStringGlobal.areYouSureYouWantToContiniue,
                    AppStringGlobal.generalInfoTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ResetContextAndReload();

                    frmAdminCenterUserRightsManagementManageGroups frmEditGroups = new frmAdminCenterUserRightsManagementManageGroups(selComp);
                    frmEditGroups.ShowDialog();

                    // After edits in the dialog, the levels are reloaded and the lookup is set
                    // back to the level that was selected before, by its Id.
                    if (frmEditGroups.isRefreshNeeded)
                    {
                        Prava_Razina selectedRights = mxlueRights.GetSelectedDataRow() as Prava_Razina;
                        mxlueCompanies_EditValueChanged(sender, e);

                        if (selectedRights != null)
                        {
                            mxlueRights.EditValue = selectedRights.Id;
                        }
                    }
                }
            }
            else
            {
                frmAdminCenterUserRightsManagementManageGroups frmEditGroups = new frmAdminCenterUserRightsManagementManageGroups(selComp);
                frmEditGroups.ShowDialog();

                if (frmEditGroups.isRefreshNeeded)
                {
                    Prava_Razina selectedRights = mxlueRights.GetSelectedDataRow() as Prava_Razina;
                    mxlueCompanies_EditValueChanged(sender, e);

                    if (selectedRights != null)
                    {
                        mxlueRights.EditValue = selectedRights.Id;
                    }
                }
            }
        }
    }
}
