namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit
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
            this.mxlblMirovinskoVrstaPrijave_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoVrstaPrijave_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblDatum = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatum = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoVrstaPrijave_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblMirovinskoVrstaPrijave_Id
            // 
            this.mxlblMirovinskoVrstaPrijave_Id.Location = new System.Drawing.Point(12, 23);
            this.mxlblMirovinskoVrstaPrijave_Id.Name = "mxlblMirovinskoVrstaPrijave_Id";
            this.mxlblMirovinskoVrstaPrijave_Id.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblMirovinskoVrstaPrijave_Id.Appearance.Options.UseFont = true;
            this.mxlblMirovinskoVrstaPrijave_Id.Text = "Vrsta prijave:";
            // 
            // mxlueMirovinskoVrstaPrijave_Id
            // 
            this.mxlueMirovinskoVrstaPrijave_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMirovinskoVrstaPrijave_Id.Location = new System.Drawing.Point(165, 20);
            this.mxlueMirovinskoVrstaPrijave_Id.Name = "mxlueMirovinskoVrstaPrijave_Id";
            this.mxlueMirovinskoVrstaPrijave_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueMirovinskoVrstaPrijave_Id.TabIndex = 0;
            // 
            // mxlblDatum
            // 
            this.mxlblDatum.Location = new System.Drawing.Point(12, 49);
            this.mxlblDatum.Name = "mxlblDatum";
            this.mxlblDatum.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblDatum.Appearance.Options.UseFont = true;
            this.mxlblDatum.Text = "Datum:";
            // 
            // mxdeDatum
            // 
            this.mxdeDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatum.Location = new System.Drawing.Point(165, 46);
            this.mxdeDatum.Name = "mxdeDatum";
            this.mxdeDatum.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatum.TabIndex = 1;
            // 
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 75);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 72);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 2;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 152);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 3;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 152);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 4;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 152);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 5;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 217);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxdeDatum);
            this.Controls.Add(this.mxlblDatum);
            this.Controls.Add(this.mxlueMirovinskoVrstaPrijave_Id);
            this.Controls.Add(this.mxlblMirovinskoVrstaPrijave_Id);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Evidencija prijave (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoVrstaPrijave_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblMirovinskoVrstaPrijave_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMirovinskoVrstaPrijave_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblDatum;
        private Zalnotec.mxControls.mxDateEdit mxdeDatum;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
