namespace Zalnotec.Applications.Catalogs.Protocol
{
    partial class frmStavkeStatusaAddEdit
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
            this.mxlblRedniBroj = new Zalnotec.mxControls.mxLabelControl();
            this.mxseRedniBroj = new Zalnotec.mxControls.mxSpinEdit();
            this.mxlblNaziv = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblPotrebnoOdobrenje = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsPotrebnoOdobrenje = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblNazivOdobren = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNazivOdobren = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblNazivOdbijen = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNazivOdbijen = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxseRedniBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPotrebnoOdobrenje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNazivOdobren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNazivOdbijen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblRedniBroj
            // 
            this.mxlblRedniBroj.Location = new System.Drawing.Point(12, 23);
            this.mxlblRedniBroj.Name = "mxlblRedniBroj";
            this.mxlblRedniBroj.Text = "Redni broj:";
            // 
            // mxseRedniBroj
            // 
            this.mxseRedniBroj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseRedniBroj.Location = new System.Drawing.Point(165, 20);
            this.mxseRedniBroj.Name = "mxseRedniBroj";
            this.mxseRedniBroj.Size = new System.Drawing.Size(405, 20);
            this.mxseRedniBroj.TabIndex = 0;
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
            // mxlblPotrebnoOdobrenje
            // 
            this.mxlblPotrebnoOdobrenje.Location = new System.Drawing.Point(12, 75);
            this.mxlblPotrebnoOdobrenje.Name = "mxlblPotrebnoOdobrenje";
            this.mxlblPotrebnoOdobrenje.Text = "Potrebno odobrenje:";
            // 
            // mxtsPotrebnoOdobrenje
            // 
            this.mxtsPotrebnoOdobrenje.Location = new System.Drawing.Point(165, 72);
            this.mxtsPotrebnoOdobrenje.Name = "mxtsPotrebnoOdobrenje";
            this.mxtsPotrebnoOdobrenje.Properties.OffText = "NE";
            this.mxtsPotrebnoOdobrenje.Properties.OnText = "DA";
            this.mxtsPotrebnoOdobrenje.Size = new System.Drawing.Size(95, 25);
            this.mxtsPotrebnoOdobrenje.TabIndex = 2;
            // 
            // mxlblNazivOdobren
            // 
            this.mxlblNazivOdobren.Location = new System.Drawing.Point(12, 105);
            this.mxlblNazivOdobren.Name = "mxlblNazivOdobren";
            this.mxlblNazivOdobren.Text = "Naziv (odobren):";
            // 
            // mxtbNazivOdobren
            // 
            this.mxtbNazivOdobren.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNazivOdobren.Location = new System.Drawing.Point(165, 102);
            this.mxtbNazivOdobren.Name = "mxtbNazivOdobren";
            this.mxtbNazivOdobren.Size = new System.Drawing.Size(405, 20);
            this.mxtbNazivOdobren.TabIndex = 3;
            // 
            // mxlblNazivOdbijen
            // 
            this.mxlblNazivOdbijen.Location = new System.Drawing.Point(12, 131);
            this.mxlblNazivOdbijen.Name = "mxlblNazivOdbijen";
            this.mxlblNazivOdbijen.Text = "Naziv (odbijen):";
            // 
            // mxtbNazivOdbijen
            // 
            this.mxtbNazivOdbijen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNazivOdbijen.Location = new System.Drawing.Point(165, 128);
            this.mxtbNazivOdbijen.Name = "mxtbNazivOdbijen";
            this.mxtbNazivOdbijen.Size = new System.Drawing.Size(405, 20);
            this.mxtbNazivOdbijen.TabIndex = 4;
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
            // frmStavkeStatusaAddEdit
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
            this.Controls.Add(this.mxtbNazivOdbijen);
            this.Controls.Add(this.mxlblNazivOdbijen);
            this.Controls.Add(this.mxtbNazivOdobren);
            this.Controls.Add(this.mxlblNazivOdobren);
            this.Controls.Add(this.mxtsPotrebnoOdobrenje);
            this.Controls.Add(this.mxlblPotrebnoOdobrenje);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.Controls.Add(this.mxseRedniBroj);
            this.Controls.Add(this.mxlblRedniBroj);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStavkeStatusaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stavka statusa (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmStavkeStatusaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStavkeStatusaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxseRedniBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPotrebnoOdobrenje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNazivOdobren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNazivOdbijen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblRedniBroj;
        private Zalnotec.mxControls.mxSpinEdit mxseRedniBroj;
        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblPotrebnoOdobrenje;
        private Zalnotec.mxControls.mxToggleSwitch mxtsPotrebnoOdobrenje;
        private Zalnotec.mxControls.mxLabelControl mxlblNazivOdobren;
        private Zalnotec.mxControls.mxTextEdit mxtbNazivOdobren;
        private Zalnotec.mxControls.mxLabelControl mxlblNazivOdbijen;
        private Zalnotec.mxControls.mxTextEdit mxtbNazivOdbijen;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
