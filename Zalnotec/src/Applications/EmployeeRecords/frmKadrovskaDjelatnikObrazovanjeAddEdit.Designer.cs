namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikObrazovanjeAddEdit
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
            this.mxlblObrazovnaUstanova_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueObrazovnaUstanova_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblObrazovnaUstanovaZvanje_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueObrazovnaUstanovaZvanje_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblZvanjeOpis = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbZvanjeOpis = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblDatumStjecanja = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatumStjecanja = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueObrazovnaUstanova_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueObrazovnaUstanovaZvanje_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbZvanjeOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumStjecanja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblObrazovnaUstanova_Id
            // 
            this.mxlblObrazovnaUstanova_Id.Location = new System.Drawing.Point(12, 23);
            this.mxlblObrazovnaUstanova_Id.Name = "mxlblObrazovnaUstanova_Id";
            this.mxlblObrazovnaUstanova_Id.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblObrazovnaUstanova_Id.Appearance.Options.UseFont = true;
            this.mxlblObrazovnaUstanova_Id.Text = "Obrazovna ustanova:";
            // 
            // mxlueObrazovnaUstanova_Id
            // 
            this.mxlueObrazovnaUstanova_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueObrazovnaUstanova_Id.Location = new System.Drawing.Point(165, 20);
            this.mxlueObrazovnaUstanova_Id.Name = "mxlueObrazovnaUstanova_Id";
            this.mxlueObrazovnaUstanova_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueObrazovnaUstanova_Id.TabIndex = 0;
            // 
            // mxlblObrazovnaUstanovaZvanje_Id
            // 
            this.mxlblObrazovnaUstanovaZvanje_Id.Location = new System.Drawing.Point(12, 49);
            this.mxlblObrazovnaUstanovaZvanje_Id.Name = "mxlblObrazovnaUstanovaZvanje_Id";
            this.mxlblObrazovnaUstanovaZvanje_Id.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblObrazovnaUstanovaZvanje_Id.Appearance.Options.UseFont = true;
            this.mxlblObrazovnaUstanovaZvanje_Id.Text = "Zvanje:";
            // 
            // mxlueObrazovnaUstanovaZvanje_Id
            // 
            this.mxlueObrazovnaUstanovaZvanje_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueObrazovnaUstanovaZvanje_Id.Location = new System.Drawing.Point(165, 46);
            this.mxlueObrazovnaUstanovaZvanje_Id.Name = "mxlueObrazovnaUstanovaZvanje_Id";
            this.mxlueObrazovnaUstanovaZvanje_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueObrazovnaUstanovaZvanje_Id.TabIndex = 1;
            // 
            // mxlblZvanjeOpis
            // 
            this.mxlblZvanjeOpis.Location = new System.Drawing.Point(12, 75);
            this.mxlblZvanjeOpis.Name = "mxlblZvanjeOpis";
            this.mxlblZvanjeOpis.Text = "Opis zvanja:";
            // 
            // mxtbZvanjeOpis
            // 
            this.mxtbZvanjeOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbZvanjeOpis.Location = new System.Drawing.Point(165, 72);
            this.mxtbZvanjeOpis.Name = "mxtbZvanjeOpis";
            this.mxtbZvanjeOpis.Size = new System.Drawing.Size(405, 20);
            this.mxtbZvanjeOpis.TabIndex = 2;
            // 
            // mxlblDatumStjecanja
            // 
            this.mxlblDatumStjecanja.Location = new System.Drawing.Point(12, 101);
            this.mxlblDatumStjecanja.Name = "mxlblDatumStjecanja";
            this.mxlblDatumStjecanja.Text = "Datum stjecanja:";
            // 
            // mxdeDatumStjecanja
            // 
            this.mxdeDatumStjecanja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatumStjecanja.Location = new System.Drawing.Point(165, 98);
            this.mxdeDatumStjecanja.Name = "mxdeDatumStjecanja";
            this.mxdeDatumStjecanja.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatumStjecanja.TabIndex = 3;
            // 
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 127);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 124);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 4;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 204);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 5;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 204);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 6;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 204);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 7;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmKadrovskaDjelatnikObrazovanjeAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 269);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxdeDatumStjecanja);
            this.Controls.Add(this.mxlblDatumStjecanja);
            this.Controls.Add(this.mxtbZvanjeOpis);
            this.Controls.Add(this.mxlblZvanjeOpis);
            this.Controls.Add(this.mxlueObrazovnaUstanovaZvanje_Id);
            this.Controls.Add(this.mxlblObrazovnaUstanovaZvanje_Id);
            this.Controls.Add(this.mxlueObrazovnaUstanova_Id);
            this.Controls.Add(this.mxlblObrazovnaUstanova_Id);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKadrovskaDjelatnikObrazovanjeAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Obrazovanje djelatnika (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikObrazovanjeAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikObrazovanjeAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueObrazovnaUstanova_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueObrazovnaUstanovaZvanje_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbZvanjeOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumStjecanja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblObrazovnaUstanova_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueObrazovnaUstanova_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblObrazovnaUstanovaZvanje_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueObrazovnaUstanovaZvanje_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblZvanjeOpis;
        private Zalnotec.mxControls.mxTextEdit mxtbZvanjeOpis;
        private Zalnotec.mxControls.mxLabelControl mxlblDatumStjecanja;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumStjecanja;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
