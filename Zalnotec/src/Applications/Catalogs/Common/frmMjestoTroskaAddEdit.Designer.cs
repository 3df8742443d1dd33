namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmMjestoTroskaAddEdit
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
            this.mxlblSifra = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSifra = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblNaziv = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblMjesto_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjesto_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblOrganizacijskaJedinica_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueOrganizacijskaJedinica_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblOsnovno = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsOsnovno = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueOrganizacijskaJedinica_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOsnovno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblSifra
            // 
            this.mxlblSifra.Location = new System.Drawing.Point(12, 23);
            this.mxlblSifra.Name = "mxlblSifra";
            this.mxlblSifra.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblSifra.Appearance.Options.UseFont = true;
            this.mxlblSifra.Text = "Šifra:";
            // 
            // mxtbSifra
            // 
            this.mxtbSifra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbSifra.Location = new System.Drawing.Point(165, 20);
            this.mxtbSifra.Name = "mxtbSifra";
            this.mxtbSifra.Size = new System.Drawing.Size(405, 20);
            this.mxtbSifra.TabIndex = 0;
            // 
            // mxlblNaziv
            // 
            this.mxlblNaziv.Location = new System.Drawing.Point(12, 49);
            this.mxlblNaziv.Name = "mxlblNaziv";
            this.mxlblNaziv.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblNaziv.Appearance.Options.UseFont = true;
            this.mxlblNaziv.Text = "Naziv:";
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(165, 46);
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Size = new System.Drawing.Size(405, 20);
            this.mxtbNaziv.TabIndex = 1;
            // 
            // mxlblMjesto_Id
            // 
            this.mxlblMjesto_Id.Location = new System.Drawing.Point(12, 75);
            this.mxlblMjesto_Id.Name = "mxlblMjesto_Id";
            this.mxlblMjesto_Id.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblMjesto_Id.Appearance.Options.UseFont = true;
            this.mxlblMjesto_Id.Text = "Mjesto:";
            // 
            // mxlueMjesto_Id
            // 
            this.mxlueMjesto_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMjesto_Id.Location = new System.Drawing.Point(165, 72);
            this.mxlueMjesto_Id.Name = "mxlueMjesto_Id";
            this.mxlueMjesto_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueMjesto_Id.TabIndex = 2;
            // 
            // mxlblOrganizacijskaJedinica_Id
            // 
            this.mxlblOrganizacijskaJedinica_Id.Location = new System.Drawing.Point(12, 101);
            this.mxlblOrganizacijskaJedinica_Id.Name = "mxlblOrganizacijskaJedinica_Id";
            this.mxlblOrganizacijskaJedinica_Id.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblOrganizacijskaJedinica_Id.Appearance.Options.UseFont = true;
            this.mxlblOrganizacijskaJedinica_Id.Text = "Organizacijska jedinica:";
            // 
            // mxlueOrganizacijskaJedinica_Id
            // 
            this.mxlueOrganizacijskaJedinica_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueOrganizacijskaJedinica_Id.Location = new System.Drawing.Point(165, 98);
            this.mxlueOrganizacijskaJedinica_Id.Name = "mxlueOrganizacijskaJedinica_Id";
            this.mxlueOrganizacijskaJedinica_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueOrganizacijskaJedinica_Id.TabIndex = 3;
            // 
            // mxlblOsnovno
            // 
            this.mxlblOsnovno.Location = new System.Drawing.Point(12, 127);
            this.mxlblOsnovno.Name = "mxlblOsnovno";
            this.mxlblOsnovno.Text = "Osnovno:";
            // 
            // mxtsOsnovno
            // 
            this.mxtsOsnovno.Location = new System.Drawing.Point(165, 124);
            this.mxtsOsnovno.Name = "mxtsOsnovno";
            this.mxtsOsnovno.Properties.OffText = "NE";
            this.mxtsOsnovno.Properties.OnText = "DA";
            this.mxtsOsnovno.Size = new System.Drawing.Size(95, 25);
            this.mxtsOsnovno.TabIndex = 4;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 157);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 154);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 5;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 198);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 6;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 198);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 7;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 198);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 8;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmMjestoTroskaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 263);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxtsOsnovno);
            this.Controls.Add(this.mxlblOsnovno);
            this.Controls.Add(this.mxlueOrganizacijskaJedinica_Id);
            this.Controls.Add(this.mxlblOrganizacijskaJedinica_Id);
            this.Controls.Add(this.mxlueMjesto_Id);
            this.Controls.Add(this.mxlblMjesto_Id);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.Controls.Add(this.mxtbSifra);
            this.Controls.Add(this.mxlblSifra);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMjestoTroskaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mjesto troška (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmMjestoTroskaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMjestoTroskaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueOrganizacijskaJedinica_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOsnovno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblSifra;
        private Zalnotec.mxControls.mxTextEdit mxtbSifra;
        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblMjesto_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjesto_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblOrganizacijskaJedinica_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueOrganizacijskaJedinica_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblOsnovno;
        private Zalnotec.mxControls.mxToggleSwitch mxtsOsnovno;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
