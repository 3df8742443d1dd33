namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmObrazovnaUstanovaZvanjeAddEdit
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObrazovnaUstanovaZvanjeAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxtsIsActive = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlueMirovinskoStrucnaSprema = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblMirovinskoStrucnaSprema = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearStrucnaSprema = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoStrucnaSprema.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(13, 286);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 6;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(395, 286);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 4;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 15);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(32, 13);
            this.mxLabelControl1.TabIndex = 16;
            this.mxLabelControl1.Text = "Naziv:";
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(115, 12);
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 200;
            this.mxtbNaziv.Size = new System.Drawing.Size(461, 20);
            this.mxtbNaziv.TabIndex = 0;
            // 
            // mxLabelControl8
            // 
            this.mxLabelControl8.Location = new System.Drawing.Point(13, 65);
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            this.mxLabelControl8.Size = new System.Drawing.Size(59, 13);
            this.mxLabelControl8.TabIndex = 27;
            this.mxLabelControl8.Text = "Napomena:";
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(208, 286);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 5;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxmemoNapomena
            // 
            this.mxmemoNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmemoNapomena.Location = new System.Drawing.Point(115, 64);
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            this.mxmemoNapomena.Size = new System.Drawing.Size(461, 176);
            this.mxmemoNapomena.TabIndex = 2;
            // 
            // mxtsIsActive
            // 
            this.mxtsIsActive.Location = new System.Drawing.Point(115, 246);
            this.mxtsIsActive.mxUID = null;
            this.mxtsIsActive.Name = "mxtsIsActive";
            this.mxtsIsActive.Properties.OffText = "NE";
            this.mxtsIsActive.Properties.OnText = "DA";
            this.mxtsIsActive.Size = new System.Drawing.Size(95, 25);
            this.mxtsIsActive.TabIndex = 3;
            // 
            // mxlueMirovinskoStrucnaSprema
            // 
            this.mxlueMirovinskoStrucnaSprema.Location = new System.Drawing.Point(115, 38);
            this.mxlueMirovinskoStrucnaSprema.mxUID = null;
            this.mxlueMirovinskoStrucnaSprema.Name = "mxlueMirovinskoStrucnaSprema";
            this.mxlueMirovinskoStrucnaSprema.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueMirovinskoStrucnaSprema.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueMirovinskoStrucnaSprema.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sifra", "Šifra", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueMirovinskoStrucnaSprema.Properties.NullText = "---";
            this.mxlueMirovinskoStrucnaSprema.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueMirovinskoStrucnaSprema.Size = new System.Drawing.Size(423, 20);
            this.mxlueMirovinskoStrucnaSprema.TabIndex = 1;
            // 
            // mxlblMirovinskoStrucnaSprema
            // 
            this.mxlblMirovinskoStrucnaSprema.Location = new System.Drawing.Point(12, 41);
            this.mxlblMirovinskoStrucnaSprema.mxUID = null;
            this.mxlblMirovinskoStrucnaSprema.Name = "mxlblMirovinskoStrucnaSprema";
            this.mxlblMirovinskoStrucnaSprema.Size = new System.Drawing.Size(82, 13);
            this.mxlblMirovinskoStrucnaSprema.TabIndex = 33;
            this.mxlblMirovinskoStrucnaSprema.Text = "Stručna sprema:";
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 252);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(42, 13);
            this.mxLabelControl5.TabIndex = 34;
            this.mxLabelControl5.Text = "Aktivno:";
            // 
            // mxbtnClearStrucnaSprema
            // 
            this.mxbtnClearStrucnaSprema.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearStrucnaSprema.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearStrucnaSprema.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearStrucnaSprema.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearStrucnaSprema.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearStrucnaSprema.ImageOptions.SvgImage")));
            this.mxbtnClearStrucnaSprema.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearStrucnaSprema.Location = new System.Drawing.Point(544, 36);
            this.mxbtnClearStrucnaSprema.mxUID = null;
            this.mxbtnClearStrucnaSprema.Name = "mxbtnClearStrucnaSprema";
            this.mxbtnClearStrucnaSprema.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearStrucnaSprema.TabIndex = 35;
            this.mxbtnClearStrucnaSprema.TabStop = false;
            this.mxbtnClearStrucnaSprema.Click += new System.EventHandler(this.mxbtnClearStrucnaSprema_Click);
            // 
            // frmObrazovnaUstanovaZvanjeAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(590, 351);
            this.Controls.Add(this.mxbtnClearStrucnaSprema);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxlblMirovinskoStrucnaSprema);
            this.Controls.Add(this.mxlueMirovinskoStrucnaSprema);
            this.Controls.Add(this.mxtsIsActive);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbNaziv);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmObrazovnaUstanovaZvanjeAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(600, 383);
            this.Name = "frmObrazovnaUstanovaZvanjeAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Programi obrazovne ustanove (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmObrazovnaUstanovaZvanjeAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmObrazovnaUstanovaZvanjeAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoStrucnaSprema.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIsActive;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMirovinskoStrucnaSprema;
        private Zalnotec.mxControls.mxLabelControl mxlblMirovinskoStrucnaSprema;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearStrucnaSprema;
    }
}
