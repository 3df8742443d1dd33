namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmVrsteTemeljnicaAddEdit
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVrsteTemeljnicaAddEdit));
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsDeviznaTemejljnica = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsTecajneRazlike = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsPocetnoStanje = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsIzvod = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSifra = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDeviznaTemejljnica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsTecajneRazlike.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPocetnoStanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIzvod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Location = new System.Drawing.Point(12, 202);
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            this.mxLabelControl7.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl7.TabIndex = 97;
            this.mxLabelControl7.Text = "Aktivna:";
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(12, 171);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(100, 13);
            this.mxLabelControl6.TabIndex = 96;
            this.mxLabelControl6.Text = "Devizna temeljnica?";
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(12, 140);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(78, 13);
            this.mxLabelControl4.TabIndex = 95;
            this.mxLabelControl4.Text = "Tečajne razlike:";
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(12, 109);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(79, 13);
            this.mxLabelControl3.TabIndex = 94;
            this.mxLabelControl3.Text = "Početno stanje:";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 78);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(30, 13);
            this.mxLabelControl2.TabIndex = 93;
            this.mxLabelControl2.Text = "Izvod:";
            // 
            // mxtsAktivna
            // 
            this.mxtsAktivna.Location = new System.Drawing.Point(165, 196);
            this.mxtsAktivna.mxUID = null;
            this.mxtsAktivna.Name = "mxtsAktivna";
            this.mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivna.Properties.OffText = "NE";
            this.mxtsAktivna.Properties.OnText = "DA";
            this.mxtsAktivna.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivna.TabIndex = 6;
            // 
            // mxtsDeviznaTemejljnica
            // 
            this.mxtsDeviznaTemejljnica.Location = new System.Drawing.Point(165, 165);
            this.mxtsDeviznaTemejljnica.mxUID = null;
            this.mxtsDeviznaTemejljnica.Name = "mxtsDeviznaTemejljnica";
            this.mxtsDeviznaTemejljnica.Properties.Name = "mxtsBankaAktivna";
            this.mxtsDeviznaTemejljnica.Properties.OffText = "NE";
            this.mxtsDeviznaTemejljnica.Properties.OnText = "DA";
            this.mxtsDeviznaTemejljnica.Size = new System.Drawing.Size(95, 25);
            this.mxtsDeviznaTemejljnica.TabIndex = 5;
            // 
            // mxtsTecajneRazlike
            // 
            this.mxtsTecajneRazlike.Location = new System.Drawing.Point(165, 134);
            this.mxtsTecajneRazlike.mxUID = null;
            this.mxtsTecajneRazlike.Name = "mxtsTecajneRazlike";
            this.mxtsTecajneRazlike.Properties.Name = "mxtsBankaAktivna";
            this.mxtsTecajneRazlike.Properties.OffText = "NE";
            this.mxtsTecajneRazlike.Properties.OnText = "DA";
            this.mxtsTecajneRazlike.Size = new System.Drawing.Size(95, 25);
            this.mxtsTecajneRazlike.TabIndex = 4;
            // 
            // mxtsPocetnoStanje
            // 
            this.mxtsPocetnoStanje.Location = new System.Drawing.Point(165, 103);
            this.mxtsPocetnoStanje.mxUID = null;
            this.mxtsPocetnoStanje.Name = "mxtsPocetnoStanje";
            this.mxtsPocetnoStanje.Properties.Name = "mxtsBankaAktivna";
            this.mxtsPocetnoStanje.Properties.OffText = "NE";
            this.mxtsPocetnoStanje.Properties.OnText = "DA";
            this.mxtsPocetnoStanje.Size = new System.Drawing.Size(95, 25);
            this.mxtsPocetnoStanje.TabIndex = 3;
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(165, 46);
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 50;
            this.mxtbNaziv.Size = new System.Drawing.Size(405, 20);
            this.mxtbNaziv.TabIndex = 1;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 249);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 8;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(386, 249);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 7;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl5.Appearance.Options.UseFont = true;
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 49);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(32, 13);
            this.mxLabelControl5.TabIndex = 85;
            this.mxLabelControl5.Text = "Naziv:";
            // 
            // mxtsIzvod
            // 
            this.mxtsIzvod.Location = new System.Drawing.Point(165, 72);
            this.mxtsIzvod.mxUID = null;
            this.mxtsIzvod.Name = "mxtsIzvod";
            this.mxtsIzvod.Properties.Name = "mxtsBankaAktivna";
            this.mxtsIzvod.Properties.OffText = "NE";
            this.mxtsIzvod.Properties.OnText = "DA";
            this.mxtsIzvod.Size = new System.Drawing.Size(95, 25);
            this.mxtsIzvod.TabIndex = 2;
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 23);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(26, 13);
            this.mxLabelControl1.TabIndex = 83;
            this.mxLabelControl1.Text = "Šifra:";
            // 
            // mxtbSifra
            // 
            this.mxtbSifra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbSifra.Location = new System.Drawing.Point(165, 20);
            this.mxtbSifra.mxUID = null;
            this.mxtbSifra.Name = "mxtbSifra";
            this.mxtbSifra.Properties.MaxLength = 5;
            this.mxtbSifra.Size = new System.Drawing.Size(405, 20);
            this.mxtbSifra.TabIndex = 0;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(199, 249);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 98;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmVrsteTemeljnicaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 314);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxtsDeviznaTemejljnica);
            this.Controls.Add(this.mxtsTecajneRazlike);
            this.Controls.Add(this.mxtsPocetnoStanje);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxtsIzvod);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbSifra);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 346);
            this.Name = "frmVrsteTemeljnicaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vrste temeljnica (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmVrsteTemeljnicaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVrsteTemeljnicaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDeviznaTemejljnica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsTecajneRazlike.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPocetnoStanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIzvod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxToggleSwitch mxtsDeviznaTemejljnica;
        private Zalnotec.mxControls.mxToggleSwitch mxtsTecajneRazlike;
        private Zalnotec.mxControls.mxToggleSwitch mxtsPocetnoStanje;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIzvod;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbSifra;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
