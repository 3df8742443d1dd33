/*
 * Fills DevExpress lookup editors with pension insurance catalogs read through Entity Framework,
 * one method per catalog table, all following the same pattern. Each call opens its own data
 * context, binds Naziv as the display text and Id as the value, and loads either only rows with no
 * VrijediDo date or, when isEdit is true, every row with undated rows first and a colouring rule
 * keyed on VrijediDo. After the context is disposed, the caller's selectedId is applied to the
 * editor. Every path that completes returns true, and exceptions from the query propagate to the
 * awaiting caller.
 */
using System.Linq;
using System.Threading.Tasks;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;

namespace Zalnotec.Handlers
{
    public partial class LookUpEditHandler
    {

        #region Ostali sifreznici za Mirovinsko
        /// <summary>
        /// Loads insured-person categories into the editor; with isEdit false only rows lacking
        /// VrijediDo appear, otherwise all rows appear so a stored Id pointing at a dated row still
        /// finds a matching item to display.
        /// </summary>
        public async Task<bool> GetMirovinskoKategorijaOsiguranja(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            // A fresh context is created per call and disposed at the end of the block;
            // ToListAsync materialises the rows first, so the bound list stays usable after
            // disposal.
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {

                // DisplayMember and ValueMember are set before DataSource so the editor maps each
                // loaded row to its Naziv text and Id value.
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {

                    // Rows with a VrijediDo value are excluded, then sorted by Sifra and within
                    // equal Sifra by Naziv.
                    lookupEdit.Properties.DataSource = await db.MirovinskoKategorijaOsiguranika.Where(x => x.VrijediDo.HasValue == false).OrderBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                }
                else
                {

                    // Sorting descending on the boolean "has no VrijediDo" puts true before false,
                    // so undated rows come first; for example A (no date, Sifra 2) and B (dated,
                    // Sifra 1) come out as A, B, and Sifra only orders rows within each group.
                    lookupEdit.Properties.DataSource = await db.MirovinskoKategorijaOsiguranika.OrderByDescending(x => x.VrijediDo.HasValue == false).ThenBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();

                    // The CLR type of the model's VrijediDo property is looked up and passed with
                    // the column name and the skin's Critical fore colour to
                    // ColorLookUpEditByColumnValue.
                    var vrDoColumn = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoKategorijaOsiguranika), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "VrijediDo", vrDoColumn);
                }
            }
            // Runs after the data source is bound so the value can be matched against the loaded
            // rows; -1 or any lower value leaves EditValue as it was.
            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Same load, ordering and colouring pattern applied to the table of disabled-person
        /// service with increased duration.
        /// </summary>
        public async Task<bool> GetMirovinskoStazInvalidaSaPovecanimTrajanjem(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoStazInvalidaSaPovecanimTrajanjem.Where(x => x.VrijediDo.HasValue == false).OrderBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                }
                else
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoStazInvalidaSaPovecanimTrajanjem.OrderByDescending(x => x.VrijediDo.HasValue == false).ThenBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();

                    var vrDoColumn = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoStazInvalidaSaPovecanimTrajanjem), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "VrijediDo", vrDoColumn);
                }
            }

            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Same pattern for the beneficiary occupations table, ordered by Sifra then Naziv.
        /// </summary>
        public async Task<bool> GetMirovinskoBeneficiranaZanimanja(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {

                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoBeneficiranaZanimanja.Where(x => x.VrijediDo.HasValue == false).OrderBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                }
                else
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoBeneficiranaZanimanja.OrderByDescending(x => x.VrijediDo.HasValue == false).ThenBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();

                    var vrDoColumn = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoBeneficiranaZanimanja), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "VrijediDo", vrDoColumn);
                }
            }

            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Same pattern for professional education entries, but sorted by Naziv first and Sifra
        /// second, so the list reads alphabetically by name.
        /// </summary>
        public async Task<bool> GetMirovinskoStrucnaObrazovanja(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {

                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoStrucnaObrazovanja.Where(x => x.VrijediDo.HasValue == false).OrderBy(x => x.Naziv).ThenBy(x => x.Sifra).ToListAsync();
                }
                else
                {

                    // Undated rows still lead; within each group the order is Naziv, then Sifra.
                    lookupEdit.Properties.DataSource = await db.MirovinskoStrucnaObrazovanja.OrderByDescending(x => x.VrijediDo.HasValue == false).ThenBy(x => x.Naziv).ThenBy(x => x.Sifra).ToListAsync();

                    var vrDoColumn = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoStrucnaObrazovanja), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "VrijediDo", vrDoColumn);
                }
            }

            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Same pattern for reasons for termination of insurance, sorted by Naziv and then Sifra
        /// within each group.
        /// </summary>
        public async Task<bool> GetMirovinskoRazlogPrestankaOsiguranja(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {

                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoRazlogPrestankaOsiguranja.Where(x => x.VrijediDo.HasValue == false).OrderBy(x => x.Naziv).ThenBy(x => x.Sifra).ToListAsync();
                }
                else
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoRazlogPrestankaOsiguranja.OrderByDescending(x => x.VrijediDo.HasValue == false).ThenBy(x => x.Naziv).ThenBy(x => x.Sifra).ToListAsync();
                    // The property type is taken from the MirovinskoBeneficiranaZanimanja model
                    // and passed with the column name VrijediDo.
                    var vrDoColumn = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoBeneficiranaZanimanja), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "VrijediDo", vrDoColumn);

                }
            }

            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Same pattern for registration types, but with no Sifra or Naziv sort key.
        /// </summary>
        public async Task<bool> GetMirovinskoEvidencijaVrstaPrijave(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {
                    // Without an OrderBy, the database decides the order in which the undated rows
                    // are returned.
                    lookupEdit.Properties.DataSource = await db.MirovinskoEvidencijaVrstaPrijave.Where(x => x.VrijediDo.HasValue == false).ToListAsync();
                }
                else
                {

                    // Only the undated-first grouping is imposed; row order inside each group is
                    // left to the database.
                    lookupEdit.Properties.DataSource = await db.MirovinskoEvidencijaVrstaPrijave.OrderByDescending(x => x.VrijediDo.HasValue == false).ToListAsync();
                    var vrDoColumn = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoBeneficiranaZanimanja), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "VrijediDo", vrDoColumn);

                }
            }

            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Same pattern for employment contract types, ordered by Sifra then Naziv within each
        /// group.
        /// </summary>
        public async Task<bool> GetMirovinskoUgovorORaduTipovi(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {

                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoUgovorORaduTipovi.Where(x => x.VrijediDo.HasValue == false).OrderBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                }
                else
                {

                    lookupEdit.Properties.DataSource = await db.MirovinskoUgovorORaduTipovi.OrderByDescending(x => x.VrijediDo.HasValue == false).ThenBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();

                    var vrDoColumn = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoUgovorORaduTipovi), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "VrijediDo", vrDoColumn);
                }
            }

            // The returned true carries no information about whether selectedId matched any loaded
            // row.
            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }
        #endregion




    }


}
