namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPartnerPartneriKontaktiAddEdit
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
            this.mxlblNaziv = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblFunkcija_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueFunkcija_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblAdresa = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresa = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblMjesto_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjesto_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblTelefon = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbTelefon = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblGSM = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbGSM = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblEmail = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblFax = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbFax = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblKontaktZaIzvjestaje = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsKontaktZaIzvjestaje = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblOsnovni = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsOsnovni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueFunkcija_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbGSM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKontaktZaIzvjestaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOsnovni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblNaziv
            // 
            this.mxlblNaziv.Location = new System.Drawing.Point(12, 23);
            this.mxlblNaziv.Name = "mxlblNaziv";
            this.mxlblNaziv.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblNaziv.Appearance.Options.UseFont = true;
            this.mxlblNaziv.Text = "Naziv:";
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(165, 20);
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Size = new System.Drawing.Size(405, 20);
            this.mxtbNaziv.TabIndex = 0;
            // 
            // mxlblFunkcija_Id
            // 
            this.mxlblFunkcija_Id.Location = new System.Drawing.Point(12, 49);
            this.mxlblFunkcija_Id.Name = "mxlblFunkcija_Id";
            this.mxlblFunkcija_Id.Text = "Funkcija:";
            // 
            // mxlueFunkcija_Id
            // 
            this.mxlueFunkcija_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueFunkcija_Id.Location = new System.Drawing.Point(165, 46);
            this.mxlueFunkcija_Id.Name = "mxlueFunkcija_Id";
            this.mxlueFunkcija_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueFunkcija_Id.TabIndex = 1;
            // 
            // mxlblAdresa
            // 
            this.mxlblAdresa.Location = new System.Drawing.Point(12, 75);
            this.mxlblAdresa.Name = "mxlblAdresa";
            this.mxlblAdresa.Text = "Adresa:";
            // 
            // mxtbAdresa
            // 
            this.mxtbAdresa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbAdresa.Location = new System.Drawing.Point(165, 72);
            this.mxtbAdresa.Name = "mxtbAdresa";
            this.mxtbAdresa.Size = new System.Drawing.Size(405, 20);
            this.mxtbAdresa.TabIndex = 2;
            // 
            // mxlblMjesto_Id
            // 
            this.mxlblMjesto_Id.Location = new System.Drawing.Point(12, 101);
            this.mxlblMjesto_Id.Name = "mxlblMjesto_Id";
            this.mxlblMjesto_Id.Text = "Mjesto:";
            // 
            // mxlueMjesto_Id
            // 
            this.mxlueMjesto_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMjesto_Id.Location = new System.Drawing.Point(165, 98);
            this.mxlueMjesto_Id.Name = "mxlueMjesto_Id";
            this.mxlueMjesto_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueMjesto_Id.TabIndex = 3;
            // 
            // mxlblTelefon
            // 
            this.mxlblTelefon.Location = new System.Drawing.Point(12, 127);
            this.mxlblTelefon.Name = "mxlblTelefon";
            this.mxlblTelefon.Text = "Telefon:";
            // 
            // mxtbTelefon
            // 
            this.mxtbTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbTelefon.Location = new System.Drawing.Point(165, 124);
            this.mxtbTelefon.Name = "mxtbTelefon";
            this.mxtbTelefon.Size = new System.Drawing.Size(405, 20);
            this.mxtbTelefon.TabIndex = 4;
            // 
            // mxlblGSM
            // 
            this.mxlblGSM.Location = new System.Drawing.Point(12, 153);
            this.mxlblGSM.Name = "mxlblGSM";
            this.mxlblGSM.Text = "GSM:";
            // 
            // mxtbGSM
            // 
            this.mxtbGSM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbGSM.Location = new System.Drawing.Point(165, 150);
            this.mxtbGSM.Name = "mxtbGSM";
            this.mxtbGSM.Size = new System.Drawing.Size(405, 20);
            this.mxtbGSM.TabIndex = 5;
            // 
            // mxlblEmail
            // 
            this.mxlblEmail.Location = new System.Drawing.Point(12, 179);
            this.mxlblEmail.Name = "mxlblEmail";
            this.mxlblEmail.Text = "E-mail:";
            // 
            // mxtbEmail
            // 
            this.mxtbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbEmail.Location = new System.Drawing.Point(165, 176);
            this.mxtbEmail.Name = "mxtbEmail";
            this.mxtbEmail.Size = new System.Drawing.Size(405, 20);
            this.mxtbEmail.TabIndex = 6;
            // 
            // mxlblFax
            // 
            this.mxlblFax.Location = new System.Drawing.Point(12, 205);
            this.mxlblFax.Name = "mxlblFax";
            this.mxlblFax.Text = "Fax:";
            // 
            // mxtbFax
            // 
            this.mxtbFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbFax.Location = new System.Drawing.Point(165, 202);
            this.mxtbFax.Name = "mxtbFax";
            this.mxtbFax.Size = new System.Drawing.Size(405, 20);
            this.mxtbFax.TabIndex = 7;
            // 
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 231);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 228);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 8;
            // 
            // mxlblKontaktZaIzvjestaje
            // 
            this.mxlblKontaktZaIzvjestaje.Location = new System.Drawing.Point(12, 297);
            this.mxlblKontaktZaIzvjestaje.Name = "mxlblKontaktZaIzvjestaje";
            this.mxlblKontaktZaIzvjestaje.Text = "Kontakt za izvještaje:";
            // 
            // mxtsKontaktZaIzvjestaje
            // 
            this.mxtsKontaktZaIzvjestaje.Location = new System.Drawing.Point(165, 294);
            this.mxtsKontaktZaIzvjestaje.Name = "mxtsKontaktZaIzvjestaje";
            this.mxtsKontaktZaIzvjestaje.Properties.OffText = "NE";
            this.mxtsKontaktZaIzvjestaje.Properties.OnText = "DA";
            this.mxtsKontaktZaIzvjestaje.Size = new System.Drawing.Size(95, 25);
            this.mxtsKontaktZaIzvjestaje.TabIndex = 9;
            // 
            // mxlblOsnovni
            // 
            this.mxlblOsnovni.Location = new System.Drawing.Point(12, 327);
            this.mxlblOsnovni.Name = "mxlblOsnovni";
            this.mxlblOsnovni.Text = "Osnovni:";
            // 
            // mxtsOsnovni
            // 
            this.mxtsOsnovni.Location = new System.Drawing.Point(165, 324);
            this.mxtsOsnovni.Name = "mxtsOsnovni";
            this.mxtsOsnovni.Properties.OffText = "NE";
            this.mxtsOsnovni.Properties.OnText = "DA";
            this.mxtsOsnovni.Size = new System.Drawing.Size(95, 25);
            this.mxtsOsnovni.TabIndex = 10;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 357);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 354);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 11;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 398);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 12;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 398);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 13;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 398);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 14;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmPartnerPartneriKontaktiAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 463);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxtsOsnovni);
            this.Controls.Add(this.mxlblOsnovni);
            this.Controls.Add(this.mxtsKontaktZaIzvjestaje);
            this.Controls.Add(this.mxlblKontaktZaIzvjestaje);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxtbFax);
            this.Controls.Add(this.mxlblFax);
            this.Controls.Add(this.mxtbEmail);
            this.Controls.Add(this.mxlblEmail);
            this.Controls.Add(this.mxtbGSM);
            this.Controls.Add(this.mxlblGSM);
            this.Controls.Add(this.mxtbTelefon);
            this.Controls.Add(this.mxlblTelefon);
            this.Controls.Add(this.mxlueMjesto_Id);
            this.Controls.Add(this.mxlblMjesto_Id);
            this.Controls.Add(this.mxtbAdresa);
            this.Controls.Add(this.mxlblAdresa);
            this.Controls.Add(this.mxlueFunkcija_Id);
            this.Controls.Add(this.mxlblFunkcija_Id);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPartnerPartneriKontaktiAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontakt partnera (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmPartnerPartneriKontaktiAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPartnerPartneriKontaktiAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueFunkcija_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbGSM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKontaktZaIzvjestaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOsnovni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblFunkcija_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueFunkcija_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblAdresa;
        private Zalnotec.mxControls.mxTextEdit mxtbAdresa;
        private Zalnotec.mxControls.mxLabelControl mxlblMjesto_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjesto_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblTelefon;
        private Zalnotec.mxControls.mxTextEdit mxtbTelefon;
        private Zalnotec.mxControls.mxLabelControl mxlblGSM;
        private Zalnotec.mxControls.mxTextEdit mxtbGSM;
        private Zalnotec.mxControls.mxLabelControl mxlblEmail;
        private Zalnotec.mxControls.mxTextEdit mxtbEmail;
        private Zalnotec.mxControls.mxLabelControl mxlblFax;
        private Zalnotec.mxControls.mxTextEdit mxtbFax;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxLabelControl mxlblKontaktZaIzvjestaje;
        private Zalnotec.mxControls.mxToggleSwitch mxtsKontaktZaIzvjestaje;
        private Zalnotec.mxControls.mxLabelControl mxlblOsnovni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsOsnovni;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
