namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmKontaAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKontaAddEdit));
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsRaspodjelaMjestaTroska = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsUlaziUKnjige = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsVanbilancni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsOpzStat = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsDevizni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsKupac = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeEngNaziv = new Zalnotec.mxControls.mxMemoEdit();
            this.mxmeNaziv = new Zalnotec.mxControls.mxMemoEdit();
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
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsRaspodjelaMjestaTroska.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUlaziUKnjige.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsVanbilancni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOpzStat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDevizni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKupac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeEngNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsObavezanPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsObaveznaOJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAnaliticki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKonto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl15
            // 
            this.mxLabelControl15.Location = new System.Drawing.Point(308, 376);
            this.mxLabelControl15.mxUID = null;
            this.mxLabelControl15.Name = "mxLabelControl15";
            this.mxLabelControl15.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl15.TabIndex = 13;
            this.mxLabelControl15.Text = "Aktivan:";
            // 
            // mxLabelControl12
            // 
            this.mxLabelControl12.Location = new System.Drawing.Point(308, 345);
            this.mxLabelControl12.mxUID = null;
            this.mxLabelControl12.Name = "mxLabelControl12";
            this.mxLabelControl12.Size = new System.Drawing.Size(73, 13);
            this.mxLabelControl12.TabIndex = 12;
            this.mxLabelControl12.Text = "Ulazi u knjige:";
            // 
            // mxLabelControl11
            // 
            this.mxLabelControl11.Location = new System.Drawing.Point(308, 314);
            this.mxLabelControl11.mxUID = null;
            this.mxLabelControl11.Name = "mxLabelControl11";
            this.mxLabelControl11.Size = new System.Drawing.Size(44, 13);
            this.mxLabelControl11.TabIndex = 11;
            this.mxLabelControl11.Text = "OPZStat:";
            // 
            // mxLabelControl10
            // 
            this.mxLabelControl10.Location = new System.Drawing.Point(308, 283);
            this.mxLabelControl10.mxUID = null;
            this.mxLabelControl10.Name = "mxLabelControl10";
            this.mxLabelControl10.Size = new System.Drawing.Size(131, 13);
            this.mxLabelControl10.TabIndex = 10;
            this.mxLabelControl10.Text = "Raspodjela mjesta troška:";
            // 
            // mxLabelControl9
            // 
            this.mxLabelControl9.Location = new System.Drawing.Point(308, 252);
            this.mxLabelControl9.mxUID = null;
            this.mxLabelControl9.Name = "mxLabelControl9";
            this.mxLabelControl9.Size = new System.Drawing.Size(64, 13);
            this.mxLabelControl9.TabIndex = 9;
            this.mxLabelControl9.Text = "Vanbilancni:";
            // 
            // mxLabelControl8
            // 
            this.mxLabelControl8.Location = new System.Drawing.Point(12, 406);
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            this.mxLabelControl8.Size = new System.Drawing.Size(40, 13);
            this.mxLabelControl8.TabIndex = 145;
            this.mxLabelControl8.Text = "Devizni:";
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Location = new System.Drawing.Point(12, 376);
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            this.mxLabelControl7.Size = new System.Drawing.Size(34, 13);
            this.mxLabelControl7.TabIndex = 144;
            this.mxLabelControl7.Text = "Kupac:";
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(12, 314);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(95, 13);
            this.mxLabelControl6.TabIndex = 143;
            this.mxLabelControl6.Text = "Obavezan partner:";
            // 
            // mxtsRaspodjelaMjestaTroska
            // 
            this.mxtsRaspodjelaMjestaTroska.Location = new System.Drawing.Point(467, 277);
            this.mxtsRaspodjelaMjestaTroska.mxUID = null;
            this.mxtsRaspodjelaMjestaTroska.Name = "mxtsRaspodjelaMjestaTroska";
            this.mxtsRaspodjelaMjestaTroska.Properties.OffText = "NE";
            this.mxtsRaspodjelaMjestaTroska.Properties.OnText = "DA";
            this.mxtsRaspodjelaMjestaTroska.Size = new System.Drawing.Size(95, 25);
            this.mxtsRaspodjelaMjestaTroska.TabIndex = 10;
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(467, 370);
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 13;
            // 
            // mxtsUlaziUKnjige
            // 
            this.mxtsUlaziUKnjige.Location = new System.Drawing.Point(467, 339);
            this.mxtsUlaziUKnjige.mxUID = null;
            this.mxtsUlaziUKnjige.Name = "mxtsUlaziUKnjige";
            this.mxtsUlaziUKnjige.Properties.OffText = "NE";
            this.mxtsUlaziUKnjige.Properties.OnText = "DA";
            this.mxtsUlaziUKnjige.Size = new System.Drawing.Size(95, 25);
            this.mxtsUlaziUKnjige.TabIndex = 12;
            // 
            // mxtsVanbilancni
            // 
            this.mxtsVanbilancni.Location = new System.Drawing.Point(467, 246);
            this.mxtsVanbilancni.mxUID = null;
            this.mxtsVanbilancni.Name = "mxtsVanbilancni";
            this.mxtsVanbilancni.Properties.OffText = "NE";
            this.mxtsVanbilancni.Properties.OnText = "DA";
            this.mxtsVanbilancni.Size = new System.Drawing.Size(95, 25);
            this.mxtsVanbilancni.TabIndex = 9;
            // 
            // mxtsOpzStat
            // 
            this.mxtsOpzStat.Location = new System.Drawing.Point(467, 308);
            this.mxtsOpzStat.mxUID = null;
            this.mxtsOpzStat.Name = "mxtsOpzStat";
            this.mxtsOpzStat.Properties.OffText = "NE";
            this.mxtsOpzStat.Properties.OnText = "DA";
            this.mxtsOpzStat.Size = new System.Drawing.Size(95, 25);
            this.mxtsOpzStat.TabIndex = 11;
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
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(12, 145);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(75, 13);
            this.mxLabelControl3.TabIndex = 142;
            this.mxLabelControl3.Text = "Engleski naziv:";
            // 
            // mxmeEngNaziv
            // 
            this.mxmeEngNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeEngNaziv.Location = new System.Drawing.Point(165, 144);
            this.mxmeEngNaziv.mxUID = null;
            this.mxmeEngNaziv.Name = "mxmeEngNaziv";
            this.mxmeEngNaziv.Properties.MaxLength = 500;
            this.mxmeEngNaziv.Size = new System.Drawing.Size(405, 96);
            this.mxmeEngNaziv.TabIndex = 2;
            // 
            // mxmeNaziv
            // 
            this.mxmeNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNaziv.Location = new System.Drawing.Point(165, 42);
            this.mxmeNaziv.mxUID = null;
            this.mxmeNaziv.Name = "mxmeNaziv";
            this.mxmeNaziv.Properties.MaxLength = 500;
            this.mxmeNaziv.Size = new System.Drawing.Size(405, 96);
            this.mxmeNaziv.TabIndex = 1;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 458);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 16;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(386, 458);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 14;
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
            this.mxLabelControl16.TabIndex = 141;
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
            this.mxLabelControl5.TabIndex = 140;
            this.mxLabelControl5.Text = "Obavezna OJ:";
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(12, 252);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(50, 13);
            this.mxLabelControl4.TabIndex = 139;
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
            this.mxLabelControl2.TabIndex = 138;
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
            this.mxLabelControl1.TabIndex = 137;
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
            this.mxtbKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbKonto.Location = new System.Drawing.Point(165, 16);
            this.mxtbKonto.mxUID = null;
            this.mxtbKonto.Name = "mxtbKonto";
            this.mxtbKonto.Properties.MaxLength = 30;
            this.mxtbKonto.Size = new System.Drawing.Size(405, 20);
            this.mxtbKonto.TabIndex = 0;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(199, 458);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 15;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmKontaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 523);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxLabelControl15);
            this.Controls.Add(this.mxLabelControl12);
            this.Controls.Add(this.mxLabelControl11);
            this.Controls.Add(this.mxLabelControl10);
            this.Controls.Add(this.mxLabelControl9);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxtsRaspodjelaMjestaTroska);
            this.Controls.Add(this.mxtsAktivan);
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
            this.MinimumSize = new System.Drawing.Size(592, 555);
            this.Name = "frmKontaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konta (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmKontaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKontaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsRaspodjelaMjestaTroska.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUlaziUKnjige.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsVanbilancni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOpzStat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDevizni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKupac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeEngNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsObavezanPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsObaveznaOJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAnaliticki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKonto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxLabelControl15;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl12;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl11;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl10;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl9;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxToggleSwitch mxtsRaspodjelaMjestaTroska;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsUlaziUKnjige;
        private Zalnotec.mxControls.mxToggleSwitch mxtsVanbilancni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsOpzStat;
        private Zalnotec.mxControls.mxToggleSwitch mxtsDevizni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsKupac;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxMemoEdit mxmeEngNaziv;
        private Zalnotec.mxControls.mxMemoEdit mxmeNaziv;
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
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
