namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmObrazovnaUstanovaAddEdit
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
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblIsAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsIsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsAktivan.Properties)).BeginInit();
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
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 49);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 46);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 1;
            // 
            // mxlblIsAktivan
            // 
            this.mxlblIsAktivan.Location = new System.Drawing.Point(12, 115);
            this.mxlblIsAktivan.Name = "mxlblIsAktivan";
            this.mxlblIsAktivan.Text = "Aktivan:";
            // 
            // mxtsIsAktivan
            // 
            this.mxtsIsAktivan.Location = new System.Drawing.Point(165, 112);
            this.mxtsIsAktivan.Name = "mxtsIsAktivan";
            this.mxtsIsAktivan.Properties.OffText = "NE";
            this.mxtsIsAktivan.Properties.OnText = "DA";
            this.mxtsIsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsIsAktivan.TabIndex = 2;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 156);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 3;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 156);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 4;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 156);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 5;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmObrazovnaUstanovaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 221);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsIsAktivan);
            this.Controls.Add(this.mxlblIsAktivan);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObrazovnaUstanovaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Obrazovna ustanova (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmObrazovnaUstanovaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmObrazovnaUstanovaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxLabelControl mxlblIsAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
