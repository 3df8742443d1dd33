using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Zalnotec.Helpers;
using Zalnotec.mxControls;
using SvgImage = DevExpress.Utils.Svg.SvgImage;

namespace Zalnotec.Applications.EmployeeRecords;

partial class frmKadrovskaDjelatnikVoziloDozvolaAddEdit
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code


    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikVoziloDozvolaAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbKategorijaNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxdtpDatumVrijediOd = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearVrijediOd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearVrijediDo = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpDatumVrijediDo = new Zalnotec.mxControls.mxDateEdit();
            this.mxlueTipDozvole = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearTipDozvole = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnTipDozvoles = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddTipDozvole = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKategorijaNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumVrijediOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumVrijediOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumVrijediDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumVrijediDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueTipDozvole.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(13, 263);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 8;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.Location = new System.Drawing.Point(395, 263);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 6;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 230);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(42, 13);
            this.mxLabelControl5.TabIndex = 21;
            this.mxLabelControl5.Text = "Aktivno:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(13, 41);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(96, 13);
            this.mxLabelControl1.TabIndex = 16;
            this.mxLabelControl1.Text = "Kategorija / Naziv:";
            // 
            // mxtsAktivna
            // 
            this.mxtsAktivna.Location = new System.Drawing.Point(115, 224);
            this.mxtsAktivna.mxUID = null;
            this.mxtsAktivna.Name = "mxtsAktivna";
            this.mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivna.Properties.OffText = "NE";
            this.mxtsAktivna.Properties.OnText = "DA";
            this.mxtsAktivna.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivna.TabIndex = 5;
            // 
            // mxtbKategorijaNaziv
            // 
            this.mxtbKategorijaNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbKategorijaNaziv.Location = new System.Drawing.Point(115, 38);
            this.mxtbKategorijaNaziv.mxUID = null;
            this.mxtbKategorijaNaziv.Name = "mxtbKategorijaNaziv";
            this.mxtbKategorijaNaziv.Properties.MaxLength = 200;
            this.mxtbKategorijaNaziv.Size = new System.Drawing.Size(461, 20);
            this.mxtbKategorijaNaziv.TabIndex = 1;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(208, 263);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 7;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxdtpDatumVrijediOd
            // 
            this.mxdtpDatumVrijediOd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdtpDatumVrijediOd.EditValue = null;
            this.mxdtpDatumVrijediOd.Location = new System.Drawing.Point(115, 64);
            this.mxdtpDatumVrijediOd.mxUID = null;
            this.mxdtpDatumVrijediOd.Name = "mxdtpDatumVrijediOd";
            this.mxdtpDatumVrijediOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdtpDatumVrijediOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdtpDatumVrijediOd.Properties.NullText = "---";
            this.mxdtpDatumVrijediOd.Size = new System.Drawing.Size(423, 20);
            this.mxdtpDatumVrijediOd.TabIndex = 2;
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(13, 67);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(53, 13);
            this.mxLabelControl4.TabIndex = 23;
            this.mxLabelControl4.Text = "Vrijedi od:";
            // 
            // mxmemoNapomena
            // 
            this.mxmemoNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmemoNapomena.Location = new System.Drawing.Point(115, 116);
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            this.mxmemoNapomena.Size = new System.Drawing.Size(461, 102);
            this.mxmemoNapomena.TabIndex = 4;
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(13, 118);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(59, 13);
            this.mxLabelControl3.TabIndex = 25;
            this.mxLabelControl3.Text = "Napomena:";
            // 
            // mxbtnClearVrijediOd
            // 
            this.mxbtnClearVrijediOd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnClearVrijediOd.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearVrijediOd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearVrijediOd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearVrijediOd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearVrijediOd.ImageOptions.SvgImage")));
            this.mxbtnClearVrijediOd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearVrijediOd.Location = new System.Drawing.Point(544, 62);
            this.mxbtnClearVrijediOd.mxUID = null;
            this.mxbtnClearVrijediOd.Name = "mxbtnClearVrijediOd";
            this.mxbtnClearVrijediOd.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearVrijediOd.TabIndex = 171;
            this.mxbtnClearVrijediOd.TabStop = false;
            this.mxbtnClearVrijediOd.Click += new System.EventHandler(this.mxbtnClearVrijediOd_Click);
            // 
            // mxbtnClearVrijediDo
            // 
            this.mxbtnClearVrijediDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnClearVrijediDo.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearVrijediDo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearVrijediDo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearVrijediDo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearVrijediDo.ImageOptions.SvgImage")));
            this.mxbtnClearVrijediDo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearVrijediDo.Location = new System.Drawing.Point(544, 88);
            this.mxbtnClearVrijediDo.mxUID = null;
            this.mxbtnClearVrijediDo.Name = "mxbtnClearVrijediDo";
            this.mxbtnClearVrijediDo.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearVrijediDo.TabIndex = 174;
            this.mxbtnClearVrijediDo.TabStop = false;
            this.mxbtnClearVrijediDo.Click += new System.EventHandler(this.mxbtnClearVrijediDo_Click);
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(13, 93);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(53, 13);
            this.mxLabelControl2.TabIndex = 173;
            this.mxLabelControl2.Text = "Vrijedi do:";
            // 
            // mxdtpDatumVrijediDo
            // 
            this.mxdtpDatumVrijediDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdtpDatumVrijediDo.EditValue = null;
            this.mxdtpDatumVrijediDo.Location = new System.Drawing.Point(115, 90);
            this.mxdtpDatumVrijediDo.mxUID = null;
            this.mxdtpDatumVrijediDo.Name = "mxdtpDatumVrijediDo";
            this.mxdtpDatumVrijediDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdtpDatumVrijediDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdtpDatumVrijediDo.Properties.NullText = "---";
            this.mxdtpDatumVrijediDo.Size = new System.Drawing.Size(423, 20);
            this.mxdtpDatumVrijediDo.TabIndex = 3;
            // 
            // mxlueTipDozvole
            // 
            this.mxlueTipDozvole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueTipDozvole.Location = new System.Drawing.Point(115, 12);
            this.mxlueTipDozvole.mxUID = null;
            this.mxlueTipDozvole.Name = "mxlueTipDozvole";
            this.mxlueTipDozvole.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueTipDozvole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueTipDozvole.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Napomena", "Napomena", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.mxlueTipDozvole.Properties.NullText = "---";
            this.mxlueTipDozvole.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueTipDozvole.Size = new System.Drawing.Size(347, 20);
            this.mxlueTipDozvole.TabIndex = 0;
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mxLabelControl6.Appearance.Options.UseFont = true;
            this.mxLabelControl6.Location = new System.Drawing.Point(12, 15);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(63, 13);
            this.mxLabelControl6.TabIndex = 176;
            this.mxLabelControl6.Text = "Tip dozvole:";
            // 
            // mxbtnClearTipDozvole
            // 
            this.mxbtnClearTipDozvole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnClearTipDozvole.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearTipDozvole.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearTipDozvole.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearTipDozvole.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearTipDozvole.ImageOptions.SvgImage")));
            this.mxbtnClearTipDozvole.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearTipDozvole.Location = new System.Drawing.Point(468, 10);
            this.mxbtnClearTipDozvole.mxUID = null;
            this.mxbtnClearTipDozvole.Name = "mxbtnClearTipDozvole";
            this.mxbtnClearTipDozvole.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearTipDozvole.TabIndex = 177;
            this.mxbtnClearTipDozvole.TabStop = false;
            this.mxbtnClearTipDozvole.Click += new System.EventHandler(this.mxbtnClearTipDozvole_Click);
            // 
            // mxbtnTipDozvoles
            // 
            this.mxbtnTipDozvoles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnTipDozvoles.Appearance.Options.UseTextOptions = true;
            this.mxbtnTipDozvoles.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnTipDozvoles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnTipDozvoles.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnTipDozvoles.ImageOptions.SvgImage")));
            this.mxbtnTipDozvoles.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnTipDozvoles.Location = new System.Drawing.Point(544, 10);
            this.mxbtnTipDozvoles.mxUID = null;
            this.mxbtnTipDozvoles.Name = "mxbtnTipDozvoles";
            this.mxbtnTipDozvoles.Size = new System.Drawing.Size(32, 23);
            this.mxbtnTipDozvoles.TabIndex = 179;
            this.mxbtnTipDozvoles.TabStop = false;
            this.mxbtnTipDozvoles.Click += new System.EventHandler(this.mxbtnTipDozvoles_Click);
            // 
            // mxbtnAddTipDozvole
            // 
            this.mxbtnAddTipDozvole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnAddTipDozvole.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddTipDozvole.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddTipDozvole.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddTipDozvole.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddTipDozvole.ImageOptions.SvgImage")));
            this.mxbtnAddTipDozvole.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddTipDozvole.Location = new System.Drawing.Point(506, 10);
            this.mxbtnAddTipDozvole.mxUID = null;
            this.mxbtnAddTipDozvole.Name = "mxbtnAddTipDozvole";
            this.mxbtnAddTipDozvole.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddTipDozvole.TabIndex = 178;
            this.mxbtnAddTipDozvole.TabStop = false;
            this.mxbtnAddTipDozvole.Click += new System.EventHandler(this.mxbtnAddTipDozvole_Click);
            // 
            // frmKadrovskaDjelatnikVoziloDozvolaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(590, 328);
            this.Controls.Add(this.mxbtnClearTipDozvole);
            this.Controls.Add(this.mxbtnTipDozvoles);
            this.Controls.Add(this.mxbtnAddTipDozvole);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxlueTipDozvole);
            this.Controls.Add(this.mxbtnClearVrijediDo);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxdtpDatumVrijediDo);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxbtnClearVrijediOd);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxdtpDatumVrijediOd);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxtbKategorijaNaziv);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikVoziloDozvolaAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(600, 360);
            this.Name = "frmKadrovskaDjelatnikVoziloDozvolaAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dozvole za vozila i strojeve (dodaj/uredi)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikVoziloDozvolaAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikVoziloDozvolaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikVoziloDozvolaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKategorijaNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumVrijediOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumVrijediOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumVrijediDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumVrijediDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueTipDozvole.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }


    #endregion

    private mxSimpleButton mxbtnCancel;
    private mxSimpleButton mxbtnConfirm;
    private mxLabelControl mxLabelControl5;
    private mxLabelControl mxLabelControl1;
    private mxToggleSwitch mxtsAktivna;
    private mxTextEdit mxtbKategorijaNaziv;
    private mxSimpleButton mxbtnConfirmAndNew;
    private mxDateEdit mxdtpDatumVrijediOd;
    private mxLabelControl mxLabelControl4;
    private mxMemoEdit mxmemoNapomena;
    private mxLabelControl mxLabelControl3;
    private mxSimpleButton mxbtnClearVrijediOd;
    private mxSimpleButton mxbtnClearVrijediDo;
    private mxLabelControl mxLabelControl2;
    private mxDateEdit mxdtpDatumVrijediDo;
    private mxLookUpEdit mxlueTipDozvole;
    private mxLabelControl mxLabelControl6;
    private mxSimpleButton mxbtnClearTipDozvole;
    private mxSimpleButton mxbtnTipDozvoles;
    private mxSimpleButton mxbtnAddTipDozvole;
}
