/*
 * Dialog form that fills its fields for a new or an existing KadDjelatnikUgovor and, for an
 * existing one, lists the KadDjelatnikDokument rows linked to it. The constructor stores the
 * record, the owning kadDjelatnikId, an optional parentId and the isUgovor flag, and a non-null
 * record puts the form into edit mode. On Shown it checks rights and fills six lookups in turn.
 * Only when all six succeed does it load the parent lookup and then either copy the record into
 * the controls and load attachments, or reset the controls and seed them from the parent. Closing
 * an edited record asks lockHandler to unlock its KadDjelatnik_Id.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.MainForms.Misc;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.DTO;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikUgovorAddEdit : XtraForm
    {
        /// <summary>
        /// Set once in the constructor from whether a record was passed; it decides edit or new
        /// population, whether attachments load, whether Confirm-and-new is offered and whether
        /// closing unlocks.
        /// </summary>
        private bool isEdit;
        private UserRights userRights = new UserRights();
        private LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();
        private DocumentHandler docHandler = new DocumentHandler();
        private LockHandler lockHandler;
        /// <summary>
        /// Hidden serialization keeps the designer from writing this runtime-only record into the
        /// generated designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikUgovor selDjelatnikUgovor { get; set; }
        public event EventHandler<KadDjelatnikUgovor> DataUpdatedDjelatnikUgovor;
        /// <summary>
        /// EditDocumentName passes the renamed document to OnDataUpdatedDokument after it is saved.
        /// </summary>
        public event EventHandler<KadDjelatnikDokument> DataUpdatedDokument;
        /// <summary>
        /// Filters the parent lookup to the records belonging to this owner.
        /// </summary>
        private readonly int kadDjelatnikId;
        /// <summary>
        /// Forwarded to the contract-type lookup loader, which uses it together with isEdit to fill
        /// that list.
        /// </summary>
        private bool isUgovor;
        /// <summary>
        /// When set, the parent lookup is filled and selected, and a new record takes several field
        /// values from that parent; when null the parent controls are hidden.
        /// </summary>
        private readonly int? parentId;

        private IContainer components;
        private mxSimpleButton mxbtnRadnoMjestos;
        private mxSimpleButton mxbtnAddRadnoMjesto;
        private mxSimpleButton mxbtnClearRadnoMjesto;
        private mxLabelControl mxLabelControl5;
        private mxLookUpEdit mxlueRadnoMjesto;
        private mxSimpleButton mxbtnUgovorTips;
        private mxSimpleButton mxbtnAddUgovorTip;
        private mxSimpleButton mxbtnClearDatumIzrade;
        private mxLabelControl mxLabelControl1;
        private mxDateEdit mxdtpVrijemePregleda;
        private mxSimpleButton mxbtnClearUgovorTip;
        private mxLabelControl mxLabelControl6;
        private mxLookUpEdit mxlueUgovorTip;
        private mxSimpleButton mxbtnClearDatumKrajaRada;
        private mxLabelControl mxLabelControl2;
        private mxDateEdit mxdtpDatumKrajaRada;
        private mxLabelControl mxLabelControl3;
        private mxSimpleButton mxbtnClearDatumPocetkaRada;
        private mxMemoEdit mxmemoNapomena;
        private mxLabelControl mxLabelControl4;
        private mxDateEdit mxdtpDatumPocetkaRada;
        private mxSimpleButton mxbtnConfirmAndNew;
        private mxSimpleButton mxbtnCancel;
        private mxSimpleButton mxbtnConfirm;
        private mxTextEdit mxtbOznaka;
        private mxTextEdit mxtbNaziv;
        private mxLabelControl mxLabelControl7;
        private mxLabelControl mxLabelControl8;
        private mxDateEdit mxdtpDatumIzrade;
        private mxDateEdit mxdtpDatumPotpisa;
        private mxSimpleButton mxbtnClearDatumPotpisa;
        private mxLabelControl mxLabelControl9;
        private mxDateEdit mxdtpProbniRadTrajeOd;
        private mxSimpleButton mxbtnClearProbniRadTrajeOd;
        private mxLabelControl mxLabelControl10;
        private mxDateEdit mxdtpProbniRadTrajeDo;
        private mxSimpleButton mxbtnClearProbniRadTrajeDo;
        private mxLabelControl mxLabelControl11;
        private mxLabelControl mxLabelControl13;
        private mxSimpleButton mxbtnClearMirovinskoUgovorTip;
        private mxLookUpEdit mxlueMirovinskoUgovorTip;
        private mxLabelControl mxLabelControl14;
        private mxSimpleButton mxSimpleButton10;
        private mxSimpleButton mxbtnClearMirovinskoKlasifikacijaZanimanja;
        private mxLookUpEdit mxlueMirovinskoKlasifikacijaZanimanja;
        private mxLabelControl mxLabelControl15;
        private mxSimpleButton mxbtnClearMirovinskoVrijemeSati;
        private mxLookUpEdit mxlueMirovinskoVrijemeSati;
        private mxLabelControl mxLabelControl16;
        private mxSimpleButton mxbtnClearMirovinskoVrijemeMinuta;
        private mxLookUpEdit mxlueMirovinskoVrijemeMinuta;
        private mxGroupControl mxgrpMirovinsko;
        private mxGroupControl mxgrpOstalo;
        private mxGroupControl mxgrpOpciPodaci;
        private mxGroupControl mxgrpDatumi;
        private SplitContainerControl sccMain;
        private mxTablePanel mxtlpAttachments;
        private mxPanelControl mxpanGrid;
        private mxGridControl mxgMain;
        private GridView mxgvMain;
        private GridColumn colId;
        private GridColumn colReferenca;
        private GridColumn colNaziv;
        private GridColumn colNapomena;
        private GridColumn colDatumUnosa;
        private GridColumn colDatumDokumenta;
        private GridColumn colVrijediOd;
        private GridColumn colVrijediDo;
        private GridColumn colDatumIzlucivanja;
        private GridColumn colKadDjelatnik_Id;
        private GridColumn colBtnPreview;
        private RepositoryItemButtonEdit ribtnPreview;
        private GridColumn colBtnDownload;
        private RepositoryItemButtonEdit ribtnDownload;
        private GridColumn colBtnDelete;
        private RepositoryItemButtonEdit ribtnDelete;
        private myGridControlPanel myGridControlPanel1;
        private mxPanelControl mxpanAttachmentControls;
        private mxSimpleButton mxbtnAdd;
        private BarManager barManGrid;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarHeaderItem bHeader2;
        private BarButtonItem bbtnCopy;
        private BarHeaderItem bHeader1;
        private BarButtonItem bbtnChangeName;
        private BarButtonItem bbtnDelete;
        private BarButtonItem bbtnPreview;
        private BarButtonItem bbtnDownload;
        private PopupMenu popGridMenu;
        private mxLabelControl mxLabelControl12;
        private mxToggleSwitch mxtsIsActive;
        private mxLookUpEdit mxlueParent;
        private mxLabelControl mxlblParentL;

        public frmKadrovskaDjelatnikUgovorAddEdit(KadDjelatnikUgovor djelatnikUgovor, int kadDjelatnikId, int? parentId, bool isUgovor)
        {
            InitializeComponent();
            lockHandler = new LockHandler(this);
            // Only a super-administrator can change the parent selection; everyone else sees it
            // disabled.
            if (GlobalSettings.SUPERADMIN)
            {
                mxlueParent.Enabled = true;
            }
            else
            {
                mxlueParent.Enabled = false;
            }
            // Any failure while reading the screen is swallowed, leaving the size and position
            // from the designer.
            try
            {
                //form size, location
                Screen screen = Screen.FromControl(this);
                // For a working area of 1920 by 1080 at origin 0,0 this gives a width of 1632 and
                // a height of 918, with Top 270 and Left 480.
                Width = Convert.ToInt32((screen.WorkingArea.Width) * 0.85);
                Height = Convert.ToInt32((screen.WorkingArea.Height) * 0.85);
                Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
            }
            catch { }

            selDjelatnikUgovor = djelatnikUgovor;
            this.kadDjelatnikId = kadDjelatnikId;
            this.parentId = parentId;
            this.isUgovor = isUgovor;

            // The mode follows only from the record argument; parentId and isUgovor do not affect
            // it.
            if (selDjelatnikUgovor != null)
            {
                isEdit = true;
            }
            else
            {
                isEdit = false;
            }
        }

        private async void frmKadrovskaDjelatnikUgovorAddEdit_Shown(object sender, EventArgs e)
        {
            // Splits the form evenly between the fields and the attachment grid; the SizeChanged
            // handler keeps this ratio.
            sccMain.SplitterPosition = (int)(sccMain.Width / 2f);

            // Rights are checked under the code "XKD001". Read-only access, or the program's
            // read-only mode, disables Confirm and adding or deleting attachments. Editing the
            // fields and the other attachment actions stay available.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = mxbtnAdd.Enabled = false;
            }


            // The six lookups are awaited one after another and each receives -1 and isEdit. If
            // any returns false, nothing below runs: the controls stay unfilled and
            // Confirm-and-new keeps its designer state.
            bool isDjelatnikUgovorTipLoaded = await lookUpEditHandler.GetKadrovskaDjelatnikUgovorTip(mxlueUgovorTip, -1, isEdit, isUgovor);
            bool isDjelatnikRadnoMjestoLoaded = await lookUpEditHandler.GetRadnoMjesto(mxlueRadnoMjesto, -1, isEdit);
            bool isMirovinskoUgovorORaduTipLoaded = await lookUpEditHandler.GetMirovinskoUgovorORaduTipovi(mxlueMirovinskoUgovorTip, -1, isEdit);
            bool isMirovinskoNacionalnaKlasifikacijaZanimanjaLoaded = await lookUpEditHandler.GetMirovinskoNacionalnaKlasifikacijaZanimanja(mxlueMirovinskoKlasifikacijaZanimanja, -1, isEdit);
            bool isMirovinskoRadnoVrijemeSatiLoaded = await lookUpEditHandler.GetMirovinskoRadnoVrijemeSati(mxlueMirovinskoVrijemeSati, -1, isEdit);
            bool isMirovinskoRadnoVrijemeMinuteLoaded = await lookUpEditHandler.GetMirovinskoRadnoVrijemeMinute(mxlueMirovinskoVrijemeMinuta, -1, isEdit);

            if (isDjelatnikUgovorTipLoaded && isDjelatnikRadnoMjestoLoaded && isMirovinskoUgovorORaduTipLoaded
                && isMirovinskoNacionalnaKlasifikacijaZanimanjaLoaded && isMirovinskoRadnoVrijemeSatiLoaded
                && isMirovinskoRadnoVrijemeMinuteLoaded)
            {

                // Loading the parent first lets the new-record branch read the parent from the
                // lookup's data source.
                if (parentId != null)
                {
                    if (!await LoadParentData(parentId.Value))
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.errorReadingData, AppStringGlobal.generalErrorTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Close() does not stop this method, so it returns here rather than
                        // continue into the edit or new branch below on a closing form.
                        Close();
                        return;
                    };
                }
                else
                {
                    // Without a parent the parent lookup and its label are hidden in both modes.
                    mxlueParent.Visible = false;
                    mxlblParentL.Visible = false;
                }


                if (isEdit)
                {
                    //populate controls
                    mxtbOznaka.Text = selDjelatnikUgovor.Oznaka?.Trim() ?? string.Empty;
                    mxtbNaziv.Text = selDjelatnikUgovor.Naziv?.Trim() ?? string.Empty;
                    // Nullable dates that are null leave the date editor empty; the start date is
                    // assigned directly.
                    mxdtpDatumIzrade.EditValue = selDjelatnikUgovor.DatumIzrade ?? null;
                    mxdtpDatumPotpisa.EditValue = selDjelatnikUgovor.DatumPotpisa ?? null;
                    mxdtpDatumPocetkaRada.EditValue = selDjelatnikUgovor.DatumPocetkaRada;
                    mxdtpDatumKrajaRada.EditValue = selDjelatnikUgovor.DatumKrajaRada ?? null;
                    mxdtpProbniRadTrajeDo.EditValue = selDjelatnikUgovor.ProbniRadTrajeDo ?? null;
                    mxdtpProbniRadTrajeOd.EditValue = selDjelatnikUgovor.ProbniRadTrajeOd ?? null;
                    // The lookup keys are assigned after the lookups are filled, so each value can
                    // match a row in its list.
                    mxlueUgovorTip.EditValue = selDjelatnikUgovor.KadDjelatnikUgovorTip_Id;
                    mxlueRadnoMjesto.EditValue = selDjelatnikUgovor.RadnoMjesto_Id;
                    mxlueMirovinskoVrijemeMinuta.EditValue = selDjelatnikUgovor.MirovinskoRadnoVrijemeMinute_Id;
                    mxlueMirovinskoVrijemeSati.EditValue = selDjelatnikUgovor.MirovinskoRadnoVrijemeSati_Id;
                    mxlueMirovinskoUgovorTip.EditValue = selDjelatnikUgovor.MirovinskoUgovorORaduTipovi_Id;
                    mxlueMirovinskoKlasifikacijaZanimanja.EditValue = selDjelatnikUgovor.MirovinskoNacionalnaKlasifikacijaZanimanja_Id;
                    mxmemoNapomena.Text = selDjelatnikUgovor.Napomena?.Trim() ?? string.Empty;
                    mxtsIsActive.IsOn = selDjelatnikUgovor.IsAktivan;
                    mxtbNaziv.Focus();
                    //attachments
                    await LoadAttachmentList();
                }
                else
                {
                    // This sets the defaults, including an active switch and the current time as
                    // the start date, before the parent-based values below overwrite some of them.
                    ClearControls();
                    if (parentId != null)
                    {
                        // The parent lookup is loaded a second time here. Unlike the first check,
                        // no return follows Close, so after the message the method goes on to the
                        // Confirm-and-new step at the end.
                        if (!await LoadParentData(parentId.Value))
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.errorReadingData, AppStringGlobal.generalErrorTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                        }
                        else
                        {
                            // Looks the parent up in the list already bound to the lookup. If the
                            // data source is not a List of KadDjelatnikUgovor, or no row has that
                            // Id, the result is null and the defaults branch runs.
                            KadDjelatnikUgovor? parentData = (mxlueParent.Properties.DataSource as List<KadDjelatnikUgovor>)?.Where(x => x.Id == parentId.Value)?.FirstOrDefault();
                            if (parentData != null)
                            {
                                // With parent 42 found, the new record takes its workplace, the
                                // four pension lookups and the active flag from record 42. The
                                // contract type is cleared, and the name, code and dates keep the
                                // values from ClearControls.
                                mxbtnClearUgovorTip_Click(sender, e);
                                mxlueRadnoMjesto.EditValue = parentData.RadnoMjesto_Id;
                                mxlueMirovinskoVrijemeMinuta.EditValue = parentData.MirovinskoRadnoVrijemeMinute_Id;
                                mxlueMirovinskoVrijemeSati.EditValue = parentData.MirovinskoRadnoVrijemeSati_Id;
                                mxlueMirovinskoUgovorTip.EditValue = parentData.MirovinskoUgovorORaduTipovi_Id;
                                mxlueMirovinskoKlasifikacijaZanimanja.EditValue = parentData.MirovinskoNacionalnaKlasifikacijaZanimanja_Id;
                                mxtsIsActive.IsOn = parentData.IsAktivan;
                                mxtbNaziv.Focus();
                            }
                            else
                            {
                                // No matching parent row: the same defaults apply as for a record
                                // without a parent.
                                mxtsIsActive.IsOn = true;
                                mxdtpDatumPocetkaRada.EditValue = DateTime.Now;
                                mxbtnClearUgovorTip_Click(sender, e);
                                mxlueUgovorTip.Focus();
                            }
                        }
                    }
                    else
                    {
                        mxtsIsActive.IsOn = true;
                        mxdtpDatumPocetkaRada.EditValue = DateTime.Now;
                        mxbtnClearUgovorTip_Click(sender, e);
                        mxlueUgovorTip.Focus();
                    }

                }
                // Offered only for a new record the user may save. A new record with write rights
                // enables it, while editing or read-only access disables it.
                mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;

            }
        }

        private void frmKadrovskaDjelatnikUgovorAddEdit_SizeChanged(object sender, EventArgs e)
        {
            // For a width of 1600 the splitter moves to 800, so both panes keep equal width while
            // resizing.
            sccMain.SplitterPosition = (int)(sccMain.Width / 2f);
        }

        private void frmKadrovskaDjelatnikUgovorAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is compared exactly, so only Ctrl+Enter saves; Ctrl+Shift+Enter does not.
            // Each shortcut also requires its button to be enabled, so rights limits apply to keys
            // too.
            if (e.KeyData == (Keys.Enter | Keys.Control) && mxbtnConfirm.Enabled)
            {
                SaveData(true, false);
            }
            // Insert adds an attachment through the same handler as the button, so it is blocked
            // where the button is disabled.
            if (e.KeyData == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
            }
        }

        private async void frmKadrovskaDjelatnikUgovorAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new record unlocks nothing on close.
            if (isEdit)
            {
                // The unlock uses the owning KadDjelatnik_Id of the record, not the record's own
                // Id.
                await lockHandler.KadrovskaLockManager(selDjelatnikUgovor.KadDjelatnik_Id, LockActionEnum.Unlock);
            }
        }

        #region HELPERS

        /// <summary>
        /// Reads every document linked to the current record, projects it into KadDokumentDto and
        /// binds the list to the grid. It returns true once bound, and exceptions from the query
        /// reach the caller.
        /// </summary>
        private async Task<bool?> LoadAttachmentList()
        {
            using (var db = new ZalnotecDataContext())
            {
                // Requires selDjelatnikUgovor to be set; the projection runs in the database
                // query, so only the listed columns are read.
                List<KadDokumentDto> data = await db.KadDjelatnikDokument.Where(x => x.KadDjelatnikUgovor_Id == selDjelatnikUgovor.Id)
                    .Select(x => new KadDokumentDto
                    {
                        Id = x.Id,
                        Referenca = x.Referenca,
                        DocumentBaza_Id = x.DocumentBaza_Id,
                        Naziv = x.Naziv,
                        Napomena = x.Napomena,
                        DatumUnosa = x.DatumUnosa,
                        DatumDokumenta = x.DatumDokumenta,
                        VrijediOd = x.VrijediOd,
                        VrijediDo = x.VrijediDo,
                        DatumIzlucivanja = x.DatumIzlucivanja,
                        KadDjelatnik_Id = x.KadDjelatnik_Id,
                        KadDjelatnikUgovor_Id = x.KadDjelatnikUgovor_Id
                    }).ToListAsync();
                // Replaces the grid's whole data source, so a reload after a rename shows the
                // saved name.
                mxgMain.DataSource = data;
                return true;
            }
        }

        /// <summary>
        /// Shows frmChangeText with the current name and, on OK, saves the trimmed new name to the
        /// database row. It then notifies listeners and reloads the grid. A null row or a cancelled
        /// dialog does nothing.
        /// </summary>
        private async void EditDocumentName(KadDokumentDto row)
        {
            if (row != null)
            {
                frmChangeText frm = new frmChangeText(row.Naziv);
                DialogResult dialogResult = frm.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    using (var db = new ZalnotecDataContext())
                    {
                        // The row is read again by Id because the grid holds untracked DTOs, and
                        // SaveChanges only writes changes made on an entity the context tracks. If
                        // the row no longer exists, nothing is saved or reloaded.
                        KadDjelatnikDokument? doc = db.KadDjelatnikDokument.Where(x => x.Id == row.Id).FirstOrDefault();
                        if (doc != null)
                        {
                            doc.Naziv = frm.NewText.Trim();
                            db.SaveChanges();
                            // Listeners are notified only after SaveChanges has written the new
                            // name.
                            OnDataUpdatedDokument(doc);
                            await LoadAttachmentList();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the parent lookup, then selects parentId in it. It returns false if the lookup
        /// load fails or anything throws, which the Shown handler reports with an error and a
        /// close.
        /// </summary>
        private async Task<bool> LoadParentData(int parentId)
        {
            try
            {
                // The lookup receives the records of kadDjelatnikId, passed with -1 and isEdit
                // like the other lookups.
                bool isData = await lookUpEditHandler.GetKadrovskaDjelatnikUgovor(mxlueParent, -1, isEdit, kadDjelatnikId);
                if (isData)
                {
                    using (var db = new ZalnotecDataContext())
                    {
                        KadDjelatnikUgovor? data = await db.KadDjelatnikUgovor.Where(x => x.Id == parentId).FirstOrDefaultAsync();
                        if (data != null)
                        {
                            // The selection is set only when the database row exists.
                            mxlueParent.EditValue = data.Id;
                        }
                        // True is returned even when no row matched parentId; the lookup then
                        // stays unselected.
                        return true;
                    }
                }
                else { return false; }
            }
            catch (Exception)
            {
                // Any exception, from the lookup load or from the query, is turned into false
                // rather than rethrown.
                return false;
            }
        }

        /// <summary>
        /// Resets every field to its new-record default: empty text and optional dates, active
        /// switch on, start date now, and the four pension lookups cleared.
        /// </summary>
        private void ClearControls()
        {
            mxtsIsActive.IsOn = true;
            mxtbOznaka.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxdtpDatumIzrade.EditValue = null;
            mxdtpDatumPotpisa.EditValue = null;
            mxdtpDatumPocetkaRada.EditValue = DateTime.Now;
            mxdtpDatumKrajaRada.EditValue = null;
            mxmemoNapomena.Text = string.Empty;
            mxdtpProbniRadTrajeOd.EditValue = null;
            mxdtpProbniRadTrajeDo.EditValue = null;
            // The clear handlers are called with null sender and arguments, so they may only clear
            // their editor and must not read either parameter.
            mxbtnClearMirovinskoUgovorTip_Click(null, null);
            mxbtnClearMirovinskoKlasifikacijaZanimanja_Click(null, null);
            mxbtnClearMirovinskoVrijemeSati_Click(null, null);
            mxbtnClearMirovinskoVrijemeMinuta_Click(null, null);
            // Focus goes to the contract type, the first choice for a new record; the Shown
            // handler may move it afterwards.
            mxlueUgovorTip.Focus();
        }
        #endregion
    }
}
