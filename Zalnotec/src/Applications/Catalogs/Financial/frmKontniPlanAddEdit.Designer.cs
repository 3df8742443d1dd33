namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmKontniPlanAddEdit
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKontniPlanAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxtsIos = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl16 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsObavezanPartner = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsObaveznaOJ = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsAnaliticki = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbKonto = new Zalnotec.mxControls.mxTextEdit();
            this.mxmeNaziv = new Zalnotec.mxControls.mxMemoEdit();
            this.mxmeEngNaziv = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsKupac = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsDevizni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsOpzStat = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsVanbilancni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsUlaziUKnjige = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsJeKontoPoreza = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsKontrolaPoreznogPerioda = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsRaspodjelaMjestaTroska = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsVrijKontaUTransparetnost = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl13 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl14 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl17 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsObavezanPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsObaveznaOJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAnaliticki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeEngNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKupac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDevizni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOpzStat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsVanbilancni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUlaziUKnjige.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsJeKontoPoreza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKontrolaPoreznogPerioda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsRaspodjelaMjestaTroska.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsVrijKontaUTransparetnost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 487);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 19;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(386, 487);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 17;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxtsIos
            // 
            this.mxtsIos.Location = new System.Drawing.Point(165, 339);
            this.mxtsIos.mxUID = null;
            this.mxtsIos.Name = "mxtsIos";
            this.mxtsIos.Properties.OffText = "NE";
            this.mxtsIos.Properties.OnText = "DA";
            this.mxtsIos.Size = new System.Drawing.Size(95, 25);
            this.mxtsIos.TabIndex = 6;
            // 
            // mxLabelControl16
            // 
            this.mxLabelControl16.Location = new System.Drawing.Point(12, 345);
            this.mxLabelControl16.mxUID = null;
            this.mxLabelControl16.Name = "mxLabelControl16";
            this.mxLabelControl16.Size = new System.Drawing.Size(21, 13);
            this.mxLabelControl16.TabIndex = 89;
            this.mxLabelControl16.Text = "IOS:";
            // 
            // mxtsObavezanPartner
            // 
            this.mxtsObavezanPartner.Location = new System.Drawing.Point(165, 308);
            this.mxtsObavezanPartner.mxUID = null;
            this.mxtsObavezanPartner.Name = "mxtsObavezanPartner";
            this.mxtsObavezanPartner.Properties.OffText = "NE";
            this.mxtsObavezanPartner.Properties.OnText = "DA";
            this.mxtsObavezanPartner.Size = new System.Drawing.Size(95, 25);
            this.mxtsObavezanPartner.TabIndex = 5;
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 283);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(70, 13);
            this.mxLabelControl5.TabIndex = 61;
            this.mxLabelControl5.Text = "Obavezna OJ:";
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(12, 252);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(50, 13);
            this.mxLabelControl4.TabIndex = 60;
            this.mxLabelControl4.Text = "Analitički:";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 45);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(32, 13);
            this.mxLabelControl2.TabIndex = 57;
            this.mxLabelControl2.Text = "Naziv:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 19);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(35, 13);
            this.mxLabelControl1.TabIndex = 56;
            this.mxLabelControl1.Text = "Konto:";
            // 
            // mxtsObaveznaOJ
            // 
            this.mxtsObaveznaOJ.Location = new System.Drawing.Point(165, 277);
            this.mxtsObaveznaOJ.mxUID = null;
            this.mxtsObaveznaOJ.Name = "mxtsObaveznaOJ";
            this.mxtsObaveznaOJ.Properties.OffText = "NE";
            this.mxtsObaveznaOJ.Properties.OnText = "DA";
            this.mxtsObaveznaOJ.Size = new System.Drawing.Size(95, 25);
            this.mxtsObaveznaOJ.TabIndex = 4;
            // 
            // mxtsAnaliticki
            // 
            this.mxtsAnaliticki.Location = new System.Drawing.Point(165, 246);
            this.mxtsAnaliticki.mxUID = null;
            this.mxtsAnaliticki.Name = "mxtsAnaliticki";
            this.mxtsAnaliticki.Properties.OffText = "NE";
            this.mxtsAnaliticki.Properties.OnText = "DA";
            this.mxtsAnaliticki.Size = new System.Drawing.Size(95, 25);
            this.mxtsAnaliticki.TabIndex = 3;
            // 
            // mxtbKonto
            // 
            this.mxtbKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbKonto.Location = new System.Drawing.Point(165, 16);
            this.mxtbKonto.mxUID = null;
            this.mxtbKonto.Name = "mxtbKonto";
            this.mxtbKonto.Properties.MaxLength = 30;
            this.mxtbKonto.Size = new System.Drawing.Size(405, 20);
            this.mxtbKonto.TabIndex = 0;
            // 
            // mxmeNaziv
            // 
            this.mxmeNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNaziv.Location = new System.Drawing.Point(165, 42);
            this.mxmeNaziv.mxUID = null;
            this.mxmeNaziv.Name = "mxmeNaziv";
            this.mxmeNaziv.Properties.MaxLength = 500;
            this.mxmeNaziv.Size = new System.Drawing.Size(405, 96);
            this.mxmeNaziv.TabIndex = 1;
            // 
            // mxmeEngNaziv
            // 
            this.mxmeEngNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeEngNaziv.Location = new System.Drawing.Point(165, 144);
            this.mxmeEngNaziv.mxUID = null;
            this.mxmeEngNaziv.Name = "mxmeEngNaziv";
            this.mxmeEngNaziv.Properties.MaxLength = 500;
            this.mxmeEngNaziv.Size = new System.Drawing.Size(405, 96);
            this.mxmeEngNaziv.TabIndex = 2;
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(12, 145);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(75, 13);
            this.mxLabelControl3.TabIndex = 95;
            this.mxLabelControl3.Text = "Engleski naziv:";
            // 
            // mxtsKupac
            // 
            this.mxtsKupac.Location = new System.Drawing.Point(165, 370);
            this.mxtsKupac.mxUID = null;
            this.mxtsKupac.Name = "mxtsKupac";
            this.mxtsKupac.Properties.OffText = "NE";
            this.mxtsKupac.Properties.OnText = "DA";
            this.mxtsKupac.Size = new System.Drawing.Size(95, 25);
            this.mxtsKupac.TabIndex = 7;
            // 
            // mxtsDevizni
            // 
            this.mxtsDevizni.Location = new System.Drawing.Point(165, 400);
            this.mxtsDevizni.mxUID = null;
            this.mxtsDevizni.Name = "mxtsDevizni";
            this.mxtsDevizni.Properties.OffText = "NE";
            this.mxtsDevizni.Properties.OnText = "DA";
            this.mxtsDevizni.Size = new System.Drawing.Size(95, 25);
            this.mxtsDevizni.TabIndex = 8;
            // 
            // mxtsOpzStat
            // 
            this.mxtsOpzStat.Location = new System.Drawing.Point(475, 277);
            this.mxtsOpzStat.mxUID = null;
            this.mxtsOpzStat.Name = "mxtsOpzStat";
            this.mxtsOpzStat.Properties.OffText = "NE";
            this.mxtsOpzStat.Properties.OnText = "DA";
            this.mxtsOpzStat.Size = new System.Drawing.Size(95, 25);
            this.mxtsOpzStat.TabIndex = 11;
            // 
            // mxtsVanbilancni
            // 
            this.mxtsVanbilancni.Location = new System.Drawing.Point(165, 432);
            this.mxtsVanbilancni.mxUID = null;
            this.mxtsVanbilancni.Name = "mxtsVanbilancni";
            this.mxtsVanbilancni.Properties.OffText = "NE";
            this.mxtsVanbilancni.Properties.OnText = "DA";
            this.mxtsVanbilancni.Size = new System.Drawing.Size(95, 25);
            this.mxtsVanbilancni.TabIndex = 9;
            // 
            // mxtsUlaziUKnjige
            // 
            this.mxtsUlaziUKnjige.Location = new System.Drawing.Point(475, 308);
            this.mxtsUlaziUKnjige.mxUID = null;
            this.mxtsUlaziUKnjige.Name = "mxtsUlaziUKnjige";
            this.mxtsUlaziUKnjige.Properties.OffText = "NE";
            this.mxtsUlaziUKnjige.Properties.OnText = "DA";
            this.mxtsUlaziUKnjige.Size = new System.Drawing.Size(95, 25);
            this.mxtsUlaziUKnjige.TabIndex = 12;
            // 
            // mxtsJeKontoPoreza
            // 
            this.mxtsJeKontoPoreza.Location = new System.Drawing.Point(475, 339);
            this.mxtsJeKontoPoreza.mxUID = null;
            this.mxtsJeKontoPoreza.Name = "mxtsJeKontoPoreza";
            this.mxtsJeKontoPoreza.Properties.OffText = "NE";
            this.mxtsJeKontoPoreza.Properties.OnText = "DA";
            this.mxtsJeKontoPoreza.Size = new System.Drawing.Size(95, 25);
            this.mxtsJeKontoPoreza.TabIndex = 13;
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(475, 401);
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 15;
            // 
            // mxtsKontrolaPoreznogPerioda
            // 
            this.mxtsKontrolaPoreznogPerioda.Location = new System.Drawing.Point(475, 370);
            this.mxtsKontrolaPoreznogPerioda.mxUID = null;
            this.mxtsKontrolaPoreznogPerioda.Name = "mxtsKontrolaPoreznogPerioda";
            this.mxtsKontrolaPoreznogPerioda.Properties.OffText = "NE";
            this.mxtsKontrolaPoreznogPerioda.Properties.OnText = "DA";
            this.mxtsKontrolaPoreznogPerioda.Size = new System.Drawing.Size(95, 25);
            this.mxtsKontrolaPoreznogPerioda.TabIndex = 14;
            // 
            // mxtsRaspodjelaMjestaTroska
            // 
            this.mxtsRaspodjelaMjestaTroska.Location = new System.Drawing.Point(475, 246);
            this.mxtsRaspodjelaMjestaTroska.mxUID = null;
            this.mxtsRaspodjelaMjestaTroska.Name = "mxtsRaspodjelaMjestaTroska";
            this.mxtsRaspodjelaMjestaTroska.Properties.OffText = "NE";
            this.mxtsRaspodjelaMjestaTroska.Properties.OnText = "DA";
            this.mxtsRaspodjelaMjestaTroska.Size = new System.Drawing.Size(95, 25);
            this.mxtsRaspodjelaMjestaTroska.TabIndex = 10;
            // 
            // mxtsVrijKontaUTransparetnost
            // 
            this.mxtsVrijKontaUTransparetnost.Location = new System.Drawing.Point(475, 432);
            this.mxtsVrijKontaUTransparetnost.mxUID = null;
            this.mxtsVrijKontaUTransparetnost.Name = "mxtsVrijKontaUTransparetnost";
            this.mxtsVrijKontaUTransparetnost.Properties.OffText = "NE";
            this.mxtsVrijKontaUTransparetnost.Properties.OnText = "DA";
            this.mxtsVrijKontaUTransparetnost.Size = new System.Drawing.Size(95, 25);
            this.mxtsVrijKontaUTransparetnost.TabIndex = 16;
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(12, 314);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(95, 13);
            this.mxLabelControl6.TabIndex = 107;
            this.mxLabelControl6.Text = "Obavezan partner:";
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Location = new System.Drawing.Point(12, 376);
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            this.mxLabelControl7.Size = new System.Drawing.Size(34, 13);
            this.mxLabelControl7.TabIndex = 108;
            this.mxLabelControl7.Text = "Kupac:";
            // 
            // mxLabelControl8
            // 
            this.mxLabelControl8.Location = new System.Drawing.Point(12, 406);
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            this.mxLabelControl8.Size = new System.Drawing.Size(40, 13);
            this.mxLabelControl8.TabIndex = 109;
            this.mxLabelControl8.Text = "Devizni:";
            // 
            // mxLabelControl9
            // 
            this.mxLabelControl9.Location = new System.Drawing.Point(12, 438);
            this.mxLabelControl9.mxUID = null;
            this.mxLabelControl9.Name = "mxLabelControl9";
            this.mxLabelControl9.Size = new System.Drawing.Size(64, 13);
            this.mxLabelControl9.TabIndex = 110;
            this.mxLabelControl9.Text = "Vanbilancni:";
            // 
            // mxLabelControl10
            // 
            this.mxLabelControl10.Location = new System.Drawing.Point(308, 252);
            this.mxLabelControl10.mxUID = null;
            this.mxLabelControl10.Name = "mxLabelControl10";
            this.mxLabelControl10.Size = new System.Drawing.Size(131, 13);
            this.mxLabelControl10.TabIndex = 111;
            this.mxLabelControl10.Text = "Raspodjela mjesta troška:";
            // 
            // mxLabelControl11
            // 
            this.mxLabelControl11.Location = new System.Drawing.Point(308, 283);
            this.mxLabelControl11.mxUID = null;
            this.mxLabelControl11.Name = "mxLabelControl11";
            this.mxLabelControl11.Size = new System.Drawing.Size(44, 13);
            this.mxLabelControl11.TabIndex = 112;
            this.mxLabelControl11.Text = "OPZStat:";
            // 
            // mxLabelControl12
            // 
            this.mxLabelControl12.Location = new System.Drawing.Point(308, 314);
            this.mxLabelControl12.mxUID = null;
            this.mxLabelControl12.Name = "mxLabelControl12";
            this.mxLabelControl12.Size = new System.Drawing.Size(73, 13);
            this.mxLabelControl12.TabIndex = 113;
            this.mxLabelControl12.Text = "Ulazi u knjige:";
            // 
            // mxLabelControl13
            // 
            this.mxLabelControl13.Location = new System.Drawing.Point(308, 345);
            this.mxLabelControl13.mxUID = null;
            this.mxLabelControl13.Name = "mxLabelControl13";
            this.mxLabelControl13.Size = new System.Drawing.Size(87, 13);
            this.mxLabelControl13.TabIndex = 114;
            this.mxLabelControl13.Text = "Je konto poreza?";
            // 
            // mxLabelControl14
            // 
            this.mxLabelControl14.Location = new System.Drawing.Point(308, 376);
            this.mxLabelControl14.mxUID = null;
            this.mxLabelControl14.Name = "mxLabelControl14";
            this.mxLabelControl14.Size = new System.Drawing.Size(143, 13);
            this.mxLabelControl14.TabIndex = 115;
            this.mxLabelControl14.Text = "Kontrola poreznog perioda:";
            // 
            // mxLabelControl15
            // 
            this.mxLabelControl15.Location = new System.Drawing.Point(308, 407);
            this.mxLabelControl15.mxUID = null;
            this.mxLabelControl15.Name = "mxLabelControl15";
            this.mxLabelControl15.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl15.TabIndex = 116;
            this.mxLabelControl15.Text = "Aktivan:";
            // 
            // mxLabelControl17
            // 
            this.mxLabelControl17.Location = new System.Drawing.Point(308, 438);
            this.mxLabelControl17.mxUID = null;
            this.mxLabelControl17.Name = "mxLabelControl17";
            this.mxLabelControl17.Size = new System.Drawing.Size(152, 13);
            this.mxLabelControl17.TabIndex = 117;
            this.mxLabelControl17.Text = "Vrij. konta u transparentnost:";
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(199, 487);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 18;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmKontniPlanAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 552);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxLabelControl17);
            this.Controls.Add(this.mxLabelControl15);
            this.Controls.Add(this.mxLabelControl14);
            this.Controls.Add(this.mxLabelControl13);
            this.Controls.Add(this.mxLabelControl12);
            this.Controls.Add(this.mxLabelControl11);
            this.Controls.Add(this.mxLabelControl10);
            this.Controls.Add(this.mxLabelControl9);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxtsRaspodjelaMjestaTroska);
            this.Controls.Add(this.mxtsVrijKontaUTransparetnost);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxtsKontrolaPoreznogPerioda);
            this.Controls.Add(this.mxtsJeKontoPoreza);
            this.Controls.Add(this.mxtsUlaziUKnjige);
            this.Controls.Add(this.mxtsVanbilancni);
            this.Controls.Add(this.mxtsOpzStat);
            this.Controls.Add(this.mxtsDevizni);
            this.Controls.Add(this.mxtsKupac);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxmeEngNaziv);
            this.Controls.Add(this.mxmeNaziv);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxtsIos);
            this.Controls.Add(this.mxLabelControl16);
            this.Controls.Add(this.mxtsObavezanPartner);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtsObaveznaOJ);
            this.Controls.Add(this.mxtsAnaliticki);
            this.Controls.Add(this.mxtbKonto);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 584);
            this.Name = "frmKontniPlanAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontni plan (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmKontniPlanAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKontniPlanAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsObavezanPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsObaveznaOJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAnaliticki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeEngNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKupac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDevizni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOpzStat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsVanbilancni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUlaziUKnjige.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsJeKontoPoreza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKontrolaPoreznogPerioda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsRaspodjelaMjestaTroska.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsVrijKontaUTransparetnost.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIos;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl16;
        private Zalnotec.mxControls.mxToggleSwitch mxtsObavezanPartner;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxToggleSwitch mxtsObaveznaOJ;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAnaliticki;
        private Zalnotec.mxControls.mxTextEdit mxtbKonto;
        private Zalnotec.mxControls.mxMemoEdit mxmeNaziv;
        private Zalnotec.mxControls.mxMemoEdit mxmeEngNaziv;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxToggleSwitch mxtsKupac;
        private Zalnotec.mxControls.mxToggleSwitch mxtsDevizni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsOpzStat;
        private Zalnotec.mxControls.mxToggleSwitch mxtsVanbilancni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsUlaziUKnjige;
        private Zalnotec.mxControls.mxToggleSwitch mxtsJeKontoPoreza;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsKontrolaPoreznogPerioda;
        private Zalnotec.mxControls.mxToggleSwitch mxtsRaspodjelaMjestaTroska;
        private Zalnotec.mxControls.mxToggleSwitch mxtsVrijKontaUTransparetnost;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl9;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl10;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl11;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl12;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl13;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl14;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl15;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl17;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
