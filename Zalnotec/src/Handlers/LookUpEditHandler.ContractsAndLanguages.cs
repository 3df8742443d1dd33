/*
 * Fills DevExpress lookup editors with lists of contract types, employee contracts, citizenships,
 * communication types, foreign languages and spoken-language levels read through
 * ZalnotecDataContext. Each method opens its own context, sets the display and value members, then
 * loads a list whose filter depends on isEdit. Outside edit mode only rows with IsAktivan true are
 * loaded; in edit mode inactive rows are kept and MyLookUpEditManager colors the editor by the
 * IsAktivan column. Every method assigns the data source first and only then the selected id, and
 * returns true on every path that does not throw.
 */
using DevExpress.LookAndFeel;
using System.Data;
using Microsoft.EntityFrameworkCore;
using LookUpEdit = DevExpress.XtraEditors.LookUpEdit;
using Zalnotec.mxControls;
using Zalnotec.Models.ZalnotecData;




namespace Zalnotec.Handlers
{
	public partial class LookUpEditHandler
	{
		/// <summary>
		/// A null isUgovor applies no IsUgovor filter, while true or false keeps only matching
		/// rows; in every branch Naziv is sorted descending, so "Z" comes before "A".
		/// </summary>
		public async Task<bool> GetKadrovskaDjelatnikUgovorTip(mxLookUpEdit lookupEdit, int selectedId, bool isEdit, bool? isUgovor = null)
		{
			using ZalnotecDataContext db = new();
			lookupEdit.Properties.DisplayMember = "Naziv";
			lookupEdit.Properties.ValueMember = "Id";
			// Outside edit mode the list is limited to active rows, so the IsAktivan ordering used
			// in edit mode is not needed here.
			if (!isEdit)
			{
				if (isUgovor != null)
				{
					lookupEdit.Properties.DataSource = await db.KadDjelatnikUgovorTip.Where(x => x.IsAktivan == true && x.IsUgovor == isUgovor).OrderByDescending(x => x.Naziv).ToListAsync();
				}
				else
				{
					lookupEdit.Properties.DataSource = await db.KadDjelatnikUgovorTip.Where(x => x.IsAktivan == true).OrderByDescending(x => x.Naziv).ToListAsync();
				}
			}
			else
			{
				if (isUgovor != null)
				{
					// Sorting IsAktivan descending puts true before false, so active types come
					// first and inactive ones follow; keeping inactive rows means an id pointing
					// to a deactivated type can still be found in the list.
					lookupEdit.Properties.DataSource = await db.KadDjelatnikUgovorTip.Where(x => x.IsUgovor == isUgovor).OrderByDescending(x => x.IsAktivan).ThenByDescending(x => x.Naziv).ToListAsync();

				}
				else
				{
					lookupEdit.Properties.DataSource = await db.KadDjelatnikUgovorTip.OrderByDescending(x => x.IsAktivan).ThenByDescending(x => x.Naziv).ToListAsync();
				}
				// The property type of IsAktivan is looked up by name and handed on with the
				// column name, so the coloring helper can read that column's values; the skin's
				// Critical fore color is the color it is given.
				Type firstColumnType = MyLookUpEditManager.GetPropertyType(typeof(KadDjelatnikUgovorTip), "IsAktivan"); //za ovaj spisak
				MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", firstColumnType, false, false);
			}


			// Any negative selectedId, such as -1, leaves EditValue as it was; zero and positive
			// ids are assigned after the list is in place.
			if (selectedId > -1)
			{
				lookupEdit.EditValue = selectedId;
			}

			return true;
		}
		/// <summary>
		/// kadDjelatnikId of -1 lists contracts of every employee; any other value restricts the
		/// list to that KadDjelatnik_Id, e.g. 5 with isEdit false gives only the active contracts
		/// of employee 5, Naziv descending.
		/// </summary>
		public async Task<bool> GetKadrovskaDjelatnikUgovor(mxLookUpEdit lookupEdit, int selectedId, bool isEdit, int kadDjelatnikId)
		{
			using ZalnotecDataContext db = new();
			lookupEdit.Properties.DisplayMember = "Naziv";
			lookupEdit.Properties.ValueMember = "Id";
			// Only exactly -1 means no employee filter; another negative value such as -2 goes to
			// the filtered branch and matches KadDjelatnik_Id == -2.
			if (kadDjelatnikId == -1)
			{
				// According to the existing note, edit mode mirrors the "all" filter, so inactive
				// contracts are loaded and colored as in the other edit branches.
				if (isEdit)
				{
					//ovdje se puni lookup pri editovanju pa pri ponistenju promjena radi simulacija filtera: OZNACENO - SVI
					lookupEdit.Properties.DataSource = await db.KadDjelatnikUgovor.OrderByDescending(x => x.IsAktivan).ThenByDescending(x => x.Naziv).ToListAsync();
					Type firstColumnType = MyLookUpEditManager.GetPropertyType(typeof(KadDjelatnikUgovor), "IsAktivan"); //za ovaj spisak
					MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", firstColumnType, false, false);

				}
				else
				{
					lookupEdit.Properties.DataSource = await db.KadDjelatnikUgovor.Where(x => x.IsAktivan == true).OrderByDescending(x => x.Naziv).ToListAsync();
				}
			}
			else
			{
				if (isEdit)
				{
					lookupEdit.Properties.DataSource = await db.KadDjelatnikUgovor.Where(x => x.KadDjelatnik_Id == kadDjelatnikId).OrderByDescending(x => x.IsAktivan).ThenByDescending(x => x.Naziv).ToListAsync();
					Type firstColumnType = MyLookUpEditManager.GetPropertyType(typeof(KadDjelatnikUgovor), "IsAktivan"); //za ovaj spisak
					MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", firstColumnType, false, false);
				}
				else
				{
					lookupEdit.Properties.DataSource = await db.KadDjelatnikUgovor.Where(x => x.IsAktivan == true && x.KadDjelatnik_Id == kadDjelatnikId).OrderByDescending(x => x.Naziv).ToListAsync();
				}
			}


			if (selectedId > -1)
			{
				lookupEdit.EditValue = selectedId;
			}

			return true;
		}
		/// <summary>
		/// Rows are projected into new Drzavljanstvo objects carrying only Id, Naziv and IsAktivan;
		/// other properties keep their defaults, so the list cannot be used to read them.
		/// </summary>
		public async Task<bool> GetDrzavljanstvo(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
		{
			using ZalnotecDataContext db = new();
			lookupEdit.Properties.DisplayMember = "Naziv";
			lookupEdit.Properties.ValueMember = "Id";
			// Unlike the contract lists, Naziv is sorted ascending here, after active rows in edit
			// mode.
			if (isEdit)
			{
				lookupEdit.Properties.DataSource = await db.Drzavljanstvo
				.OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Naziv)
				.Select(x => new Drzavljanstvo()
				{
					Id = x.Id,
					Naziv = x.Naziv,
					IsAktivan = x.IsAktivan,

				}).ToListAsync();

				Type firstColumnType = MyLookUpEditManager.GetPropertyType(typeof(Drzavljanstvo), "IsAktivan"); //za ovaj spisak
				MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", firstColumnType, false, false);

			}
			else
			{
				lookupEdit.Properties.DataSource = await db.Drzavljanstvo
													.Where(x => x.IsAktivan == true)
													.OrderBy(x => x.Naziv)
													.Select(x => new Drzavljanstvo()
													{
														Id = x.Id,
														Naziv = x.Naziv,
														IsAktivan = x.IsAktivan,

													}).ToListAsync();
			}


			if (selectedId > -1)
			{
				lookupEdit.EditValue = selectedId;
			}

			return true;
		}

