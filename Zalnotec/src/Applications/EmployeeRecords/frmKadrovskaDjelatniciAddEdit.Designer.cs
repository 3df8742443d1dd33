namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatniciAddEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls declared in frmKadrovskaDjelatniciAddEdit.cs: the data groups in the upper panel, the buttons in the lower one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpan1 = new Zalnotec.mxControls.mxPanelControl();
            this.mxpan2 = new Zalnotec.mxControls.mxPanelControl();
            this.mxgrpOpciPodaci = new Zalnotec.mxControls.mxGroupControl();
            this.mxlblIme = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbIme = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblPrezime = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbPrezime = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblPrethodnoPrezime = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbPrethodnoPrezime = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblOib = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOib = new Zalnotec.mxControls.mxOibEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpDatumRodenja = new Zalnotec.mxControls.mxDateEdit();
            this.mxbtnClearDatumRodenja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueDrzavljanstvo = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnDrzavljanstvos = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddDrzavljanstvo = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearDezavljanstvo = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblInternaSifra = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbInternaSifra = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnSuggestCode = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl28 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueVrstaDjelatnika = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnVrstaDjelatnikas = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddVrstaDjelatnika = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearVrstaDjelatnika = new Zalnotec.mxControls.mxSimpleButton();
            this.mxgrpRadniOdnos = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueDrzavaRada = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnDrzavaRadas = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddDrzavaRada = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearDrzavaRada = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblMjestoRada = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjestoRada = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnMjestoRadas = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddMjestoRada = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearMjestoRada = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl19 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueOrganizacijskaJedinica = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnOrganizacijskaJedinicas = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddOrganizacijskaJedinica = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearOrganizacijskaJedinica = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblMjestoTroskaRada = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjestoTroskaRada = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnMjestoTroskas = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddMjestoTroska = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearMjestoTroska = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbZanimanje = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOpisZanimanja = new Zalnotec.mxControls.mxTextEdit();
            this.mxgrpAdresa = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueDrzavaStanovanja = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnDrzavaStanovanjas = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddDrzavaStanovanja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearDrzavaStanovanja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblMjestoStanovanja = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjestoStanovanja = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnMjestoStanovanjas = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddMjestoStanovanja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearMjestoStanovanja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresaUlica = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresaKucniBroj = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresaKucniBrojDodatak = new Zalnotec.mxControls.mxTextEdit();
            this.mxgrpMirovinsko = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl21 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoSpol = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearMirovinskoSpol = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl22 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoKorisnikMirovine = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearMirovinskoKorisnikMirovine = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl23 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoStatusOsobeSaInvaliditetom = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearMirovinskoStatusOsobaSaInvalid = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl24 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoOsnovaOsiguranja = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearMirovinskoOsnovaOsiguranja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl25 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoKategorijaOsiguranja = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearMirovinskoKategorijaOsiguranja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl26 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearMirovinskoStazInvalida = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl27 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoBeneficiranoZanimanje = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearMirovinskoBeneficiranoZanimanje = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxnudMaticniBrojHzmo = new Zalnotec.mxControls.mxNumericEdit();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxnudMaticniBrojHzzo = new Zalnotec.mxControls.mxNumericEdit();
            this.mxgrpDozvole = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsDozvolaZaRad = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblDozvolaZaRadBroj = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbDozvolaZaRadBrojDozvole = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblDozvolaZaRadDatum = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpDozvolaZaRadDatumVazenja = new Zalnotec.mxControls.mxDateEdit();
            this.mxbtnClearDozvolaZaRadDatum = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl16 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxgrpEvidencija = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl18 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpStart = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl29 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpEnd = new Zalnotec.mxControls.mxDateEdit();
            this.mxgrpOstalo = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl30 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndHistory = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrezime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrethodnoPrezime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOib.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumRodenja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueDrzavljanstvo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbInternaSifra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueVrstaDjelatnika.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueDrzavaRada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoRada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueOrganizacijskaJedinica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoTroskaRada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbZanimanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOpisZanimanja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueDrzavaStanovanja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoStanovanja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaUlica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBrojDodatak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoSpol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoKorisnikMirovine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoStatusOsobeSaInvaliditetom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoOsnovaOsiguranja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoKategorijaOsiguranja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoBeneficiranoZanimanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnudMaticniBrojHzmo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnudMaticniBrojHzzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDozvolaZaRad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDozvolaZaRadBrojDozvole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDozvolaZaRadDatumVazenja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            this.mxpan1.SuspendLayout();
            this.mxpan2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mxlblIme
            // 
            this.mxlblIme.Location = new System.Drawing.Point(10, 31);
            this.mxlblIme.Name = "mxlblIme";
            this.mxlblIme.Text = "Ime:";
            // 
            // mxtbIme
            // 
            this.mxtbIme.Location = new System.Drawing.Point(170, 28);
            this.mxtbIme.Name = "mxtbIme";
            this.mxtbIme.Size = new System.Drawing.Size(340, 20);
            this.mxtbIme.TabIndex = 0;
            // 
            // mxlblPrezime
            // 
            this.mxlblPrezime.Location = new System.Drawing.Point(10, 57);
            this.mxlblPrezime.Name = "mxlblPrezime";
            this.mxlblPrezime.Text = "Prezime:";
            // 
            // mxtbPrezime
            // 
            this.mxtbPrezime.Location = new System.Drawing.Point(170, 54);
            this.mxtbPrezime.Name = "mxtbPrezime";
            this.mxtbPrezime.Size = new System.Drawing.Size(340, 20);
            this.mxtbPrezime.TabIndex = 1;
            // 
            // mxlblPrethodnoPrezime
            // 
            this.mxlblPrethodnoPrezime.Location = new System.Drawing.Point(10, 83);
            this.mxlblPrethodnoPrezime.Name = "mxlblPrethodnoPrezime";
            this.mxlblPrethodnoPrezime.Text = "Prethodno prezime:";
            // 
            // mxtbPrethodnoPrezime
            // 
            this.mxtbPrethodnoPrezime.Location = new System.Drawing.Point(170, 80);
            this.mxtbPrethodnoPrezime.Name = "mxtbPrethodnoPrezime";
            this.mxtbPrethodnoPrezime.Size = new System.Drawing.Size(340, 20);
            this.mxtbPrethodnoPrezime.TabIndex = 2;
            // 
            // mxlblOib
            // 
            this.mxlblOib.Location = new System.Drawing.Point(10, 109);
            this.mxlblOib.Name = "mxlblOib";
            this.mxlblOib.Text = "OIB:";
            // 
            // mxtbOib
            // 
            this.mxtbOib.Location = new System.Drawing.Point(170, 106);
            this.mxtbOib.Name = "mxtbOib";
            this.mxtbOib.Size = new System.Drawing.Size(340, 20);
            this.mxtbOib.TabIndex = 3;
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Location = new System.Drawing.Point(10, 135);
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Text = "Datum rođenja:";
            // 
            // mxdtpDatumRodenja
            // 
            this.mxdtpDatumRodenja.Location = new System.Drawing.Point(170, 132);
            this.mxdtpDatumRodenja.Name = "mxdtpDatumRodenja";
            this.mxdtpDatumRodenja.Size = new System.Drawing.Size(260, 20);
            this.mxdtpDatumRodenja.TabIndex = 4;
            // 
            // mxbtnClearDatumRodenja
            // 
            this.mxbtnClearDatumRodenja.Location = new System.Drawing.Point(435, 132);
            this.mxbtnClearDatumRodenja.Name = "mxbtnClearDatumRodenja";
            this.mxbtnClearDatumRodenja.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearDatumRodenja.TabIndex = 5;
            this.mxbtnClearDatumRodenja.Text = "X";
            this.mxbtnClearDatumRodenja.Click += new System.EventHandler(this.mxbtnClearDatumRodenja_Click);
            // 
            // mxLabelControl8
            // 
            this.mxLabelControl8.Location = new System.Drawing.Point(10, 161);
            this.mxLabelControl8.Name = "mxLabelControl8";
            this.mxLabelControl8.Text = "Državljanstvo:";
            // 
            // mxlueDrzavljanstvo
            // 
            this.mxlueDrzavljanstvo.Location = new System.Drawing.Point(170, 158);
            this.mxlueDrzavljanstvo.Name = "mxlueDrzavljanstvo";
            this.mxlueDrzavljanstvo.Size = new System.Drawing.Size(260, 20);
            this.mxlueDrzavljanstvo.TabIndex = 6;
            // 
            // mxbtnDrzavljanstvos
            // 
            this.mxbtnDrzavljanstvos.Location = new System.Drawing.Point(435, 158);
            this.mxbtnDrzavljanstvos.Name = "mxbtnDrzavljanstvos";
            this.mxbtnDrzavljanstvos.Size = new System.Drawing.Size(25, 20);
            this.mxbtnDrzavljanstvos.TabIndex = 7;
            this.mxbtnDrzavljanstvos.Text = "...";
            this.mxbtnDrzavljanstvos.Click += new System.EventHandler(this.mxbtnDrzavljanstvos_Click);
            // 
            // mxbtnAddDrzavljanstvo
            // 
            this.mxbtnAddDrzavljanstvo.Location = new System.Drawing.Point(463, 158);
            this.mxbtnAddDrzavljanstvo.Name = "mxbtnAddDrzavljanstvo";
            this.mxbtnAddDrzavljanstvo.Size = new System.Drawing.Size(25, 20);
            this.mxbtnAddDrzavljanstvo.TabIndex = 8;
            this.mxbtnAddDrzavljanstvo.Text = "+";
            this.mxbtnAddDrzavljanstvo.Click += new System.EventHandler(this.mxbtnAddDrzavljanstvo_Click);
            // 
            // mxbtnClearDezavljanstvo
            // 
            this.mxbtnClearDezavljanstvo.Location = new System.Drawing.Point(491, 158);
            this.mxbtnClearDezavljanstvo.Name = "mxbtnClearDezavljanstvo";
            this.mxbtnClearDezavljanstvo.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearDezavljanstvo.TabIndex = 9;
            this.mxbtnClearDezavljanstvo.Text = "X";
            this.mxbtnClearDezavljanstvo.Click += new System.EventHandler(this.mxbtnClearDezavljanstvo_Click);
            // 
            // mxlblInternaSifra
            // 
            this.mxlblInternaSifra.Location = new System.Drawing.Point(10, 187);
            this.mxlblInternaSifra.Name = "mxlblInternaSifra";
            this.mxlblInternaSifra.Text = "Interna šifra:";
            // 
            // mxtbInternaSifra
            // 
            this.mxtbInternaSifra.Location = new System.Drawing.Point(170, 184);
            this.mxtbInternaSifra.Name = "mxtbInternaSifra";
            this.mxtbInternaSifra.Size = new System.Drawing.Size(260, 20);
            this.mxtbInternaSifra.TabIndex = 10;
            // 
            // mxbtnSuggestCode
            // 
            this.mxbtnSuggestCode.Location = new System.Drawing.Point(435, 184);
            this.mxbtnSuggestCode.Name = "mxbtnSuggestCode";
            this.mxbtnSuggestCode.Size = new System.Drawing.Size(60, 20);
            this.mxbtnSuggestCode.TabIndex = 11;
            this.mxbtnSuggestCode.Text = "Predloži";
            this.mxbtnSuggestCode.Click += new System.EventHandler(this.mxbtnSuggestCode_Click);
            // 
            // mxLabelControl28
            // 
            this.mxLabelControl28.Location = new System.Drawing.Point(10, 213);
            this.mxLabelControl28.Name = "mxLabelControl28";
            this.mxLabelControl28.Text = "Vrsta djelatnika:";
            // 
            // mxlueVrstaDjelatnika
            // 
            this.mxlueVrstaDjelatnika.Location = new System.Drawing.Point(170, 210);
            this.mxlueVrstaDjelatnika.Name = "mxlueVrstaDjelatnika";
            this.mxlueVrstaDjelatnika.Size = new System.Drawing.Size(260, 20);
            this.mxlueVrstaDjelatnika.TabIndex = 12;
            // 
            // mxbtnVrstaDjelatnikas
            // 
            this.mxbtnVrstaDjelatnikas.Location = new System.Drawing.Point(435, 210);
            this.mxbtnVrstaDjelatnikas.Name = "mxbtnVrstaDjelatnikas";
            this.mxbtnVrstaDjelatnikas.Size = new System.Drawing.Size(25, 20);
            this.mxbtnVrstaDjelatnikas.TabIndex = 13;
            this.mxbtnVrstaDjelatnikas.Text = "...";
            this.mxbtnVrstaDjelatnikas.Click += new System.EventHandler(this.mxbtnVrstaDjelatnikas_Click);
            // 
            // mxbtnAddVrstaDjelatnika
            // 
            this.mxbtnAddVrstaDjelatnika.Location = new System.Drawing.Point(463, 210);
            this.mxbtnAddVrstaDjelatnika.Name = "mxbtnAddVrstaDjelatnika";
            this.mxbtnAddVrstaDjelatnika.Size = new System.Drawing.Size(25, 20);
            this.mxbtnAddVrstaDjelatnika.TabIndex = 14;
            this.mxbtnAddVrstaDjelatnika.Text = "+";
            this.mxbtnAddVrstaDjelatnika.Click += new System.EventHandler(this.mxbtnAddVrstaDjelatnika_Click);
            // 
            // mxbtnClearVrstaDjelatnika
            // 
            this.mxbtnClearVrstaDjelatnika.Location = new System.Drawing.Point(491, 210);
            this.mxbtnClearVrstaDjelatnika.Name = "mxbtnClearVrstaDjelatnika";
            this.mxbtnClearVrstaDjelatnika.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearVrstaDjelatnika.TabIndex = 15;
            this.mxbtnClearVrstaDjelatnika.Text = "X";
            this.mxbtnClearVrstaDjelatnika.Click += new System.EventHandler(this.mxbtnClearVrstaDjelatnika_Click);
            // 
            // mxgrpOpciPodaci
            // 
            this.mxgrpOpciPodaci.Controls.Add(this.mxlblIme);
            this.mxgrpOpciPodaci.Controls.Add(this.mxtbIme);
            this.mxgrpOpciPodaci.Controls.Add(this.mxlblPrezime);
            this.mxgrpOpciPodaci.Controls.Add(this.mxtbPrezime);
            this.mxgrpOpciPodaci.Controls.Add(this.mxlblPrethodnoPrezime);
            this.mxgrpOpciPodaci.Controls.Add(this.mxtbPrethodnoPrezime);
            this.mxgrpOpciPodaci.Controls.Add(this.mxlblOib);
            this.mxgrpOpciPodaci.Controls.Add(this.mxtbOib);
            this.mxgrpOpciPodaci.Controls.Add(this.mxLabelControl1);
            this.mxgrpOpciPodaci.Controls.Add(this.mxdtpDatumRodenja);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnClearDatumRodenja);
            this.mxgrpOpciPodaci.Controls.Add(this.mxLabelControl8);
            this.mxgrpOpciPodaci.Controls.Add(this.mxlueDrzavljanstvo);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnDrzavljanstvos);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnAddDrzavljanstvo);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnClearDezavljanstvo);
            this.mxgrpOpciPodaci.Controls.Add(this.mxlblInternaSifra);
            this.mxgrpOpciPodaci.Controls.Add(this.mxtbInternaSifra);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnSuggestCode);
            this.mxgrpOpciPodaci.Controls.Add(this.mxLabelControl28);
            this.mxgrpOpciPodaci.Controls.Add(this.mxlueVrstaDjelatnika);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnVrstaDjelatnikas);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnAddVrstaDjelatnika);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnClearVrstaDjelatnika);
            this.mxgrpOpciPodaci.Location = new System.Drawing.Point(10, 10);
            this.mxgrpOpciPodaci.Name = "mxgrpOpciPodaci";
            this.mxgrpOpciPodaci.Size = new System.Drawing.Size(525, 242);
            this.mxgrpOpciPodaci.Text = "Opći podaci";
            // 
            // mxLabelControl10
            // 
            this.mxLabelControl10.Location = new System.Drawing.Point(10, 31);
            this.mxLabelControl10.Name = "mxLabelControl10";
            this.mxLabelControl10.Text = "Država rada:";
            // 
            // mxlueDrzavaRada
            // 
            this.mxlueDrzavaRada.Location = new System.Drawing.Point(170, 28);
            this.mxlueDrzavaRada.Name = "mxlueDrzavaRada";
            this.mxlueDrzavaRada.Size = new System.Drawing.Size(260, 20);
            this.mxlueDrzavaRada.TabIndex = 16;
            this.mxlueDrzavaRada.EditValueChanged += new System.EventHandler(this.mxlueDrzavaRada_EditValueChanged);
            // 
            // mxbtnDrzavaRadas
            // 
            this.mxbtnDrzavaRadas.Location = new System.Drawing.Point(435, 28);
            this.mxbtnDrzavaRadas.Name = "mxbtnDrzavaRadas";
            this.mxbtnDrzavaRadas.Size = new System.Drawing.Size(25, 20);
            this.mxbtnDrzavaRadas.TabIndex = 17;
            this.mxbtnDrzavaRadas.Text = "...";
            this.mxbtnDrzavaRadas.Click += new System.EventHandler(this.mxbtnDrzavaRadas_Click);
            // 
            // mxbtnAddDrzavaRada
            // 
            this.mxbtnAddDrzavaRada.Location = new System.Drawing.Point(463, 28);
            this.mxbtnAddDrzavaRada.Name = "mxbtnAddDrzavaRada";
            this.mxbtnAddDrzavaRada.Size = new System.Drawing.Size(25, 20);
            this.mxbtnAddDrzavaRada.TabIndex = 18;
            this.mxbtnAddDrzavaRada.Text = "+";
            this.mxbtnAddDrzavaRada.Click += new System.EventHandler(this.mxbtnAddDrzavaRada_Click);
            // 
            // mxbtnClearDrzavaRada
            // 
            this.mxbtnClearDrzavaRada.Location = new System.Drawing.Point(491, 28);
            this.mxbtnClearDrzavaRada.Name = "mxbtnClearDrzavaRada";
            this.mxbtnClearDrzavaRada.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearDrzavaRada.TabIndex = 19;
            this.mxbtnClearDrzavaRada.Text = "X";
            this.mxbtnClearDrzavaRada.Click += new System.EventHandler(this.mxbtnClearDrzavaRada_Click);
            // 
            // mxlblMjestoRada
            // 
            this.mxlblMjestoRada.Location = new System.Drawing.Point(10, 57);
            this.mxlblMjestoRada.Name = "mxlblMjestoRada";
            this.mxlblMjestoRada.Text = "Mjesto rada:";
            // 
            // mxlueMjestoRada
            // 
            this.mxlueMjestoRada.Location = new System.Drawing.Point(170, 54);
            this.mxlueMjestoRada.Name = "mxlueMjestoRada";
            this.mxlueMjestoRada.Size = new System.Drawing.Size(260, 20);
            this.mxlueMjestoRada.TabIndex = 20;
            // 
            // mxbtnMjestoRadas
            // 
            this.mxbtnMjestoRadas.Location = new System.Drawing.Point(435, 54);
            this.mxbtnMjestoRadas.Name = "mxbtnMjestoRadas";
            this.mxbtnMjestoRadas.Size = new System.Drawing.Size(25, 20);
            this.mxbtnMjestoRadas.TabIndex = 21;
            this.mxbtnMjestoRadas.Text = "...";
            this.mxbtnMjestoRadas.Click += new System.EventHandler(this.mxbtnMjestoRadas_Click);
            // 
            // mxbtnAddMjestoRada
            // 
            this.mxbtnAddMjestoRada.Location = new System.Drawing.Point(463, 54);
            this.mxbtnAddMjestoRada.Name = "mxbtnAddMjestoRada";
            this.mxbtnAddMjestoRada.Size = new System.Drawing.Size(25, 20);
            this.mxbtnAddMjestoRada.TabIndex = 22;
            this.mxbtnAddMjestoRada.Text = "+";
            this.mxbtnAddMjestoRada.Click += new System.EventHandler(this.mxbtnAddMjestoRada_Click);
            // 
            // mxbtnClearMjestoRada
            // 
            this.mxbtnClearMjestoRada.Location = new System.Drawing.Point(491, 54);
            this.mxbtnClearMjestoRada.Name = "mxbtnClearMjestoRada";
            this.mxbtnClearMjestoRada.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMjestoRada.TabIndex = 23;
            this.mxbtnClearMjestoRada.Text = "X";
            this.mxbtnClearMjestoRada.Click += new System.EventHandler(this.mxbtnClearMjestoRada_Click);
            // 
            // mxLabelControl19
            // 
            this.mxLabelControl19.Location = new System.Drawing.Point(10, 83);
            this.mxLabelControl19.Name = "mxLabelControl19";
            this.mxLabelControl19.Text = "Organizacijska jedinica:";
            // 
            // mxlueOrganizacijskaJedinica
            // 
            this.mxlueOrganizacijskaJedinica.Location = new System.Drawing.Point(170, 80);
            this.mxlueOrganizacijskaJedinica.Name = "mxlueOrganizacijskaJedinica";
            this.mxlueOrganizacijskaJedinica.Size = new System.Drawing.Size(260, 20);
            this.mxlueOrganizacijskaJedinica.TabIndex = 24;
            this.mxlueOrganizacijskaJedinica.EditValueChanged += new System.EventHandler(this.mxlueOrganizacijskaJedinica_EditValueChanged);
            // 
            // mxbtnOrganizacijskaJedinicas
            // 
            this.mxbtnOrganizacijskaJedinicas.Location = new System.Drawing.Point(435, 80);
            this.mxbtnOrganizacijskaJedinicas.Name = "mxbtnOrganizacijskaJedinicas";
            this.mxbtnOrganizacijskaJedinicas.Size = new System.Drawing.Size(25, 20);
            this.mxbtnOrganizacijskaJedinicas.TabIndex = 25;
            this.mxbtnOrganizacijskaJedinicas.Text = "...";
            this.mxbtnOrganizacijskaJedinicas.Click += new System.EventHandler(this.mxbtnOrganizacijskaJedinicas_Click);
            // 
            // mxbtnAddOrganizacijskaJedinica
            // 
            this.mxbtnAddOrganizacijskaJedinica.Location = new System.Drawing.Point(463, 80);
            this.mxbtnAddOrganizacijskaJedinica.Name = "mxbtnAddOrganizacijskaJedinica";
            this.mxbtnAddOrganizacijskaJedinica.Size = new System.Drawing.Size(25, 20);
            this.mxbtnAddOrganizacijskaJedinica.TabIndex = 26;
            this.mxbtnAddOrganizacijskaJedinica.Text = "+";
            this.mxbtnAddOrganizacijskaJedinica.Click += new System.EventHandler(this.mxbtnAddOrganizacijskaJedinica_Click);
            // 
            // mxbtnClearOrganizacijskaJedinica
            // 
            this.mxbtnClearOrganizacijskaJedinica.Location = new System.Drawing.Point(491, 80);
            this.mxbtnClearOrganizacijskaJedinica.Name = "mxbtnClearOrganizacijskaJedinica";
            this.mxbtnClearOrganizacijskaJedinica.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearOrganizacijskaJedinica.TabIndex = 27;
            this.mxbtnClearOrganizacijskaJedinica.Text = "X";
            this.mxbtnClearOrganizacijskaJedinica.Click += new System.EventHandler(this.mxbtnClearOrganizacijskaJedinica_Click);
            // 
            // mxlblMjestoTroskaRada
            // 
            this.mxlblMjestoTroskaRada.Location = new System.Drawing.Point(10, 109);
            this.mxlblMjestoTroskaRada.Name = "mxlblMjestoTroskaRada";
            this.mxlblMjestoTroskaRada.Text = "Mjesto troška:";
            // 
            // mxlueMjestoTroskaRada
            // 
            this.mxlueMjestoTroskaRada.Location = new System.Drawing.Point(170, 106);
            this.mxlueMjestoTroskaRada.Name = "mxlueMjestoTroskaRada";
            this.mxlueMjestoTroskaRada.Size = new System.Drawing.Size(260, 20);
            this.mxlueMjestoTroskaRada.TabIndex = 28;
            // 
            // mxbtnMjestoTroskas
            // 
            this.mxbtnMjestoTroskas.Location = new System.Drawing.Point(435, 106);
            this.mxbtnMjestoTroskas.Name = "mxbtnMjestoTroskas";
            this.mxbtnMjestoTroskas.Size = new System.Drawing.Size(25, 20);
            this.mxbtnMjestoTroskas.TabIndex = 29;
            this.mxbtnMjestoTroskas.Text = "...";
            this.mxbtnMjestoTroskas.Click += new System.EventHandler(this.mxbtnMjestoTroskas_Click);
            // 
            // mxbtnAddMjestoTroska
            // 
            this.mxbtnAddMjestoTroska.Location = new System.Drawing.Point(463, 106);
            this.mxbtnAddMjestoTroska.Name = "mxbtnAddMjestoTroska";
            this.mxbtnAddMjestoTroska.Size = new System.Drawing.Size(25, 20);
            this.mxbtnAddMjestoTroska.TabIndex = 30;
            this.mxbtnAddMjestoTroska.Text = "+";
            this.mxbtnAddMjestoTroska.Click += new System.EventHandler(this.mxbtnAddMjestoTroska_Click);
            // 
            // mxbtnClearMjestoTroska
            // 
            this.mxbtnClearMjestoTroska.Location = new System.Drawing.Point(491, 106);
            this.mxbtnClearMjestoTroska.Name = "mxbtnClearMjestoTroska";
            this.mxbtnClearMjestoTroska.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMjestoTroska.TabIndex = 31;
            this.mxbtnClearMjestoTroska.Text = "X";
            this.mxbtnClearMjestoTroska.Click += new System.EventHandler(this.mxbtnClearMjestoTroska_Click);
            // 
            // mxLabelControl11
            // 
            this.mxLabelControl11.Location = new System.Drawing.Point(10, 135);
            this.mxLabelControl11.Name = "mxLabelControl11";
            this.mxLabelControl11.Text = "Zanimanje:";
            // 
            // mxtbZanimanje
            // 
            this.mxtbZanimanje.Location = new System.Drawing.Point(170, 132);
            this.mxtbZanimanje.Name = "mxtbZanimanje";
            this.mxtbZanimanje.Size = new System.Drawing.Size(340, 20);
            this.mxtbZanimanje.TabIndex = 32;
            // 
            // mxLabelControl12
            // 
            this.mxLabelControl12.Location = new System.Drawing.Point(10, 161);
            this.mxLabelControl12.Name = "mxLabelControl12";
            this.mxLabelControl12.Text = "Opis zanimanja:";
            // 
            // mxtbOpisZanimanja
            // 
            this.mxtbOpisZanimanja.Location = new System.Drawing.Point(170, 158);
            this.mxtbOpisZanimanja.Name = "mxtbOpisZanimanja";
            this.mxtbOpisZanimanja.Size = new System.Drawing.Size(340, 20);
            this.mxtbOpisZanimanja.TabIndex = 33;
            // 
            // mxgrpRadniOdnos
            // 
            this.mxgrpRadniOdnos.Controls.Add(this.mxLabelControl10);
            this.mxgrpRadniOdnos.Controls.Add(this.mxlueDrzavaRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnDrzavaRadas);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnAddDrzavaRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnClearDrzavaRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxlblMjestoRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxlueMjestoRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnMjestoRadas);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnAddMjestoRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnClearMjestoRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxLabelControl19);
            this.mxgrpRadniOdnos.Controls.Add(this.mxlueOrganizacijskaJedinica);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnOrganizacijskaJedinicas);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnAddOrganizacijskaJedinica);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnClearOrganizacijskaJedinica);
            this.mxgrpRadniOdnos.Controls.Add(this.mxlblMjestoTroskaRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxlueMjestoTroskaRada);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnMjestoTroskas);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnAddMjestoTroska);
            this.mxgrpRadniOdnos.Controls.Add(this.mxbtnClearMjestoTroska);
            this.mxgrpRadniOdnos.Controls.Add(this.mxLabelControl11);
            this.mxgrpRadniOdnos.Controls.Add(this.mxtbZanimanje);
            this.mxgrpRadniOdnos.Controls.Add(this.mxLabelControl12);
            this.mxgrpRadniOdnos.Controls.Add(this.mxtbOpisZanimanja);
            this.mxgrpRadniOdnos.Location = new System.Drawing.Point(10, 260);
            this.mxgrpRadniOdnos.Name = "mxgrpRadniOdnos";
            this.mxgrpRadniOdnos.Size = new System.Drawing.Size(525, 190);
            this.mxgrpRadniOdnos.Text = "Radni odnos";
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(10, 31);
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Text = "Država:";
            // 
            // mxlueDrzavaStanovanja
            // 
            this.mxlueDrzavaStanovanja.Location = new System.Drawing.Point(170, 28);
            this.mxlueDrzavaStanovanja.Name = "mxlueDrzavaStanovanja";
            this.mxlueDrzavaStanovanja.Size = new System.Drawing.Size(260, 20);
            this.mxlueDrzavaStanovanja.TabIndex = 34;
            this.mxlueDrzavaStanovanja.EditValueChanged += new System.EventHandler(this.mxlueDrzavaStanovanja_EditValueChanged);
            // 
            // mxbtnDrzavaStanovanjas
            // 
            this.mxbtnDrzavaStanovanjas.Location = new System.Drawing.Point(435, 28);
            this.mxbtnDrzavaStanovanjas.Name = "mxbtnDrzavaStanovanjas";
            this.mxbtnDrzavaStanovanjas.Size = new System.Drawing.Size(25, 20);
            this.mxbtnDrzavaStanovanjas.TabIndex = 35;
            this.mxbtnDrzavaStanovanjas.Text = "...";
            this.mxbtnDrzavaStanovanjas.Click += new System.EventHandler(this.mxbtnDrzavaStanovanjas_Click);
            // 
            // mxbtnAddDrzavaStanovanja
            // 
            this.mxbtnAddDrzavaStanovanja.Location = new System.Drawing.Point(463, 28);
            this.mxbtnAddDrzavaStanovanja.Name = "mxbtnAddDrzavaStanovanja";
            this.mxbtnAddDrzavaStanovanja.Size = new System.Drawing.Size(25, 20);
            this.mxbtnAddDrzavaStanovanja.TabIndex = 36;
            this.mxbtnAddDrzavaStanovanja.Text = "+";
            this.mxbtnAddDrzavaStanovanja.Click += new System.EventHandler(this.mxbtnAddDrzavaStanovanja_Click);
            // 
            // mxbtnClearDrzavaStanovanja
            // 
            this.mxbtnClearDrzavaStanovanja.Location = new System.Drawing.Point(491, 28);
            this.mxbtnClearDrzavaStanovanja.Name = "mxbtnClearDrzavaStanovanja";
            this.mxbtnClearDrzavaStanovanja.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearDrzavaStanovanja.TabIndex = 37;
            this.mxbtnClearDrzavaStanovanja.Text = "X";
            this.mxbtnClearDrzavaStanovanja.Click += new System.EventHandler(this.mxbtnClearDrzavaStanovanja_Click);
            // 
            // mxlblMjestoStanovanja
            // 
            this.mxlblMjestoStanovanja.Location = new System.Drawing.Point(10, 57);
            this.mxlblMjestoStanovanja.Name = "mxlblMjestoStanovanja";
            this.mxlblMjestoStanovanja.Text = "Mjesto:";
            // 
            // mxlueMjestoStanovanja
            // 
            this.mxlueMjestoStanovanja.Location = new System.Drawing.Point(170, 54);
            this.mxlueMjestoStanovanja.Name = "mxlueMjestoStanovanja";
            this.mxlueMjestoStanovanja.Size = new System.Drawing.Size(260, 20);
            this.mxlueMjestoStanovanja.TabIndex = 38;
            // 
            // mxbtnMjestoStanovanjas
            // 
            this.mxbtnMjestoStanovanjas.Location = new System.Drawing.Point(435, 54);
            this.mxbtnMjestoStanovanjas.Name = "mxbtnMjestoStanovanjas";
            this.mxbtnMjestoStanovanjas.Size = new System.Drawing.Size(25, 20);
            this.mxbtnMjestoStanovanjas.TabIndex = 39;
            this.mxbtnMjestoStanovanjas.Text = "...";
            this.mxbtnMjestoStanovanjas.Click += new System.EventHandler(this.mxbtnMjestoStanovanjas_Click);
            // 
            // mxbtnAddMjestoStanovanja
            // 
            this.mxbtnAddMjestoStanovanja.Location = new System.Drawing.Point(463, 54);
            this.mxbtnAddMjestoStanovanja.Name = "mxbtnAddMjestoStanovanja";
            this.mxbtnAddMjestoStanovanja.Size = new System.Drawing.Size(25, 20);
            this.mxbtnAddMjestoStanovanja.TabIndex = 40;
            this.mxbtnAddMjestoStanovanja.Text = "+";
            this.mxbtnAddMjestoStanovanja.Click += new System.EventHandler(this.mxbtnAddMjestoStanovanja_Click);
            // 
            // mxbtnClearMjestoStanovanja
            // 
            this.mxbtnClearMjestoStanovanja.Location = new System.Drawing.Point(491, 54);
            this.mxbtnClearMjestoStanovanja.Name = "mxbtnClearMjestoStanovanja";
            this.mxbtnClearMjestoStanovanja.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMjestoStanovanja.TabIndex = 41;
            this.mxbtnClearMjestoStanovanja.Text = "X";
            this.mxbtnClearMjestoStanovanja.Click += new System.EventHandler(this.mxbtnClearMjestoStanovanja_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(10, 83);
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Text = "Ulica:";
            // 
            // mxtbAdresaUlica
            // 
            this.mxtbAdresaUlica.Location = new System.Drawing.Point(170, 80);
            this.mxtbAdresaUlica.Name = "mxtbAdresaUlica";
            this.mxtbAdresaUlica.Size = new System.Drawing.Size(340, 20);
            this.mxtbAdresaUlica.TabIndex = 42;
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(10, 109);
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Text = "Kućni broj:";
            // 
            // mxtbAdresaKucniBroj
            // 
            this.mxtbAdresaKucniBroj.Location = new System.Drawing.Point(170, 106);
            this.mxtbAdresaKucniBroj.Name = "mxtbAdresaKucniBroj";
            this.mxtbAdresaKucniBroj.Size = new System.Drawing.Size(340, 20);
            this.mxtbAdresaKucniBroj.TabIndex = 43;
            // 
            // mxLabelControl9
            // 
            this.mxLabelControl9.Location = new System.Drawing.Point(10, 135);
            this.mxLabelControl9.Name = "mxLabelControl9";
            this.mxLabelControl9.Text = "Dodatak kućnom broju:";
            // 
            // mxtbAdresaKucniBrojDodatak
            // 
            this.mxtbAdresaKucniBrojDodatak.Location = new System.Drawing.Point(170, 132);
            this.mxtbAdresaKucniBrojDodatak.Name = "mxtbAdresaKucniBrojDodatak";
            this.mxtbAdresaKucniBrojDodatak.Size = new System.Drawing.Size(340, 20);
            this.mxtbAdresaKucniBrojDodatak.TabIndex = 44;
            // 
            // mxgrpAdresa
            // 
            this.mxgrpAdresa.Controls.Add(this.mxLabelControl4);
            this.mxgrpAdresa.Controls.Add(this.mxlueDrzavaStanovanja);
            this.mxgrpAdresa.Controls.Add(this.mxbtnDrzavaStanovanjas);
            this.mxgrpAdresa.Controls.Add(this.mxbtnAddDrzavaStanovanja);
            this.mxgrpAdresa.Controls.Add(this.mxbtnClearDrzavaStanovanja);
            this.mxgrpAdresa.Controls.Add(this.mxlblMjestoStanovanja);
            this.mxgrpAdresa.Controls.Add(this.mxlueMjestoStanovanja);
            this.mxgrpAdresa.Controls.Add(this.mxbtnMjestoStanovanjas);
            this.mxgrpAdresa.Controls.Add(this.mxbtnAddMjestoStanovanja);
            this.mxgrpAdresa.Controls.Add(this.mxbtnClearMjestoStanovanja);
            this.mxgrpAdresa.Controls.Add(this.mxLabelControl5);
            this.mxgrpAdresa.Controls.Add(this.mxtbAdresaUlica);
            this.mxgrpAdresa.Controls.Add(this.mxLabelControl6);
            this.mxgrpAdresa.Controls.Add(this.mxtbAdresaKucniBroj);
            this.mxgrpAdresa.Controls.Add(this.mxLabelControl9);
            this.mxgrpAdresa.Controls.Add(this.mxtbAdresaKucniBrojDodatak);
            this.mxgrpAdresa.Location = new System.Drawing.Point(10, 458);
            this.mxgrpAdresa.Name = "mxgrpAdresa";
            this.mxgrpAdresa.Size = new System.Drawing.Size(525, 164);
            this.mxgrpAdresa.Text = "Adresa stanovanja";
            // 
            // mxLabelControl21
            // 
            this.mxLabelControl21.Location = new System.Drawing.Point(10, 31);
            this.mxLabelControl21.Name = "mxLabelControl21";
            this.mxLabelControl21.Text = "Spol:";
            // 
            // mxlueMirovinskoSpol
            // 
            this.mxlueMirovinskoSpol.Location = new System.Drawing.Point(170, 28);
            this.mxlueMirovinskoSpol.Name = "mxlueMirovinskoSpol";
            this.mxlueMirovinskoSpol.Size = new System.Drawing.Size(260, 20);
            this.mxlueMirovinskoSpol.TabIndex = 45;
            // 
            // mxbtnClearMirovinskoSpol
            // 
            this.mxbtnClearMirovinskoSpol.Location = new System.Drawing.Point(435, 28);
            this.mxbtnClearMirovinskoSpol.Name = "mxbtnClearMirovinskoSpol";
            this.mxbtnClearMirovinskoSpol.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMirovinskoSpol.TabIndex = 46;
            this.mxbtnClearMirovinskoSpol.Text = "X";
            this.mxbtnClearMirovinskoSpol.Click += new System.EventHandler(this.mxbtnClearMirovinskoSpol_Click);
            // 
            // mxLabelControl22
            // 
            this.mxLabelControl22.Location = new System.Drawing.Point(10, 57);
            this.mxLabelControl22.Name = "mxLabelControl22";
            this.mxLabelControl22.Text = "Korisnik mirovine:";
            // 
            // mxlueMirovinskoKorisnikMirovine
            // 
            this.mxlueMirovinskoKorisnikMirovine.Location = new System.Drawing.Point(170, 54);
            this.mxlueMirovinskoKorisnikMirovine.Name = "mxlueMirovinskoKorisnikMirovine";
            this.mxlueMirovinskoKorisnikMirovine.Size = new System.Drawing.Size(260, 20);
            this.mxlueMirovinskoKorisnikMirovine.TabIndex = 47;
            // 
            // mxbtnClearMirovinskoKorisnikMirovine
            // 
            this.mxbtnClearMirovinskoKorisnikMirovine.Location = new System.Drawing.Point(435, 54);
            this.mxbtnClearMirovinskoKorisnikMirovine.Name = "mxbtnClearMirovinskoKorisnikMirovine";
            this.mxbtnClearMirovinskoKorisnikMirovine.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMirovinskoKorisnikMirovine.TabIndex = 48;
            this.mxbtnClearMirovinskoKorisnikMirovine.Text = "X";
            this.mxbtnClearMirovinskoKorisnikMirovine.Click += new System.EventHandler(this.mxbtnClearMirovinskoKorisnikMirovine_Click);
            // 
            // mxLabelControl23
            // 
            this.mxLabelControl23.Location = new System.Drawing.Point(10, 83);
            this.mxLabelControl23.Name = "mxLabelControl23";
            this.mxLabelControl23.Text = "Status osobe s invaliditetom:";
            // 
            // mxlueMirovinskoStatusOsobeSaInvaliditetom
            // 
            this.mxlueMirovinskoStatusOsobeSaInvaliditetom.Location = new System.Drawing.Point(170, 80);
            this.mxlueMirovinskoStatusOsobeSaInvaliditetom.Name = "mxlueMirovinskoStatusOsobeSaInvaliditetom";
            this.mxlueMirovinskoStatusOsobeSaInvaliditetom.Size = new System.Drawing.Size(260, 20);
            this.mxlueMirovinskoStatusOsobeSaInvaliditetom.TabIndex = 49;
            // 
            // mxbtnClearMirovinskoStatusOsobaSaInvalid
            // 
            this.mxbtnClearMirovinskoStatusOsobaSaInvalid.Location = new System.Drawing.Point(435, 80);
            this.mxbtnClearMirovinskoStatusOsobaSaInvalid.Name = "mxbtnClearMirovinskoStatusOsobaSaInvalid";
            this.mxbtnClearMirovinskoStatusOsobaSaInvalid.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMirovinskoStatusOsobaSaInvalid.TabIndex = 50;
            this.mxbtnClearMirovinskoStatusOsobaSaInvalid.Text = "X";
            this.mxbtnClearMirovinskoStatusOsobaSaInvalid.Click += new System.EventHandler(this.mxbtnClearMirovinskoStatusOsobaSaInvalid_Click);
            // 
            // mxLabelControl24
            // 
            this.mxLabelControl24.Location = new System.Drawing.Point(10, 109);
            this.mxLabelControl24.Name = "mxLabelControl24";
            this.mxLabelControl24.Text = "Osnova osiguranja:";
            // 
            // mxlueMirovinskoOsnovaOsiguranja
            // 
            this.mxlueMirovinskoOsnovaOsiguranja.Location = new System.Drawing.Point(170, 106);
            this.mxlueMirovinskoOsnovaOsiguranja.Name = "mxlueMirovinskoOsnovaOsiguranja";
            this.mxlueMirovinskoOsnovaOsiguranja.Size = new System.Drawing.Size(260, 20);
            this.mxlueMirovinskoOsnovaOsiguranja.TabIndex = 51;
            // 
            // mxbtnClearMirovinskoOsnovaOsiguranja
            // 
            this.mxbtnClearMirovinskoOsnovaOsiguranja.Location = new System.Drawing.Point(435, 106);
            this.mxbtnClearMirovinskoOsnovaOsiguranja.Name = "mxbtnClearMirovinskoOsnovaOsiguranja";
            this.mxbtnClearMirovinskoOsnovaOsiguranja.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMirovinskoOsnovaOsiguranja.TabIndex = 52;
            this.mxbtnClearMirovinskoOsnovaOsiguranja.Text = "X";
            this.mxbtnClearMirovinskoOsnovaOsiguranja.Click += new System.EventHandler(this.mxbtnClearMirovinskoOsnovaOsiguranja_Click);
            // 
            // mxLabelControl25
            // 
            this.mxLabelControl25.Location = new System.Drawing.Point(10, 135);
            this.mxLabelControl25.Name = "mxLabelControl25";
            this.mxLabelControl25.Text = "Kategorija osiguranja:";
            // 
            // mxlueMirovinskoKategorijaOsiguranja
            // 
            this.mxlueMirovinskoKategorijaOsiguranja.Location = new System.Drawing.Point(170, 132);
            this.mxlueMirovinskoKategorijaOsiguranja.Name = "mxlueMirovinskoKategorijaOsiguranja";
            this.mxlueMirovinskoKategorijaOsiguranja.Size = new System.Drawing.Size(260, 20);
            this.mxlueMirovinskoKategorijaOsiguranja.TabIndex = 53;
            // 
            // mxbtnClearMirovinskoKategorijaOsiguranja
            // 
            this.mxbtnClearMirovinskoKategorijaOsiguranja.Location = new System.Drawing.Point(435, 132);
            this.mxbtnClearMirovinskoKategorijaOsiguranja.Name = "mxbtnClearMirovinskoKategorijaOsiguranja";
            this.mxbtnClearMirovinskoKategorijaOsiguranja.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMirovinskoKategorijaOsiguranja.TabIndex = 54;
            this.mxbtnClearMirovinskoKategorijaOsiguranja.Text = "X";
            this.mxbtnClearMirovinskoKategorijaOsiguranja.Click += new System.EventHandler(this.mxbtnClearMirovinskoKategorijaOsiguranja_Click);
            // 
            // mxLabelControl26
            // 
            this.mxLabelControl26.Location = new System.Drawing.Point(10, 161);
            this.mxLabelControl26.Name = "mxLabelControl26";
            this.mxLabelControl26.Text = "Staž invalida:";
            // 
            // mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem
            // 
            this.mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.Location = new System.Drawing.Point(170, 158);
            this.mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.Name = "mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem";
            this.mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.Size = new System.Drawing.Size(260, 20);
            this.mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.TabIndex = 55;
            // 
            // mxbtnClearMirovinskoStazInvalida
            // 
            this.mxbtnClearMirovinskoStazInvalida.Location = new System.Drawing.Point(435, 158);
            this.mxbtnClearMirovinskoStazInvalida.Name = "mxbtnClearMirovinskoStazInvalida";
            this.mxbtnClearMirovinskoStazInvalida.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMirovinskoStazInvalida.TabIndex = 56;
            this.mxbtnClearMirovinskoStazInvalida.Text = "X";
            this.mxbtnClearMirovinskoStazInvalida.Click += new System.EventHandler(this.mxbtnClearMirovinskoStazInvalida_Click);
            // 
            // mxLabelControl27
            // 
            this.mxLabelControl27.Location = new System.Drawing.Point(10, 187);
            this.mxLabelControl27.Name = "mxLabelControl27";
            this.mxLabelControl27.Text = "Beneficirano zanimanje:";
            // 
            // mxlueMirovinskoBeneficiranoZanimanje
            // 
            this.mxlueMirovinskoBeneficiranoZanimanje.Location = new System.Drawing.Point(170, 184);
            this.mxlueMirovinskoBeneficiranoZanimanje.Name = "mxlueMirovinskoBeneficiranoZanimanje";
            this.mxlueMirovinskoBeneficiranoZanimanje.Size = new System.Drawing.Size(260, 20);
            this.mxlueMirovinskoBeneficiranoZanimanje.TabIndex = 57;
            // 
            // mxbtnClearMirovinskoBeneficiranoZanimanje
            // 
            this.mxbtnClearMirovinskoBeneficiranoZanimanje.Location = new System.Drawing.Point(435, 184);
            this.mxbtnClearMirovinskoBeneficiranoZanimanje.Name = "mxbtnClearMirovinskoBeneficiranoZanimanje";
            this.mxbtnClearMirovinskoBeneficiranoZanimanje.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearMirovinskoBeneficiranoZanimanje.TabIndex = 58;
            this.mxbtnClearMirovinskoBeneficiranoZanimanje.Text = "X";
            this.mxbtnClearMirovinskoBeneficiranoZanimanje.Click += new System.EventHandler(this.mxbtnClearMirovinskoBeneficiranoZanimanje_Click);
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(10, 213);
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Text = "Matični broj HZMO:";
            // 
            // mxnudMaticniBrojHzmo
            // 
            this.mxnudMaticniBrojHzmo.Location = new System.Drawing.Point(170, 210);
            this.mxnudMaticniBrojHzmo.Name = "mxnudMaticniBrojHzmo";
            this.mxnudMaticniBrojHzmo.Size = new System.Drawing.Size(340, 20);
            this.mxnudMaticniBrojHzmo.TabIndex = 59;
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(10, 239);
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Text = "Matični broj HZZO:";
            // 
            // mxnudMaticniBrojHzzo
            // 
            this.mxnudMaticniBrojHzzo.Location = new System.Drawing.Point(170, 236);
            this.mxnudMaticniBrojHzzo.Name = "mxnudMaticniBrojHzzo";
            this.mxnudMaticniBrojHzzo.Size = new System.Drawing.Size(340, 20);
            this.mxnudMaticniBrojHzzo.TabIndex = 60;
            // 
            // mxgrpMirovinsko
            // 
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl21);
            this.mxgrpMirovinsko.Controls.Add(this.mxlueMirovinskoSpol);
            this.mxgrpMirovinsko.Controls.Add(this.mxbtnClearMirovinskoSpol);
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl22);
            this.mxgrpMirovinsko.Controls.Add(this.mxlueMirovinskoKorisnikMirovine);
            this.mxgrpMirovinsko.Controls.Add(this.mxbtnClearMirovinskoKorisnikMirovine);
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl23);
            this.mxgrpMirovinsko.Controls.Add(this.mxlueMirovinskoStatusOsobeSaInvaliditetom);
            this.mxgrpMirovinsko.Controls.Add(this.mxbtnClearMirovinskoStatusOsobaSaInvalid);
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl24);
            this.mxgrpMirovinsko.Controls.Add(this.mxlueMirovinskoOsnovaOsiguranja);
            this.mxgrpMirovinsko.Controls.Add(this.mxbtnClearMirovinskoOsnovaOsiguranja);
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl25);
            this.mxgrpMirovinsko.Controls.Add(this.mxlueMirovinskoKategorijaOsiguranja);
            this.mxgrpMirovinsko.Controls.Add(this.mxbtnClearMirovinskoKategorijaOsiguranja);
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl26);
            this.mxgrpMirovinsko.Controls.Add(this.mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem);
            this.mxgrpMirovinsko.Controls.Add(this.mxbtnClearMirovinskoStazInvalida);
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl27);
            this.mxgrpMirovinsko.Controls.Add(this.mxlueMirovinskoBeneficiranoZanimanje);
            this.mxgrpMirovinsko.Controls.Add(this.mxbtnClearMirovinskoBeneficiranoZanimanje);
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl2);
            this.mxgrpMirovinsko.Controls.Add(this.mxnudMaticniBrojHzmo);
            this.mxgrpMirovinsko.Controls.Add(this.mxLabelControl3);
            this.mxgrpMirovinsko.Controls.Add(this.mxnudMaticniBrojHzzo);
            this.mxgrpMirovinsko.Location = new System.Drawing.Point(545, 10);
            this.mxgrpMirovinsko.Name = "mxgrpMirovinsko";
            this.mxgrpMirovinsko.Size = new System.Drawing.Size(525, 268);
            this.mxgrpMirovinsko.Text = "Mirovinsko osiguranje";
            // 
            // mxLabelControl15
            // 
            this.mxLabelControl15.Location = new System.Drawing.Point(10, 31);
            this.mxLabelControl15.Name = "mxLabelControl15";
            this.mxLabelControl15.Text = "Dozvola za rad:";
            // 
            // mxtsDozvolaZaRad
            // 
            this.mxtsDozvolaZaRad.Location = new System.Drawing.Point(170, 28);
            this.mxtsDozvolaZaRad.Name = "mxtsDozvolaZaRad";
            this.mxtsDozvolaZaRad.Size = new System.Drawing.Size(95, 25);
            this.mxtsDozvolaZaRad.TabIndex = 61;
            this.mxtsDozvolaZaRad.Properties.OffText = "NE";
            this.mxtsDozvolaZaRad.Properties.OnText = "DA";
            this.mxtsDozvolaZaRad.Toggled += new System.EventHandler(this.mxtsDozvolaZaRad_Toggled);
            // 
            // mxlblDozvolaZaRadBroj
            // 
            this.mxlblDozvolaZaRadBroj.Location = new System.Drawing.Point(10, 62);
            this.mxlblDozvolaZaRadBroj.Name = "mxlblDozvolaZaRadBroj";
            this.mxlblDozvolaZaRadBroj.Text = "Broj dozvole:";
            // 
            // mxtbDozvolaZaRadBrojDozvole
            // 
            this.mxtbDozvolaZaRadBrojDozvole.Location = new System.Drawing.Point(170, 59);
            this.mxtbDozvolaZaRadBrojDozvole.Name = "mxtbDozvolaZaRadBrojDozvole";
            this.mxtbDozvolaZaRadBrojDozvole.Size = new System.Drawing.Size(340, 20);
            this.mxtbDozvolaZaRadBrojDozvole.TabIndex = 62;
            // 
            // mxlblDozvolaZaRadDatum
            // 
            this.mxlblDozvolaZaRadDatum.Location = new System.Drawing.Point(10, 88);
            this.mxlblDozvolaZaRadDatum.Name = "mxlblDozvolaZaRadDatum";
            this.mxlblDozvolaZaRadDatum.Text = "Vrijedi do:";
            // 
            // mxdtpDozvolaZaRadDatumVazenja
            // 
            this.mxdtpDozvolaZaRadDatumVazenja.Location = new System.Drawing.Point(170, 85);
            this.mxdtpDozvolaZaRadDatumVazenja.Name = "mxdtpDozvolaZaRadDatumVazenja";
            this.mxdtpDozvolaZaRadDatumVazenja.Size = new System.Drawing.Size(260, 20);
            this.mxdtpDozvolaZaRadDatumVazenja.TabIndex = 63;
            // 
            // mxbtnClearDozvolaZaRadDatum
            // 
            this.mxbtnClearDozvolaZaRadDatum.Location = new System.Drawing.Point(435, 85);
            this.mxbtnClearDozvolaZaRadDatum.Name = "mxbtnClearDozvolaZaRadDatum";
            this.mxbtnClearDozvolaZaRadDatum.Size = new System.Drawing.Size(25, 20);
            this.mxbtnClearDozvolaZaRadDatum.TabIndex = 64;
            this.mxbtnClearDozvolaZaRadDatum.Text = "X";
            this.mxbtnClearDozvolaZaRadDatum.Click += new System.EventHandler(this.mxbtnClearDozvolaZaRadDatum_Click);
            // 
            // mxLabelControl16
            // 
            this.mxLabelControl16.Location = new System.Drawing.Point(10, 114);
            this.mxLabelControl16.Name = "mxLabelControl16";
            this.mxLabelControl16.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(170, 111);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 65;
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            // 
            // mxgrpDozvole
            // 
            this.mxgrpDozvole.Controls.Add(this.mxLabelControl15);
            this.mxgrpDozvole.Controls.Add(this.mxtsDozvolaZaRad);
            this.mxgrpDozvole.Controls.Add(this.mxlblDozvolaZaRadBroj);
            this.mxgrpDozvole.Controls.Add(this.mxtbDozvolaZaRadBrojDozvole);
            this.mxgrpDozvole.Controls.Add(this.mxlblDozvolaZaRadDatum);
            this.mxgrpDozvole.Controls.Add(this.mxdtpDozvolaZaRadDatumVazenja);
            this.mxgrpDozvole.Controls.Add(this.mxbtnClearDozvolaZaRadDatum);
            this.mxgrpDozvole.Controls.Add(this.mxLabelControl16);
            this.mxgrpDozvole.Controls.Add(this.mxtsAktivan);
            this.mxgrpDozvole.Location = new System.Drawing.Point(545, 286);
            this.mxgrpDozvole.Name = "mxgrpDozvole";
            this.mxgrpDozvole.Size = new System.Drawing.Size(525, 148);
            this.mxgrpDozvole.Text = "Dozvola za rad";
            // 
            // mxLabelControl18
            // 
            this.mxLabelControl18.Location = new System.Drawing.Point(10, 31);
            this.mxLabelControl18.Name = "mxLabelControl18";
            this.mxLabelControl18.Text = "Vrijedi od:";
            // 
            // mxdtpStart
            // 
            this.mxdtpStart.Location = new System.Drawing.Point(170, 28);
            this.mxdtpStart.Name = "mxdtpStart";
            this.mxdtpStart.Size = new System.Drawing.Size(340, 20);
            this.mxdtpStart.TabIndex = 66;
            // 
            // mxLabelControl29
            // 
            this.mxLabelControl29.Location = new System.Drawing.Point(10, 57);
            this.mxLabelControl29.Name = "mxLabelControl29";
            this.mxLabelControl29.Text = "Vrijedi do:";
            // 
            // mxdtpEnd
            // 
            this.mxdtpEnd.Location = new System.Drawing.Point(170, 54);
            this.mxdtpEnd.Name = "mxdtpEnd";
            this.mxdtpEnd.Size = new System.Drawing.Size(340, 20);
            this.mxdtpEnd.TabIndex = 67;
            // 
            // mxgrpEvidencija
            // 
            this.mxgrpEvidencija.Controls.Add(this.mxLabelControl18);
            this.mxgrpEvidencija.Controls.Add(this.mxdtpStart);
            this.mxgrpEvidencija.Controls.Add(this.mxLabelControl29);
            this.mxgrpEvidencija.Controls.Add(this.mxdtpEnd);
            this.mxgrpEvidencija.Location = new System.Drawing.Point(545, 442);
            this.mxgrpEvidencija.Name = "mxgrpEvidencija";
            this.mxgrpEvidencija.Size = new System.Drawing.Size(525, 86);
            this.mxgrpEvidencija.Text = "Razdoblje podataka";
            // 
            // mxLabelControl30
            // 
            this.mxLabelControl30.Location = new System.Drawing.Point(10, 31);
            this.mxLabelControl30.Name = "mxLabelControl30";
            this.mxLabelControl30.Text = "Napomena:";
            // 
            // mxmemoNapomena
            // 
            this.mxmemoNapomena.Location = new System.Drawing.Point(170, 28);
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            this.mxmemoNapomena.Size = new System.Drawing.Size(340, 60);
            this.mxmemoNapomena.TabIndex = 68;
            // 
            // mxgrpOstalo
            // 
            this.mxgrpOstalo.Controls.Add(this.mxLabelControl30);
            this.mxgrpOstalo.Controls.Add(this.mxmemoNapomena);
            this.mxgrpOstalo.Location = new System.Drawing.Point(545, 536);
            this.mxgrpOstalo.Name = "mxgrpOstalo";
            this.mxgrpOstalo.Size = new System.Drawing.Size(525, 100);
            this.mxgrpOstalo.Text = "Ostalo";
            // 
            // mxpan1
            // 
            this.mxpan1.AutoScroll = true;
            this.mxpan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpan1.Controls.Add(this.mxgrpOpciPodaci);
            this.mxpan1.Controls.Add(this.mxgrpRadniOdnos);
            this.mxpan1.Controls.Add(this.mxgrpAdresa);
            this.mxpan1.Controls.Add(this.mxgrpMirovinsko);
            this.mxpan1.Controls.Add(this.mxgrpDozvole);
            this.mxpan1.Controls.Add(this.mxgrpEvidencija);
            this.mxpan1.Controls.Add(this.mxgrpOstalo);
            this.mxpan1.Name = "mxpan1";
            // 
            // mxpan2
            // 
            this.mxpan2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 6);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 69;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxpan2.Controls.Add(this.mxbtnCancel);
            this.mxbtnConfirmAndHistory.Location = new System.Drawing.Point(202, 6);
            this.mxbtnConfirmAndHistory.Name = "mxbtnConfirmAndHistory";
            this.mxbtnConfirmAndHistory.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndHistory.TabIndex = 70;
            this.mxbtnConfirmAndHistory.Text = "Prihvati i povijest\r\n(ALT + ENTER)";
            this.mxbtnConfirmAndHistory.Click += new System.EventHandler(this.mxbtnConfirmAndHistory_Click);
            this.mxpan2.Controls.Add(this.mxbtnConfirmAndHistory);
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(392, 6);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 71;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            this.mxpan2.Controls.Add(this.mxbtnConfirmAndNew);
            this.mxbtnConfirm.Location = new System.Drawing.Point(582, 6);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 72;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnSave_Click);
            this.mxpan2.Controls.Add(this.mxbtnConfirm);
            this.mxpan2.Name = "mxpan2";
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.Controls.Add(this.mxpan1);
            this.mxtlpMain.Controls.Add(this.mxpan2);
            this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F)});
            this.mxtlpMain.SetRow(this.mxpan1, 0);
            this.mxtlpMain.SetRow(this.mxpan2, 1);
            // 
            // frmKadrovskaDjelatniciAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(1085, 724);
            this.Controls.Add(this.mxtlpMain);
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatniciAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Djelatnik (dodaj/uredi)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatniciAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatniciAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatniciAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrezime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrethodnoPrezime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumRodenja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueDrzavljanstvo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbInternaSifra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueVrstaDjelatnika.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueDrzavaRada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoRada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueOrganizacijskaJedinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoTroskaRada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbZanimanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOpisZanimanja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueDrzavaStanovanja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoStanovanja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaUlica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBrojDodatak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoSpol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoKorisnikMirovine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoStatusOsobeSaInvaliditetom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoOsnovaOsiguranja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoKategorijaOsiguranja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoBeneficiranoZanimanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnudMaticniBrojHzmo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnudMaticniBrojHzzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDozvolaZaRad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDozvolaZaRadBrojDozvole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDozvolaZaRadDatumVazenja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            this.mxpan1.ResumeLayout(false);
            this.mxpan2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
