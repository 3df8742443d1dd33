/*
 * Provides a settings window for e-invoicing with three tabs. When the form is first shown, it
 * fills the provider lookup, and choosing a provider hosts that provider's settings control in a
 * scrollable panel. Entering the user or general tab copies the stored values from GlobalSettings
 * into the editors. The user tab also reads the current user's external SQL server fields from the
 * PostavkeKorisnik table. The two confirm buttons write their values through GlobalHelper and then
 * reload GlobalSettings, so the next visit to a tab shows what was stored. The postavkeKorisnik
 * field is shared by the load and save methods, and each call replaces it.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.MainForms.Administration.UserControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Settings window for e-invoicing with three tabs: provider connection settings, personal
    /// settings for the current user, and company-wide settings that only admin, support or
    /// superadmin users may open.
    /// </summary>
    public class frmProwisEracunPostavke : XtraForm
    {
        /// <summary>
        /// Starts as an empty instance. The Shown handler replaces it with the rights found for the
        /// current user's level.
        /// </summary>
        UserRights userRights = new UserRights();
        /// <summary>
        /// Holds the row last read or written by LoadProwisSettings or SaveProwisSettings. After a
        /// load for a user with no row, it is null.
        /// </summary>
        PostavkeKorisnik postavkeKorisnik;
        /// <summary>
        /// Becomes true only in the Shown handler. Nothing else in this form sets it.
        /// </summary>
        bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Constructor flag for how the form was opened. It controls sizing and Escape handling.
        /// The inherited IsMdiChild property is what is checked at Shown time.
        /// </summary>
        readonly bool isMdiChild;
        /// <summary>
        /// Updated only when a row with a non-None key is selected. A cleared selection leaves the
        /// previous provider here.
        /// </summary>
        eInvoiceProvidersEnum selectedProvider;

        /// <summary>
        /// Designer container. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer-created controls. InitializeComponent builds and places them, and the handlers
        /// below read and write their values.
        /// </summary>
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private DevExpress.XtraTab.XtraTabControl xtcSettings;
        private DevExpress.XtraTab.XtraTabPage xtpAccessPointSettings;
        private Zalnotec.mxControls.mxTablePanel mxtlpInner;
        private Zalnotec.mxControls.mxPanelControl mxpanMain;
        private Zalnotec.mxControls.mxPanelControl mxpanSelector;
        /// <summary>
        /// Provider lookup on the first tab. Its EditValueChanged handler swaps the hosted settings
        /// control.
        /// </summary>
        private Zalnotec.mxControls.mxLookUpEdit mxlueEinvoiceProviders;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private DevExpress.XtraTab.XtraTabPage xtpGeneralSettings;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxToggleSwitch mxtsUseInternalUblValidator;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxToggleSwitch mxtsUpdateReceivedStatus;
        /// <summary>
        /// Company-wide liquidation type lookup. It is bound in the Shown handler with integer
        /// keys.
        /// </summary>
        private Zalnotec.mxControls.mxLookUpEdit mxlueLiquidationType;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmGeneralSettings;
        private Zalnotec.mxControls.mxXtraScrollableControl mxScrollMain;
        private DevExpress.XtraTab.XtraTabPage xtpUserSettings;
        /// <summary>
        /// Integer editors that disallow negatives and use a "d" numeric mask. The user confirm
        /// handler still reads them by parsing Text.
        /// </summary>
        private Zalnotec.mxControls.mxIntegerEdit mxtbOutboxDaysRefresh;
        private Zalnotec.mxControls.mxIntegerEdit mxtbInboxDaysRefresh;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxSimpleButton mxConfirmUserSettings;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxToggleSwitch mxtsCheckReceiverAmsStatus;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxToggleSwitch mxtsUpdateAcceptedStatus;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl9;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAllowImportIntoProtocolWithoutLiquidation;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl10;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAllowAttachementsEdit;
        /// <summary>
        /// Group on the user tab that holds the external SQL server connection fields saved per
        /// user.
        /// </summary>
        private Zalnotec.mxControls.mxGroupControl mxgrpProwis;
        private Zalnotec.mxControls.mxToggleSwitch mxtsProwisSqlServerIsLinkedServer;
        private Zalnotec.mxControls.mxTextEdit mxtbProwisSqlServerDatabase;
        private Zalnotec.mxControls.mxTextEdit mxtbProwisSqlServerPassword;
        private Zalnotec.mxControls.mxTextEdit mxtbProwisSqlServerUsername;
        private Zalnotec.mxControls.mxTextEdit mxtbProwisSqlServer;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl15;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl14;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl13;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl12;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl11;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAllowExtrasWhenLiquidatingReceivedFiles;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl16;

        /// <summary>
        /// isMdiChild decides the window sizing here and the Escape behaviour in KeyDown.
        /// </summary>
        public frmProwisEracunPostavke(bool isMdiChild)
        {
            InitializeComponent();
            // A standalone window is sized to 80% of the screen's working area. For a 1920x1040
            // area at 0,0 that gives 1536x832, with Top 260 and Left 480. Any failure keeps the
            // designer size.
            if (isMdiChild == false)
            {
                try
                {
                    System.Windows.Forms.Screen scr =
                        System.Windows.Forms.Screen.FromControl(this);
                    // The working-area size is multiplied by the scale factor, and Convert.ToInt32
                    // rounds the double to the nearest integer, with halves going to the even
                    // neighbour.
                    this.Width = Convert.ToInt32(scr.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(scr.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (scr.WorkingArea.Top + scr.WorkingArea.Height) / 4;
                    this.Left = (scr.WorkingArea.Left + scr.WorkingArea.Width) / 4;
                }
                catch { }
            }
            // Stored after sizing, because the constructor reads the parameter while the KeyDown
            // handler reads this field.
            this.isMdiChild = isMdiChild;
        }
        /// <summary>
        /// Runs once when the form first appears. It configures both lookups before the provider
        /// list triggers the first selection, and the tabs only fill their editors later when the
        /// user switches to them.
        /// </summary>
        private void frmProwisEracunPostavke_Shown(object sender, EventArgs e)
        {
            // Overrides the designer's Default search mode, so typing in the provider lookup
            // filters its rows.
            mxlueEinvoiceProviders.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            // Rights are looked up under the "WPR004" key for the current user's rights level.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "WPR004");

            // The liquidation type lookup binds the enum's integer value, so EditValue holds an
            // int and not the enum.
            mxlueLiquidationType.Properties.DisplayMember = "Value";
            mxlueLiquidationType.Properties.ValueMember = "Key";
            // The list holds one key/value pair per enum member. The provider lookup uses the same
            // helper and the same Key/Value members.
            mxlueLiquidationType.Properties.DataSource = EnumHandler.GetEnumDescriptionList<eInvoiceLiquidationTypeEnum>();

            // The MDI mode flag is set only when the provider list loaded and the form is actually
            // hosted as an MDI child at this point.
            if (LoadPristupnaTockas())
            {
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }
        /// <summary>
        /// Escape always closes the form when it is opened as an MDI child. A standalone popup
        /// closes only when the global setting allows it.
        /// </summary>
        private void frmProwisEracunPostavke_KeyDown(object sender, KeyEventArgs e)
        {
            // This fires for keys pressed inside any child editor because the designer sets
            // KeyPreview on the form. Keys other than Escape are ignored.
            if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
            else if (isMdiChild && e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Fills the provider selector from the enum descriptions. Returns false if building the
        /// list throws.
        /// </summary>
        private bool LoadPristupnaTockas()
        {
            try
            {
                // Providers list
                mxlueEinvoiceProviders.Properties.DisplayMember = "Value";
                // Key is the enum's integer value and Value is its description, which is the text
                // the user sees.
                mxlueEinvoiceProviders.Properties.ValueMember = "Key";
                List<KeyValuePair<int, string>> providers = EnumHandler.GetEnumDescriptionList<eInvoiceProvidersEnum>();
                // The entry with key 0 is dropped from the list. If none exists, FirstOrDefault
                // yields a default pair and Remove leaves the list unchanged.
                KeyValuePair<int, string> noneProvider = providers.Where(x => x.Key == (int)eInvoiceProvidersEnum.None).FirstOrDefault();
                // KeyValuePair equality compares both Key and Value, so the exact pair taken from
                // the same list is what gets removed.
                providers.Remove(noneProvider);
                // Bound after the removal, so the None row never appears in the dropdown.
                mxlueEinvoiceProviders.Properties.DataSource = providers;
                // Selecting the first row raises EditValueChanged, which builds the settings panel
                // for that provider straight away.
                mxlueEinvoiceProviders.ItemIndex = 0;
                // Exceptions thrown inside the provider handler are caught there, so they never
                // reach the catch below.
                return true;
            }
            catch
            {
                // A false result only means the Shown handler does not set the MDI mode flag. No
                // message is shown.
                return false;
            }
        }
        /// <summary>
        /// Copies the current user's external database connection fields into the editors. If the
        /// user has no settings row, the editors keep their current text and the method still
        /// returns true. It returns false only when the query throws.
        /// </summary>
        private async Task<bool> LoadProwisSettings(string id)
        {
            try
            {
                // A new context is created per call and disposed before the editors are touched.
                // Only plain string and bool values are read from the row afterwards.
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // FirstOrDefaultAsync gives null when the current user has no settings row
                    // yet.
                    postavkeKorisnik = await db.PostavkeKorisnik.Where(x => x.ID == GlobalSettings.currentUser.Id).FirstOrDefaultAsync();
                }
                if (postavkeKorisnik != null)
                {
                    mxtbProwisSqlServer.Text = postavkeKorisnik.ProwisRobnoServer;
                    mxtbProwisSqlServerUsername.Text = postavkeKorisnik.ProwisRobnoUserName;
                    // The stored password text goes back into an editor that the designer masks
                    // with the system password character.
                    mxtbProwisSqlServerPassword.Text = postavkeKorisnik.ProwisRobnoPass;
                    mxtbProwisSqlServerDatabase.Text = postavkeKorisnik.ProwisRobnoDBName;
                    // The linked-server flag maps straight to the toggle's on/off state.
                    mxtsProwisSqlServerIsLinkedServer.IsOn = postavkeKorisnik.ProwisRobnoIsLinkaniServer;
                    return true;
                }
                else
                {
                    // A missing row counts as success, so the tab opens with whatever text the
                    // editors already held.
                    return true;
                }
            }
            catch (Exception)
            {
                // The tab handler awaits this result but does not check it, so a failed load shows
                // no message.
                return false;
            }
        }
        /// <summary>
        /// Writes the connection fields for the current user. The row is fetched and changed within
        /// one context, so SaveChangesAsync updates the tracked entity. When no row exists, a new
        /// one is added instead.
        /// </summary>
        private async Task<bool> SaveProwisSettings(string id)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Re-read inside the saving context, replacing whatever LoadProwisSettings
                    // left in the field, so the entity is tracked for the update.
                    postavkeKorisnik = await db.PostavkeKorisnik.Where(x => x.ID == GlobalSettings.currentUser.Id).FirstOrDefaultAsync();
                    if (postavkeKorisnik != null)
                    {
                        postavkeKorisnik.ProwisRobnoServer = mxtbProwisSqlServer.Text;
                        postavkeKorisnik.ProwisRobnoUserName = mxtbProwisSqlServerUsername.Text;
                        postavkeKorisnik.ProwisRobnoPass = mxtbProwisSqlServerPassword.Text;
                        postavkeKorisnik.ProwisRobnoDBName = mxtbProwisSqlServerDatabase.Text;
                        postavkeKorisnik.ProwisRobnoIsLinkaniServer = mxtsProwisSqlServerIsLinkedServer.IsOn;
                        // EF Core change tracking writes only the properties whose values changed
                        // since the row was read.
                        await db.SaveChangesAsync();
                        return true;
                    }
                    else
                    {
                        // When there is no row, a new one is created, keyed by the current user's
                        // Id and filled from the same five editors.
                        postavkeKorisnik = new PostavkeKorisnik();
                        postavkeKorisnik.ID = GlobalSettings.currentUser.Id;
                        postavkeKorisnik.ProwisRobnoServer = mxtbProwisSqlServer.Text;
                        postavkeKorisnik.ProwisRobnoUserName = mxtbProwisSqlServerUsername.Text;
                        postavkeKorisnik.ProwisRobnoPass = mxtbProwisSqlServerPassword.Text;
                        postavkeKorisnik.ProwisRobnoDBName = mxtbProwisSqlServerDatabase.Text;
                        postavkeKorisnik.ProwisRobnoIsLinkaniServer = mxtsProwisSqlServerIsLinkedServer.IsOn;
                        // Add marks the entity for insert, and the following SaveChangesAsync
                        // performs it.
                        db.PostavkeKorisnik.Add(postavkeKorisnik);
                        await db.SaveChangesAsync();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure of the query or the save lands here, and the confirm handler then
                // reports failure.
                return false;
            }
        }
        /// <summary>
        /// Rebuilds the provider panel from scratch on every selection, so only one provider
        /// control is ever hosted. No selected row, or any exception, leaves the panel empty.
        /// </summary>
        private void mxlueEinvoiceProviders_EditValueChanged(object sender, EventArgs e)
        {
            // Each branch clears the panel before adding, so at most one provider control is
            // hosted at a time.
            try
            {
                // Unboxing the selected row throws when nothing is selected. The catch below turns
                // that into an empty panel.
                KeyValuePair<int, string> providerRow = (KeyValuePair<int, string>)mxlueEinvoiceProviders.GetSelectedDataRow();
                // Key None was removed from the list when it was loaded, but this check still
                // keeps such a row away from the branches.
                if (providerRow.Key != (int)eInvoiceProvidersEnum.None)
                {
                    // Enum.ToObject does not check that the value is defined. An undefined key
                    // matches none of the branches below, and the panel then keeps its previous
                    // control.
                    selectedProvider = (eInvoiceProvidersEnum)Enum.ToObject(typeof(eInvoiceProvidersEnum), providerRow.Key);
                    if (selectedProvider == eInvoiceProvidersEnum.None)
                    {
                        mxScrollMain.Controls.Clear();
                    }
                    else if (selectedProvider == eInvoiceProvidersEnum.MeR)
                    {
                        mxScrollMain.Controls.Clear();
                        // Each provider control is docked to the top so the scrollable container
                        // can scroll it when it is taller than the tab.
                        ucMerSettings control = new ucMerSettings(false, false);
                        control.Dock = DockStyle.Top;
                        mxScrollMain.Controls.Add(control);
                    }
                    else if (selectedProvider == eInvoiceProvidersEnum.ePoslovanje)
                    {
                        mxScrollMain.Controls.Clear();
                        // Unlike the other providers, this control also receives the current
                        // company's OIB.
                        ucEposlovanjeSettings control = new ucEposlovanjeSettings(false, GlobalSettings.currentCompany.OIB, false);
                        control.Dock = DockStyle.Top;
                        mxScrollMain.Controls.Add(control);
                    }
                    else if (selectedProvider == eInvoiceProvidersEnum.FINA)
                    {
                        mxScrollMain.Controls.Clear();

                        ucFinaSettings control = new ucFinaSettings(false, false);
                        control.Dock = DockStyle.Top;
                        mxScrollMain.Controls.Add(control);
                    }
                }
                else
                {
                    mxScrollMain.Controls.Clear();
                }
            }
            catch
            {
                // Covers both the unboxing failure and any exception from creating or adding a
                // provider control.
                mxScrollMain.Controls.Clear();
            }
        }
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving the user or general tab editors.
            this.Close();
        }
        /// <summary>
        /// The database connection fields are saved first. The per-user settings are then saved
        /// whatever that result was, and success is reported only if both saves succeed.
        /// </summary>
        private async void mxConfirmUserSettings_Click(object sender, EventArgs e)
        {
            // Parsing Text rather than EditValue means an empty editor fails here and stops before
            // anything is saved. For example, Text "7" and "30" give inboxDays 7 and outboxDays
            // 30.
            if (!int.TryParse(mxtbInboxDaysRefresh.Text, out int inboxDays) || !int.TryParse(mxtbOutboxDaysRefresh.Text, out int outboxDays))
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.settingsSaveFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Awaited first, but its result is checked only after the solution settings save has
            // also run.
            bool prowisDbRemoteAccessSaveResult = await SaveProwisSettings(GlobalSettings.currentUser.Id);
            // Each key has the same name as the GlobalSettings member that the user tab reads back
            // when it is entered.
            Dictionary<string, object> userSettings = new()
            {
                { "EInvoiceProwisRefreshInboxStatusDaysFromToday", inboxDays },
                { "EInvoiceProwisRefreshOutboxStatusDaysFromToday", outboxDays },
                { "EInvoiceProwisAllowUserToAddRemoveAttachmentsOnOutgoingInvoice", mxtsAllowAttachementsEdit.IsOn },
                { "EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice", mxtsAllowExtrasWhenLiquidatingReceivedFiles.IsOn },
            };


            // A new helper is created per click. No state is kept between saves.
            GlobalHelper globalHelper = new GlobalHelper();

            // Settings are saved and reloaded with the user id, which keeps them scoped to the
            // current user.
            if (globalHelper.SaveSolutionSettingChange(userSettings, GlobalSettings.currentUser.Id) && prowisDbRemoteAccessSaveResult != false)
            {
                // Shown only when both the database row and the user-scoped settings were saved.
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.settingsSavedSuccessfuly, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading pushes the stored values back into GlobalSettings, and the tabs read
                // from GlobalSettings when they are shown.
                globalHelper.LoadSolutionSettingsIntoGlobalSettings(GlobalSettings.currentUser.Id);
            }
            else
            {
                // Also shown when only one save failed, and the other save may already have been
                // stored by then.
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.settingsSaveFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves the company-wide options. No user id is passed, unlike the user tab.
        /// </summary>
        private void mxbtnConfirmGeneralSettings_Click(object sender, EventArgs e)
        {
            // Keys match the GlobalSettings members the general tab reads. The liquidation entry
            // unboxes the lookup's int into the enum type.
            Dictionary<string, object> generalSettings = new()
            {
                { "EInvoiceProwisUseInternalUblValidator", mxtsUseInternalUblValidator.IsOn },
                { "EInvoiceProwisUseAmsCheckBeforeSend", mxtsCheckReceiverAmsStatus.IsOn },
                { "EInvoiceProwisReportIncomingDocumentReceiveSuccess", mxtsUpdateReceivedStatus.IsOn },
                { "EInvoiceProwisLiquidationProcess", (eInvoiceLiquidationTypeEnum)mxlueLiquidationType.EditValue },
                { "EInvoiceProwisReportIncomingDocumentAcceptedWhenLiquidates", mxtsUpdateAcceptedStatus.IsOn },
                { "EInvoiceProwisAllowImportIntoOldProtocolWithoutLiquidation", mxtsAllowImportIntoProtocolWithoutLiquidation.IsOn },
            };

            // Same helper as the user tab, but the call below passes no user id.
            GlobalHelper globalHelper = new GlobalHelper();

            if (globalHelper.SaveSolutionSettingChange(generalSettings))
            {
                // The reload below runs only after a successful save, so a failed save leaves
                // GlobalSettings as it was.
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.settingsSavedSuccessfuly, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the shared settings so GlobalSettings matches what was stored.
                globalHelper.LoadSolutionSettingsIntoGlobalSettings();
            }
            else
            {
                // The editors keep the unsaved values until the tab is entered again.
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.settingsSaveFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Editors are filled from GlobalSettings each time a tab is entered, so they show the last
        /// saved values rather than unsaved edits.
        /// </summary>
        private async void xtcSettings_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The form opens on the provider tab, so this handler first runs only when the user
            // switches tabs.
            if (e.Page == xtpGeneralSettings)
            {
                // Only admin, support or superadmin users get this tab. Everyone else is sent to
                // the user tab, and that page change raises this handler again for the user page.
                if (GlobalSettings.currentUser.isAdmin == false && GlobalSettings.currentUser.isSupportUser == false && GlobalSettings.SUPERADMIN == false)
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalSettingsAdminOnly, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    xtcSettings.SelectedTabPage = xtpUserSettings;
                }

                // Cast to int because the lookup's ValueMember is the integer key.
                mxlueLiquidationType.EditValue = (int)GlobalSettings.EInvoiceProwisLiquidationProcess;
                // The toggles are filled even when the tab was just redirected to the user tab
                // above.
                mxtsUseInternalUblValidator.IsOn = GlobalSettings.EInvoiceProwisUseInternalUblValidator;
                mxtsCheckReceiverAmsStatus.IsOn = GlobalSettings.EInvoiceProwisUseAmsCheckBeforeSend;
                mxtsUpdateReceivedStatus.IsOn = GlobalSettings.EInvoiceProwisReportIncomingDocumentReceiveSuccess;
                mxtsUpdateAcceptedStatus.IsOn = GlobalSettings.EInvoiceProwisReportIncomingDocumentAcceptedWhenLiquidates;
                mxtsAllowImportIntoProtocolWithoutLiquidation.IsOn = GlobalSettings.EInvoiceProwisAllowImportIntoOldProtocolWithoutLiquidation;
            }
            else if (e.Page == xtpUserSettings)
            {
                // ToString gives plain digits, which the confirm handler parses back with
                // int.TryParse.
                mxtbInboxDaysRefresh.Text = GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday.ToString();
                mxtbOutboxDaysRefresh.Text = GlobalSettings.EInvoiceProwisRefreshOutboxStatusDaysFromToday.ToString();
                mxtsAllowAttachementsEdit.IsOn = GlobalSettings.EInvoiceProwisAllowUserToAddRemoveAttachmentsOnOutgoingInvoice;
                // These two toggles reflect GlobalSettings as last reloaded, not the database row
                // read next.
                mxtsAllowExtrasWhenLiquidatingReceivedFiles.IsOn = GlobalSettings.EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice;
                // Loaded last and awaited, so the database fields fill in after the toggle and day
                // values are already set.
                await LoadProwisSettings(GlobalSettings.currentUser.Id);
            }
        }

        /// <summary>
        /// Standard designer disposal. The components container is released first, then the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The cancel panel sits in a fixed 65-pixel row above the tab control,
        /// and the provider selector sits in a fixed 35-pixel row above the scrollable panel. The
        /// three tabs are added in provider, user, general order. Shown, KeyDown,
        /// SelectedPageChanged, EditValueChanged and the three button Click handlers are wired
        /// here. Captions and sizes come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProwisEracunPostavke));
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpanMain = new Zalnotec.mxControls.mxPanelControl();
            this.mxScrollMain = new Zalnotec.mxControls.mxXtraScrollableControl();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.xtcSettings = new DevExpress.XtraTab.XtraTabControl();
            this.xtpAccessPointSettings = new DevExpress.XtraTab.XtraTabPage();
            this.mxtlpInner = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanSelector = new Zalnotec.mxControls.mxPanelControl();
            this.mxlueEinvoiceProviders = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.xtpUserSettings = new DevExpress.XtraTab.XtraTabPage();
            this.mxtsAllowExtrasWhenLiquidatingReceivedFiles = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl16 = new Zalnotec.mxControls.mxLabelControl();
            this.mxgrpProwis = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl14 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl13 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsProwisSqlServerIsLinkedServer = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbProwisSqlServerDatabase = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbProwisSqlServerPassword = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbProwisSqlServerUsername = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbProwisSqlServer = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAllowAttachementsEdit = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxConfirmUserSettings = new Zalnotec.mxControls.mxSimpleButton();
            this.mxtbOutboxDaysRefresh = new Zalnotec.mxControls.mxIntegerEdit();
            this.mxtbInboxDaysRefresh = new Zalnotec.mxControls.mxIntegerEdit();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.xtpGeneralSettings = new DevExpress.XtraTab.XtraTabPage();
            this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAllowImportIntoProtocolWithoutLiquidation = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsUpdateAcceptedStatus = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsCheckReceiverAmsStatus = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnConfirmGeneralSettings = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueLiquidationType = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsUpdateReceivedStatus = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsUseInternalUblValidator = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanMain)).BeginInit();
            this.mxpanMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcSettings)).BeginInit();
            this.xtcSettings.SuspendLayout();
            this.xtpAccessPointSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpInner)).BeginInit();
            this.mxtlpInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSelector)).BeginInit();
            this.mxpanSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueEinvoiceProviders.Properties)).BeginInit();
            this.xtpUserSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAllowExtrasWhenLiquidatingReceivedFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpProwis)).BeginInit();
            this.mxgrpProwis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsProwisSqlServerIsLinkedServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbProwisSqlServerDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbProwisSqlServerPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbProwisSqlServerUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbProwisSqlServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAllowAttachementsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOutboxDaysRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbInboxDaysRefresh.Properties)).BeginInit();
            this.xtpGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAllowImportIntoProtocolWithoutLiquidation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUpdateAcceptedStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsCheckReceiverAmsStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueLiquidationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUpdateReceivedStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUseInternalUblValidator.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnCancel);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxpanMain
            // 
            this.mxpanMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtlpInner.SetColumn(this.mxpanMain, 0);
            this.mxpanMain.Controls.Add(this.mxScrollMain);
            resources.ApplyResources(this.mxpanMain, "mxpanMain");
            this.mxpanMain.mxUID = null;
            this.mxpanMain.Name = "mxpanMain";
            this.mxtlpInner.SetRow(this.mxpanMain, 1);
            // 
            // mxScrollMain
            // 
            resources.ApplyResources(this.mxScrollMain, "mxScrollMain");
            this.mxScrollMain.mxUID = null;
            this.mxScrollMain.Name = "mxScrollMain";
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Controls.Add(this.xtcSettings);
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            // 
            // xtcSettings
            // 
            this.mxtlpMain.SetColumn(this.xtcSettings, 0);
            resources.ApplyResources(this.xtcSettings, "xtcSettings");
            this.xtcSettings.Name = "xtcSettings";
            this.mxtlpMain.SetRow(this.xtcSettings, 1);
            this.xtcSettings.SelectedTabPage = this.xtpAccessPointSettings;
            this.xtcSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpAccessPointSettings,
            this.xtpUserSettings,
            this.xtpGeneralSettings});
            this.xtcSettings.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcSettings_SelectedPageChanged);
            // 
            // xtpAccessPointSettings
            // 
            this.xtpAccessPointSettings.Controls.Add(this.mxtlpInner);
            this.xtpAccessPointSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("xtpAccessPointSettings.ImageOptions.SvgImage")));
            this.xtpAccessPointSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.xtpAccessPointSettings.Name = "xtpAccessPointSettings";
            resources.ApplyResources(this.xtpAccessPointSettings, "xtpAccessPointSettings");
            // 
            // mxtlpInner
            // 
            this.mxtlpInner.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpInner.Controls.Add(this.mxpanMain);
            this.mxtlpInner.Controls.Add(this.mxpanSelector);
            resources.ApplyResources(this.mxtlpInner, "mxtlpInner");
            this.mxtlpInner.mxUID = null;
            this.mxtlpInner.Name = "mxtlpInner";
            this.mxtlpInner.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 35F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            // 
            // mxpanSelector
            // 
            this.mxtlpInner.SetColumn(this.mxpanSelector, 0);
            this.mxpanSelector.Controls.Add(this.mxlueEinvoiceProviders);
            this.mxpanSelector.Controls.Add(this.mxLabelControl1);
            resources.ApplyResources(this.mxpanSelector, "mxpanSelector");
            this.mxpanSelector.mxUID = null;
            this.mxpanSelector.Name = "mxpanSelector";
            this.mxtlpInner.SetRow(this.mxpanSelector, 0);
            // 
            // mxlueEinvoiceProviders
            // 
            resources.ApplyResources(this.mxlueEinvoiceProviders, "mxlueEinvoiceProviders");
            this.mxlueEinvoiceProviders.mxUID = null;
            this.mxlueEinvoiceProviders.Name = "mxlueEinvoiceProviders";
            this.mxlueEinvoiceProviders.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueEinvoiceProviders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueEinvoiceProviders.Properties.Buttons"))))});
            this.mxlueEinvoiceProviders.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueEinvoiceProviders.Properties.Columns"), resources.GetString("mxlueEinvoiceProviders.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueEinvoiceProviders.Properties.Columns2"), resources.GetString("mxlueEinvoiceProviders.Properties.Columns3"), ((int)(resources.GetObject("mxlueEinvoiceProviders.Properties.Columns4"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueEinvoiceProviders.Properties.Columns5"))), resources.GetString("mxlueEinvoiceProviders.Properties.Columns6"), ((bool)(resources.GetObject("mxlueEinvoiceProviders.Properties.Columns7"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueEinvoiceProviders.Properties.Columns8"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueEinvoiceProviders.Properties.Columns9"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueEinvoiceProviders.Properties.Columns10"))))});
            this.mxlueEinvoiceProviders.Properties.NullText = resources.GetString("mxlueEinvoiceProviders.Properties.NullText");
            this.mxlueEinvoiceProviders.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.Default;
            this.mxlueEinvoiceProviders.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueEinvoiceProviders.EditValueChanged += new System.EventHandler(this.mxlueEinvoiceProviders_EditValueChanged);
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // xtpUserSettings
            // 
            this.xtpUserSettings.Controls.Add(this.mxtsAllowExtrasWhenLiquidatingReceivedFiles);
            this.xtpUserSettings.Controls.Add(this.mxLabelControl16);
            this.xtpUserSettings.Controls.Add(this.mxgrpProwis);
            this.xtpUserSettings.Controls.Add(this.mxLabelControl10);
            this.xtpUserSettings.Controls.Add(this.mxtsAllowAttachementsEdit);
            this.xtpUserSettings.Controls.Add(this.mxConfirmUserSettings);
            this.xtpUserSettings.Controls.Add(this.mxtbOutboxDaysRefresh);
            this.xtpUserSettings.Controls.Add(this.mxtbInboxDaysRefresh);
            this.xtpUserSettings.Controls.Add(this.mxLabelControl7);
            this.xtpUserSettings.Controls.Add(this.mxLabelControl4);
            this.xtpUserSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("xtpUserSettings.ImageOptions.SvgImage")));
            this.xtpUserSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.xtpUserSettings.Name = "xtpUserSettings";
            resources.ApplyResources(this.xtpUserSettings, "xtpUserSettings");
            // 
            // mxtsAllowExtrasWhenLiquidatingReceivedFiles
            // 
            resources.ApplyResources(this.mxtsAllowExtrasWhenLiquidatingReceivedFiles, "mxtsAllowExtrasWhenLiquidatingReceivedFiles");
            this.mxtsAllowExtrasWhenLiquidatingReceivedFiles.mxUID = null;
            this.mxtsAllowExtrasWhenLiquidatingReceivedFiles.Name = "mxtsAllowExtrasWhenLiquidatingReceivedFiles";
            this.mxtsAllowExtrasWhenLiquidatingReceivedFiles.Properties.OffText = resources.GetString("mxtsAllowExtrasWhenLiquidatingReceivedFiles.Properties.OffText");
            this.mxtsAllowExtrasWhenLiquidatingReceivedFiles.Properties.OnText = resources.GetString("mxtsAllowExtrasWhenLiquidatingReceivedFiles.Properties.OnText");
            // 
            // mxLabelControl16
            // 
            resources.ApplyResources(this.mxLabelControl16, "mxLabelControl16");
            this.mxLabelControl16.mxUID = null;
            this.mxLabelControl16.Name = "mxLabelControl16";
            // 
            // mxgrpProwis
            // 
            resources.ApplyResources(this.mxgrpProwis, "mxgrpProwis");
            this.mxgrpProwis.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.mxgrpProwis.Appearance.Options.UseBackColor = true;
            this.mxgrpProwis.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxgrpProwis.CaptionImageOptions.SvgImage")));
            this.mxgrpProwis.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.mxgrpProwis.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.mxgrpProwis.Controls.Add(this.mxLabelControl15);
            this.mxgrpProwis.Controls.Add(this.mxLabelControl14);
            this.mxgrpProwis.Controls.Add(this.mxLabelControl13);
            this.mxgrpProwis.Controls.Add(this.mxLabelControl12);
            this.mxgrpProwis.Controls.Add(this.mxLabelControl11);
            this.mxgrpProwis.Controls.Add(this.mxtsProwisSqlServerIsLinkedServer);
            this.mxgrpProwis.Controls.Add(this.mxtbProwisSqlServerDatabase);
            this.mxgrpProwis.Controls.Add(this.mxtbProwisSqlServerPassword);
            this.mxgrpProwis.Controls.Add(this.mxtbProwisSqlServerUsername);
            this.mxgrpProwis.Controls.Add(this.mxtbProwisSqlServer);
            this.mxgrpProwis.mxUID = null;
            this.mxgrpProwis.Name = "mxgrpProwis";
            // 
            // mxLabelControl15
            // 
            resources.ApplyResources(this.mxLabelControl15, "mxLabelControl15");
            this.mxLabelControl15.mxUID = null;
            this.mxLabelControl15.Name = "mxLabelControl15";
            // 
            // mxLabelControl14
            // 
            resources.ApplyResources(this.mxLabelControl14, "mxLabelControl14");
            this.mxLabelControl14.mxUID = null;
            this.mxLabelControl14.Name = "mxLabelControl14";
            // 
            // mxLabelControl13
            // 
            resources.ApplyResources(this.mxLabelControl13, "mxLabelControl13");
            this.mxLabelControl13.mxUID = null;
            this.mxLabelControl13.Name = "mxLabelControl13";
            // 
            // mxLabelControl12
            // 
            resources.ApplyResources(this.mxLabelControl12, "mxLabelControl12");
            this.mxLabelControl12.mxUID = null;
            this.mxLabelControl12.Name = "mxLabelControl12";
            // 
            // mxLabelControl11
            // 
            resources.ApplyResources(this.mxLabelControl11, "mxLabelControl11");
            this.mxLabelControl11.mxUID = null;
            this.mxLabelControl11.Name = "mxLabelControl11";
            // 
            // mxtsProwisSqlServerIsLinkedServer
            // 
            resources.ApplyResources(this.mxtsProwisSqlServerIsLinkedServer, "mxtsProwisSqlServerIsLinkedServer");
            this.mxtsProwisSqlServerIsLinkedServer.mxUID = null;
            this.mxtsProwisSqlServerIsLinkedServer.Name = "mxtsProwisSqlServerIsLinkedServer";
            this.mxtsProwisSqlServerIsLinkedServer.Properties.OffText = resources.GetString("mxtsProwisSqlServerIsLinkedServer.Properties.OffText");
            this.mxtsProwisSqlServerIsLinkedServer.Properties.OnText = resources.GetString("mxtsProwisSqlServerIsLinkedServer.Properties.OnText");
            // 
            // mxtbProwisSqlServerDatabase
            // 
            resources.ApplyResources(this.mxtbProwisSqlServerDatabase, "mxtbProwisSqlServerDatabase");
            this.mxtbProwisSqlServerDatabase.mxUID = null;
            this.mxtbProwisSqlServerDatabase.Name = "mxtbProwisSqlServerDatabase";
            // 
            // mxtbProwisSqlServerPassword
            // 
            resources.ApplyResources(this.mxtbProwisSqlServerPassword, "mxtbProwisSqlServerPassword");
            this.mxtbProwisSqlServerPassword.mxUID = null;
            this.mxtbProwisSqlServerPassword.Name = "mxtbProwisSqlServerPassword";
            this.mxtbProwisSqlServerPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxtbProwisSqlServerUsername
            // 
            resources.ApplyResources(this.mxtbProwisSqlServerUsername, "mxtbProwisSqlServerUsername");
            this.mxtbProwisSqlServerUsername.mxUID = null;
            this.mxtbProwisSqlServerUsername.Name = "mxtbProwisSqlServerUsername";
            // 
            // mxtbProwisSqlServer
            // 
            resources.ApplyResources(this.mxtbProwisSqlServer, "mxtbProwisSqlServer");
            this.mxtbProwisSqlServer.mxUID = null;
            this.mxtbProwisSqlServer.Name = "mxtbProwisSqlServer";
            // 
            // mxLabelControl10
            // 
            resources.ApplyResources(this.mxLabelControl10, "mxLabelControl10");
            this.mxLabelControl10.mxUID = null;
            this.mxLabelControl10.Name = "mxLabelControl10";
            // 
            // mxtsAllowAttachementsEdit
            // 
            resources.ApplyResources(this.mxtsAllowAttachementsEdit, "mxtsAllowAttachementsEdit");
            this.mxtsAllowAttachementsEdit.mxUID = null;
            this.mxtsAllowAttachementsEdit.Name = "mxtsAllowAttachementsEdit";
            this.mxtsAllowAttachementsEdit.Properties.OffText = resources.GetString("mxtsAllowAttachementsEdit.Properties.OffText");
            this.mxtsAllowAttachementsEdit.Properties.OnText = resources.GetString("mxtsAllowAttachementsEdit.Properties.OnText");
            // 
            // mxConfirmUserSettings
            // 
            resources.ApplyResources(this.mxConfirmUserSettings, "mxConfirmUserSettings");
            this.mxConfirmUserSettings.Appearance.Options.UseTextOptions = true;
            this.mxConfirmUserSettings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxConfirmUserSettings.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxConfirmUserSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxConfirmUserSettings.ImageOptions.SvgImage")));
            this.mxConfirmUserSettings.mxUID = null;
            this.mxConfirmUserSettings.Name = "mxConfirmUserSettings";
            this.mxConfirmUserSettings.Click += new System.EventHandler(this.mxConfirmUserSettings_Click);
            // 
            // mxtbOutboxDaysRefresh
            // 
            resources.ApplyResources(this.mxtbOutboxDaysRefresh, "mxtbOutboxDaysRefresh");
            this.mxtbOutboxDaysRefresh.mxAllowNegatives = false;
            this.mxtbOutboxDaysRefresh.mxUID = null;
            this.mxtbOutboxDaysRefresh.Name = "mxtbOutboxDaysRefresh";
            this.mxtbOutboxDaysRefresh.Properties.DisplayFormat.FormatString = "d";
            this.mxtbOutboxDaysRefresh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxtbOutboxDaysRefresh.Properties.EditFormat.FormatString = "d";
            this.mxtbOutboxDaysRefresh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxtbOutboxDaysRefresh.Properties.Mask.EditMask = resources.GetString("mxtbOutboxDaysRefresh.Properties.Mask.EditMask");
            this.mxtbOutboxDaysRefresh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("mxtbOutboxDaysRefresh.Properties.Mask.MaskType")));
            this.mxtbOutboxDaysRefresh.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxtbOutboxDaysRefresh.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxtbInboxDaysRefresh
            // 
            resources.ApplyResources(this.mxtbInboxDaysRefresh, "mxtbInboxDaysRefresh");
            this.mxtbInboxDaysRefresh.mxAllowNegatives = false;
            this.mxtbInboxDaysRefresh.mxUID = null;
            this.mxtbInboxDaysRefresh.Name = "mxtbInboxDaysRefresh";
            this.mxtbInboxDaysRefresh.Properties.DisplayFormat.FormatString = "d";
            this.mxtbInboxDaysRefresh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxtbInboxDaysRefresh.Properties.EditFormat.FormatString = "d";
            this.mxtbInboxDaysRefresh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxtbInboxDaysRefresh.Properties.Mask.EditMask = resources.GetString("mxtbInboxDaysRefresh.Properties.Mask.EditMask");
            this.mxtbInboxDaysRefresh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("mxtbInboxDaysRefresh.Properties.Mask.MaskType")));
            this.mxtbInboxDaysRefresh.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxtbInboxDaysRefresh.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxLabelControl7
            // 
            resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // xtpGeneralSettings
            // 
            this.xtpGeneralSettings.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.xtpGeneralSettings.Appearance.PageClient.Options.UseBackColor = true;
            this.xtpGeneralSettings.Controls.Add(this.mxLabelControl9);
            this.xtpGeneralSettings.Controls.Add(this.mxtsAllowImportIntoProtocolWithoutLiquidation);
            this.xtpGeneralSettings.Controls.Add(this.mxLabelControl8);
            this.xtpGeneralSettings.Controls.Add(this.mxtsUpdateAcceptedStatus);
            this.xtpGeneralSettings.Controls.Add(this.mxLabelControl6);
            this.xtpGeneralSettings.Controls.Add(this.mxtsCheckReceiverAmsStatus);
            this.xtpGeneralSettings.Controls.Add(this.mxbtnConfirmGeneralSettings);
            this.xtpGeneralSettings.Controls.Add(this.mxlueLiquidationType);
            this.xtpGeneralSettings.Controls.Add(this.mxLabelControl5);
            this.xtpGeneralSettings.Controls.Add(this.mxtsUpdateReceivedStatus);
            this.xtpGeneralSettings.Controls.Add(this.mxLabelControl3);
            this.xtpGeneralSettings.Controls.Add(this.mxtsUseInternalUblValidator);
            this.xtpGeneralSettings.Controls.Add(this.mxLabelControl2);
            this.xtpGeneralSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("xtpGeneralSettings.ImageOptions.SvgImage")));
            this.xtpGeneralSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.xtpGeneralSettings.Name = "xtpGeneralSettings";
            resources.ApplyResources(this.xtpGeneralSettings, "xtpGeneralSettings");
            // 
            // mxLabelControl9
            // 
            resources.ApplyResources(this.mxLabelControl9, "mxLabelControl9");
            this.mxLabelControl9.mxUID = null;
            this.mxLabelControl9.Name = "mxLabelControl9";
            // 
            // mxtsAllowImportIntoProtocolWithoutLiquidation
            // 
            resources.ApplyResources(this.mxtsAllowImportIntoProtocolWithoutLiquidation, "mxtsAllowImportIntoProtocolWithoutLiquidation");
            this.mxtsAllowImportIntoProtocolWithoutLiquidation.mxUID = null;
            this.mxtsAllowImportIntoProtocolWithoutLiquidation.Name = "mxtsAllowImportIntoProtocolWithoutLiquidation";
            this.mxtsAllowImportIntoProtocolWithoutLiquidation.Properties.OffText = resources.GetString("mxtsAllowImportIntoProtocolWithoutLiquidation.Properties.OffText");
            this.mxtsAllowImportIntoProtocolWithoutLiquidation.Properties.OnText = resources.GetString("mxtsAllowImportIntoProtocolWithoutLiquidation.Properties.OnText");
            // 
            // mxLabelControl8
            // 
            resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxtsUpdateAcceptedStatus
            // 
            resources.ApplyResources(this.mxtsUpdateAcceptedStatus, "mxtsUpdateAcceptedStatus");
            this.mxtsUpdateAcceptedStatus.mxUID = null;
            this.mxtsUpdateAcceptedStatus.Name = "mxtsUpdateAcceptedStatus";
            this.mxtsUpdateAcceptedStatus.Properties.OffText = resources.GetString("mxtsUpdateAcceptedStatus.Properties.OffText");
            this.mxtsUpdateAcceptedStatus.Properties.OnText = resources.GetString("mxtsUpdateAcceptedStatus.Properties.OnText");
            // 
            // mxLabelControl6
            // 
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxtsCheckReceiverAmsStatus
            // 
            resources.ApplyResources(this.mxtsCheckReceiverAmsStatus, "mxtsCheckReceiverAmsStatus");
            this.mxtsCheckReceiverAmsStatus.mxUID = null;
            this.mxtsCheckReceiverAmsStatus.Name = "mxtsCheckReceiverAmsStatus";
            this.mxtsCheckReceiverAmsStatus.Properties.OffText = resources.GetString("mxtsCheckReceiverAmsStatus.Properties.OffText");
            this.mxtsCheckReceiverAmsStatus.Properties.OnText = resources.GetString("mxtsCheckReceiverAmsStatus.Properties.OnText");
            // 
            // mxbtnConfirmGeneralSettings
            // 
            resources.ApplyResources(this.mxbtnConfirmGeneralSettings, "mxbtnConfirmGeneralSettings");
            this.mxbtnConfirmGeneralSettings.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmGeneralSettings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnConfirmGeneralSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirmGeneralSettings.ImageOptions.Image")));
            this.mxbtnConfirmGeneralSettings.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmGeneralSettings.mxUID = null;
            this.mxbtnConfirmGeneralSettings.Name = "mxbtnConfirmGeneralSettings";
            this.mxbtnConfirmGeneralSettings.Click += new System.EventHandler(this.mxbtnConfirmGeneralSettings_Click);
            // 
            // mxlueLiquidationType
            // 
            resources.ApplyResources(this.mxlueLiquidationType, "mxlueLiquidationType");
            this.mxlueLiquidationType.mxUID = null;
            this.mxlueLiquidationType.Name = "mxlueLiquidationType";
            this.mxlueLiquidationType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueLiquidationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueLiquidationType.Properties.Buttons"))))});
            this.mxlueLiquidationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueLiquidationType.Properties.Columns"), resources.GetString("mxlueLiquidationType.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueLiquidationType.Properties.Columns2"), resources.GetString("mxlueLiquidationType.Properties.Columns3"), ((int)(resources.GetObject("mxlueLiquidationType.Properties.Columns4"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueLiquidationType.Properties.Columns5"))), resources.GetString("mxlueLiquidationType.Properties.Columns6"), ((bool)(resources.GetObject("mxlueLiquidationType.Properties.Columns7"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueLiquidationType.Properties.Columns8"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueLiquidationType.Properties.Columns9"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueLiquidationType.Properties.Columns10"))))});
            this.mxlueLiquidationType.Properties.NullText = resources.GetString("mxlueLiquidationType.Properties.NullText");
            this.mxlueLiquidationType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.Default;
            this.mxlueLiquidationType.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxtsUpdateReceivedStatus
            // 
            resources.ApplyResources(this.mxtsUpdateReceivedStatus, "mxtsUpdateReceivedStatus");
            this.mxtsUpdateReceivedStatus.mxUID = null;
            this.mxtsUpdateReceivedStatus.Name = "mxtsUpdateReceivedStatus";
            this.mxtsUpdateReceivedStatus.Properties.OffText = resources.GetString("mxtsUpdateReceivedStatus.Properties.OffText");
            this.mxtsUpdateReceivedStatus.Properties.OnText = resources.GetString("mxtsUpdateReceivedStatus.Properties.OnText");
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxtsUseInternalUblValidator
            // 
            resources.ApplyResources(this.mxtsUseInternalUblValidator, "mxtsUseInternalUblValidator");
            this.mxtsUseInternalUblValidator.mxUID = null;
            this.mxtsUseInternalUblValidator.Name = "mxtsUseInternalUblValidator";
            this.mxtsUseInternalUblValidator.Properties.OffText = resources.GetString("mxtsUseInternalUblValidator.Properties.OffText");
            this.mxtsUseInternalUblValidator.Properties.OnText = resources.GetString("mxtsUseInternalUblValidator.Properties.OnText");
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // frmProwisEracunPostavke
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmProwisEracunPostavke.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmProwisEracunPostavke";
            this.Shown += new System.EventHandler(this.frmProwisEracunPostavke_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProwisEracunPostavke_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanMain)).EndInit();
            this.mxpanMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcSettings)).EndInit();
            this.xtcSettings.ResumeLayout(false);
            this.xtpAccessPointSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpInner)).EndInit();
            this.mxtlpInner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSelector)).EndInit();
            this.mxpanSelector.ResumeLayout(false);
            this.mxpanSelector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueEinvoiceProviders.Properties)).EndInit();
            this.xtpUserSettings.ResumeLayout(false);
            this.xtpUserSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAllowExtrasWhenLiquidatingReceivedFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpProwis)).EndInit();
            this.mxgrpProwis.ResumeLayout(false);
            this.mxgrpProwis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsProwisSqlServerIsLinkedServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbProwisSqlServerDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbProwisSqlServerPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbProwisSqlServerUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbProwisSqlServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAllowAttachementsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOutboxDaysRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbInboxDaysRefresh.Properties)).EndInit();
            this.xtpGeneralSettings.ResumeLayout(false);
            this.xtpGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAllowImportIntoProtocolWithoutLiquidation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUpdateAcceptedStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsCheckReceiverAmsStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueLiquidationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUpdateReceivedStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUseInternalUblValidator.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