		/// <summary>
		/// Communication types carry Napomena and IsMail in the projection as well, so code reading
		/// the selected row can use them.
		/// </summary>
		public async Task<bool> GetKomunikacijaTip(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
		{
			using ZalnotecDataContext db = new();
			lookupEdit.Properties.DisplayMember = "Naziv";
			lookupEdit.Properties.ValueMember = "Id";

			if (isEdit)
			{
				lookupEdit.Properties.DataSource = await db.KomunikacijaTip
				.OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Naziv)
				.Select(x => new KomunikacijaTip()
				{
					Id = x.Id,
					Naziv = x.Naziv,
					Napomena = x.Napomena,
					IsAktivan = x.IsAktivan,
					IsMail = x.IsMail,
				}).ToListAsync();

				Type firstColumnType = MyLookUpEditManager.GetPropertyType(typeof(KomunikacijaTip), "IsAktivan"); //za ovaj spisak
				MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", firstColumnType, false, false);

			}
			else
			{
				// After the IsAktivan filter every row has the same IsAktivan value, so the
				// ordering on it changes nothing and rows end up sorted by Naziv alone.
				lookupEdit.Properties.DataSource = await db.KomunikacijaTip.Where(x => x.IsAktivan == true).OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Naziv).Select(
					x => new KomunikacijaTip()
					{
						Id = x.Id,
						Naziv = x.Naziv,
						Napomena = x.Napomena,
						IsAktivan = x.IsAktivan,
						IsMail = x.IsMail,
					}).ToListAsync();
			}


