/*
 * A dialog for changing which partners belong to one partner group. The left grid lists active
 * partners not yet in the group and the right grid lists the group's current memberships; the user
 * ticks rows in either grid. Add inserts an active membership for each ticked available partner,
 * and Remove deletes each ticked membership that still exists. After either action the changed
 * partner IDs are logged, LoadData rebinds both grids from the database, and
 * DataUpdatedGrupaPartnera is raised. User rights are fetched in the Shown handler before LoadData
 * runs, because LoadData and the button state depend on them.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zalnotec.Applications.Catalogs.Common.Grupe_partnera;

public partial class frmGrupePartneraPartneriBulkAddEdit : XtraForm
{
    /// <summary>
    /// Holds a fresh instance until the Shown handler replaces it with the current user's rights.
    /// </summary>
    UserRights userRights = new();

    public event EventHandler<bool> DataUpdatedGrupaPartnera;

    /// <summary>
    /// The group being edited. Its Id filters the memberships and is written into new rows, and its
    /// Naziv is shown in the header label.
    /// </summary>
    readonly PartnerGrupa selPartnerGrupa;

    /// <summary>
    /// Sizes the form to 75% of the working area of its screen. For a 1920x1040 area at the origin
    /// this gives 1440x780 with Top 260 and Left 480, using integer division. If sizing throws, the
    /// exception is swallowed and the designer size remains.
    /// </summary>
    public frmGrupePartneraPartneriBulkAddEdit(PartnerGrupa partnerGrupa)
    {
        InitializeComponent();
        selPartnerGrupa = partnerGrupa;
        this.mxlblGrupaPartnera.Text = selPartnerGrupa.Naziv.Trim();

        try
        {
            var screen = Screen.FromControl(this);
            this.Width = Convert.ToInt32(screen.WorkingArea.Width * 0.75);
            this.Height = Convert.ToInt32(screen.WorkingArea.Height * 0.75);
            this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
            this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
        }
        catch { }
    }

    /// <summary>
    /// Rights are fetched for code "XMK001" before loading, because LoadData reads userRights.
    /// </summary>
    private async void frmGrupePartneraPartneriBulkAddEdit_Shown(object sender, EventArgs e)
    {
        userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
        await LoadData();
    }

    /// <summary>
    /// Rebinds both grids with new row objects, so every tick is cleared. Returns true once both
    /// grids are bound. Returns false when read rights are missing, or when an exception is logged
    /// and reported to the user.
    /// </summary>
    private async Task<bool> LoadData()
    {
        try
        {
            // dohvaćanje partnera vezanih na grupu
            using ZalnotecDataContext db = new();
            // Without read rights this returns before either grid is bound, so both grids keep
            // whatever DataSource they had and the Add and Remove buttons are disabled.
            if (!userRights.isReadAllowed)
            {
                mxbtnAdd.Enabled = mxbtnRemove.Enabled = false;
                return false;
            }

            // Memberships of this group, both active and inactive. Partner is included so its
            // Naziv can be copied into the projected rows.
            var pgp = await db.PartnerGrupa_Partner
                .Where(x => x.GrupaPartnera_Id == selPartnerGrupa.Id)
                .Include(x => x.Partner)
                .OrderByDescending(x => x.Aktivan)
                .ThenBy(x => x.Partner.Naziv)
                .AsNoTracking().ToListAsync();

            // The rows are projected into myPartnerGrupa_Partner so the grid gets an isSelected
            // column that starts false.
            List<myPartnerGrupa_Partner> mypgp = [];
            foreach (var pg in pgp)
            {
                mypgp.Add(new myPartnerGrupa_Partner()
                {
                    Aktivan = pg.Aktivan,
                    GrupaPartnera_Id = pg.GrupaPartnera_Id,
                    Id = pg.Id,
                    Partner_Id = pg.Partner_Id,
                    Naziv = pg.Partner.Naziv
                });
            }

            // Bound as a List because the Remove and count handlers cast DataSource back to
            // List<myPartnerGrupa_Partner>.
            mxgSelected.DataSource = mypgp.OrderByDescending(x => x.Aktivan).ThenBy(x => x.Naziv).ToList();


            // partneri koji nisu vezani uz grupu
            HashSet<int> excludedIDs = new(pgp.Select(p => p.Partner_Id));
            // Active partners are loaded and then filtered in memory against every partner already
            // linked to the group, including inactive links. Example: if the group holds 5
            // (active) and 9 (inactive) and the active partners are 5, 7 and 9, only 7 is listed.
            var partneri = (await db.Partner
                .Where(x => x.Aktivan == true)
                .AsNoTracking().ToListAsync()).Where(x => !excludedIDs.Contains(x.Id)).ToList();

            List<myPartner> mypartneri = [];
            foreach (var partner in partneri)
            {
                mypartneri.Add(new myPartner()
                {
                    Id = partner.Id,
                    Aktivan = partner.Aktivan,
                    Naziv = partner.Naziv,
                    OIB = partner.OIB
                });
            }

            mxgAvaliable.DataSource = mypartneri.OrderByDescending(x => x.Aktivan).ThenBy(x => x.Naziv).ToList();

            // The Add and Remove buttons are only ever disabled, never re-enabled by this
            // form.
            if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
            {
                mxbtnAdd.Enabled = mxbtnRemove.Enabled = false;
            }

            return true;
        }
        catch (Exception ex)
        {
            LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError
                + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    /// <summary>
    /// Joins the IDs with commas and removes the trailing comma, so [12, 40] becomes "12,40". The
    /// text is cut to 800 characters. An empty list writes no log entry.
    /// </summary>
    private void LogChanges(bool isAdded, List<int> ids)
    {
        StringBuilder sb = new();

        foreach (var item in ids)
        {
            sb.Append(item.ToString() + ",");
        }

        if (sb.Length <= 0) return;

        string strIDs = string.Empty;

        if(sb.Length > 1) strIDs = sb.ToString().Remove(sb.Length - 1);    
        if (strIDs.Length > 800)  strIDs = strIDs[..800];

        if(!isAdded) LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Uklonjeni partneri iz grupe partnera. ID-ovi partnera: {strIDs} -> Grupa: {selPartnerGrupa.Id}", "");
        else LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodani partneri u grupu partnera. ID-ovi partnera: {strIDs} -> Grupa: {selPartnerGrupa.Id}", "");
    }

    /// <summary>
    /// Each ticked available partner gets a new active membership. SaveChanges runs per row, so
    /// rows saved before a failing one stay in the database.
    /// </summary>
    private async void mxbtnAdd_Click(object sender, EventArgs e)
    {
        List<int> ids = [];

        using (ZalnotecDataContext db = new ZalnotecDataContext())
        {
            // Relies on LoadData having bound a List<myPartner>.
            foreach (myPartner item in mxgvAvaliable.DataSource as List<myPartner>)
            {
                if (item.isSelected)
                {
                    PartnerGrupa_Partner partnerGrupa_Partner = new()
                    {
                        Partner_Id = item.Id,
                        Aktivan = true,
                        GrupaPartnera_Id = selPartnerGrupa.Id
                    };

                    db.PartnerGrupa_Partner.Add(partnerGrupa_Partner);
                    db.SaveChanges();
                    ids.Add(item.Id);
                }
            }
        }

        LogChanges(true, ids);

        // Reloading moves the added partners to the right grid and clears all ticks.
        await LoadData();

        OnDataUpdatedGrupaPartnera(true);
    }

    /// <summary>
    /// Each ticked membership is looked up by its row Id. A row that no longer exists is skipped
    /// and is not logged. The logged IDs are partner IDs, not membership IDs.
    /// </summary>
    private async void mxbtnRemove_Click(object sender, EventArgs e)
    {
        List<int> ids = [];

        using (ZalnotecDataContext db = new())
        {
            foreach (var gp in mxgvSelected.DataSource as List<myPartnerGrupa_Partner>)
            {
                if (gp.isSelected == true)
                {
                    var partneriGrupa_Partner = db.PartnerGrupa_Partner.Where(x => x.Id == gp.Id).FirstOrDefault();

                    if (partneriGrupa_Partner != null)
                    {
                        db.PartnerGrupa_Partner.Remove(partneriGrupa_Partner);
                        db.SaveChanges();

                        ids.Add(partneriGrupa_Partner.Partner_Id);
                    }
                }
            }
        }

        LogChanges(false, ids);

        await LoadData();

        OnDataUpdatedGrupaPartnera(true);
    }

    private void mxbtnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Shows ticked over total, for example "3/120". Both counts come from the whole bound list, so
    /// the find panel and the auto-filter row do not change them.
    /// </summary>
    private void mxgvAvaliable_RowCountChanged(object sender, EventArgs e)
    {
        int selRows = (mxgvAvaliable.DataSource as List<myPartner>).Where(x => x.isSelected).ToList().Count;
        mxlblAvaliableCount.Text = selRows.ToString() + "/" + (mxgvAvaliable.DataSource as List<myPartner>).Count.ToString();
    }

    /// <summary>
    /// A committed checkbox edit raises RowUpdated, so the count label follows each tick.
    /// </summary>
    private void mxgvAvaliable_RowUpdated(object sender, RowObjectEventArgs e)
    {
        mxgvAvaliable_RowCountChanged(sender, e);
    }

    /// <summary>
    /// Only the checkbox column stays editable and every other visible column becomes read-only.
    /// BeginUpdate and EndUpdate batch the repaint.
    /// </summary>
    private void mxgvAvaliable_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        mxgvAvaliable.BeginUpdate();

        foreach (GridColumn gridColumn in mxgvAvaliable.VisibleColumns)
        {
            if (gridColumn.Name == "colPartnerSelected")
            {
                gridColumn.OptionsColumn.ReadOnly = false;
                gridColumn.OptionsColumn.AllowEdit = true;
            }
            else
            {
                gridColumn.OptionsColumn.ReadOnly = true;
                gridColumn.OptionsColumn.AllowEdit = false;
            }
        }

        mxgvAvaliable.EndUpdate();
    }

    /// <summary>
    /// The context menu opens only on a right-click over a data row.
    /// </summary>
    private void mxgvAvaliable_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right) return;

        if (mxgvAvaliable.CalcHitInfo(e.Location).InDataRow)
            popGridMenuAvaliable.ShowPopup(Control.MousePosition);
    }

    private void mxgvSelected_RowCountChanged(object sender, EventArgs e)
    {
        int selRows = (mxgvSelected.DataSource as List<myPartnerGrupa_Partner>).Where(x => x.isSelected).ToList().Count;
        mxlblSelectedCount.Text = selRows.ToString() + "/" + (mxgvSelected.DataSource as List<myPartnerGrupa_Partner>).Count.ToString();
    }

    private void mxgvSelected_RowUpdated(object sender, RowObjectEventArgs e)
    {
        mxgvSelected_RowCountChanged(sender, e);
    }

    /// <summary>
    /// Same rule as the available grid: only the isSelected column can be edited.
    /// </summary>
    private void mxgvSelected_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        mxgvSelected.BeginUpdate();

        foreach (GridColumn gridColumn in mxgvSelected.VisibleColumns)
        {
            if (gridColumn.Name == "colisSelected")
            {
                gridColumn.OptionsColumn.ReadOnly = false;
                gridColumn.OptionsColumn.AllowEdit = true;
            }
            else
            {
                gridColumn.OptionsColumn.ReadOnly = true;
                gridColumn.OptionsColumn.AllowEdit = false;
            }
        }

        mxgvSelected.EndUpdate();
    }

    private void mxgvSelected_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right) return;

        if (mxgvSelected.CalcHitInfo(e.Location).InDataRow)
            popGridMenuSelected.ShowPopup(Control.MousePosition);
    }

    /// <summary>
    /// Posts the checkbox value and commits the row right away, so isSelected reaches the bound
    /// object and RowUpdated refreshes the count. Without this step the tick would stay in the
    /// editor until focus moves. The in-place editor's Parent is the grid control.
    /// </summary>
    private void cbPartnerIsSelected_EditValueChanged(object sender, EventArgs e)
    {
        GridView grid = ((sender as BaseEdit).Parent as mxGridControl).MainView as GridView;
        grid.PostEditor();
        grid.UpdateCurrentRow();
    }

    private void cbIsSelected_EditValueChanged(object sender, EventArgs e)
    {
        GridView grid = ((sender as BaseEdit).Parent as mxGridControl).MainView as GridView;
        grid.PostEditor();
        grid.UpdateCurrentRow();
    }

    /// <summary>
    /// Both popup menus share bbtnCopyAvaliable, so e.Link.LinkedObject decides which grid's
    /// focused cell is copied. A null or empty value clears the clipboard instead. Clicks on the
    /// header item match neither branch and do nothing.
    /// </summary>
    private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        myPartner? av = (myPartner)mxgvAvaliable.GetFocusedRow();
        myPartnerGrupa_Partner? sel = (myPartnerGrupa_Partner)mxgvSelected.GetFocusedRow();
        object avRowValue = mxgvAvaliable.GetFocusedRowCellValue(mxgvAvaliable.FocusedColumn.FieldName);
        object selRowValue = mxgvSelected.GetFocusedRowCellValue(mxgvSelected.FocusedColumn.FieldName);

        if (av == null && sel == null) return;

        // copy avaliable to clipboard
        if (av != null)
        {
            if (e.Link.LinkedObject == popGridMenuAvaliable && e.Item.Name == bbtnCopyAvaliable.Name)
            {
                if (avRowValue != null && avRowValue.ToString().Length > 0)
                {
                    Clipboard.SetText(avRowValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        // copy selected to clipboard
        if (sel != null)
        {
            if (e.Link.LinkedObject == popGridMenuSelected && e.Item.Name == bbtnCopyAvaliable.Name)
            {
                if (selRowValue != null && selRowValue.ToString().Length > 0)
                {
                    Clipboard.SetText(selRowValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }
    }

    /// <summary>
    /// Subscribers receive true after every Add or Remove.
    /// </summary>
    private void OnDataUpdatedGrupaPartnera(bool isRefreshNeeded)
    {
        DataUpdatedGrupaPartnera?.Invoke(this, isRefreshNeeded);
    }

    #region Class Definitions

    /// <summary>
    /// Row type for the available grid. isSelected is bound to the checkbox column and is never
    /// written to the database.
    /// </summary>
    public class myPartner
    {
        public int Id { get; set; }
        public string Naziv { get; set; }
        public string OIB { get; set; }
        public bool Aktivan { get; set; }
        public bool isSelected { get; set; }
    }

    /// <summary>
    /// Row type for the membership grid. Id is the PartnerGrupa_Partner key that Remove uses, and
    /// Naziv is copied from the linked partner.
    /// </summary>
    public class myPartnerGrupa_Partner
    {
        public int Id { get; set; }
        public string Naziv { get; set; }
        public short GrupaPartnera_Id { get; set; }
        public int Partner_Id { get; set; }
        public bool Aktivan { get; set; }
        public bool isSelected { get; set; }
    }

    #endregion
}
