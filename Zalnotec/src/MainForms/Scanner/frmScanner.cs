/*
 * Drives a scanning window that finds devices through NAPS2 for the chosen driver, scans pages
 * into single-page PDFs in a per-window temp folder, lists them in a grid where each can be opened
 * or deleted, and merges them into one document PDF on save. On first show the form prepares the
 * shared temp folder, fills the option lists and searches for devices, and the driver radio
 * buttons repeat that search. The list scannerFiles is the grid's data source and the only record
 * of scanned pages, so each add or remove is followed by explicit grid refreshes. Finding,
 * scanning and saving each disable the form behind the wait splash and re-enable it when they
 * close the splash.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using NAPS2.Images;
using NAPS2.Images.Gdi;
using NAPS2.Pdf;
using NAPS2.Scan;
using NAPS2.Scan.Exceptions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Scanner.NAPS;
using Zalnotec.Settings.Global;
using static Zalnotec.Splashes.wForm;

namespace Zalnotec.MainForms.Scanner
{
    public partial class frmScanner : DevExpress.XtraEditors.XtraForm
    {
        #region class vars

        /// <summary>
        /// Running number appended to each page file name; together with the second-resolution
        /// timestamp it keeps pages scanned within the same second apart. It is reset to 1 each
        /// time the form is shown.
        /// </summary>
        private int pageCntr = 1;
        /// <summary>
        /// Same role for the merged document files written by mxbtnSave_Click.
        /// </summary>
        private int documentCntr = 1;
        /// <summary>
        /// Set in frmScanner_Shown to the shared temp folder plus dirGuid; it is empty until then,
        /// so scanning and saving rely on the form having been shown.
        /// </summary>
        private string workingDirectory = string.Empty;
        /// <summary>
        /// The GUID is fixed when the form is created, so every page and merged document from this
        /// window lands in one folder. The name starts with this program's process id, so the
        /// startup cleanup of another running copy of the program leaves the folder alone.
        /// </summary>
        private string dirGuid = $"{Process.GetCurrentProcess().Id}_{Guid.NewGuid()}";
        /// <summary>
        /// Kept in scan order; save merges the files in this order, and remove deletes an entry
        /// here after deleting its file on disk.
        /// </summary>
        private List<ScannerFile> scannerFiles = new List<ScannerFile>();

        #endregion

        #region constructor functions

        public frmScanner()
        {
            InitializeComponent();
        }

        private void frmScanner_Shown(object sender, EventArgs e)
        {

            // Processes pending window messages so the form is painted before the folder cleanup
            // and the device search begin.
            Application.DoEvents();

            pageCntr = 1;
            documentCntr = 1;

            // Shared parent folder under the user temp path, built from the upper-cased app name,
            // e.g. an app name "abc" gives ABC_SCANNER; each window's own folder is created inside
            // it.
            string scannerFolder = $"{GlobalSettings.AppName.ToUpper()}_SCANNER";
            string tempPath = Path.Combine(Path.GetTempPath(), scannerFolder);
            if (!Directory.Exists(tempPath)) { Directory.CreateDirectory(tempPath); }

            // At startup, every folder left under the shared scanner temp folder is deleted, except
            // the folders of scanner windows still open in another running copy of the program. Any
            // failure is ignored so the form still opens, and files that could not be removed stay
            // behind.
            try
            {
                List<string> directories = Directory.GetDirectories(tempPath, "*", SearchOption.TopDirectoryOnly).ToList();
                // Only the folder name is passed, so IsFolderInUse can parse the process-id
                // prefix; this window's own folder is created after this loop, so the cleanup
                // never touches it.
                foreach (string di in directories) { if (IsFolderInUse(Path.GetFileName(di))) { continue; } FileSystemHandler.DeleteDirectoryWithAllContentInside(di); }
            }
            catch { }

            // Because dirGuid is fixed for the form's life, a second Shown of the same instance
            // reuses the same folder rather than creating a new one.
            workingDirectory = Path.Combine(tempPath, dirGuid);
            if (!Directory.Exists(workingDirectory)) { Directory.CreateDirectory(workingDirectory); }

            // The grid binds to the List itself; a List raises no change events, which is why
            // every add or remove below is followed by refresh calls.
            mxgMain.DataSource = scannerFiles;

            // Options are filled before the device search, so the lookups have selections even if
            // the search fails.
            FillControls();

            // Not awaited, since the method is async void; Shown returns while devices are still
            // being found, and errors are handled inside FindAvaliableScanners.
            InitialDeviceScan();

        }

        /// <summary>
        /// A folder is in use while the other running copy of the program whose process id starts
        /// its name still runs. The scanner opens modally, so this copy holds no other window's folder.
        /// </summary>
        private bool IsFolderInUse(string folderName)
        {
            // A name with no numeric prefix, or one holding this process's id, counts as free and
            // is deleted. Example: "4812_<guid>" parses to 4812; if 4812 is the current process
            // id, the result is false.
            if (!int.TryParse(folderName.Split('_')[0], out int processId) || processId == Process.GetCurrentProcess().Id) { return false; }
            // GetProcessById throws when no process has that id, which lands in the catch and
            // means the folder is free; the returned Process is disposed at once because only its
            // existence matters.
            try { using (Process.GetProcessById(processId)) { return true; } }
            catch { return false; }
        }

        #endregion

        #region form control functions

        /// <summary>
        /// Builds the three lookup sources from fixed lists; the integer Values are what
        /// mxbtnScan_Click maps to NAPS2 settings, so changing a Value here means changing that
        /// mapping too.
        /// </summary>
        private void FillControls()
        {

            List<ScannerBitDepth> colors = new List<ScannerBitDepth>();
            // Values 0, 1 and 2 map to BitDepth.Color, Grayscale and BlackAndWhite in
            // mxbtnScan_Click; any value other than 0 or 1 ends up as BlackAndWhite.
            colors.Add(new ScannerBitDepth() { Value = 0, Name = AppStringGlobal.colorful });
            colors.Add(new ScannerBitDepth() { Value = 1, Name = AppStringGlobal.grayscale });
            colors.Add(new ScannerBitDepth() { Value = 2, Name = AppStringGlobal.blackWhite });
            mxlueColor.Properties.DataSource = colors;
            mxlueColor.Properties.DisplayMember = "Name";
            mxlueColor.Properties.ValueMember = "Value";
            mxlueColor.EditValue = 0;

            List<ScannerPaperSize> paperSizes = new List<ScannerPaperSize>();
            // Values map to PageSize A3, A4 and A5; any value other than 0 or 1 ends up as A5. The
            // default below, Value 1, selects A4.
            paperSizes.Add(new ScannerPaperSize() { Value = 0, Name = AppStringGlobal.paperSizeA3 });
            paperSizes.Add(new ScannerPaperSize() { Value = 1, Name = AppStringGlobal.paperSizeA4 });
            paperSizes.Add(new ScannerPaperSize() { Value = 2, Name = AppStringGlobal.paperSizeA5 });
            mxluePaperSize.Properties.DataSource = paperSizes;
            mxluePaperSize.Properties.DisplayMember = "Name";
            mxluePaperSize.Properties.ValueMember = "Value";
            mxluePaperSize.EditValue = 1;

            List<ScannerScale> scales = new List<ScannerScale>();
            // The Value is passed unchanged as ScanOptions.ScaleRatio.
            scales.Add(new ScannerScale() { Value = 1, Name = "1:1" });
            scales.Add(new ScannerScale() { Value = 2, Name = "1:2" });
            mxlueScale.Properties.DataSource = scales;
            mxlueScale.Properties.DisplayMember = "Name";
            mxlueScale.Properties.ValueMember = "Value";
            mxlueScale.EditValue = 1;

            // The designer disables typing in this combo, so only its resource items can be
            // picked; mxbtnScan_Click reads the value with Convert.ToInt32.
            mxcbDpi.EditValue = 200;

        }

        /// <summary>
        /// Picks the driver from whichever radio is checked, falling back to WIA when neither TWAIN
        /// nor eSCL is; the designer puts all three in the same radio group.
        /// </summary>
        private async void InitialDeviceScan()
        {

            if (mxrbTWAIN.Checked)
            {
                await FindAvaliableScanners(Driver.Twain);
            }
            else if (mxrbESCL.Checked)
            {
                await FindAvaliableScanners(Driver.Escl);
            }
            else
            {
                await FindAvaliableScanners(Driver.Wia);
            }

        }

        #endregion

        #region form functions

        /// <summary>
        /// Replaces the scanner lookup's list with the devices the given driver reports and selects
        /// the first one. Returns true once a list came back, even an empty one, and false when the
        /// list is null or an exception was logged; callers here ignore the result.
        /// </summary>
        private async Task<bool> FindAvaliableScanners(Driver mDriver)
        {

            try
            {

                #region open wait dialog

                // The splash is opened only if it is not already visible, so a search started
                // while another operation holds the splash keeps that splash and its message.
                if (!this.ssm.IsSplashFormVisible)
                {
                    this.Enabled = false;
                    this.ssm.ShowWaitForm();
                    this.ssm.SendCommand(WaitFormCommand.SearchingForScanners, null);
                }

                #endregion

                // Clearing first means a failed search leaves the lookup empty instead of showing
                // devices from the previous driver.
                this.mxlueScanners.Properties.DataSource = null;

                using (var scanningContext = new ScanningContext(new GdiImageContext()))
                {

                    ScanController imageScanner = new ScanController(scanningContext);

                    // When the app setting marks the OS as 64-bit, TWAIN calls go through the
                    // worker set up by SetUpWin32Worker, which has to happen before GetDeviceList
                    // uses the context.
                    if (mDriver == Driver.Twain && GlobalSettings.osArhitecture == Enums.Arhitecture.ArhitectureEnum.bit64)
                    {
                        scanningContext.SetUpWin32Worker();
                    }

                    List<ScanDevice> scanDevices = new List<ScanDevice>();
                    scanDevices = await imageScanner.GetDeviceList(mDriver);

                    if (scanDevices != null)
                    {

                        this.mxlueScanners.Properties.DataSource = scanDevices;
                        this.mxlueScanners.Properties.DisplayMember = "Name";         //name u comboboxu

                        if (scanDevices.Count > 0)
                        {
                            this.mxlueScanners.ItemIndex = 0;
                        }
                        else
                        {
                            // With no devices, the splash is closed and the form re-enabled before
                            // the warning box, so the message is not shown behind the wait form.
                            if (this.ssm.IsSplashFormVisible)
                            {
                                this.ssm.CloseWaitForm();
                                this.Enabled = true;
                            }
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.noScannerAvaliablePleaseCheckDriver, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // This covers the found-devices path; on the empty path the splash is
                        // already closed, so the check does nothing.
                        if (this.ssm.IsSplashFormVisible)
                        {
                            this.ssm.CloseWaitForm();
                            this.Enabled = true;
                        }

                        return true;
                    }

                    return false;

                }

            }
            catch (Exception ex)
            {

                // Any failure, including driver errors from GetDeviceList, is only logged; the
                // user sees no message and the lookup stays empty.
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "frmScanner -> FindAvaliableScanners()");

                if (this.ssm.IsSplashFormVisible)
                {
                    this.ssm.CloseWaitForm();
                    this.Enabled = true;
                    return false;
                }

                return false;

            }

        }

        /// <summary>
        /// Scans every page the device delivers for the current options, saving each as its own
        /// one-page PDF in workingDirectory and adding it to the grid as it arrives.
        /// </summary>
        private async void mxbtnScan_Click(object sender, EventArgs e)
        {

            try
            {

                #region open wait dialog

                if (!this.ssm.IsSplashFormVisible)
                {
                    this.Enabled = false;
                    this.ssm.ShowWaitForm();
                    this.ssm.SendCommand(WaitFormCommand.ScanInProgress, null);
                }

                #endregion

                // GetSelectedDataRow returns null when nothing is selected, e.g. after a search
                // found no devices; the null then fails at selected.Driver and ends in the general
                // error message.
                ScanDevice selected = this.mxlueScanners.GetSelectedDataRow() as ScanDevice;
                ScannerBitDepth selectedColor = this.mxlueColor.GetSelectedDataRow() as ScannerBitDepth;
                ScannerPaperSize selectedPaperSize = this.mxluePaperSize.GetSelectedDataRow() as ScannerPaperSize;
                ScannerScale selectedScale = this.mxlueScale.GetSelectedDataRow() as ScannerScale;
                int dpi = Convert.ToInt32(this.mxcbDpi.EditValue);

                string json = JsonConvert.SerializeObject(selected);

                using (var scanningContext = new ScanningContext(new GdiImageContext()))
                {

                    ScanController imageScanner = new ScanController(scanningContext);
                    if (selected.Driver == Driver.Twain && GlobalSettings.osArhitecture == Enums.Arhitecture.ArhitectureEnum.bit64)
                    {
                        scanningContext.SetUpWin32Worker();
                    }

                    // Paper 0 gives A3, 1 gives A4, otherwise A5; colour 0 gives Color, 1
                    // Grayscale, otherwise BlackAndWhite. Contrast and brightness come straight
                    // from track bars limited to -1000..1000, and quality from one limited to
                    // 50..95.
                    ScanOptions scanOptions = new ScanOptions
                    {
                        Device = selected,
                        PaperSource = mxtsFlatbed.IsOn ? PaperSource.Feeder : PaperSource.Flatbed,
                        PageSize = selectedPaperSize.Value == 0 ? NAPS2.Images.PageSize.A3 : selectedPaperSize.Value == 1 ? NAPS2.Images.PageSize.A4 : NAPS2.Images.PageSize.A5,
                        Dpi = dpi,
                        Quality = mxtbQuality.Value,
                        ScaleRatio = selectedScale.Value,
                        Contrast = mxtbContrast.Value,
                        Brightness = mxtbBrightness.Value,
                        BitDepth = selectedColor.Value == 0 ? BitDepth.Color : selectedColor.Value == 1 ? BitDepth.Grayscale : BitDepth.BlackAndWhite
                    };

                    // Pages stream in as the device produces them, so each one is written and
                    // listed before the next arrives; if an exception ends the loop, pages already
                    // written stay in the list and on disk.
                    await foreach (ProcessedImage pImage in imageScanner.Scan(scanOptions))
                    {

                        var imagesList = new List<ProcessedImage> { pImage };

                        var pdfExportParams = new PdfExportParams();
                        var builder = new PdfExporter(scanningContext);
                        // The name is the localized page word, the time as ddMMyyyyHHmmss and
                        // pageCntr, which is incremented after use, so the first page ends in
                        // _1.pdf and the next in _2.pdf.
                        string path = Path.Combine(workingDirectory, $"{AppStringGlobal.page}_{DateTime.Now.ToString("ddMMyyyyHHmmss")}_{pageCntr++}.pdf");
                        // Each PDF holds exactly this one image; save later reads these files back
                        // and joins them.
                        await builder.Export(path, imagesList, null, null);

                        scannerFiles.Add(new ScannerFile() { Location = path, Title = Path.GetFileName(path) });

                        mxgMain.RefreshDataSource();
                        mxgvMain.RefreshData();
                        mxgMain.Refresh();

                    }

                    if (this.ssm.IsSplashFormVisible)
                    {
                        this.ssm.CloseWaitForm();
                        this.Enabled = true;
                    }

                    return;

                }

            }
            catch (DeviceFeederEmptyException feederEx)
            {

                // An empty feeder gets its own message; every other failure goes to the general
                // handler below.
                if (this.ssm.IsSplashFormVisible)
                {
                    this.ssm.CloseWaitForm();
                    this.Enabled = true;
                }

                LogHandler.ErrorLog(ModuleEnum.MAIN, feederEx, "frmScanner -> mxbtnScan_Click");
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.scannerFeederEmpty, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception ex)
            {
                if (this.ssm.IsSplashFormVisible)
                {
                    this.ssm.CloseWaitForm();
                    this.Enabled = true;
                }

                XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.scannerGeneralError}\n{AppStringGlobal.contactSupportSoft}", AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "frmScanner -> mxbtnScan_Click");
                return;
            }

        }

        /// <summary>
        /// Reads each listed page PDF back as images, in list order, and exports them all into one
        /// new document PDF in workingDirectory; the page files and the grid stay unchanged. With
        /// an empty list it returns at once, before any splash is shown.
        /// </summary>
        private async void mxbtnSave_Click(object sender, EventArgs e)
        {

            if (this.scannerFiles == null || this.scannerFiles.Count <= 0) { return; }

            #region open wait dialog

            if (!this.ssm.IsSplashFormVisible)
            {
                this.Enabled = false;
                this.ssm.ShowWaitForm();
                this.ssm.SendCommand(WaitFormCommand.SaveInProgress, null);
            }

            #endregion

            try
            {
            using (var scanningContext = new ScanningContext(new GdiImageContext()))
            {

                PdfImporter pdfImporter = new PdfImporter(scanningContext);
                List<ProcessedImage> images = new List<ProcessedImage>();

                foreach (ScannerFile scfile in this.scannerFiles)
                {

                    // Any import or export failure aborts the whole save and goes to the catch, so
                    // no partial document is reported as saved.
                    await foreach (ProcessedImage image in pdfImporter.Import(scfile.Location))
                    {
                        images.Add(image);
                    }

                }


                var builder = new PdfExporter(scanningContext);
                // documentCntr goes up with each save, so repeated saves within one second still
                // get distinct names, e.g. _1.pdf and then _2.pdf.
                await builder.Export(Path.Combine(workingDirectory, $"{AppStringGlobal.document}_{DateTime.Now.ToString("ddMMyyyyHHmmss")}_{documentCntr++}.pdf"), images);

                if (this.ssm.IsSplashFormVisible)
                {
                    this.ssm.CloseWaitForm();
                    this.Enabled = true;
                }

            }
            }
            catch (Exception ex)
            {
                if (this.ssm.IsSplashFormVisible)
                {
                    this.ssm.CloseWaitForm();
                    this.Enabled = true;
                }

                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "frmScanner -> mxbtnSave_Click");
                XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.scannerGeneralError}\n{AppStringGlobal.contactSupportSoft}", AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region grid functions

        /// <summary>
        /// Deletes the focused row's file after confirmation, then removes the row from the list;
        /// the file is deleted first, so if File.Delete throws, the row stays listed.
        /// </summary>
        private void ribtnRemove_Click(object sender, EventArgs e)
        {

            try
            {

                ScannerFile scannerFile = mxgvMain.GetFocusedRow() as ScannerFile;
                if (scannerFile == null) { return; }

                if (XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.generalSureYouWantToDeleteSelectedData}\n{scannerFile.Title}", AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    File.Delete(scannerFile.Location);
                    scannerFiles.Remove(scannerFile);

                    mxgMain.RefreshDataSource();
                    mxgvMain.RefreshData();
                    mxgMain.Refresh();

                }

            }
            catch (IOException ioEx)
            {

                // An IOException, such as the PDF still being open in another program, gets a
                // file-access message; any other error gets the generic delete message.
                LogHandler.ErrorLog(ModuleEnum.MAIN, ioEx, "frmScanner -> ribtnRemove_Click");
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.exceptionScannerFileInputOutputError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception ex)
            {

                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "frmScanner -> ribtnRemove_Click");
                XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.exceptionScannerFileDeleteGeneralError}\n{AppStringGlobal.pleaseTryAgain}", AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


        }

        /// <summary>
        /// Opens the focused row's PDF with the shell's default handler for its file type; any
        /// failure shows one message and is not logged.
        /// </summary>
        private void ribtnView_Click(object sender, EventArgs e)
        {

            try
            {

                ScannerFile scannerFile = mxgvMain.GetFocusedRow() as ScannerFile;
                if (scannerFile == null) { return; }

                Process.Start(new ProcessStartInfo { FileName = scannerFile.Location, UseShellExecute = true });

            }
            catch
            {

                XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.exceptionScannerFileNotOpenedError}\n{AppStringGlobal.pleaseTryAgain}", AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


        }

        #endregion

        #region form control function

        private async void mxrbWIA_CheckedChanged(object sender, EventArgs e)
        {

            // CheckedChanged fires both for the radio being turned on and for the one being turned
            // off; only the newly checked one searches, so each switch runs one search.
            if (mxrbWIA.Checked)
            {
                await FindAvaliableScanners(Driver.Wia);
            }

        }

        private async void mxrbTWAIN_CheckedChanged(object sender, EventArgs e)
        {

            if (mxrbTWAIN.Checked)
            {
                await FindAvaliableScanners(Driver.Twain);
            }

        }

        private async void mxrbESCL_CheckedChanged(object sender, EventArgs e)
        {

            if (mxrbESCL.Checked)
            {
                await FindAvaliableScanners(Driver.Escl);
            }

        }

        private void mxtbContrast_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            this.mxlblContrast.Text = mxtbContrast.Value.ToString();
        }

        private void mxtbBrightness_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            this.mxlblBrightness.Text = mxtbBrightness.Value.ToString();
        }

        private void mxtbQuality_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            this.mxlblQuality.Text = mxtbQuality.Value.ToString();
            // 75 is the designer's starting value within the 50..95 range, and only that value
            // gets the recommended tag.
            if (mxtbQuality.Value == 75)
            {
                this.mxlblQuality.Text += $" ({AppStringGlobal.recommended})";

            }
        }

        private void mxgvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            // Runs on every focus change and applies the same settings: the view and remove button
            // columns stay editable so their buttons can be clicked, while the other columns are
            // read-only. Columns are matched by Name, so renaming those designer columns changes
            // which ones stay clickable. BeginUpdate and EndUpdate batch the changes into one
            // redraw.
            mxgvMain.BeginUpdate();

            foreach (DevExpress.XtraGrid.Columns.GridColumn eCol in mxgvMain.VisibleColumns)
            {
                if (eCol.Name == "xButtonView" || eCol.Name == "xButtonRemove")
                {
                    eCol.OptionsColumn.ReadOnly = false;
                    eCol.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    eCol.OptionsColumn.ReadOnly = true;
                    eCol.OptionsColumn.AllowEdit = false;
                }
            }

            mxgvMain.EndUpdate();

        }

        #endregion

    }
}
