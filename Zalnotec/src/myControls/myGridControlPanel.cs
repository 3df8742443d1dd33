/*
 * Adds a panel that drives an attached grid: it stores and restores the grid's column layout per
 * user and per control UID in a database table, and exports the grid to XLSX, PDF or print
 * preview. On creation it applies its visibility flags and hooks grid events. A data source change
 * first captures a one-time default layout and then restores the user's saved layout, while column
 * resizes and moves save the layout again. Layouts pass through XML files in a temp folder that is
 * emptied before each use, and each XML is stored Base64-encoded in a row keyed by user Id and the
 * grid's mxUID.
 */
using DevExpress.LookAndFeel;
using DevExpress.Printing.ExportHelpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Extensions;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotec.myControls {
    public partial class myGridControlPanel : XtraUserControl {

        #region Private Const and Values

        #endregion

        #region Properties
        /// <summary>
        /// The grid this panel operates on. The layout, export, row-count and status code all
        /// dereference it, and events are hooked on it only if it is already set when the control
        /// is created.
        /// </summary>
        mxControls.mxGridControl _mxGridControl;
        [Description("GridControl kojim će upravljati ovaj panel"), Category("selsaLor Customization"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public mxControls.mxGridControl GridControlChild {
            get {
                return _mxGridControl;
            }
            set {
                _mxGridControl = value;
            }
        }

        /// <summary>
        /// These flags are read only in OnCreateControl, so setting them after the control has been
        /// created does not change what is shown.
        /// </summary>
        private bool _isLayoutShown = true;

        [Description("Jesu li Layout kontrole prikazane na panelu ili ne"), Category("selsaLor Customization"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool IsLayoutShown {
            get {
                return _isLayoutShown;
            }
            set {
                _isLayoutShown = value;
            }
        }

        private bool _isExportShown = true;

        [Description("Jesu li Export kontrole prikazane na panelu ili ne"), Category("selsaLor Customization"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool IsExportShown {
            get {
                return _isExportShown;
            }
            set {
                _isExportShown = value;
            }
        }

        private bool _isRowCountShown = true;

        [Description("Jeli Row Count prikazan na panelu ili ne"), Category("selsaLor Customization"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool IsRowCountShown {
            get {
                return _isRowCountShown;
            }
            set {
                _isRowCountShown = value;
            }
        }

        #endregion

        #region Overridden

        public myGridControlPanel() {
            InitializeComponent();
        }

        protected override void OnCreateControl() {

            // Each panel's visibility follows its flag at creation time.
            mxpanLayout.Visible = _isLayoutShown;
            mxpanExport.Visible = _isExportShown;
            // The row count value label and its caption label share one flag.
            mxlblRowCount.Visible = mxlblRowCountL.Visible = _isRowCountShown;

            // With the export panel hidden, the layout panel moves to the export panel's location,
            // so no gap is left where the export buttons would have been.
            if (!_isExportShown) {
                mxpanLayout.Location = mxpanExport.Location;
            }

            // With no grid assigned, no events are hooked, and the buttons will fail inside their
            // try blocks or, for print, throw.
            if (_mxGridControl != null) {
                _mxGridControl.DataSourceChanged += _mxGridControl_DataSourceChanged;
                // Column width, position and row count events are hooked only for a GridView main
                // view; other view types get only the data source handling, and their row count
                // label is never updated.
                if(_mxGridControl.MainView is GridView) {
                    (_mxGridControl.MainView as GridView).ColumnWidthChanged += MyGridControlPanel_ColumnWidthChanged;
                    (_mxGridControl.MainView as GridView).ColumnPositionChanged += MyGridControlPanel_ColumnPositionChanged;
                    (_mxGridControl.MainView as GridView).RowCountChanged += MyGridControlPanel_RowCountChanged;
                }
                base.OnCreateControl();
            }
        }

        #endregion

        #region Evenets

        /// <summary>
        /// SaveDefaultLayout runs synchronously up to its SaveChangesAsync, and by then the grid's
        /// layout has already been written and encoded. The default it captures is therefore the
        /// layout before LoadLayout, which restores only after its own await, applies the user's
        /// saved layout.
        /// </summary>
        private void _mxGridControl_DataSourceChanged(object? sender, EventArgs e) {
            SaveDefaultLayout();
            LoadLayout();
        }

        private void MyGridControlPanel_ColumnWidthChanged(object? sender, ColumnEventArgs e) {
            // Each column resize writes the layout to disk and to the database again.
            SaveLayout();
        }

        private void MyGridControlPanel_ColumnPositionChanged(object? sender, EventArgs e) {
            SaveLayout();
        }

        /// <summary>
        /// Any failure, such as the main view not being ready, is swallowed and the label keeps its
        /// previous text.
        /// </summary>
        private void MyGridControlPanel_RowCountChanged(object? sender, EventArgs e) {
            try {
                mxlblRowCount.Text = _mxGridControl.MainView.RowCount.ToString();
            } catch { }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Stores the grid's current layout as this user's default for the control, but only when
        /// no row exists yet for that user and mxUID. If a row already exists, for example one
        /// inserted earlier by SaveLayout, nothing is written and its Base64DefaultLayoutXml stays
        /// as it was. No status icon is shown, and all errors are ignored.
        /// </summary>
        private async void SaveDefaultLayout() {
            try {
                //ako se radi o logiranju kao bilo tko, nemoj da dirne postojeći
                if(GlobalSettings.currentUser.isImpersonationActive) return;

                if (ValidateControlUid()) {
                    using (ZalnotecDataContext db = new ZalnotecDataContext()) {

                        MxSystemControlsLayout? layout = db.MxSystemControlsLayout.Where(x => x.KorisnikId == GlobalSettings.currentUser.Id && x.ControlUid == _mxGridControl.mxUID).FirstOrDefault();
                        if (layout == null) {
                            var path = GetWorkingDirectoryPath();
                            // The _DEF suffix keeps this file name apart from the _LOAD, _DEFLOAD
                            // and plain save files.
                            var fileName = GlobalSettings.currentUser.Id.ToString() + "_" + _mxGridControl.mxUID + "_DEF";
                            var filePath = Path.Combine(path, fileName + ".xml");
                            // The grid is forced to build its main view before the layout is
                            // serialized, because this runs as soon as the data source changes.
                            _mxGridControl.ForceInitialize();
                            _mxGridControl.MainView.SaveLayoutToXml(filePath);
                            layout = new MxSystemControlsLayout();
                            layout.KorisnikId = GlobalSettings.currentUser.Id;
                            layout.ControlUid = _mxGridControl.mxUID;
                            // The file is read into Base64 here, before any later
                            // GetWorkingDirectoryPath call empties the folder.
                            layout.Base64DefaultLayoutXml = filePath.Base64EncodeFileFromFS();
                            db.MxSystemControlsLayout.Add(layout);
                            await db.SaveChangesAsync();
                        }
                    }
                }
            } catch {

            }
        }

        /// <summary>
        /// This runs on every column resize and move. The save is synchronous, so each call's read
        /// and write finish before the next event is handled and a drag adds at most one row.
        /// </summary>
        private void SaveLayout() {
            // Inserts a row for the user and mxUID, or updates the existing one, with the current
            // layout in Base64LayoutXml; an existing row's default layout is left untouched.
            try {
                //ako se radi o logiranju kao bilo tko, nemoj da dirne postojeći
                if(GlobalSettings.currentUser.isImpersonationActive) return;

                //ak nema uid-a
                if (!ValidateControlUid()) {
                    // Enabling and starting the timer makes tStatus_Tick clear the icon about 1000
                    // ms later. Every outcome below repeats this pattern.
                    tStatus.Enabled = true;
                    tStatus.Start();
                    mxpbStatus.SvgImage = svgImgColl["nok"];
                    return;
                }

                var path = GetWorkingDirectoryPath();
                // For example, user Id 7 and mxUID ORDERS give 7_ORDERS.xml inside the temp folder
                // named after the upper-cased AppName followed by _CONTROLS.
                var fileName = GlobalSettings.currentUser.Id.ToString() + "_" + _mxGridControl.mxUID;
                var filePath = Path.Combine(path, fileName + ".xml");
                _mxGridControl.MainView.SaveLayoutToXml(filePath);

                //logika hoće li update ili insert
                using (ZalnotecDataContext db = new ZalnotecDataContext()) {

                    MxSystemControlsLayout? layout = null;
                    // Every lookup in this class uses the same key, KorisnikId plus ControlUid,
                    // and takes the first match if several rows exist.
                    layout = db.MxSystemControlsLayout.Where(x => x.KorisnikId == GlobalSettings.currentUser.Id && x.ControlUid == _mxGridControl.mxUID).FirstOrDefault();

                    if (layout == null) {
                        layout = new MxSystemControlsLayout();
                        layout.KorisnikId = GlobalSettings.currentUser.Id;
                        layout.ControlUid = _mxGridControl.mxUID;
                        layout.Base64LayoutXml = filePath.Base64EncodeFileFromFS();
                        db.MxSystemControlsLayout.Add(layout);
                    } else {
                        layout.Base64LayoutXml = filePath.Base64EncodeFileFromFS();
                        db.MxSystemControlsLayout.Update(layout);
                    }

                    // Any exception from the file write, the query or this save goes to the catch
                    // and shows the nok icon.
                    db.SaveChanges();
                }

                tStatus.Enabled = true;
                tStatus.Start();
                mxpbStatus.SvgImage = svgImgColl["ok"];
            } catch {
                tStatus.Enabled = true;
                tStatus.Start();
                mxpbStatus.SvgImage = svgImgColl["nok"];
            }
        }

        /// <summary>
        /// Restores the default layout captured by SaveDefaultLayout. It reports nok when the UID
        /// is empty, when no row exists, or when the row has no default XML.
        /// </summary>
        private async void LoadDefaultLayout() {

            try {
                //ak nema uid-a
                if (!ValidateControlUid()) {
                    tStatus.Enabled = true;
                    tStatus.Start();
                    mxpbStatus.SvgImage = svgImgColl["nok"];
                    return;
                }

                //ako je ctrl na load tada se briše iz baze
                if (ModifierKeys == Keys.Control) {
                    using (ZalnotecDataContext db = new ZalnotecDataContext()) {
                        MxSystemControlsLayout? savedLayout = null;
                        // While Control alone is held (Ctrl+Shift does not match), the user's
                        // whole row is deleted, both saved and default layout, and the method
                        // returns with no restore and no icon. Because the row is gone, the next
                        // data source change captures a fresh default. With no row to delete, it
                        // falls through to a normal load that then reports nok.
                        savedLayout = await db.MxSystemControlsLayout.Where(x => x.KorisnikId == GlobalSettings.currentUser.Id && x.ControlUid == _mxGridControl.mxUID).FirstOrDefaultAsync();
                        if (savedLayout != null) {
                            db.MxSystemControlsLayout.Remove(savedLayout);
                            db.SaveChanges();
                            return;
                        }
                    }
                }

                MxSystemControlsLayout? layout = null;

                using (ZalnotecDataContext db = new ZalnotecDataContext()) {
                    // The context is disposed right after the query; the entity is only read
                    // afterwards, so its being detached does not matter.
                    layout = await db.MxSystemControlsLayout.Where(x => x.KorisnikId == GlobalSettings.currentUser.Id && x.ControlUid == _mxGridControl.mxUID).FirstOrDefaultAsync();
                }

                if (layout != null) {
                    if (layout.Base64DefaultLayoutXml != null) {
                        var path = GetWorkingDirectoryPath();
                        var fileName = GlobalSettings.currentUser.Id.ToString() + "_" + _mxGridControl.mxUID + "_DEFLOAD";
                        var filePath = Path.Combine(path, fileName + ".xml");
                        // The Base64 text is written back to a _DEFLOAD file and the view restores
                        // from that file.
                        layout.Base64DefaultLayoutXml.Base64DecodeFileToFS(path, Path.GetFileName(filePath));
                        _mxGridControl.MainView.RestoreLayoutFromXml(filePath);
                        tStatus.Enabled = true;
                        tStatus.Start();
                        mxpbStatus.SvgImage = svgImgColl["ok"];
                    } else {
                        tStatus.Enabled = true;
                        tStatus.Start();
                        mxpbStatus.SvgImage = svgImgColl["nok"];
                    }
                } else {
                    tStatus.Enabled = true;
                    tStatus.Start();
                    mxpbStatus.SvgImage = svgImgColl["nok"];
                }
            } catch {
                tStatus.Enabled = true;
                tStatus.Start();
                mxpbStatus.SvgImage = svgImgColl["nok"];
            }
        }

        /// <summary>
        /// Restores the user's saved layout. It is used by the load button and after each data
        /// source change. A row holding only a default layout, with Base64LayoutXml null, reports
        /// nok.
        /// </summary>
        private async void LoadLayout() {
            try {
                //ak nema uid-a
                if (!ValidateControlUid()) {
                    tStatus.Enabled = true;
                    tStatus.Start();
                    mxpbStatus.SvgImage = svgImgColl["nok"];
                    return;
                }

                MxSystemControlsLayout? layout = null;

                using (ZalnotecDataContext db = new ZalnotecDataContext()) {
                    layout = await db.MxSystemControlsLayout.Where(x => x.KorisnikId == GlobalSettings.currentUser.Id && x.ControlUid == _mxGridControl.mxUID).FirstOrDefaultAsync();
                }
                
                if (layout != null) {
                    if (layout.Base64LayoutXml != null) {
                        var path = GetWorkingDirectoryPath();
                        var fileName = GlobalSettings.currentUser.Id.ToString() + "_" + _mxGridControl.mxUID + "_LOAD";
                        var filePath = Path.Combine(path, fileName + ".xml");
                        // Decoded to a _LOAD file in the freshly emptied temp folder before
                        // restoring.
                        layout.Base64LayoutXml.Base64DecodeFileToFS(path, Path.GetFileName(filePath));
                        _mxGridControl.MainView.RestoreLayoutFromXml(filePath);
                        tStatus.Enabled = true;
                        tStatus.Start();
                        mxpbStatus.SvgImage = svgImgColl["ok"];
                    } else {
                        tStatus.Enabled = true;
                        tStatus.Start();
                        mxpbStatus.SvgImage = svgImgColl["nok"];
                    }
                } else {
                    tStatus.Enabled = true;
                    tStatus.Start();
                    mxpbStatus.SvgImage = svgImgColl["nok"];
                }
            } catch {
                tStatus.Enabled = true;
                tStatus.Start();
                mxpbStatus.SvgImage = svgImgColl["nok"];
            }
        }

        /// <summary>
        /// An empty or null mxUID fails validation; a null grid makes this throw, which the
        /// callers' try blocks catch.
        /// </summary>
        private bool ValidateControlUid() {
            if (string.IsNullOrEmpty(_mxGridControl.mxUID)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The folder is created if missing, and then all its files are deleted, so each layout
        /// file lives only until the next call; the durable copy is the Base64 text in the
        /// database.
        /// </summary>
        private string GetWorkingDirectoryPath() {
            var dirName = GlobalSettings.AppName.ToUpper() + "_CONTROLS";
            var tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), dirName);
            System.IO.Directory.CreateDirectory(tempPath);
            //pobriši postojeće fileove
            try {
                DirectoryInfo tempDirectory = new DirectoryInfo(tempPath);
                // A file that cannot be deleted stops the loop at that file, and the error is
                // ignored, so older files may remain.
                foreach (FileInfo file in tempDirectory.GetFiles()) {
                    file.Delete();
                }
            } catch {}
            return tempPath;
        }

        #endregion

        #region Layout Button Events
        void mxbtnSaveLayout_Click(object? sender, EventArgs e) {
            SaveLayout();
        }

        void mxbtnLoadLayout_Click(object? sender, EventArgs e) {
            LoadLayout();
        }


        /// <summary>
        /// Holding Ctrl while clicking deletes the stored row instead of loading; see
        /// LoadDefaultLayout.
        /// </summary>
        void mxbtnLoadDefaultLayout_Click(object? sender, EventArgs e) {
            LoadDefaultLayout();
        }
        #endregion

        #region Exports Button Events

        /// <summary>
        /// Exports only when the main view is a GridView; otherwise nothing happens. Any failure,
        /// including a failed export, is silently ignored.
        /// </summary>
        void mxbtnExportXsls_Click(object? sender, EventArgs e) {

            try {

                //export na excel može na grid view -u
                if (_mxGridControl.MainView is GridView) {

                    //snimi kao excel
                    SaveFileDialog sDialog = new SaveFileDialog();
                    sDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    sDialog.Title = AppStringGlobal.excelExportTitle;
                    sDialog.CheckFileExists = false;
                    sDialog.CheckPathExists = true;
                    sDialog.DefaultExt = "xlsx";
                    sDialog.Filter = AppStringGlobal.excelFiles + " (*.xlsx)|*.xlsx|" + AppStringGlobal.allFiles + " (*.*)|*.*";
                    // FilterIndex is 1-based, so 2 preselects the all-files filter.
                    sDialog.FilterIndex = 2;
                    sDialog.RestoreDirectory = true;
                    // The suggested name ends with a timestamp formatted as day, month, year, then
                    // hour, minute, second.
                    sDialog.FileName = AppStringGlobal.export + "_XLSX_" + DateTime.Now.ToString("ddMMyyyy_HHmmss");

                    if (sDialog.ShowDialog() == DialogResult.OK) {

                        myControls.Forms.frmGridControlPanelExcelExport fEXP = new Forms.frmGridControlPanelExcelExport();
                        // Cancelling the options dialog after a file has been chosen writes
                        // nothing.
                        if (fEXP.ShowDialog() != DialogResult.OK) return;


                        //pa se snima u excel
                        if (!fEXP.isRawExport) {
                            (_mxGridControl.MainView as GridView).OptionsPrint.PrintHeader = fEXP.isExportHeader;
                            (_mxGridControl.MainView as GridView).OptionsPrint.ExpandAllGroups = true;
                            (_mxGridControl.MainView as GridView).OptionsPrint.ShowPrintExportProgress = true;

                            (_mxGridControl.MainView as GridView).OptionsPrint.PrintVertLines = fEXP.isExportBorders;
                            (_mxGridControl.MainView as GridView).OptionsPrint.PrintHorzLines = fEXP.isExportBorders;
                            // The OptionsPrint values set above stay on the view after the export,
                            // so they carry into later PDF exports and print previews.
                            XlsxExportOptionsEx xlsxOptions = new XlsxExportOptionsEx();
                            xlsxOptions.AllowSortingAndFiltering = fEXP.isSetGroupFilter ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                            xlsxOptions.ShowTotalSummaries = fEXP.isExportSums ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                            // In this branch isRawExport is false, so raw data mode is off.
                            xlsxOptions.RawDataMode = fEXP.isRawExport;//defaultNO
                            xlsxOptions.SheetName = AppStringGlobal.export;
                            _mxGridControl.ExportToXlsx(sDialog.FileName, xlsxOptions);
                        }
                        else {
                            //u raw export ne idu ostale opcije
                            XlsxExportOptionsEx xlsxOptions = new XlsxExportOptionsEx();
                            // Only raw mode is set here; the header, border, sum and filter
                            // choices from the dialog are not applied.
                            xlsxOptions.RawDataMode = fEXP.isRawExport;
                        _mxGridControl.ExportToXlsx(sDialog.FileName, xlsxOptions);
                    }

                        // UseShellExecute opens the file with the application the shell associates
                        // with its extension.
                        if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.openSavedFileQuestion, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                            Process.Start(new ProcessStartInfo() { FileName = sDialog.FileName, UseShellExecute = true });
                        }
                    }
                }
            } catch {

            }
        }

        /// <summary>
        /// PDF export of a GridView. The options dialog chooses orientation, paper size, margins
        /// and borders, and the document is built through a printable link while a wait form is
        /// shown.
        /// </summary>
        void mxExportPdf_Click(object? sender, EventArgs e) {
            try {
                //export na pdf može na grid view -u
                if (_mxGridControl.MainView is GridView) {
                    //snimi kao pdf
                    SaveFileDialog sDialog = new SaveFileDialog();
                    sDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    sDialog.Title = AppStringGlobal.pdfFilesTitle;
                    sDialog.CheckFileExists = false;
                    sDialog.CheckPathExists = true;
                    sDialog.DefaultExt = "pdf";
                    sDialog.Filter = AppStringGlobal.pdfFiles + " (*.pdf)|*.pdf|" + AppStringGlobal.allFiles + " (*.*)|*.*";
                    sDialog.FilterIndex = 2;
                    sDialog.RestoreDirectory = true;
                    sDialog.FileName = AppStringGlobal.export + "_PDF_" + DateTime.Now.ToString("ddMMyyyy_HHmmss");

                    if (sDialog.ShowDialog() == DialogResult.OK) {


                        myControls.Forms.frmGridControlPanelPdfExport fPDF = new myControls.Forms.frmGridControlPanelPdfExport();
                        if (fPDF.ShowDialog() != DialogResult.OK) return;

                        // Set when document creation or the PDF write fails; it suppresses the
                        // open-file question below.
                        bool exceptionError = false;
                        //export
                        var printingComponent = new PrintableComponentLink();
                        var pdfExportOptions = new PdfExportOptions();
                        var printingSystem = new PrintingSystem();
                        try {
                            (_mxGridControl.MainView as GridView).OptionsPrint.ShowPrintExportProgress = true;

                            (_mxGridControl.MainView as GridView).OptionsPrint.PrintVertLines = fPDF.isExportBorders;
                            (_mxGridControl.MainView as GridView).OptionsPrint.PrintHorzLines = fPDF.isExportBorders;

                            printingSystem.ShowPrintStatusDialog = true;
                            // Orientation is applied both to the printing system's page settings
                            // and to the link.
                            printingSystem.PageSettings.Landscape = fPDF.orientation == Zalnotec.Enums.Printing.OrientationEnum.Landscape ? true : false;
                            // A2 and A3 map to the matching paper; any other choice gives A4.
                            DevExpress.Drawing.Printing.DXPaperKind paper = DevExpress.Drawing.Printing.DXPaperKind.A4;
                            if (fPDF.paperSize == Zalnotec.Enums.Printing.PaperSizeEnum.A2) {
                                paper = DevExpress.Drawing.Printing.DXPaperKind.A2;
                            }
                            else if (fPDF.paperSize == Zalnotec.Enums.Printing.PaperSizeEnum.A3) {
                                paper = DevExpress.Drawing.Printing.DXPaperKind.A3;
                            }
                            else {
                                paper = DevExpress.Drawing.Printing.DXPaperKind.A4;
                            }
                            // Margins: Wide gives 50, Narrow 30, anything else 40, applied equally
                            // to all four sides.
                            int margin = 40;
                            if (fPDF.margins == Zalnotec.Enums.Printing.MarginsEnum.Wide) {
                                margin = 50;
                            }
                            else if (fPDF.margins == Zalnotec.Enums.Printing.MarginsEnum.Narrow) {
                                margin = 30;
                            }
                            else {
                                margin = 40;
                            }
                            printingComponent.Component = _mxGridControl;
                            printingComponent.Landscape = fPDF.orientation == Zalnotec.Enums.Printing.OrientationEnum.Landscape ? true : false;
                            printingComponent.PaperKind = paper;
                            printingComponent.Margins.Bottom = margin;
                            printingComponent.Margins.Top = margin;
                            printingComponent.Margins.Left = margin;
                            printingComponent.Margins.Right = margin;
                            printingComponent.VerticalContentSplitting = VerticalContentSplitting.Smart;

                            // The wait form appears only for document creation and export; the
                            // finally block closes it, with the 500 ms closing delay set in the
                            // designer.
                            ssm.ShowWaitForm();
                            printingComponent.CreateDocument(printingSystem);
                            printingSystem.ExportToPdf(sDialog.FileName, pdfExportOptions);
                        }
                        catch {
                            exceptionError = true;
                        }
                        finally {
                            // The link and the printing system are disposed whether or not the
                            // export succeeded.
                            printingComponent.Dispose();
                            printingSystem.Dispose();
                            ssm.CloseWaitForm();
                        }

                        if (!exceptionError && XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.openSavedFileQuestion, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                            Process.Start(new ProcessStartInfo() { FileName = sDialog.FileName, UseShellExecute = true });
                        }
                    }
                }
            } catch {
            }
        }

        void mxExportPrint_Click(object? sender, EventArgs e) {
            // Uses the grid's own print preview, with whatever OptionsPrint settings earlier
            // exports left on the view.
            _mxGridControl.ShowPrintPreview();
        }
        #endregion

        /// <summary>
        /// Fires once after a save or load status icon is set: it stops the timer and clears the
        /// icon, so the icon stays visible for about one second.
        /// </summary>
        private void tStatus_Tick(object? sender, EventArgs e) {
            tStatus.Stop();
            tStatus.Enabled = false;
            mxpbStatus.SvgImage = null;
        }

        private void mxpbStatus_Click(object? sender, EventArgs e) {
            try {
                // Only a click with Control alone held and a non-empty UID does anything. It first
                // shows the UID in a message box and copies it to the clipboard once that box is
                // closed.
                if(ValidateControlUid() && ModifierKeys == Keys.Control) {
                    XtraMessageBox.Show(LookAndFeel, this,
                            AppStringGlobal.uidControlText + " " + _mxGridControl.mxUID + "\n\n" + AppStringGlobal.uidCopiedToClipboard,
                            AppStringGlobal.generalInfoTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Any failure, including an empty UID, is swallowed by the catch.
                    System.Windows.Forms.Clipboard.SetText(_mxGridControl.mxUID);
                }
            } catch { }
        }
    }
}
