/*
 * Loads the active users of the given Tvrtka into a lookup when the form is shown, and returns the
 * chosen Korisnik, flagged for impersonation, through korisnikKojegOponasam. Confirm and Cancel
 * both close the form, so the caller reads the field only after the dialog closes.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Login
{
    public partial class frmImpersonation : DevExpress.XtraEditors.XtraForm
    {
        //Varijable

        /// <summary>
        /// Episodni izabrani entitet
        /// </summary>
        public Korisnik korisnikKojegOponasam;
        private readonly Tvrtka selTvrtka;

        public frmImpersonation(Tvrtka selTvrtka)
        {
            InitializeComponent();
            this.selTvrtka = selTvrtka;
        }


        //Eventi
        /// <summary>
        /// Kod se izvršava kad je forma učitna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmImpersonation_Shown(object sender, EventArgs e)
        {
            mxlueKorisnici.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            using (var db = new ZalnotecMasterContext())
            {
                // A user qualifies when any of its Tvrtka_Korisnik links points at selTvrtka and
                // the user itself is active.
                List<Korisnik> listaKorisnika = await db.Korisnik.Where(x => x.Tvrtka_Korisnik.Any(c => c.Tvrtka_id == selTvrtka.Id && x.Aktivan == true)).ToListAsync();
                if (listaKorisnika != null)
                {
                    mxlueKorisnici.Properties.DisplayMember = "fullNameWithOib";
                    mxlueKorisnici.Properties.DataSource = listaKorisnika;

                    // With no users, the info label shows and Confirm is disabled, so only Cancel
                    // closes the form and the result stays null.
                    if (listaKorisnika.Count > 0)
                    {
                        mxlueKorisnici.ItemIndex = 0;
                    }
                    else
                    {
                        this.mxlblInfo.Visible = true;
                        this.mxbtnConfirm.Enabled = false;
                    }
                }
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Null tells the caller no user was chosen; pressing Enter also ends here because
            // AcceptButton is Cancel.
            this.korisnikKojegOponasam = null;
            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            if (mxlueKorisnici.EditValue != null)
            {
                this.korisnikKojegOponasam = new Korisnik();
                // The cast holds because Shown binds a List<Korisnik> as the DataSource.
                this.korisnikKojegOponasam = (Korisnik)mxlueKorisnici.GetSelectedDataRow();
                this.korisnikKojegOponasam.isImpersonationActive = true;
                this.korisnikKojegOponasam.isSupportUser = true;
                this.Close();
            }
        }
    }
}
