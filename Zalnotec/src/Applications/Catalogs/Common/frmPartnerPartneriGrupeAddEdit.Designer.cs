namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPartnerPartneriGrupeAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartnerPartneriGrupeAddEdit));
            this.mxbtnClearGrupa = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnGrupe = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddGrupa = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueGrupa = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueGrupa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnClearGrupa
            // 
            this.mxbtnClearGrupa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearGrupa.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearGrupa.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearGrupa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearGrupa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearGrupa.ImageOptions.SvgImage")));
            this.mxbtnClearGrupa.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearGrupa.Location = new System.Drawing.Point(462, 17);
            this.mxbtnClearGrupa.mxUID = null;
            this.mxbtnClearGrupa.Name = "mxbtnClearGrupa";
            this.mxbtnClearGrupa.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearGrupa.TabIndex = 1;
            this.mxbtnClearGrupa.TabStop = false;
            this.mxbtnClearGrupa.Click += new System.EventHandler(this.mxbtnClearGrupa_Click);
            // 
            // mxbtnGrupe
            // 
            this.mxbtnGrupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnGrupe.Appearance.Options.UseTextOptions = true;
            this.mxbtnGrupe.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnGrupe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnGrupe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnGrupe.ImageOptions.SvgImage")));
            this.mxbtnGrupe.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnGrupe.Location = new System.Drawing.Point(538, 17);
            this.mxbtnGrupe.mxUID = null;
            this.mxbtnGrupe.Name = "mxbtnGrupe";
            this.mxbtnGrupe.Size = new System.Drawing.Size(32, 23);
            this.mxbtnGrupe.TabIndex = 3;
            this.mxbtnGrupe.TabStop = false;
            this.mxbtnGrupe.Click += new System.EventHandler(this.mxbtnGrupe_Click);
            // 
            // mxbtnAddGrupa
            // 
            this.mxbtnAddGrupa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddGrupa.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddGrupa.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddGrupa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddGrupa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddGrupa.ImageOptions.SvgImage")));
            this.mxbtnAddGrupa.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddGrupa.Location = new System.Drawing.Point(500, 17);
            this.mxbtnAddGrupa.mxUID = null;
            this.mxbtnAddGrupa.Name = "mxbtnAddGrupa";
            this.mxbtnAddGrupa.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddGrupa.TabIndex = 2;
            this.mxbtnAddGrupa.TabStop = false;
            this.mxbtnAddGrupa.Click += new System.EventHandler(this.mxbtnAddGrupa_Click);
            // 
            // mxlueGrupa
            // 
            this.mxlueGrupa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueGrupa.Location = new System.Drawing.Point(165, 19);
            this.mxlueGrupa.mxUID = null;
            this.mxlueGrupa.Name = "mxlueGrupa";
            this.mxlueGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueGrupa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueGrupa.Properties.DropDownRows = 10;
            this.mxlueGrupa.Properties.NullText = "---";
            this.mxlueGrupa.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueGrupa.Size = new System.Drawing.Size(291, 20);
            this.mxlueGrupa.TabIndex = 0;
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 51);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl5.TabIndex = 67;
            this.mxLabelControl5.Text = "Aktivna:";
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
            this.mxbtnCancel.TabIndex = 7;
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
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 22);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(35, 13);
            this.mxLabelControl1.TabIndex = 66;
            this.mxLabelControl1.Text = "Grupa:";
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
            this.mxbtnConfirmAndNew.TabIndex = 6;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmPartnerPartneriGrupeAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 152);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnClearGrupa);
            this.Controls.Add(this.mxbtnGrupe);
            this.Controls.Add(this.mxbtnAddGrupa);
            this.Controls.Add(this.mxlueGrupa);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPartnerPartneriGrupeAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 184);
            this.Name = "frmPartnerPartneriGrupeAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Partneri grupe (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmPartnerPartneriGrupeAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPartnerPartneriGrupeAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueGrupa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnClearGrupa;
        private Zalnotec.mxControls.mxSimpleButton mxbtnGrupe;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddGrupa;
        private Zalnotec.mxControls.mxLookUpEdit mxlueGrupa;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
