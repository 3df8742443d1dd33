namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmTecajneListeAddEdit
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
            this.mxlblBrojTecajneListe = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbBrojTecajneListe = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblDatum = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatum = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblDatumUtvrde = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatumUtvrde = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBrojTecajneListe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumUtvrde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblBrojTecajneListe
            // 
            this.mxlblBrojTecajneListe.Location = new System.Drawing.Point(12, 23);
            this.mxlblBrojTecajneListe.Name = "mxlblBrojTecajneListe";
            this.mxlblBrojTecajneListe.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblBrojTecajneListe.Appearance.Options.UseFont = true;
            this.mxlblBrojTecajneListe.Text = "Broj tečajne liste:";
            // 
            // mxtbBrojTecajneListe
            // 
            this.mxtbBrojTecajneListe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbBrojTecajneListe.Location = new System.Drawing.Point(165, 20);
            this.mxtbBrojTecajneListe.Name = "mxtbBrojTecajneListe";
            this.mxtbBrojTecajneListe.Size = new System.Drawing.Size(405, 20);
            this.mxtbBrojTecajneListe.TabIndex = 0;
            // 
            // mxlblDatum
            // 
            this.mxlblDatum.Location = new System.Drawing.Point(12, 49);
            this.mxlblDatum.Name = "mxlblDatum";
            this.mxlblDatum.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblDatum.Appearance.Options.UseFont = true;
            this.mxlblDatum.Text = "Datum primjene:";
            // 
            // mxdeDatum
            // 
            this.mxdeDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatum.Location = new System.Drawing.Point(165, 46);
            this.mxdeDatum.Name = "mxdeDatum";
            this.mxdeDatum.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatum.TabIndex = 1;
            // 
            // mxlblDatumUtvrde
            // 
            this.mxlblDatumUtvrde.Location = new System.Drawing.Point(12, 75);
            this.mxlblDatumUtvrde.Name = "mxlblDatumUtvrde";
            this.mxlblDatumUtvrde.Text = "Datum utvrde:";
            // 
            // mxdeDatumUtvrde
            // 
            this.mxdeDatumUtvrde.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatumUtvrde.Location = new System.Drawing.Point(165, 72);
            this.mxdeDatumUtvrde.Name = "mxdeDatumUtvrde";
            this.mxdeDatumUtvrde.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatumUtvrde.TabIndex = 2;
            // 
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 101);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 98);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 3;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 167);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 164);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 4;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 208);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 5;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 208);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 6;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 208);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 7;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmTecajneListeAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 273);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxdeDatumUtvrde);
            this.Controls.Add(this.mxlblDatumUtvrde);
            this.Controls.Add(this.mxdeDatum);
            this.Controls.Add(this.mxlblDatum);
            this.Controls.Add(this.mxtbBrojTecajneListe);
            this.Controls.Add(this.mxlblBrojTecajneListe);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTecajneListeAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tečajna lista (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmTecajneListeAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTecajneListeAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBrojTecajneListe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumUtvrde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblBrojTecajneListe;
        private Zalnotec.mxControls.mxTextEdit mxtbBrojTecajneListe;
        private Zalnotec.mxControls.mxLabelControl mxlblDatum;
        private Zalnotec.mxControls.mxDateEdit mxdeDatum;
        private Zalnotec.mxControls.mxLabelControl mxlblDatumUtvrde;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumUtvrde;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
