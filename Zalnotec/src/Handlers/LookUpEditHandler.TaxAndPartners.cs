/*
 * Fills DevExpress lookup editors with choice lists for work places, VAT positions, tax offices
 * and tax places, banks, currencies, partners and documents, plus a fixed in-memory list of
 * activity sectors. Each database-backed method opens its own ZalnotecDataContext, sets
 * DisplayMember and ValueMember, awaits an EF Core query into DataSource and disposes the context
 * before touching EditValue. The methods share no fields, so they can be called in any order.
 * Callers should await each call before reading the editor's value. Every method returns true
 * whatever rows were found.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.CustomData;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Handlers
{
    public partial class LookUpEditHandler
    {
        /// <summary>
        /// Unlike the other loaders it takes an mxLookUpEdit. With isEdit false only active work
        /// places are listed; with isEdit true inactive ones are listed too, so a record that
        /// already points at an inactive work place can still show it.
        /// </summary>
        public async Task<bool> GetRadnoMjesto(Zalnotec.mxControls.mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // These strings are resolved against the property names of the bound rows at
                // runtime, so renaming Naziv or Id on the entity means updating them here too.
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {
                    // Descending name order puts later letters first, so "Zavarivač" is listed
                    // above "Administrator".
                    lookupEdit.Properties.DataSource = await db.RadnoMjesto.Where(x => x.IsAktivan == true)
                                                          .OrderByDescending(x => x.Naziv)
                                                          .ToListAsync();
                }
                else
                {
                    // Because true sorts above false in descending order, active rows come first,
                    // each group ordered by Naziv descending; for example active B and D and
                    // inactive C give D, B, C.
                    lookupEdit.Properties.DataSource = await db.RadnoMjesto
                                                          .OrderByDescending(x => x.IsAktivan)
                                                          .ThenByDescending(x => x.Naziv)
                                                          .ToListAsync();

                    // GetPropertyType supplies the column type that ColorLookUpEditByColumnValue
                    // needs alongside the IsAktivan column name to paint rows with the Critical
                    // skin fore colour according to that column's value.
                    Type propType = MyLookUpEditManager.GetPropertyType(typeof(RadnoMjesto), "IsAktivan");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical, "IsAktivan", propType, false, false);
                }
            }

            // A negative selectedId, normally -1, leaves EditValue untouched; zero or above is
            // assigned even if that id is absent from the loaded list, for example an inactive
            // work place in the non-edit path, in which case no row matches it.
            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// Lists active VAT positions with no ORDER BY, so the rows appear in whatever order the
        /// database returns them.
        /// </summary>
        public async Task<bool> GetPozicijaPDV(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Opis";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = await db.PozicijaPdv.Where(x => x.Aktivan == true).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetPozicijaPDVUlazni(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Opis";
                lookupEdit.Properties.ValueMember = "Id";
                // Input positions are those flagged KnjigaUra plus any whose description contains
                // "prolazna stavka" in any letter case; EF Core turns ToLower and Contains into
                // the SQL query, so a row with KnjigaUra false but Opis "Prolazna stavka PDV" is
                // still listed.
                lookupEdit.Properties.DataSource = await db.PozicijaPdv.Where(x => x.Aktivan == true && (x.KnjigaUra || x.Opis.ToLower().Contains("prolazna stavka"))).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetPozicijaPDVIzlazni(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Opis";
                lookupEdit.Properties.ValueMember = "Id";
                // Output positions are the active ones with KnjigaUra false; a pass-through row
                // with KnjigaUra false therefore appears in both this list and the input list.
                lookupEdit.Properties.DataSource = await db.PozicijaPdv.Where(x => x.Aktivan == true && x.KnjigaUra == false).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// Declared as bool? yet every path returns true.
        /// </summary>
        public async Task<bool?> GetPoreznaIspostava(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = await db.PoreznaIspostava.Where(x => x.Aktivan == true).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetPoreznoMjesto(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = await db.PoreznoMjesto.Where(x => x.Aktivan == true).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// podrucniUredId is compared with PoreznaIspostava_Id, so passing 5 lists only the active
        /// tax places that belong to tax office 5; an id with no places yields an empty list.
        /// </summary>
        public async Task<bool?> GetPoreznoMjestoByPodrucniUred(LookUpEdit lookupEdit, int podrucniUredId, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = await db.PoreznoMjesto.Where(x => x.Aktivan == true && x.PoreznaIspostava_Id == podrucniUredId).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// Synchronous and database-free: the sector list is rebuilt on every call and bound
        /// directly.
        /// </summary>
        public bool GetPodrucjeDjelatnosti(LookUpEdit lookupEdit, int selectedId)
        {
            #region Data

            List<PodrucjaDjelatnosti> podrucjaDjelatnostiList = new List<PodrucjaDjelatnosti>();
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("A", "POLJOPRIVREDA, ŠUMARSTVO I RIBARSTVO"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("B", "RUDARSTVO I VAĐENJE"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("C", "PRERAĐIVAČKA INDUSTRIJA"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("D", "OPSKRBA ELEKTRIČNOM ENERGIJOM, PLINOM, PAROM I KLIMATIZACIJA"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("E", "OPSKRBA VODOM; UKLANJANJE OTPADNIH VODA, GOSPODARENJE OTPADOM"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("F", "GRAĐEVINARSTVO"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("G", "TRGOVINA NA VELIKO I NA MALO; POPRAVAK MOTORNIH VOZILA I MOTOCIKALA"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("H", "PRIJEVOZ I SKLADIŠTENJE"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("I", "DJELATNOSTI PRUŽANJA SMJEŠTAJA TE PRIPREME I USLUŽIVANJA HRANE "));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("J", "INFORMACIJE I KOMUNIKACIJE"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("K", "FINANCIJSKE DJELATNOSTI I DJELATNOSTI OSIGURANJA"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("L", "POSLOVANJE NEKRETNINAMA"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("M", "STRUČNE, ZNANSTVENE I TEHNIČKE DJELATNOSTI"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("N", "ADMINISTRATIVNE I POMOĆNE USLUŽNE DJELATNOSTI"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("O", "JAVNA UPRAVA I OBRANA; OBVEZNO SOCIJALNO OSIGURANJE"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("P", "OBRAZOVANJE"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("Q", "DJELATNOSTI ZDRAVSTVENE ZAŠTITE I SOCIJALNE SKRBI"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("R", "UMJETNOST, ZABAVA I REKREACIJA"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("S", "OSTALE USLUŽNE DJELATNOSTI"));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("T", "DJELATNOSTI KUĆANSTAVA KAO POSLODAVACA; DJELATNOSTI KUĆANSTAVA..."));
            podrucjaDjelatnostiList.Add(new PodrucjaDjelatnosti("U", "DJELATNOSTI IZVANTERITORIJALNIH ORGANIZACIJA I TIJELA"));

            #endregion Data

            // ValueMember is the letter code, so EditValue holds a string such as "C", not an
            // integer id.
            lookupEdit.Properties.DisplayMember = "Naziv";
            lookupEdit.Properties.ValueMember = "Oznaka";
            lookupEdit.Properties.DataSource = podrucjaDjelatnostiList;

            // selectedId is the sector's place in the list, so 2 preselects "C".
            if (selectedId > -1)
            {
                // There are 21 entries (indexes 0 to 20), so selectedId 25 makes
                // ElementAtOrDefault return null and EditValue becomes null, clearing any
                // selection.
                lookupEdit.EditValue = podrucjaDjelatnostiList.ElementAtOrDefault(selectedId)?.Oznaka;
            }

            return true;
        }

        /// <summary>
        /// Banks, currencies, partners and documents follow one pattern: active rows with a
        /// non-empty Naziv, ordered A to Z by name.
        /// </summary>
        public async Task<bool> GetBanke(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                // Rows whose Naziv is null or empty are dropped so the dropdown never shows a
                // blank entry.
                lookupEdit.Properties.DataSource = await db.Banka.Where(x => x.Aktivan == true && x.Naziv != null && x.Naziv != string.Empty).OrderBy(x => x.Naziv).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetValute(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = await db.Valuta.Where(x => x.Aktivan == true && x.Naziv != null && x.Naziv != string.Empty).OrderBy(x => x.Naziv).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetPartneri(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = await db.Partner.Where(x => x.Aktivan == true && x.Naziv != null && x.Naziv != string.Empty).OrderBy(x => x.Naziv).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// Fills the lookup with active, named partners that are not yet members of
        /// selPartnerGrupa; a null selPartnerGrupa (edit mode) leaves no partner out.
        /// </summary>
        public async Task<bool> GetPartneriForPartnerGrupa(LookUpEdit lookupEdit, int selectedId, PartnerGrupa selPartnerGrupa)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // With a null group no query runs and the exclusion set stays empty; otherwise
                // every membership row of the group is read, whatever its own Aktivan value, so an
                // inactive membership still excludes its partner.
                var dataSource = selPartnerGrupa == null ? new List<PartnerGrupa_Partner>() : await db.PartnerGrupa_Partner
                    .Where(x => x.GrupaPartnera_Id == selPartnerGrupa.Id)
                    .Include(x => x.Partner)
                    .OrderByDescending(x => x.Aktivan)       // 1. PRIMARNO: AKTIVNE na vrh
                    .ThenBy(x => x.Partner.Naziv)          // 2. SEKUNDARNO: Sortiraj ABECEDNO unutar grupe
                    .AsNoTracking()
                    .ToListAsync();

                // The HashSet collapses duplicate memberships and makes each later Contains check
                // constant-time.
                HashSet<int> excludedIDs = new HashSet<int>(dataSource.Select(p => p.Partner_Id));

                // All active, named partners are loaded untracked because they are only displayed,
                // not saved through this context.
                var fullList = await db.Partner
                                        .Where(x => x.Aktivan == true &&
                                                    x.Naziv != null &&
                                                    x.Naziv != string.Empty)
                                        .OrderBy(x => x.Naziv)
                                        .AsNoTracking()
                                        .ToListAsync();

                // The exclusion runs in memory after loading; for example, active partners 1 to 10
                // with 3 and 7 already in the group leave 8 partners to choose from.
                fullList = fullList.Where(x => !excludedIDs.Contains(x.Id)).ToList();

                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                lookupEdit.Properties.DataSource = fullList;
            }

            // A selectedId belonging to a partner already in the group has been filtered out of
            // the list, so it is assigned but matches no row.
            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        public async Task<bool> GetDokumenti(LookUpEdit lookupEdit, int selectedId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";
                // Documents use the same filter and name ordering as banks and partners.
                lookupEdit.Properties.DataSource = await db.Dokument.Where(x => x.Aktivan == true && x.Naziv != null && x.Naziv != string.Empty).OrderBy(x => x.Naziv).ToListAsync();
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }
    }
}
