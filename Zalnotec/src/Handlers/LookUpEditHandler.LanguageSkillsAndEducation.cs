/*
 * Fills DevExpress lookup editors with reference rows: foreign-language comprehension and writing
 * levels, educational institutions, their qualifications and vehicle licence types. Each method
 * opens its own data context, sets which column is shown and which is stored, and loads a list of
 * rows as the editor's data source. It then preselects a row by id. Outside edit mode only rows
 * with IsAktivan true are loaded. In edit mode every row is loaded and rows are coloured by their
 * IsAktivan value through MyLookUpEditManager, so rows that are no longer active stay visible but
 * stand out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Zalnotec.mxControls;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Handlers
{
    public partial class LookUpEditHandler
    {
        #region Edit LookUp

        /// <summary>
        /// Binds comprehension levels to the editor. The text shown is Oznaka and the stored value
        /// is Id, listed in Oznaka order. The Task completes with true once the data source and
        /// optional selection are set; a failing query surfaces as an exception from the awaited
        /// task instead.
        /// </summary>
        public async Task<bool> GetStraniJezikRazumijevanje(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            // The context lives only for this block, and ToListAsync materializes the rows before
            // it is disposed, so the editor holds plain in-memory objects.
            using (var db = new ZalnotecDataContext())
            {
                // The members are set before DataSource so the editor reads Oznaka for display and
                // Id for EditValue from the new list.
                lookupEdit.Properties.DisplayMember = "Oznaka";
                lookupEdit.Properties.ValueMember = "Id";

                // For new input only active rows are offered, so a retired level cannot be chosen.
                if (!isEdit)
                {
                    // Projecting into new instances copies only the listed columns. Any other
                    // property of the entity keeps its default value in the list.
                    lookupEdit.Properties.DataSource = await db.StraniJezikRazumijevanje.Where(x => x.IsAktivan == true).OrderBy(x => x.Oznaka).Select(x => new StraniJezikRazumijevanje()
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Oznaka = x.Oznaka,
                        Napomena = x.Napomena,
                        Opis = x.Opis,
                        IsAktivan = x.IsAktivan
                    }).ToListAsync();
                }
                else
                {
                    // Edit mode loads inactive rows too. A record that already points at a
                    // now-inactive Id can then still find that row and show its text.
                    lookupEdit.Properties.DataSource = await db.StraniJezikRazumijevanje.OrderBy(x => x.Oznaka).Select(x => new StraniJezikRazumijevanje()
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Oznaka = x.Oznaka,
                        Napomena = x.Napomena,
                        Opis = x.Opis,
                        IsAktivan = x.IsAktivan
                    }).ToListAsync();
                    // The property type of IsAktivan is looked up by reflection and passed along
                    // with the column name. The colouring can then compare the column's values as
                    // that type.
                    var isAktivanType = MyLookUpEditManager.GetPropertyType(typeof(StraniJezikRazumijevanje), "IsAktivan");
                    // Rows are marked by their IsAktivan value using the skin's Critical fore
                    // colour. This happens only in edit mode, where inactive rows can appear.
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", isAktivanType, false, false);
                }
            }

            // Any id of -1 or lower means no preselection, and EditValue is left untouched. An id
            // of 0 passes the check and is assigned.
            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            // The method has no path that returns false.
            return true;
        }


        /// <summary>
        /// Binds writing levels with the same steps as the comprehension method: Oznaka is shown,
        /// Id is stored and rows are sorted by Oznaka.
        /// </summary>
        public async Task<bool> GetStraniJezikPisanje(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Oznaka";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {
                    lookupEdit.Properties.DataSource = await db.StraniJezikPisanje.Where(x => x.IsAktivan == true).OrderBy(x => x.Oznaka).Select(x => new StraniJezikPisanje()
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Oznaka = x.Oznaka,
                        Napomena = x.Napomena,
                        Opis = x.Opis,
                        IsAktivan = x.IsAktivan
                    }).ToListAsync();
                }
                else
                {
                    lookupEdit.Properties.DataSource = await db.StraniJezikPisanje.OrderBy(x => x.Oznaka).Select(x => new StraniJezikPisanje()
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Oznaka = x.Oznaka,
                        Napomena = x.Napomena,
                        Opis = x.Opis,
                        IsAktivan = x.IsAktivan
                    }).ToListAsync();

                    // Colouring runs after DataSource is set, so it applies to the rows just
                    // loaded.
                    var isAktivanType = MyLookUpEditManager.GetPropertyType(typeof(StraniJezikPisanje), "IsAktivan");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", isAktivanType, false, false);
                }
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// Binds educational institutions by Naziv. Rows are sorted by IsAktivan descending, then
        /// by Naziv. Outside edit mode every row is active, so only the name order matters. In edit
        /// mode active rows come first: an active "B" is listed before an inactive "A".
        /// </summary>
        public async Task<bool> GetObrazovnaUstanova(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {
                // Institutions show their Naziv, not an Oznaka column.
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {
                    // Only Id, Naziv, Napomena and IsAktivan are copied. No Oznaka is projected,
                    // unlike the language levels.
                    lookupEdit.Properties.DataSource = await db.ObrazovnaUstanova.Where(x => x.IsAktivan == true).OrderByDescending( x=> x.IsAktivan).ThenBy(x => x.Naziv).Select(x => new ObrazovnaUstanova()
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Napomena = x.Napomena,
                        IsAktivan = x.IsAktivan
                    }).ToListAsync();
                }
                else
                {
                    // Edit mode keeps inactive institutions in the list, sorted after the active
                    // ones.
                    lookupEdit.Properties.DataSource = await db.ObrazovnaUstanova.OrderByDescending( x=> x.IsAktivan).ThenBy(x => x.Naziv).Select(x => new ObrazovnaUstanova()
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Napomena = x.Napomena,
                        IsAktivan = x.IsAktivan
                    }).ToListAsync();
                    var isAktivanType = MyLookUpEditManager.GetPropertyType(typeof(ObrazovnaUstanova), "IsAktivan");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", isAktivanType, false, false);
                }
            }

            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// Binds qualifications, optionally narrowed to one institution. A null obrazovnaUstanovaId
        /// lists qualifications of all institutions, and a value keeps only rows whose
        /// ObrazovnaUstanova_Id matches it. Together with isEdit this gives four query variants.
        /// </summary>
        public async Task<bool> GetObrazovnaUstanovaZvanje(mxLookUpEdit lookupEdit, int selectedId, bool isEdit, int? obrazovnaUstanovaId)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {
                    if (obrazovnaUstanovaId.HasValue)
                    {
                        // Active qualifications of the given institution only. For example, an id
                        // of 5 keeps rows with ObrazovnaUstanova_Id 5 and IsAktivan true.
                        lookupEdit.Properties.DataSource = await db.ObrazovnaUstanovaZvanje.Where(x => x.IsAktivan == true && 
                                                                                                       x.ObrazovnaUstanova_Id == Convert.ToInt32(obrazovnaUstanovaId))
                                                                                                      .OrderByDescending(x => x.IsAktivan)
                                                                                                      .ThenBy(x => x.Naziv)
                                                                                                      .Select(x => new ObrazovnaUstanovaZvanje()
                        {
                            Id = x.Id,
                            Naziv = x.Naziv,
                            Napomena = x.Napomena,
                            IsAktivan = x.IsAktivan,
                            ObrazovnaUstanova_Id = x.ObrazovnaUstanova_Id,
                            MirovinskoStrucnaObrazovanja_Id = x.MirovinskoStrucnaObrazovanja_Id
                        }).ToListAsync();
                    }
                    else
                    {
                        // Without an institution, active qualifications from every institution are
                        // listed together, sorted by name.
                        lookupEdit.Properties.DataSource = await db.ObrazovnaUstanovaZvanje.Where(x => x.IsAktivan == true)
                                                                                                      .OrderByDescending(x => x.IsAktivan)
                                                                                                      .ThenBy(x => x.Naziv)
                                                                                                      .Select(x => new ObrazovnaUstanovaZvanje()
                        {
                            Id = x.Id,
                            Naziv = x.Naziv,
                            Napomena = x.Napomena,
                            IsAktivan = x.IsAktivan,
                            ObrazovnaUstanova_Id = x.ObrazovnaUstanova_Id,
                            MirovinskoStrucnaObrazovanja_Id = x.MirovinskoStrucnaObrazovanja_Id
                        }).ToListAsync();
                    }
                }
                else
                {
                    // Edit mode with an institution: all of that institution's qualifications,
                    // with active ones first.
                    if (obrazovnaUstanovaId.HasValue)
                    {
                        lookupEdit.Properties.DataSource = await db.ObrazovnaUstanovaZvanje.Where(x => x.ObrazovnaUstanova_Id == Convert.ToInt32(obrazovnaUstanovaId))
                                                                                                      .OrderByDescending(x => x.IsAktivan)
                                                                                                      .ThenBy(x => x.Naziv)
                                                                                                      .Select(x => new ObrazovnaUstanovaZvanje()
                        {
                            Id = x.Id,
                            Naziv = x.Naziv,
                            Napomena = x.Napomena,
                            IsAktivan = x.IsAktivan,
                            ObrazovnaUstanova_Id = x.ObrazovnaUstanova_Id,
                            MirovinskoStrucnaObrazovanja_Id = x.MirovinskoStrucnaObrazovanja_Id
                        }).ToListAsync();
                      
                    }
                    else
                    {
                        // Edit mode without an institution loads the whole table.
                        lookupEdit.Properties.DataSource = await db.ObrazovnaUstanovaZvanje.OrderByDescending(x => x.IsAktivan)
                                                                                                      .ThenBy(x => x.Naziv)
                                                                                                      .Select(x => new ObrazovnaUstanovaZvanje()
                        {
                            Id = x.Id,
                            Naziv = x.Naziv,
                            Napomena = x.Napomena,
                            IsAktivan = x.IsAktivan,
                            ObrazovnaUstanova_Id = x.ObrazovnaUstanova_Id,
                            MirovinskoStrucnaObrazovanja_Id = x.MirovinskoStrucnaObrazovanja_Id
                        }).ToListAsync();
                    }
                    // This runs after either edit branch, so both filtered and unfiltered lists
                    // get the IsAktivan colouring.
                    var isAktivanType = MyLookUpEditManager.GetPropertyType(typeof(ObrazovnaUstanovaZvanje), "IsAktivan");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", isAktivanType, false, false);
                }
            }

            // The selection is applied after the context is disposed. If the filter left out the
            // row with this id, the editor gets an Id it cannot find in its list.
            if (selectedId > -1)
            {
                lookupEdit.EditValue = selectedId;
            }

            return true;
        }

        /// <summary>
        /// Binds vehicle licence types: Naziv is shown, Id is stored and rows are sorted by Naziv.
        /// </summary>
        public async Task<bool> GetDozvolaVoziloTip(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
        {
            using (var db = new ZalnotecDataContext())
            {
                lookupEdit.Properties.DisplayMember = "Naziv";
                lookupEdit.Properties.ValueMember = "Id";

                if (!isEdit)
                {
                    lookupEdit.Properties.DataSource = await db.DozvolaVoziloTip.Where(x => x.IsAktivan == true).OrderBy(x => x.Naziv).Select(x => new DozvolaVoziloTip()
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Napomena = x.Napomena,
                        IsAktivan = x.IsAktivan
                    }).ToListAsync();
                }
                else
                {
                    lookupEdit.Properties.DataSource = await db.DozvolaVoziloTip.OrderBy(x => x.Naziv).Select(x => new DozvolaVoziloTip()
                    {
                        Id = x.Id,
                        Naziv = x.Naziv,
                        Napomena = x.Napomena,
                        IsAktivan = x.IsAktivan
                    }).ToListAsync();

                    var isAktivanType = MyLookUpEditManager.GetPropertyType(typeof(DozvolaVoziloTip), "IsAktivan");
                    MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", isAktivanType, false, false);
                }
            }

            // Unlike the other methods, any exception from assigning EditValue here is caught and
            // discarded. The method then returns true whether or not the selection took.
            try
            {
                if (selectedId > -1)
                {
                    lookupEdit.EditValue = selectedId;
                }
            }
            catch { }

            return true;
        }

        #endregion
    }
}
