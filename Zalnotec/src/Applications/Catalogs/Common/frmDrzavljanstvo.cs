/*
 * Shows Drzavljanstvo rows from the database in a read-only grid and drives add, edit, delete,
 * refresh and, outside MDI mode, a pick-and-return action. Every data change flows back through
 * LoadData, which re-queries all rows, restores the user's find text, filter and scroll position,
 * then refocuses a row by Id or by handle. User rights are fetched in Shown, before the first
 * load, and gate reading and the Add and Delete buttons. Keyboard shortcuts reuse the button
 * handlers, and Activated reloads only after the first successful load has marked the form as an
 * MDI child.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common {
	public partial class frmDrzavljanstvo : XtraForm {
		/// <summary>
		/// LoadData reads isReadAllowed, isWriteAllowed and isProgramInReadOnlyMode from whatever
		/// object this holds, so it must be replaced in Shown before the first load.
		/// </summary>
		UserRights userRights = new UserRights();
		/// <summary>
		/// Set only after the first successful load in Shown while the form is an MDI child; from
		/// then on every activation reloads the grid.
		/// </summary>
		bool isOpenedInMdiChildMode;
		/// <summary>
		/// The constructor argument, separate from the framework's IsMdiChild property tested in
		/// Shown; it decides whether the accept button shows and whether Enter and Escape act.
		/// </summary>
		readonly bool isMdiChild;

		/// <summary>
		/// Raised with the focused row when a selection is accepted, just before the form closes.
		/// </summary>
		public event EventHandler<Drzavljanstvo> DataSelectedDrzavljanstvo;

		public frmDrzavljanstvo(bool isMdiChild) {
			InitializeComponent();
			mxgMain.mxUID = "8d4a1472-2c07-457c-b294-2a06098a6f4e";

			if (!isMdiChild) {
				try {
					Screen resolution = Screen.FromControl(this);
					// Size is a fraction of the working area, e.g. a 1920-pixel-wide area with a
					// factor of 0.5 gives Width 960; Top is (area top + height) / 4, so top 0 and
					// height 1040 gives 260. Any failure keeps the designer size.
					Width = Convert.ToInt32(resolution.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
					Height = Convert.ToInt32(resolution.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
					Top = (resolution.WorkingArea.Top + resolution.WorkingArea.Height) / 4;
					Left = (resolution.WorkingArea.Left + resolution.WorkingArea.Width) / 4;
				} catch {
				}

				mxbtnAcceptSelection.Visible = true;
			} else {
				mxbtnAcceptSelection.Visible = false;
			}

			this.isMdiChild = isMdiChild;
		}


		private async void frmDrzavljanstvo_Shown(object sender, EventArgs e) {
			userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

			// The flag depends on this load succeeding, so a user without read access never
			// triggers reloads on activation.
			if (await LoadData(null)) {
				if (this.IsMdiChild)
					isOpenedInMdiChildMode = true;
			}
		}

		private async void frmDrzavljanstvo_Activated(object sender, EventArgs e) {
			if (isOpenedInMdiChildMode) {
				// Passing the focused record lets LoadData relocate it by Id after the reload.
				Drzavljanstvo drzavljanstvo = mxgvMain.GetFocusedRow() as Drzavljanstvo;

				if (drzavljanstvo != null)
					await LoadData(drzavljanstvo);
				else
					await LoadData(null);
			}
		}

		private void frmDrzavljanstvo_KeyDown(object sender, KeyEventArgs e) {
			// Each shortcut fires only while its button is enabled, so shortcuts obey the same
			// rights and empty-list rules LoadData applies to the buttons.
			if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled) {
				mxbtnAdd_Click(sender, e);
			} else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled) {
				mxbtnEdit_Click(sender, e);
			} else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled) {
				mxbtnRefresh_Click(sender, e);
			} else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase)) {
				mxbtnDelete_Click(sender, e);
			} else if (!isMdiChild && e.KeyCode == Keys.Enter) {
				mxbtnAcceptSelection_Click(sender, e);
			} else if (!isMdiChild && e.KeyCode == Keys.Escape) {
				if (GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
					this.Close();
			}
		}



		private async Task<bool> LoadData(Drzavljanstvo? drzavljanstvo, int? handle = null) {
			try {
				using (ZalnotecDataContext db = new()) {
					if (!userRights.isReadAllowed)
						return false;

					// Find text, filter and top row are captured before DataSource is replaced and
					// written back afterwards, so a reload keeps what the user was viewing.
					int currentRowIndex = mxgvMain.TopRowIndex;
					string currentFindString = mxgvMain.FindFilterText;
					string currentFilterString = mxgvMain.ActiveFilterString;

					// Active rows come first, then rows sort by Naziv.
					List<Drzavljanstvo>? dataList = await db.Drzavljanstvo
						.OrderByDescending(x => x.IsAktivan)
						.ThenBy(x => x.Naziv)
						.AsNoTracking()
						.ToListAsync();

					mxgMain.DataSource = dataList;
					mxgvMain.FindFilterText = currentFindString;
					mxgvMain.ActiveFilterString = currentFilterString;
					mxgvMain.TopRowIndex = currentRowIndex;

					// The rights check below runs after this and can turn Add and Delete off
					// again, but leaves Edit enabled.
					if (dataList != null && dataList.Count() <= 0) {
						mxbtnEdit.Enabled = false;
						mxbtnDelete.Enabled = false;
					} else {
						mxbtnEdit.Enabled = true;
						mxbtnDelete.Enabled = true;
					}

					if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) {
						mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
					}
				}
			} catch (Exception ex) {
				LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
				XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// Refocusing has its own try; a failure here still reports true because the data did
			// load.
			try {
				if (drzavljanstvo != null) {
					int selectHandle = mxgvMain.LocateByValue(colId.FieldName, drzavljanstvo.Id);
					mxgvMain.FocusedRowHandle = selectHandle;
					return true;
				} else if (drzavljanstvo == null && handle != null) {
					// A negative handle leaves focus where the grid put it, e.g. -1 after deleting
					// the first row.
					if (handle.Value >= 0)
						mxgvMain.FocusedRowHandle = handle.Value;

					return true;
				}

				return true;
			} catch {
				return true;
			}
		}



		private void mxbtnAdd_Click(object sender, EventArgs e) {
			frmDrzavljanstvoAddEdit frmAdd = new(null);
			frmAdd.DataUpdatedDrzavljanstvo += frmAdd_DataUpdatedDrzavljanstvo;
			frmAdd.ShowDialog();
		}

		private void mxbtnEdit_Click(object sender, EventArgs e) {
			Drzavljanstvo? drzavljanstvo = mxgvMain.GetFocusedRow() as Drzavljanstvo;

			if (drzavljanstvo != null) {
				frmDrzavljanstvoAddEdit frmEdit = new(drzavljanstvo);
				frmEdit.DataUpdatedDrzavljanstvo += frmEdit_DataUpdatedDrzavljanstvo;
				frmEdit.ShowDialog();
			}
		}

		private async void mxbtnDelete_Click(object sender, EventArgs e) {
			try {
				Drzavljanstvo? drzavljanstvo = mxgvMain.GetFocusedRow() as Drzavljanstvo;

				if (drzavljanstvo != null) {
					if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
						// Captured before deletion and decremented after it so focus lands on the
						// row above: deleting handle 3 refocuses handle 2.
						int handle = mxgvMain.FocusedRowHandle;

						using (ZalnotecDataContext db = new()) {
							// Re-read by Id in a new context because grid rows come from a
							// no-tracking query; if the row is already gone, nothing is removed
							// and the grid is not reloaded.
							Drzavljanstvo? existingDrzavljanstvo = db.Drzavljanstvo.Where(x => x.Id == drzavljanstvo.Id).FirstOrDefault();

							if (existingDrzavljanstvo != null) {
								db.Drzavljanstvo.Remove(existingDrzavljanstvo);
								db.SaveChanges();

								LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisano državljanstvo: ID: {existingDrzavljanstvo.Id} -> Naziv: {existingDrzavljanstvo.Naziv}", "");

								handle = handle - 1;
								await LoadData(null, handle);
							}
						}
					}
				}
			} catch (DbUpdateException ex) {
				// An inner message containing both DELETE and REFERENCE gets the
				// reference-specific message; any other update failure gets the generic error
				// dialog.
				if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE")) {
					XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				} else {
					ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
				}
			} catch (Exception ex) {
				ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
			}
		}

		private async void mxbtnRefresh_Click(object sender, EventArgs e) {
			// Clearing these before LoadData means LoadData captures and restores the cleared
			// state, unlike other reloads.
			mxgvMain.TopRowIndex = 0;
			mxgvMain.FindFilterText = string.Empty;
			mxgvMain.ActiveFilterString = string.Empty;
			await LoadData(null);
		}

		private void mxbtnAcceptSelection_Click(object sender, EventArgs e) {
			// The Enter shortcut calls this directly, so the button's state is checked here just
			// as for a click.
			if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible) {
				return;
			}

			Drzavljanstvo? mDrzavljanstvo = mxgvMain.GetFocusedRow() as Drzavljanstvo;

			if (mDrzavljanstvo != null) {
				OnDataSelectedDrzavljanstvo(mDrzavljanstvo);
				this.Close();
			} else {
				XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}


		private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e) {
			if (e.RowHandle >= 0) {
				// Convert.ToBoolean turns a null value into false, so such rows are also coloured;
				// group rows have negative handles and are skipped.
				if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "isAktivan"))) {
					e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
				}
			}
		}

		private void mxgvMain_DoubleClick(object sender, EventArgs e) {
			DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
			GridView view = sender as GridView;
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);

			// Only double-clicks on cells or the empty area below the rows open the editor;
			// headers and other areas are ignored.
			if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow) {
				if (mxgvMain.FocusedRowHandle > -1) {
					mxbtnEdit_Click(sender, e);
				}
			}

		}

		private void mxgvMain_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Right)
				return;

			// The menu opens only on a right-button release over a data row.
			if (mxgvMain.CalcHitInfo(e.Location).InDataRow) {
				popGridMenu.ShowPopup(Control.MousePosition);
			}
		}

		private void barManGrid_ItemClick(object sender, ItemClickEventArgs e) {
			Drzavljanstvo? drzavljanstvo = mxgvMain.GetFocusedRow() as Drzavljanstvo;
			// Copies the focused cell's value, not the whole row; a null or empty value clears the
			// clipboard instead of leaving older content.
			object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

			if (drzavljanstvo == null)
				return;

			if (drzavljanstvo != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name) {
				if (value != null && value.ToString().Length > 0) {
					Clipboard.SetText(value.ToString());
				} else {
					Clipboard.Clear();
				}
			}
		}



		/// <summary>
		/// Add and edit callbacks both log and reload, focusing the saved record by Id.
		/// </summary>
		private async void frmAdd_DataUpdatedDrzavljanstvo(object sender, Drzavljanstvo e) {
			LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Dodano novo državljanstvo: ID: {e.Id} -> Naziv: {e.Naziv}", "");
			await LoadData(e);
		}

		private async void frmEdit_DataUpdatedDrzavljanstvo(object sender, Drzavljanstvo e) {
			LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Ažurirano državljanstvo: ID: {e.Id} -> Naziv: {e.Naziv}", "");
			await LoadData(e);
		}

		private void OnDataSelectedDrzavljanstvo(Drzavljanstvo mDrzavljanstvo) {
			DataSelectedDrzavljanstvo?.Invoke(this, mDrzavljanstvo);
		}
	}
}
