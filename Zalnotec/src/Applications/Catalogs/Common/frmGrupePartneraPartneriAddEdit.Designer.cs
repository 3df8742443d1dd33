namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmGrupePartneraPartneriAddEdit
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrupePartneraPartneriAddEdit));
            this.mxbtnClearPartner = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnPartneri = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddPartner = new Zalnotec.mxControls.mxSimpleButton();
            this.mxluePartner = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnClearPartner
            // 
            this.mxbtnClearPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearPartner.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearPartner.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearPartner.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearPartner.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearPartner.ImageOptions.SvgImage")));
            this.mxbtnClearPartner.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearPartner.Location = new System.Drawing.Point(462, 17);
            this.mxbtnClearPartner.mxUID = null;
            this.mxbtnClearPartner.Name = "mxbtnClearPartner";
            this.mxbtnClearPartner.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearPartner.TabIndex = 1;
            this.mxbtnClearPartner.TabStop = false;
            this.mxbtnClearPartner.Click += new System.EventHandler(this.mxbtnClearPartner_Click);
            // 
            // mxbtnPartneri
            // 
            this.mxbtnPartneri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnPartneri.Appearance.Options.UseTextOptions = true;
            this.mxbtnPartneri.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnPartneri.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnPartneri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnPartneri.ImageOptions.SvgImage")));
            this.mxbtnPartneri.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnPartneri.Location = new System.Drawing.Point(538, 17);
            this.mxbtnPartneri.mxUID = null;
            this.mxbtnPartneri.Name = "mxbtnPartneri";
            this.mxbtnPartneri.Size = new System.Drawing.Size(32, 23);
            this.mxbtnPartneri.TabIndex = 3;
            this.mxbtnPartneri.TabStop = false;
            this.mxbtnPartneri.Click += new System.EventHandler(this.mxbtnPartneri_Click);
            // 
            // mxbtnAddPartner
            // 
            this.mxbtnAddPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddPartner.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddPartner.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddPartner.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddPartner.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddPartner.ImageOptions.SvgImage")));
            this.mxbtnAddPartner.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddPartner.Location = new System.Drawing.Point(500, 17);
            this.mxbtnAddPartner.mxUID = null;
            this.mxbtnAddPartner.Name = "mxbtnAddPartner";
            this.mxbtnAddPartner.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddPartner.TabIndex = 2;
            this.mxbtnAddPartner.TabStop = false;
            this.mxbtnAddPartner.Click += new System.EventHandler(this.mxbtnAddPartner_Click);
            // 
            // mxluePartner
            // 
            this.mxluePartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxluePartner.Location = new System.Drawing.Point(165, 19);
            this.mxluePartner.mxUID = null;
            this.mxluePartner.Name = "mxluePartner";
            this.mxluePartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxluePartner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sifra", "Šifra"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxluePartner.Properties.DropDownRows = 10;
            this.mxluePartner.Properties.NullText = "---";
            this.mxluePartner.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxluePartner.Size = new System.Drawing.Size(291, 20);
            this.mxluePartner.TabIndex = 0;
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 51);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(38, 13);
            this.mxLabelControl5.TabIndex = 58;
            this.mxLabelControl5.Text = "Aktivan";
            // 
            // mxtsAktivna
            // 
            this.mxtsAktivna.Location = new System.Drawing.Point(165, 45);
            this.mxtsAktivna.mxUID = null;
            this.mxtsAktivna.Name = "mxtsAktivna";
            this.mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivna.Properties.OffText = "NE";
            this.mxtsAktivna.Properties.OnText = "DA";
            this.mxtsAktivna.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivna.TabIndex = 4;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 83);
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 83);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 5;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 22);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl1.TabIndex = 57;
            this.mxLabelControl1.Text = "Partner:";
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 83);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 7;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmGrupePartneraPartneriAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 152);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnClearPartner);
            this.Controls.Add(this.mxbtnPartneri);
            this.Controls.Add(this.mxbtnAddPartner);
            this.Controls.Add(this.mxluePartner);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmGrupePartneraPartneriAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 184);
            this.Name = "frmGrupePartneraPartneriAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Partneri (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmGrupePartneraPartneriAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGrupePartneraPartneriAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxluePartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnClearPartner;
        private Zalnotec.mxControls.mxSimpleButton mxbtnPartneri;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddPartner;
        private Zalnotec.mxControls.mxLookUpEdit mxluePartner;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