			if (selectedId > -1)
			{
				lookupEdit.EditValue = selectedId;
			}

			return true;
		}


		/// <summary>
		/// The list holds StraniJezikRazumijevanje objects whose fields are copied from StraniJezik
		/// rows, and edit mode sorts by Naziv only, so inactive languages are mixed in
		/// alphabetically rather than placed last.
		/// </summary>
		public async Task<bool> GetStraniJezik(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
		{
			using ZalnotecDataContext db = new();
			lookupEdit.Properties.DisplayMember = "Naziv";
			lookupEdit.Properties.ValueMember = "Id";

			if (isEdit)
			{
				lookupEdit.Properties.DataSource = await db.StraniJezik
				.OrderBy(x => x.Naziv)
				.Select(x => new StraniJezikRazumijevanje()
				{
					Id = x.Id,
					Naziv = x.Naziv,
					Napomena = x.Napomena,
					Opis = x.Opis,
					IsAktivan = x.IsAktivan,
				}).ToListAsync();

				Type firstColumnType = MyLookUpEditManager.GetPropertyType(typeof(StraniJezik), "IsAktivan"); //za ovaj spisak
				MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", firstColumnType, false, false);

			}
			else
			{
				lookupEdit.Properties.DataSource = await db.StraniJezik.Where(x => x.IsAktivan == true).OrderBy(x => x.Naziv).Select(
					x => new StraniJezikRazumijevanje()
					{
						Id = x.Id,
						Naziv = x.Naziv,
						Napomena = x.Napomena,
						Opis = x.Opis,
						IsAktivan = x.IsAktivan,
					}).ToListAsync();
			}


			if (selectedId > -1)
			{
				lookupEdit.EditValue = selectedId;
			}

			return true;
		}

		/// <summary>
		/// Spoken-language levels show Oznaka instead of Naziv and are sorted by Oznaka in both
		/// modes, so the display text and the order match.
		/// </summary>
		public async Task<bool> GetStraniJezikGovor(mxLookUpEdit lookupEdit, int selectedId, bool isEdit)
		{
			using ZalnotecDataContext db = new();
			lookupEdit.Properties.DisplayMember = "Oznaka";
			lookupEdit.Properties.ValueMember = "Id";

			if (isEdit)
			{
				lookupEdit.Properties.DataSource = await db.StraniJezikGovor
				.OrderBy(x => x.Oznaka)
				.Select(x => new StraniJezikGovor()
				{
					Id = x.Id,
					Naziv = x.Naziv,
					Oznaka = x.Oznaka,
					Napomena = x.Napomena,
					Opis = x.Opis,
					IsAktivan = x.IsAktivan,
				}).ToListAsync();

				Type firstColumnType = MyLookUpEditManager.GetPropertyType(typeof(StraniJezikGovor), "IsAktivan"); //za ovaj spisak
				MyLookUpEditManager.ColorLookUpEditByColumnValue(lookupEdit, DXSkinColors.ForeColors.Critical, "IsAktivan", firstColumnType, false, false);

			}
			else
			{
				lookupEdit.Properties.DataSource = await db.StraniJezikGovor.Where(x => x.IsAktivan == true).OrderBy(x => x.Oznaka).Select(
					x => new StraniJezikGovor()
					{
						Id = x.Id,
						Naziv = x.Naziv,
						Oznaka = x.Oznaka,
						Napomena = x.Napomena,
						Opis = x.Opis,
						IsAktivan = x.IsAktivan,
					}).ToListAsync();
			}


			if (selectedId > -1)
			{
				lookupEdit.EditValue = selectedId;
			}

			return true;
		}




	}
}
