/*
 * Creates a new rights group for the company named in the header by copying the rights of an
 * existing active group. When the form is shown, the active Prava_Razina rows fill the lookup and
 * the first one is preselected. Confirm checks the typed name and the selection, then inserts the
 * new group. It then copies each Prava_Razina_Objekt of the selected group whose object belongs to
 * the application id parsed from GlobalSettings.LegacyNorriNexCode. A successful add sets
 * isRefreshNeeded so the calling code can tell that its group list is stale.
 */
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterUserRightsManagementAddGroup : XtraForm
    {
        public frmAdminCenterUserRightsManagementAddGroup(Tvrtka tvrtka)
        {
            InitializeComponent();
            this.tvrtka = tvrtka;
            mxlblCompany.Text = tvrtka.Naziv;
        }

        /// <summary>
        /// Company whose Naziv fills mxlblCompany; the shown code reads it only in the constructor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Tvrtka tvrtka { get; }
        /// <summary>
        /// Stays false unless Confirm finishes both saves; the caller reads it after closing to
        /// decide whether to reload.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isRefreshNeeded { get; set; } = false;

        #region Window Events

        private List<Prava_Razina> pravaRazine = new List<Prava_Razina>();

        private void frmAdminCenterUserRightsManagementAddGroup_Shown(object sender, EventArgs e)
        {
            using (ZalnotecDataContext dbR = new ZalnotecDataContext())
            {
                pravaRazine = dbR.Prava_Razina.Where(x => x.Aktivan == 1).ToList();
                // With no active groups the lookup gets no data source, so Confirm later finds no
                // selected row and returns without a message.
                if (pravaRazine != null && pravaRazine.Count > 0)
                {
                    mxlueGroups.Properties.DisplayMember = "Naziv";
                    mxlueGroups.Properties.ValueMember = "Id";
                    mxlueGroups.Properties.DataSource = pravaRazine;
                    mxlueGroups.ItemIndex = 0;
                }
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {

            byte dorriLorId;

            // Whitespace-only names such as "   " are rejected here, but the name saved below is
            // the text as typed, untrimmed.
            if (mxtbGroupName.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalFixErrorMessage + "\n\n" + AppStringValidations.rightsGroupNameNeeded, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Prava_Razina? selRazina = mxlueGroups.GetSelectedDataRow() as Prava_Razina;
            if (selRazina == null)
                return;

            //Create new group
            using(ZalnotecDataContext dbr = new ZalnotecDataContext())
            {
                Prava_Razina pravaRazina = new Prava_Razina();
                pravaRazina.Aktivan = 1;
                pravaRazina.Naziv = mxtbGroupName.Text;
                pravaRazina.Sifra = 5.ToString();   //5 = custom group
                dbr.Prava_Razina.Add(pravaRazina);
                // Saved before the rights are copied so that pravaRazina.Id holds the new group's
                // key when each copied row is pointed at it.
                dbr.SaveChanges();


                //Now Create rights 
                byte.TryParse(GlobalSettings.LegacyNorriNexCode, out dorriLorId);
                // If the setting does not parse as a byte (for example "300" or empty), TryParse
                // leaves dorriLorId at 0, so only rights on objects with Aplikacija_id 0 are
                // copied; rights of the source group on other applications are never copied.
                List<Prava_Razina_Objekt> rz_obj = dbr.Prava_Razina_Objekt.Where(x => x.Razina_id == selRazina.Id && x.Objekt.Aplikacija_id == dorriLorId).ToList();

                foreach (var f in rz_obj)
                {
                    Prava_Razina_Objekt pobj = new Prava_Razina_Objekt();
                    pobj.Citanje = f.Citanje;
                    pobj.Pisanje = f.Pisanje;
                    pobj.Objekt_id = f.Objekt_id;
                    pobj.Pristup = f.Pristup;
                    // Each copy keeps the source row's object and its Citanje, Pisanje and Pristup
                    // flags, and differs only in Razina_id.
                    pobj.Razina_id = pravaRazina.Id;
                    dbr.Prava_Razina_Objekt.Add(pobj);
                }
                dbr.SaveChanges();
            }
            isRefreshNeeded = true;
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.groupAddedSuccess, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        #endregion
    }
}
