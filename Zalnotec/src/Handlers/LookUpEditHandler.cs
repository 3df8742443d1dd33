/*
 * Fills DevExpress lookup editors with rows from the Mjesto, OrganizacijskaJedinica, Drzava,
 * MjestoTroska and DjelatnikRadnoMjesto sets of ZalnotecDataContext. Each method opens its own
 * context, sets the editor to show Naziv and keep Id, and loads rows whose Naziv is not null or
 * empty, sorted by name. It then materializes them with ToListAsync and binds that list as the
 * editor's DataSource. When isEdit is false, only rows with Aktivan true are loaded. When isEdit
 * is true, inactive rows are loaded as well, and the editor is handed to MyLookUpEditManager with
 * the Aktivan column and the skin's Critical fore colour. Once the context is disposed, EditValue
 * is set only when selectedId is above -1, and the task result is true.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;

namespace Zalnotec.Handlers
{
    public partial class LookUpEditHandler
    {
        /// <summary>
        /// Loads Mjesto rows from every Drzava; for example selectedId 7 with isEdit false sets
        /// EditValue to 7, but that value only has a matching row if Mjesto 7 is active, while -1
        /// leaves EditValue as it was.
        /// </summary>
        public async Task<bool> GetMjesta(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            // A new context is created per call and disposed at the end of the block, so nothing
            // is shared between calls; ToListAsync runs the query before disposal, so the bound
            // list no longer needs the context.
            using (var db = new ZalnotecDataContext())
            {
                // These strings must match property names on the bound type, since the editor
                // resolves the columns by name.
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                // Non-edit mode is for picking a new value, so the Aktivan filter keeps
                // deactivated rows out of the choices.
                if (isEdit == false)
                {
                    // The projection copies only the listed columns into new Mjesto objects; any
                    // other property of these objects keeps its default value.
                    lookupEdit.Properties.DataSource =
                    await db.Mjesto.Where(x => x.Aktivan == true && string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new Mjesto
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Aktivan = x.Aktivan,
                        Drzava_Id = x.Drzava_Id,
                        SifraMjesta = x.SifraMjesta,
                        ZIP = x.ZIP,
                    }).ToListAsync();
                }
                else
                {
                    // Edit mode drops the Aktivan filter, so an Id already stored on a record that
                    // now points to an inactive Mjesto still has a row and a name to show.
                    lookupEdit.Properties.DataSource = await db.Mjesto.Where(x => string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new Mjesto
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Aktivan = x.Aktivan,
                        Drzava_Id = x.Drzava_Id,
                        SifraMjesta = x.SifraMjesta,
                        ZIP = x.ZIP,
                    }).ToListAsync();

                    // The CLR type of Aktivan is read from Mjesto and handed on with the column
                    // name, so the colouring call can compare values of the right type.
                    Type dataType = MyLookUpEditManager.GetPropertyType(typeof(Mjesto), "Aktivan");
                    // Only edit mode reaches this call, because only edit mode can hold inactive
                    // rows that need marking.
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "Aktivan", dataType, false, false);
                }
            }

            //must be outside using
            if (selectedId > -1) { lookupEdit.EditValue = selectedId; }
            // The result is always true; a failing query surfaces as an exception from the awaited
            // task, not as false.
            return true;
        }

        /// <summary>
        /// Same flow as GetMjesta, with an extra Drzava_Id filter in both modes; for example
        /// idDrzava 3 binds only the Mjesto rows whose Drzava_Id is 3, and an idDrzava with no rows
        /// binds an empty list.
        /// </summary>
        public async Task<bool> GetMjestaByDrzavaId(mxLookUpEdit lookupEdit, int selectedId, bool isEdit, int idDrzava)
        {
            using (var db = new ZalnotecDataContext())
            {
                // Set on every call, so the editor is configured correctly even if it was bound to
                // another list before.
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (isEdit == false)
                {
                    // The filter combines the country, active status and non-empty name; all three
                    // must hold for a row to appear.
                    lookupEdit.Properties.DataSource =
                    await db.Mjesto.Where(x => x.Drzava_Id == idDrzava && x.Aktivan == true && string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new Mjesto
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Aktivan = x.Aktivan,
                        Drzava_Id = x.Drzava_Id,
                        SifraMjesta = x.SifraMjesta,
                        ZIP = x.ZIP,
                    }).ToListAsync();
                }
                else
                {
                    // In edit mode, inactive rows of the same country are included and stay in
                    // plain name order.
                    lookupEdit.Properties.DataSource =
                    await db.Mjesto.Where(x => x.Drzava_Id == idDrzava && string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new Mjesto
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Aktivan = x.Aktivan,
                        Drzava_Id = x.Drzava_Id,
                        SifraMjesta = x.SifraMjesta,
                        ZIP = x.ZIP,
                    }).ToListAsync();

                    Type dataType = MyLookUpEditManager.GetPropertyType(typeof(Mjesto), "Aktivan");
                    // The colouring is applied after DataSource is replaced, so it works on the
                    // list just bound.
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "Aktivan", dataType, false, false);
                }
            }

            //must be outside using
            if (selectedId > -1) { lookupEdit.EditValue = selectedId; }
            // Unlike the list, EditValue is not limited to the chosen country, so a selectedId
            // from another country is still assigned.
            return true;
        }
        /// <summary>
        /// Loads OrganizacijskaJedinica rows with the same active and edit rules; Sifra, Osnovna
        /// and Mjesto_Id are copied along with the display and value columns.
        /// </summary>
        public async Task<bool> GetOrganizacijskeJedinice(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (isEdit == false)
                {
                    // Non-edit mode keeps only active units with a name, ordered by Naziv.
                    lookupEdit.Properties.DataSource =
                    await db.OrganizacijskaJedinica.Where(x => x.Aktivan == true && string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new OrganizacijskaJedinica
                    {
                        Naziv = x.Naziv,
                        Id = x.Id,
                        Aktivan = x.Aktivan,
                        Sifra = x.Sifra,
                        Osnovna = x.Osnovna,
                        Mjesto_Id = x.Mjesto_Id
                    }).ToListAsync();
                }
                else
                {
                    // Edit mode keeps every named unit, active or not, still ordered only by
                    // Naziv.
                    lookupEdit.Properties.DataSource = await db.OrganizacijskaJedinica
                    .Where(x => string.IsNullOrEmpty(x.Naziv) == false)
                    .OrderBy(x => x.Naziv).Select(x => new OrganizacijskaJedinica
                    {
                        Naziv = x.Naziv,
                        Id = x.Id,
                        Aktivan = x.Aktivan,
                        Sifra = x.Sifra,
                        Osnovna = x.Osnovna,
                        Mjesto_Id = x.Mjesto_Id
                    }).ToListAsync();

                    Type dataType = MyLookUpEditManager.GetPropertyType(typeof(OrganizacijskaJedinica), "Aktivan");
                    // The type passed here comes from OrganizacijskaJedinica, matching the list
                    // just bound.
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "Aktivan", dataType, false, false);
                }
            }

            //must be outside using
            if (selectedId > -1) { lookupEdit.EditValue = selectedId; }
            return true;
        }

        /// <summary>
        /// Loads Drzava rows; besides Id, Naziv and Aktivan, only Kod is copied.
        /// </summary>
        public async Task<bool> GetDrzave(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (isEdit == false)
                {
                    // Non-edit mode keeps only active countries with a name.
                    lookupEdit.Properties.DataSource =
                    await db.Drzava.Where(x => x.Aktivan == true && string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new Drzava
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Aktivan = x.Aktivan,
                        Kod = x.Kod
                    }).ToListAsync();
                }
                else
                {
                    // Edit mode keeps inactive countries as well, so an existing reference to one
                    // can still be resolved.
                    lookupEdit.Properties.DataSource =
                    await db.Drzava.Where(x => string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new Drzava
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Aktivan = x.Aktivan,
                        Kod = x.Kod
                    }).ToListAsync();

                    Type dataType = MyLookUpEditManager.GetPropertyType(typeof(Drzava), "Aktivan");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "Aktivan", dataType, false, false);
                }
            }

            //must be outside using
            if (selectedId > -1) { lookupEdit.EditValue = selectedId; }
            return true;
        }
        /// <summary>
        /// Loads MjestoTroska rows across every OrganizacijskaJedinica; OrganizacijskaJedinica_Id
        /// and Mjesto_Id are copied but not filtered on.
        /// </summary>
        public async Task<bool> GetMjestaTroska(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (isEdit == false)
                {
                    lookupEdit.Properties.DataSource =
                    await db.MjestoTroska.Where(x => x.Aktivan == true && string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new MjestoTroska
                    {
                        Naziv = x.Naziv,
                        Id = x.Id,
                        Sifra = x.Sifra,
                        Aktivan = x.Aktivan,
                        OrganizacijskaJedinica_Id = x.OrganizacijskaJedinica_Id,
                        Mjesto_Id = x.Mjesto_Id
                    }).ToListAsync();
                }
                else
                {
                    // Edit mode keeps every named row in plain name order, unlike the filtered
                    // variant below.
                    lookupEdit.Properties.DataSource = await db.MjestoTroska.Where(x => string.IsNullOrEmpty(x.Naziv) == false)
                    .OrderBy(x => x.Naziv).Select(x => new MjestoTroska
                    {
                        Naziv = x.Naziv,
                        Id = x.Id,
                        Sifra = x.Sifra,
                        Aktivan = x.Aktivan,
                        OrganizacijskaJedinica_Id = x.OrganizacijskaJedinica_Id,
                        Mjesto_Id = x.Mjesto_Id
                    }).ToListAsync();

                    Type dataType = MyLookUpEditManager.GetPropertyType(typeof(MjestoTroska), "Aktivan");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "Aktivan", dataType, false, false);
                }
            }

            //must be outside using
            if (selectedId > -1) { lookupEdit.EditValue = selectedId; }
            return true;
        }
        /// <summary>
        /// Same as GetMjestaTroska but limited to one OrganizacijskaJedinica through
        /// idOrganizacijskaJedinica, in both modes.
        /// </summary>
        public async Task<bool> GetMjestaTroskaByOrganizacijskaJedinica(mxLookUpEdit lookupEdit, int selectedId, bool isEdit, int idOrganizacijskaJedinica)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (isEdit == false)
                {
                    // Non-edit mode needs all three conditions: active, matching unit and a
                    // non-empty Naziv.
                    lookupEdit.Properties.DataSource =
                    await db.MjestoTroska.Where(x => x.Aktivan == true && x.OrganizacijskaJedinica_Id == idOrganizacijskaJedinica && string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).Select(x => new MjestoTroska
                    {
                        Naziv = x.Naziv,
                        Sifra = x.Sifra,
                        Id = x.Id,
                        Aktivan = x.Aktivan,
                        OrganizacijskaJedinica_Id = x.OrganizacijskaJedinica_Id,
                        Mjesto_Id = x.Mjesto_Id
                    }).ToListAsync();
                }
                else
                {
                    // In edit mode, sorting by Aktivan descending puts true before false, and
                    // ThenBy sorts by name within each group; for example B active, A inactive and
                    // C active come out as B, C, A.
                    lookupEdit.Properties.DataSource = await db.MjestoTroska.Where(x => x.OrganizacijskaJedinica_Id == idOrganizacijskaJedinica && string.IsNullOrEmpty(x.Naziv) == false)
                    .OrderByDescending(x => x.Aktivan)
                    .ThenBy(x => x.Naziv).Select(x => new MjestoTroska
                    {
                        Naziv = x.Naziv,
                        Sifra = x.Sifra,
                        Id = x.Id,
                        Aktivan = x.Aktivan,
                        OrganizacijskaJedinica_Id = x.OrganizacijskaJedinica_Id,
                        Mjesto_Id = x.Mjesto_Id
                    }).ToListAsync();

                    Type dataType = MyLookUpEditManager.GetPropertyType(typeof(MjestoTroska), "Aktivan");
                    // Colouring follows the active-first order, so marked inactive rows end up
                    // together at the bottom.
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "Aktivan", dataType, false, false);
                }
            }

            //must be outside using
            if (selectedId > -1) { lookupEdit.EditValue = selectedId; }
            return true;
        }
        /// <summary>
        /// Takes a plain LookUpEdit and has no edit mode, so only active DjelatnikRadnoMjesto rows
        /// with a name are ever offered, and no colouring is applied.
        /// </summary>
        public async Task<bool> GetDjelatnikRadnoMjesto(LookUpEdit lookupEdit, int selectedId)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                // There is no Select here, so full DjelatnikRadnoMjesto rows with every mapped
                // column are loaded.
                lookupEdit.Properties.DataSource =
                    await db.DjelatnikRadnoMjesto.Where(x => x.Aktivan == true && string.IsNullOrEmpty(x.Naziv) == false).OrderBy(x => x.Naziv).ToListAsync();

            }

            //must be outside using
            if (selectedId > -1) { lookupEdit.EditValue = selectedId; }
            // EditValue is set even when the Id belongs to an inactive row that was not loaded;
            // such a value has no matching row in the list.
            return true;
        }
    }
}
