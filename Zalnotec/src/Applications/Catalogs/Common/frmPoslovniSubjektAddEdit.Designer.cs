namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPoslovniSubjektAddEdit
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
            this.mxlblOIB = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOIB = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblAdresa = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresa = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblAdresaBroj = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresaBroj = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblAdresaKucniBroj = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresaKucniBroj = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblMjesto_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjesto_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblNKD = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNKD = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblVrstaRacuna = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbVrstaRacuna = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblDjelatnostOznaka = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbDjelatnostOznaka = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblDjelatnostNaziv = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbDjelatnostNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblPoreznaOznaka = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbPoreznaOznaka = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblKontaktOsoba = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbKontaktOsoba = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblTelefon = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbTelefon = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblGSM = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbGSM = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblFax = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbFax = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblEmail = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblWeb = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbWeb = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblPodnozjeIspisa = new Zalnotec.mxControls.mxLabelControl();
            this.mxmePodnozjeIspisa = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblJeObrt = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsJeObrt = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOIB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNKD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbVrstaRacuna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDjelatnostOznaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDjelatnostNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPoreznaOznaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKontaktOsoba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbGSM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmePodnozjeIspisa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsJeObrt.Properties)).BeginInit();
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
            // mxlblOIB
            // 
            this.mxlblOIB.Location = new System.Drawing.Point(12, 49);
            this.mxlblOIB.Name = "mxlblOIB";
            this.mxlblOIB.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblOIB.Appearance.Options.UseFont = true;
            this.mxlblOIB.Text = "OIB:";
            // 
            // mxtbOIB
            // 
            this.mxtbOIB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbOIB.Location = new System.Drawing.Point(165, 46);
            this.mxtbOIB.Name = "mxtbOIB";
            this.mxtbOIB.Size = new System.Drawing.Size(405, 20);
            this.mxtbOIB.TabIndex = 1;
            // 
            // mxlblAdresa
            // 
            this.mxlblAdresa.Location = new System.Drawing.Point(12, 75);
            this.mxlblAdresa.Name = "mxlblAdresa";
            this.mxlblAdresa.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblAdresa.Appearance.Options.UseFont = true;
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
            // mxlblAdresaBroj
            // 
            this.mxlblAdresaBroj.Location = new System.Drawing.Point(12, 101);
            this.mxlblAdresaBroj.Name = "mxlblAdresaBroj";
            this.mxlblAdresaBroj.Text = "Broj:";
            // 
            // mxtbAdresaBroj
            // 
            this.mxtbAdresaBroj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbAdresaBroj.Location = new System.Drawing.Point(165, 98);
            this.mxtbAdresaBroj.Name = "mxtbAdresaBroj";
            this.mxtbAdresaBroj.Size = new System.Drawing.Size(405, 20);
            this.mxtbAdresaBroj.TabIndex = 3;
            // 
            // mxlblAdresaKucniBroj
            // 
            this.mxlblAdresaKucniBroj.Location = new System.Drawing.Point(12, 127);
            this.mxlblAdresaKucniBroj.Name = "mxlblAdresaKucniBroj";
            this.mxlblAdresaKucniBroj.Text = "Kućni broj:";
            // 
            // mxtbAdresaKucniBroj
            // 
            this.mxtbAdresaKucniBroj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbAdresaKucniBroj.Location = new System.Drawing.Point(165, 124);
            this.mxtbAdresaKucniBroj.Name = "mxtbAdresaKucniBroj";
            this.mxtbAdresaKucniBroj.Size = new System.Drawing.Size(405, 20);
            this.mxtbAdresaKucniBroj.TabIndex = 4;
            // 
            // mxlblMjesto_Id
            // 
            this.mxlblMjesto_Id.Location = new System.Drawing.Point(12, 153);
            this.mxlblMjesto_Id.Name = "mxlblMjesto_Id";
            this.mxlblMjesto_Id.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblMjesto_Id.Appearance.Options.UseFont = true;
            this.mxlblMjesto_Id.Text = "Mjesto:";
            // 
            // mxlueMjesto_Id
            // 
            this.mxlueMjesto_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMjesto_Id.Location = new System.Drawing.Point(165, 150);
            this.mxlueMjesto_Id.Name = "mxlueMjesto_Id";
            this.mxlueMjesto_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueMjesto_Id.TabIndex = 5;
            // 
            // mxlblNKD
            // 
            this.mxlblNKD.Location = new System.Drawing.Point(12, 179);
            this.mxlblNKD.Name = "mxlblNKD";
            this.mxlblNKD.Text = "NKD:";
            // 
            // mxtbNKD
            // 
            this.mxtbNKD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNKD.Location = new System.Drawing.Point(165, 176);
            this.mxtbNKD.Name = "mxtbNKD";
            this.mxtbNKD.Size = new System.Drawing.Size(405, 20);
            this.mxtbNKD.TabIndex = 6;
            // 
            // mxlblVrstaRacuna
            // 
            this.mxlblVrstaRacuna.Location = new System.Drawing.Point(12, 205);
            this.mxlblVrstaRacuna.Name = "mxlblVrstaRacuna";
            this.mxlblVrstaRacuna.Text = "Vrsta računa:";
            // 
            // mxtbVrstaRacuna
            // 
            this.mxtbVrstaRacuna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbVrstaRacuna.Location = new System.Drawing.Point(165, 202);
            this.mxtbVrstaRacuna.Name = "mxtbVrstaRacuna";
            this.mxtbVrstaRacuna.Size = new System.Drawing.Size(405, 20);
            this.mxtbVrstaRacuna.TabIndex = 7;
            // 
            // mxlblDjelatnostOznaka
            // 
            this.mxlblDjelatnostOznaka.Location = new System.Drawing.Point(12, 231);
            this.mxlblDjelatnostOznaka.Name = "mxlblDjelatnostOznaka";
            this.mxlblDjelatnostOznaka.Text = "Oznaka djelatnosti:";
            // 
            // mxtbDjelatnostOznaka
            // 
            this.mxtbDjelatnostOznaka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbDjelatnostOznaka.Location = new System.Drawing.Point(165, 228);
            this.mxtbDjelatnostOznaka.Name = "mxtbDjelatnostOznaka";
            this.mxtbDjelatnostOznaka.Size = new System.Drawing.Size(405, 20);
            this.mxtbDjelatnostOznaka.TabIndex = 8;
            // 
            // mxlblDjelatnostNaziv
            // 
            this.mxlblDjelatnostNaziv.Location = new System.Drawing.Point(12, 257);
            this.mxlblDjelatnostNaziv.Name = "mxlblDjelatnostNaziv";
            this.mxlblDjelatnostNaziv.Text = "Naziv djelatnosti:";
            // 
            // mxtbDjelatnostNaziv
            // 
            this.mxtbDjelatnostNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbDjelatnostNaziv.Location = new System.Drawing.Point(165, 254);
            this.mxtbDjelatnostNaziv.Name = "mxtbDjelatnostNaziv";
            this.mxtbDjelatnostNaziv.Size = new System.Drawing.Size(405, 20);
            this.mxtbDjelatnostNaziv.TabIndex = 9;
            // 
            // mxlblPoreznaOznaka
            // 
            this.mxlblPoreznaOznaka.Location = new System.Drawing.Point(12, 283);
            this.mxlblPoreznaOznaka.Name = "mxlblPoreznaOznaka";
            this.mxlblPoreznaOznaka.Text = "Porezna oznaka:";
            // 
            // mxtbPoreznaOznaka
            // 
            this.mxtbPoreznaOznaka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbPoreznaOznaka.Location = new System.Drawing.Point(165, 280);
            this.mxtbPoreznaOznaka.Name = "mxtbPoreznaOznaka";
            this.mxtbPoreznaOznaka.Size = new System.Drawing.Size(405, 20);
            this.mxtbPoreznaOznaka.TabIndex = 10;
            // 
            // mxlblKontaktOsoba
            // 
            this.mxlblKontaktOsoba.Location = new System.Drawing.Point(12, 309);
            this.mxlblKontaktOsoba.Name = "mxlblKontaktOsoba";
            this.mxlblKontaktOsoba.Text = "Kontakt osoba:";
            // 
            // mxtbKontaktOsoba
            // 
            this.mxtbKontaktOsoba.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbKontaktOsoba.Location = new System.Drawing.Point(165, 306);
            this.mxtbKontaktOsoba.Name = "mxtbKontaktOsoba";
            this.mxtbKontaktOsoba.Size = new System.Drawing.Size(405, 20);
            this.mxtbKontaktOsoba.TabIndex = 11;
            // 
            // mxlblTelefon
            // 
            this.mxlblTelefon.Location = new System.Drawing.Point(12, 335);
            this.mxlblTelefon.Name = "mxlblTelefon";
            this.mxlblTelefon.Text = "Telefon:";
            // 
            // mxtbTelefon
            // 
            this.mxtbTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbTelefon.Location = new System.Drawing.Point(165, 332);
            this.mxtbTelefon.Name = "mxtbTelefon";
            this.mxtbTelefon.Size = new System.Drawing.Size(405, 20);
            this.mxtbTelefon.TabIndex = 12;
            // 
            // mxlblGSM
            // 
            this.mxlblGSM.Location = new System.Drawing.Point(12, 361);
            this.mxlblGSM.Name = "mxlblGSM";
            this.mxlblGSM.Text = "GSM:";
            // 
            // mxtbGSM
            // 
            this.mxtbGSM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbGSM.Location = new System.Drawing.Point(165, 358);
            this.mxtbGSM.Name = "mxtbGSM";
            this.mxtbGSM.Size = new System.Drawing.Size(405, 20);
            this.mxtbGSM.TabIndex = 13;
            // 
            // mxlblFax
            // 
            this.mxlblFax.Location = new System.Drawing.Point(12, 387);
            this.mxlblFax.Name = "mxlblFax";
            this.mxlblFax.Text = "Fax:";
            // 
            // mxtbFax
            // 
            this.mxtbFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbFax.Location = new System.Drawing.Point(165, 384);
            this.mxtbFax.Name = "mxtbFax";
            this.mxtbFax.Size = new System.Drawing.Size(405, 20);
            this.mxtbFax.TabIndex = 14;
            // 
            // mxlblEmail
            // 
            this.mxlblEmail.Location = new System.Drawing.Point(12, 413);
            this.mxlblEmail.Name = "mxlblEmail";
            this.mxlblEmail.Text = "E-mail:";
            // 
            // mxtbEmail
            // 
            this.mxtbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbEmail.Location = new System.Drawing.Point(165, 410);
            this.mxtbEmail.Name = "mxtbEmail";
            this.mxtbEmail.Size = new System.Drawing.Size(405, 20);
            this.mxtbEmail.TabIndex = 15;
            // 
            // mxlblWeb
            // 
            this.mxlblWeb.Location = new System.Drawing.Point(12, 439);
            this.mxlblWeb.Name = "mxlblWeb";
            this.mxlblWeb.Text = "Web:";
            // 
            // mxtbWeb
            // 
            this.mxtbWeb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbWeb.Location = new System.Drawing.Point(165, 436);
            this.mxtbWeb.Name = "mxtbWeb";
            this.mxtbWeb.Size = new System.Drawing.Size(405, 20);
            this.mxtbWeb.TabIndex = 16;
            // 
            // mxlblPodnozjeIspisa
            // 
            this.mxlblPodnozjeIspisa.Location = new System.Drawing.Point(12, 465);
            this.mxlblPodnozjeIspisa.Name = "mxlblPodnozjeIspisa";
            this.mxlblPodnozjeIspisa.Text = "Podnožje ispisa:";
            // 
            // mxmePodnozjeIspisa
            // 
            this.mxmePodnozjeIspisa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmePodnozjeIspisa.Location = new System.Drawing.Point(165, 462);
            this.mxmePodnozjeIspisa.Name = "mxmePodnozjeIspisa";
            this.mxmePodnozjeIspisa.Size = new System.Drawing.Size(405, 60);
            this.mxmePodnozjeIspisa.TabIndex = 17;
            // 
            // mxlblJeObrt
            // 
            this.mxlblJeObrt.Location = new System.Drawing.Point(12, 531);
            this.mxlblJeObrt.Name = "mxlblJeObrt";
            this.mxlblJeObrt.Text = "Obrt:";
            // 
            // mxtsJeObrt
            // 
            this.mxtsJeObrt.Location = new System.Drawing.Point(165, 528);
            this.mxtsJeObrt.Name = "mxtsJeObrt";
            this.mxtsJeObrt.Properties.OffText = "NE";
            this.mxtsJeObrt.Properties.OnText = "DA";
            this.mxtsJeObrt.Size = new System.Drawing.Size(95, 25);
            this.mxtsJeObrt.TabIndex = 18;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 561);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 558);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 19;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 602);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 20;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 602);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 21;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 602);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 22;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmPoslovniSubjektAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 667);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxtsJeObrt);
            this.Controls.Add(this.mxlblJeObrt);
            this.Controls.Add(this.mxmePodnozjeIspisa);
            this.Controls.Add(this.mxlblPodnozjeIspisa);
            this.Controls.Add(this.mxtbWeb);
            this.Controls.Add(this.mxlblWeb);
            this.Controls.Add(this.mxtbEmail);
            this.Controls.Add(this.mxlblEmail);
            this.Controls.Add(this.mxtbFax);
            this.Controls.Add(this.mxlblFax);
            this.Controls.Add(this.mxtbGSM);
            this.Controls.Add(this.mxlblGSM);
            this.Controls.Add(this.mxtbTelefon);
            this.Controls.Add(this.mxlblTelefon);
            this.Controls.Add(this.mxtbKontaktOsoba);
            this.Controls.Add(this.mxlblKontaktOsoba);
            this.Controls.Add(this.mxtbPoreznaOznaka);
            this.Controls.Add(this.mxlblPoreznaOznaka);
            this.Controls.Add(this.mxtbDjelatnostNaziv);
            this.Controls.Add(this.mxlblDjelatnostNaziv);
            this.Controls.Add(this.mxtbDjelatnostOznaka);
            this.Controls.Add(this.mxlblDjelatnostOznaka);
            this.Controls.Add(this.mxtbVrstaRacuna);
            this.Controls.Add(this.mxlblVrstaRacuna);
            this.Controls.Add(this.mxtbNKD);
            this.Controls.Add(this.mxlblNKD);
            this.Controls.Add(this.mxlueMjesto_Id);
            this.Controls.Add(this.mxlblMjesto_Id);
            this.Controls.Add(this.mxtbAdresaKucniBroj);
            this.Controls.Add(this.mxlblAdresaKucniBroj);
            this.Controls.Add(this.mxtbAdresaBroj);
            this.Controls.Add(this.mxlblAdresaBroj);
            this.Controls.Add(this.mxtbAdresa);
            this.Controls.Add(this.mxlblAdresa);
            this.Controls.Add(this.mxtbOIB);
            this.Controls.Add(this.mxlblOIB);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPoslovniSubjektAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Poslovni subjekt (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmPoslovniSubjektAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPoslovniSubjektAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOIB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNKD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbVrstaRacuna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDjelatnostOznaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDjelatnostNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPoreznaOznaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKontaktOsoba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbGSM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmePodnozjeIspisa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsJeObrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblOIB;
        private Zalnotec.mxControls.mxTextEdit mxtbOIB;
        private Zalnotec.mxControls.mxLabelControl mxlblAdresa;
        private Zalnotec.mxControls.mxTextEdit mxtbAdresa;
        private Zalnotec.mxControls.mxLabelControl mxlblAdresaBroj;
        private Zalnotec.mxControls.mxTextEdit mxtbAdresaBroj;
        private Zalnotec.mxControls.mxLabelControl mxlblAdresaKucniBroj;
        private Zalnotec.mxControls.mxTextEdit mxtbAdresaKucniBroj;
        private Zalnotec.mxControls.mxLabelControl mxlblMjesto_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjesto_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblNKD;
        private Zalnotec.mxControls.mxTextEdit mxtbNKD;
        private Zalnotec.mxControls.mxLabelControl mxlblVrstaRacuna;
        private Zalnotec.mxControls.mxTextEdit mxtbVrstaRacuna;
        private Zalnotec.mxControls.mxLabelControl mxlblDjelatnostOznaka;
        private Zalnotec.mxControls.mxTextEdit mxtbDjelatnostOznaka;
        private Zalnotec.mxControls.mxLabelControl mxlblDjelatnostNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbDjelatnostNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblPoreznaOznaka;
        private Zalnotec.mxControls.mxTextEdit mxtbPoreznaOznaka;
        private Zalnotec.mxControls.mxLabelControl mxlblKontaktOsoba;
        private Zalnotec.mxControls.mxTextEdit mxtbKontaktOsoba;
        private Zalnotec.mxControls.mxLabelControl mxlblTelefon;
        private Zalnotec.mxControls.mxTextEdit mxtbTelefon;
        private Zalnotec.mxControls.mxLabelControl mxlblGSM;
        private Zalnotec.mxControls.mxTextEdit mxtbGSM;
        private Zalnotec.mxControls.mxLabelControl mxlblFax;
        private Zalnotec.mxControls.mxTextEdit mxtbFax;
        private Zalnotec.mxControls.mxLabelControl mxlblEmail;
        private Zalnotec.mxControls.mxTextEdit mxtbEmail;
        private Zalnotec.mxControls.mxLabelControl mxlblWeb;
        private Zalnotec.mxControls.mxTextEdit mxtbWeb;
        private Zalnotec.mxControls.mxLabelControl mxlblPodnozjeIspisa;
        private Zalnotec.mxControls.mxMemoEdit mxmePodnozjeIspisa;
        private Zalnotec.mxControls.mxLabelControl mxlblJeObrt;
        private Zalnotec.mxControls.mxToggleSwitch mxtsJeObrt;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
