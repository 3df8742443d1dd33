/*
 * Fills DevExpress lookup editors with reference lists read from the Zalnotec database through
 * Entity Framework Core, for partner groups, functions, locations, tax and accounting codebooks,
 * units of measure and employee types. Each method opens its own short-lived data context, loads
 * filtered and sorted rows into an in-memory list, and binds it with a display column and Id as
 * the value column. After the context is disposed, it preselects selectedId when that is zero or
 * more. The methods share no state, and each returns true once it finishes. A few differ: one
 * drops groups a partner already belongs to, one falls back to a base unit, and one shows inactive
 * rows in edit mode.
 */
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Handlers
{
    public partial class LookUpEditHandler
    {
        public async Task<bool> GetPartnerGrupa(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                // Only active groups with a non-empty name are listed, sorted by name. The query
                // runs fully with ToListAsync before the using block ends, so the bound list stays
                // usable after the context is disposed.
                List<PartnerGrupa> data = await db.PartnerGrupa
                    .Where(x => x.Aktivan && !string.IsNullOrEmpty(x.Naziv))
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            // Any value of -1 or lower means "no selection" and leaves EditValue as it was. An Id
            // of 0 still counts as a selection and is applied.
            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// Builds the same active-group list as GetPartnerGrupa, but leaves out groups that
        /// selPartner is already linked to through PartnerGrupa_Partner. This lets a group be
        /// offered for that partner only once.
        /// </summary>
        public async Task<bool> GetPartnerGrupaForPartner(LookUpEdit lookupEdit, int selectedId, Partner selPartner)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // A null selPartner (edit mode) leaves no group out.
                List<PartnerGrupa_Partner> partnerGroupLinks = selPartner == null ? new List<PartnerGrupa_Partner>() : await db.PartnerGrupa_Partner
                    .AsNoTracking()
                    .Where(x => x.Partner_Id == selPartner.Id)
                    .ToListAsync();

                // The HashSet gives constant-time lookups in the filter below. Duplicate link rows
                // for the same group collapse into one entry.
                var excludedIDs = new HashSet<short>(partnerGroupLinks.Select(p => p.GrupaPartnera_Id));

                List<PartnerGrupa> data = await db.PartnerGrupa
                    .Where(x => x.Aktivan && !string.IsNullOrEmpty(x.Naziv))
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                // Exclusion runs in memory after both queries have loaded. Example: if the partner
                // is linked to groups 3 and 7 and the active groups are 1, 3, 5 and 7, the editor
                // shows 1 and 5.
                data = data.Where(x => !excludedIDs.Contains(x.Id)).ToList();

                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetFunkcije(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                // Unlike the other lists, functions are not filtered on an active flag. Only rows
                // with an empty or null name are dropped.
                List<Funkcija> data = await db.Funkcija
                    .Where(x => !string.IsNullOrEmpty(x.Naziv))
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetPartnerLokacije(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                List<PartnerLokacija> data = await db.PartnerLokacija
                    .Where(x => x.Aktivan == true && !string.IsNullOrEmpty(x.Naziv))
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetKategorijaPoreza(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // Tax categories are shown and sorted by their Opis column rather than Naziv. Rows
                // with an empty Opis are excluded, so the editor never shows blank entries.
                lookupEdit.Properties.DisplayMember = "Opis";
                lookupEdit.Properties.ValueMember = "Id";

                List<KategorijaPoreza> data = await db.KategorijaPoreza
                    .Where(x => x.Aktivan == true && !string.IsNullOrEmpty(x.Opis))
                    .OrderBy(x => x.Opis)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetKnjizenjePraviloVarijabla(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                // Only active variables flagged as tax variables are offered. They are sorted by
                // SifraVarijable while Naziv is displayed, so the visible names need not appear in
                // alphabetical order.
                List<KnjizenjePraviloVarijabla> data = await db.KnjizenjePraviloVarijabla
                    .Where(x => x.Aktivan == true && x.PoreznaVarijabla)
                    .OrderBy(x => x.SifraVarijable)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetKontniPlan(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                // Accounts without a PostojiNoviji value sort first, because false orders before
                // true. Within each part the list is sorted by Konto, and for the same Konto the
                // higher Id comes first. Example: rows (Konto 1000, Id 4, no PostojiNoviji),
                // (1000, Id 9, has value) and (0100, Id 2, has value) come out as Id 4, then 2,
                // then 9.
                List<KontniPlan> data = await db.KontniPlan
                    .Where(x => x.Aktivan == true)
                    .OrderBy(x => x.PostojiNoviji.HasValue)
                    .ThenBy(x => x.Konto).ThenByDescending(x => x.Id)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetNalogVrsta(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                List<NalogVrsta> data = await db.NalogVrsta
                    .Where(x => x.Aktivan == true)
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetKnjigaVrste(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                List<KnjigaVrsta> data = await db.KnjigaVrsta
                    .Where(x => x.Aktivan == true)
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetPraviloKnjizenja(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                List<KnjizenjePravilo> data = await db.KnjizenjePravilo
                    .Where(x => x.Aktivan == true)
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetPorezneStope(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                List<PoreznaStopa> data = await db.PoreznaStopa
                    .Where(x => x.Aktivan == true)
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetJediniceMjere(LookUpEdit lookupEdit, int selectedId)
        {
            // The list is declared outside the using block so that the fallback selection below
            // can still read it after the context is disposed.
            List<eRacunJedinicaMjere> data;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                data = await db.eRacunJedinicaMjere
                    .Where(x => x.Aktivan == true)
                    .OrderBy(x => x.Naziv)
                    .ToListAsync();

                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = data;
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }
            else
            {
                // With no explicit selection, the editor preselects the first base unit in name
                // order. If no active unit has OsnovnaJedinica set, EditValue is left unchanged.
                var firstOsnovnaMjera = data.FirstOrDefault(x => x.OsnovnaJedinica);
                if (firstOsnovnaMjera != null)
                {
                    lookupEdit.EditValue = firstOsnovnaMjera.Id;
                }
            }

            return true;
        }

        /// <summary>
        /// isEdit chooses between two lists. When creating, only active employee types are offered.
        /// When editing, inactive ones are also listed, so a record that still points to an
        /// inactive type can show it.
        /// </summary>
        public async Task<bool> GetKadrovskaDjelatnikTip(mxControls.mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                List<KadDjelatnikTip> list;

                if (isEdit == false)
                {
                    // Names are sorted in descending order, Z to A.
                    list = await db.KadDjelatnikTip
                        .Where(x => x.IsAktivan == true)
                        .OrderByDescending(x => x.Naziv)
                        .ToListAsync();

                    lookupEdit.Properties.DataSource = list;
                }
                else
                {
                    // Sorting IsAktivan descending puts active types (true) before inactive ones,
                    // and each part is then ordered by name Z to A.
                    list = await db.KadDjelatnikTip
                        .OrderByDescending(x => x.IsAktivan)
                        .ThenByDescending(x => x.Naziv)
                        .ToListAsync();

                    lookupEdit.Properties.DataSource = list;

                    // Colouring is applied only in edit mode because only that list can contain
                    // inactive rows. The IsAktivan column name, its property type and the Critical
                    // skin fore colour are passed to
                    // MyLookUpEditManager.ColorLookUpEditByColumnValue.
                    System.Type isAktivanType = MyLookUpEditManager.GetPropertyType(typeof(KadDjelatnikTip), nameof(KadDjelatnikTip.IsAktivan));
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, nameof(KadDjelatnikTip.IsAktivan), isAktivanType, false, false);
                }
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }
    }
}
