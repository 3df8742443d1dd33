/*
 * Fills mxLookUpEdit controls with rows read from ZalnotecDataContext. Each public method opens
 * its own context, sets DisplayMember to Naziv and ValueMember to Id, and awaits ToListAsync so
 * the list is fully loaded before it is bound as DataSource. It then preselects selectedId after
 * the context has been disposed. When isEdit is false only current rows are listed (IsAktivan
 * true, or VrijediDo null). When it is true every row is listed and MyLookUpEditManager colors the
 * editor by that same column, so an Id pointing at a row that is no longer current can still be
 * matched. Each method returns true when it finishes, and query failures surface as exceptions
 * from the awaited task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Handlers
{
    public partial class LookUpEditHandler
    {
        /// <summary>
        /// Lists MedicinaRadaUstanova rows. In both modes Select copies only Id, Naziv and
        /// IsAktivan into new objects, so the bound items carry no other column values.
        /// </summary>
        public async Task<bool> GetMedicinaRadaUstanova(Zalnotec.mxControls.mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                List<MedicinaRadaUstanova> lists;
                if (!isEdit)
                {
                    lists = await db.MedicinaRadaUstanova.Where(x => x.IsAktivan == true).OrderBy(x => x.Naziv).Select(x => new MedicinaRadaUstanova { Id = x.Id, Naziv = x.Naziv, IsAktivan = x.IsAktivan }).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                }
                else
                {
                    // In edit mode rows are ordered by Naziv alone, so inactive rows stay mixed
                    // among active ones. GetMedicinaRadaPregledTipByUstanova, by contrast, groups
                    // inactive rows after active ones.
                    lists = await db.MedicinaRadaUstanova.OrderBy(x => x.Naziv).Select(x => new MedicinaRadaUstanova { Id = x.Id, Naziv = x.Naziv, IsAktivan = x.IsAktivan }).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                    var lType = MyLookUpEditManager.GetPropertyType(typeof(MedicinaRadaUstanova), "IsAktivan");
                    // The two trailing false arguments are passed here and in
                    // GetMedicinaRadaPregledTipByUstanova. The Mirovinsko methods leave those
                    // parameters at their defaults.
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "IsAktivan", lType, false, false);
                }
            }
            // Only this method guards the assignment. An exception thrown while setting EditValue
            // is swallowed and true is still returned, whereas in the other methods it reaches the
            // caller through the task.
            try
            {
                // A selectedId of -1 or lower leaves EditValue unchanged. Any value from 0 upward
                // is assigned, even when no loaded row has that Id.
                if (selectedId > -1)
                    lookupEdit.EditValue = selectedId;
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Lists MedicinaRadaPregledTip rows for one MedicinaRadaUstanova_Id. The filter applies in
        /// both modes, so an idMedicinaRadaUstanova with no matching rows binds an empty list. The
        /// projection copies Opis and Napomena along with the key columns.
        /// </summary>
        public async Task<bool> GetMedicinaRadaPregledTipByUstanova(Zalnotec.mxControls.mxLookUpEdit lookupEdit, int selectedId, bool isEdit, int idMedicinaRadaUstanova)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                List<MedicinaRadaPregledTip> lists;
                if (!isEdit)
                {
                    lists = await db.MedicinaRadaPregledTip.Where(x => x.IsAktivan == true && x.MedicinaRadaUstanova_Id == idMedicinaRadaUstanova).OrderBy(x => x.Naziv).Select(x => new MedicinaRadaPregledTip { Id = x.Id, Naziv = x.Naziv, Opis = x.Opis, Napomena = x.Napomena, IsAktivan = x.IsAktivan, MedicinaRadaUstanova_Id = x.MedicinaRadaUstanova_Id }).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                }
                else
                {
                    // OrderByDescending on IsAktivan puts true before false, and ThenBy sorts by
                    // Naziv within each group. For example, an inactive row named A and an active
                    // row named B come out as B, then A.
                    lists = await db.MedicinaRadaPregledTip.Where(x => x.MedicinaRadaUstanova_Id == idMedicinaRadaUstanova).OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Naziv).Select(x => new MedicinaRadaPregledTip { Id = x.Id, Naziv = x.Naziv, Opis = x.Opis, Napomena = x.Napomena, IsAktivan = x.IsAktivan, MedicinaRadaUstanova_Id = x.MedicinaRadaUstanova_Id }).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                    var lType = MyLookUpEditManager.GetPropertyType(typeof(MedicinaRadaPregledTip), "IsAktivan");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "IsAktivan", lType, false, false);
                }
            }
            // Unlike GetMedicinaRadaUstanova, there is no try block here, so a failure while
            // setting EditValue propagates to the caller.
            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Lists MirovinskoSpol rows. Unlike the MedicinaRada methods, these Mirovinsko methods
        /// load whole entities without a projection and order by Sifra before Naziv.
        /// </summary>
        public async Task<bool> GetMirovinskoSpol(Zalnotec.mxControls.mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                List<MirovinskoSpol> lists;
                if (!isEdit)
                {
                    // A row counts as current only while VrijediDo is null. Any row with a
                    // VrijediDo value is left out of the non-edit list.
                    lists = await db.MirovinskoSpol.Where(x => x.VrijediDo == null).OrderBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                }
                else
                {
                    // The sort key VrijediDo == null is true for open rows, and descending order
                    // puts true first, so open rows precede closed ones; each group is then
                    // ordered by Sifra, then Naziv. For example, an open row with Sifra 2 comes
                    // before a closed row with Sifra 1.
                    lists = await db.MirovinskoSpol.OrderByDescending(x => x.VrijediDo == null).ThenBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                    // The property type is read from the entity and passed along with the column
                    // name, so the coloring call receives VrijediDo's declared type.
                    var lType = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoSpol), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "VrijediDo", lType);
                }
            }
            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Follows the same steps as GetMirovinskoSpol over MirovinskoKorisnikMirovineSifre; only
        /// the entity set and the type given to GetPropertyType differ.
        /// </summary>
        public async Task<bool> GetMirovinskoKorisnikMirovine(Zalnotec.mxControls.mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                List<MirovinskoKorisnikMirovineSifre> lists;
                if (!isEdit)
                {
                    lists = await db.MirovinskoKorisnikMirovineSifre.Where(x => x.VrijediDo == null).OrderBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                }
                else
                {
                    lists = await db.MirovinskoKorisnikMirovineSifre.OrderByDescending(x => x.VrijediDo == null).ThenBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                    var lType = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoKorisnikMirovineSifre), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "VrijediDo", lType);
                }
            }
            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Follows the same steps as GetMirovinskoSpol over MirovinskoStatusOsobeSaInvaliditetom,
        /// with the same filter on VrijediDo and the same Sifra-then-Naziv order.
        /// </summary>
        public async Task<bool> GetMirovinskoStatusOsobeSaInvaliditetom(Zalnotec.mxControls.mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                List<MirovinskoStatusOsobeSaInvaliditetom> lists;
                if (!isEdit)
                {
                    lists = await db.MirovinskoStatusOsobeSaInvaliditetom.Where(x => x.VrijediDo == null).OrderBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                }
                else
                {
                    lists = await db.MirovinskoStatusOsobeSaInvaliditetom.OrderByDescending(x => x.VrijediDo == null).ThenBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                    var lType = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoStatusOsobeSaInvaliditetom), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "VrijediDo", lType);
                }
            }
            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }

        /// <summary>
        /// Follows the same steps as GetMirovinskoSpol over MirovinskoOsnovaOsiguranja. Edit mode
        /// lists open rows first and colors by VrijediDo.
        /// </summary>
        public async Task<bool> GetMirovinskoOsnovaOsiguranja(Zalnotec.mxControls.mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                List<MirovinskoOsnovaOsiguranja> lists;
                if (!isEdit)
                {
                    lists = await db.MirovinskoOsnovaOsiguranja.Where(x => x.VrijediDo == null).OrderBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                }
                else
                {
                    lists = await db.MirovinskoOsnovaOsiguranja.OrderByDescending(x => x.VrijediDo == null).ThenBy(x => x.Sifra).ThenBy(x => x.Naziv).ToListAsync();
                    lookupEdit.Properties.DataSource = lists;
                    var lType = MyLookUpEditManager.GetPropertyType(typeof(MirovinskoOsnovaOsiguranja), "VrijediDo");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "VrijediDo", lType);
                }
            }
            // Preselection happens after the using block. The bound list is already materialized,
            // so the Id can be matched without a live context.
            if (selectedId > -1)
                lookupEdit.EditValue = selectedId;
            return true;
        }
    }
}
