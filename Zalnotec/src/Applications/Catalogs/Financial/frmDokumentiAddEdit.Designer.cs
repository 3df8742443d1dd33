namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmDokumentiAddEdit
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
            this.mxlblSifraExt = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSifraExt = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblNalogVrsta_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueNalogVrsta_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblKnjigaVrsta_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueKnjigaVrsta_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblKnjizenjePravilo_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueKnjizenjePravilo_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblUlazni = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsUlazni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblIzlazni = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsIzlazni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblInterni = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsInterni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAnaliticki = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAnaliticki = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblDevizni = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsDevizni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAutoKnjizenje = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAutoKnjizenje = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblSkidanjeOvjere = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsSkidanjeOvjere = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblPocetnoStanje = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsPocetnoStanje = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifraExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueNalogVrsta_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKnjigaVrsta_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKnjizenjePravilo_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUlazni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIzlazni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsInterni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAnaliticki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDevizni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAutoKnjizenje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsSkidanjeOvjere.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPocetnoStanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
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
            // mxlblSifraExt
            // 
            this.mxlblSifraExt.Location = new System.Drawing.Point(12, 49);
            this.mxlblSifraExt.Name = "mxlblSifraExt";
            this.mxlblSifraExt.Text = "Vanjska šifra:";
            // 
            // mxtbSifraExt
            // 
            this.mxtbSifraExt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbSifraExt.Location = new System.Drawing.Point(165, 46);
            this.mxtbSifraExt.Name = "mxtbSifraExt";
            this.mxtbSifraExt.Size = new System.Drawing.Size(405, 20);
            this.mxtbSifraExt.TabIndex = 1;
            // 
            // mxlblNalogVrsta_Id
            // 
            this.mxlblNalogVrsta_Id.Location = new System.Drawing.Point(12, 75);
            this.mxlblNalogVrsta_Id.Name = "mxlblNalogVrsta_Id";
            this.mxlblNalogVrsta_Id.Text = "Vrsta naloga:";
            // 
            // mxlueNalogVrsta_Id
            // 
            this.mxlueNalogVrsta_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueNalogVrsta_Id.Location = new System.Drawing.Point(165, 72);
            this.mxlueNalogVrsta_Id.Name = "mxlueNalogVrsta_Id";
            this.mxlueNalogVrsta_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueNalogVrsta_Id.TabIndex = 2;
            // 
            // mxlblKnjigaVrsta_Id
            // 
            this.mxlblKnjigaVrsta_Id.Location = new System.Drawing.Point(12, 101);
            this.mxlblKnjigaVrsta_Id.Name = "mxlblKnjigaVrsta_Id";
            this.mxlblKnjigaVrsta_Id.Text = "Vrsta knjige:";
            // 
            // mxlueKnjigaVrsta_Id
            // 
            this.mxlueKnjigaVrsta_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueKnjigaVrsta_Id.Location = new System.Drawing.Point(165, 98);
            this.mxlueKnjigaVrsta_Id.Name = "mxlueKnjigaVrsta_Id";
            this.mxlueKnjigaVrsta_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueKnjigaVrsta_Id.TabIndex = 3;
            // 
            // mxlblKnjizenjePravilo_Id
            // 
            this.mxlblKnjizenjePravilo_Id.Location = new System.Drawing.Point(12, 127);
            this.mxlblKnjizenjePravilo_Id.Name = "mxlblKnjizenjePravilo_Id";
            this.mxlblKnjizenjePravilo_Id.Text = "Pravilo knjiženja:";
            // 
            // mxlueKnjizenjePravilo_Id
            // 
            this.mxlueKnjizenjePravilo_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueKnjizenjePravilo_Id.Location = new System.Drawing.Point(165, 124);
            this.mxlueKnjizenjePravilo_Id.Name = "mxlueKnjizenjePravilo_Id";
            this.mxlueKnjizenjePravilo_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueKnjizenjePravilo_Id.TabIndex = 4;
            // 
            // mxlblUlazni
            // 
            this.mxlblUlazni.Location = new System.Drawing.Point(12, 153);
            this.mxlblUlazni.Name = "mxlblUlazni";
            this.mxlblUlazni.Text = "Ulazni:";
            // 
            // mxtsUlazni
            // 
            this.mxtsUlazni.Location = new System.Drawing.Point(165, 150);
            this.mxtsUlazni.Name = "mxtsUlazni";
            this.mxtsUlazni.Properties.OffText = "NE";
            this.mxtsUlazni.Properties.OnText = "DA";
            this.mxtsUlazni.Size = new System.Drawing.Size(95, 25);
            this.mxtsUlazni.TabIndex = 5;
            // 
            // mxlblIzlazni
            // 
            this.mxlblIzlazni.Location = new System.Drawing.Point(12, 183);
            this.mxlblIzlazni.Name = "mxlblIzlazni";
            this.mxlblIzlazni.Text = "Izlazni:";
            // 
            // mxtsIzlazni
            // 
            this.mxtsIzlazni.Location = new System.Drawing.Point(165, 180);
            this.mxtsIzlazni.Name = "mxtsIzlazni";
            this.mxtsIzlazni.Properties.OffText = "NE";
            this.mxtsIzlazni.Properties.OnText = "DA";
            this.mxtsIzlazni.Size = new System.Drawing.Size(95, 25);
            this.mxtsIzlazni.TabIndex = 6;
            // 
            // mxlblInterni
            // 
            this.mxlblInterni.Location = new System.Drawing.Point(12, 213);
            this.mxlblInterni.Name = "mxlblInterni";
            this.mxlblInterni.Text = "Interni:";
            // 
            // mxtsInterni
            // 
            this.mxtsInterni.Location = new System.Drawing.Point(165, 210);
            this.mxtsInterni.Name = "mxtsInterni";
            this.mxtsInterni.Properties.OffText = "NE";
            this.mxtsInterni.Properties.OnText = "DA";
            this.mxtsInterni.Size = new System.Drawing.Size(95, 25);
            this.mxtsInterni.TabIndex = 7;
            // 
            // mxlblAnaliticki
            // 
            this.mxlblAnaliticki.Location = new System.Drawing.Point(12, 243);
            this.mxlblAnaliticki.Name = "mxlblAnaliticki";
            this.mxlblAnaliticki.Text = "Analitički:";
            // 
            // mxtsAnaliticki
            // 
            this.mxtsAnaliticki.Location = new System.Drawing.Point(165, 240);
            this.mxtsAnaliticki.Name = "mxtsAnaliticki";
            this.mxtsAnaliticki.Properties.OffText = "NE";
            this.mxtsAnaliticki.Properties.OnText = "DA";
            this.mxtsAnaliticki.Size = new System.Drawing.Size(95, 25);
            this.mxtsAnaliticki.TabIndex = 8;
            // 
            // mxlblDevizni
            // 
            this.mxlblDevizni.Location = new System.Drawing.Point(12, 273);
            this.mxlblDevizni.Name = "mxlblDevizni";
            this.mxlblDevizni.Text = "Devizni:";
            // 
            // mxtsDevizni
            // 
            this.mxtsDevizni.Location = new System.Drawing.Point(165, 270);
            this.mxtsDevizni.Name = "mxtsDevizni";
            this.mxtsDevizni.Properties.OffText = "NE";
            this.mxtsDevizni.Properties.OnText = "DA";
            this.mxtsDevizni.Size = new System.Drawing.Size(95, 25);
            this.mxtsDevizni.TabIndex = 9;
            // 
            // mxlblAutoKnjizenje
            // 
            this.mxlblAutoKnjizenje.Location = new System.Drawing.Point(12, 303);
            this.mxlblAutoKnjizenje.Name = "mxlblAutoKnjizenje";
            this.mxlblAutoKnjizenje.Text = "Automatsko knjiženje:";
            // 
            // mxtsAutoKnjizenje
            // 
            this.mxtsAutoKnjizenje.Location = new System.Drawing.Point(165, 300);
            this.mxtsAutoKnjizenje.Name = "mxtsAutoKnjizenje";
            this.mxtsAutoKnjizenje.Properties.OffText = "NE";
            this.mxtsAutoKnjizenje.Properties.OnText = "DA";
            this.mxtsAutoKnjizenje.Size = new System.Drawing.Size(95, 25);
            this.mxtsAutoKnjizenje.TabIndex = 10;
            // 
            // mxlblSkidanjeOvjere
            // 
            this.mxlblSkidanjeOvjere.Location = new System.Drawing.Point(12, 333);
            this.mxlblSkidanjeOvjere.Name = "mxlblSkidanjeOvjere";
            this.mxlblSkidanjeOvjere.Text = "Skidanje ovjere:";
            // 
            // mxtsSkidanjeOvjere
            // 
            this.mxtsSkidanjeOvjere.Location = new System.Drawing.Point(165, 330);
            this.mxtsSkidanjeOvjere.Name = "mxtsSkidanjeOvjere";
            this.mxtsSkidanjeOvjere.Properties.OffText = "NE";
            this.mxtsSkidanjeOvjere.Properties.OnText = "DA";
            this.mxtsSkidanjeOvjere.Size = new System.Drawing.Size(95, 25);
            this.mxtsSkidanjeOvjere.TabIndex = 11;
            // 
            // mxlblPocetnoStanje
            // 
            this.mxlblPocetnoStanje.Location = new System.Drawing.Point(12, 363);
            this.mxlblPocetnoStanje.Name = "mxlblPocetnoStanje";
            this.mxlblPocetnoStanje.Text = "Početno stanje:";
            // 
            // mxtsPocetnoStanje
            // 
            this.mxtsPocetnoStanje.Location = new System.Drawing.Point(165, 360);
            this.mxtsPocetnoStanje.Name = "mxtsPocetnoStanje";
            this.mxtsPocetnoStanje.Properties.OffText = "NE";
            this.mxtsPocetnoStanje.Properties.OnText = "DA";
            this.mxtsPocetnoStanje.Size = new System.Drawing.Size(95, 25);
            this.mxtsPocetnoStanje.TabIndex = 12;
            // 
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 393);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 390);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 13;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 459);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 456);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 14;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 500);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 15;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 500);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 16;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 500);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 17;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmDokumentiAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 565);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxtsPocetnoStanje);
            this.Controls.Add(this.mxlblPocetnoStanje);
            this.Controls.Add(this.mxtsSkidanjeOvjere);
            this.Controls.Add(this.mxlblSkidanjeOvjere);
            this.Controls.Add(this.mxtsAutoKnjizenje);
            this.Controls.Add(this.mxlblAutoKnjizenje);
            this.Controls.Add(this.mxtsDevizni);
            this.Controls.Add(this.mxlblDevizni);
            this.Controls.Add(this.mxtsAnaliticki);
            this.Controls.Add(this.mxlblAnaliticki);
            this.Controls.Add(this.mxtsInterni);
            this.Controls.Add(this.mxlblInterni);
            this.Controls.Add(this.mxtsIzlazni);
            this.Controls.Add(this.mxlblIzlazni);
            this.Controls.Add(this.mxtsUlazni);
            this.Controls.Add(this.mxlblUlazni);
            this.Controls.Add(this.mxlueKnjizenjePravilo_Id);
            this.Controls.Add(this.mxlblKnjizenjePravilo_Id);
            this.Controls.Add(this.mxlueKnjigaVrsta_Id);
            this.Controls.Add(this.mxlblKnjigaVrsta_Id);
            this.Controls.Add(this.mxlueNalogVrsta_Id);
            this.Controls.Add(this.mxlblNalogVrsta_Id);
            this.Controls.Add(this.mxtbSifraExt);
            this.Controls.Add(this.mxlblSifraExt);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDokumentiAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokument (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmDokumentiAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDokumentiAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifraExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueNalogVrsta_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKnjigaVrsta_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKnjizenjePravilo_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsUlazni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIzlazni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsInterni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAnaliticki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDevizni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAutoKnjizenje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsSkidanjeOvjere.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPocetnoStanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblSifraExt;
        private Zalnotec.mxControls.mxTextEdit mxtbSifraExt;
        private Zalnotec.mxControls.mxLabelControl mxlblNalogVrsta_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueNalogVrsta_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblKnjigaVrsta_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKnjigaVrsta_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblKnjizenjePravilo_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKnjizenjePravilo_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblUlazni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsUlazni;
        private Zalnotec.mxControls.mxLabelControl mxlblIzlazni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIzlazni;
        private Zalnotec.mxControls.mxLabelControl mxlblInterni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsInterni;
        private Zalnotec.mxControls.mxLabelControl mxlblAnaliticki;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAnaliticki;
        private Zalnotec.mxControls.mxLabelControl mxlblDevizni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsDevizni;
        private Zalnotec.mxControls.mxLabelControl mxlblAutoKnjizenje;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAutoKnjizenje;
        private Zalnotec.mxControls.mxLabelControl mxlblSkidanjeOvjere;
        private Zalnotec.mxControls.mxToggleSwitch mxtsSkidanjeOvjere;
        private Zalnotec.mxControls.mxLabelControl mxlblPocetnoStanje;
        private Zalnotec.mxControls.mxToggleSwitch mxtsPocetnoStanje;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
