namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmKontoPozicijePdvAddEdit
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
            this.mxlblKontniPlan_ID = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueKontniPlan_ID = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblPozicijaPDVID = new Zalnotec.mxControls.mxLabelControl();
            this.mxluePozicijaPDVID = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblPDVObrazac = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsPDVObrazac = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKontniPlan_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePozicijaPDVID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPDVObrazac.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblKontniPlan_ID
            // 
            this.mxlblKontniPlan_ID.Location = new System.Drawing.Point(12, 23);
            this.mxlblKontniPlan_ID.Name = "mxlblKontniPlan_ID";
            this.mxlblKontniPlan_ID.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblKontniPlan_ID.Appearance.Options.UseFont = true;
            this.mxlblKontniPlan_ID.Text = "Konto:";
            // 
            // mxlueKontniPlan_ID
            // 
            this.mxlueKontniPlan_ID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueKontniPlan_ID.Location = new System.Drawing.Point(165, 20);
            this.mxlueKontniPlan_ID.Name = "mxlueKontniPlan_ID";
            this.mxlueKontniPlan_ID.Size = new System.Drawing.Size(405, 20);
            this.mxlueKontniPlan_ID.TabIndex = 0;
            // 
            // mxlblPozicijaPDVID
            // 
            this.mxlblPozicijaPDVID.Location = new System.Drawing.Point(12, 49);
            this.mxlblPozicijaPDVID.Name = "mxlblPozicijaPDVID";
            this.mxlblPozicijaPDVID.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblPozicijaPDVID.Appearance.Options.UseFont = true;
            this.mxlblPozicijaPDVID.Text = "Pozicija PDV-a:";
            // 
            // mxluePozicijaPDVID
            // 
            this.mxluePozicijaPDVID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxluePozicijaPDVID.Location = new System.Drawing.Point(165, 46);
            this.mxluePozicijaPDVID.Name = "mxluePozicijaPDVID";
            this.mxluePozicijaPDVID.Size = new System.Drawing.Size(405, 20);
            this.mxluePozicijaPDVID.TabIndex = 1;
            // 
            // mxlblPDVObrazac
            // 
            this.mxlblPDVObrazac.Location = new System.Drawing.Point(12, 75);
            this.mxlblPDVObrazac.Name = "mxlblPDVObrazac";
            this.mxlblPDVObrazac.Text = "PDV obrazac:";
            // 
            // mxtsPDVObrazac
            // 
            this.mxtsPDVObrazac.Location = new System.Drawing.Point(165, 72);
            this.mxtsPDVObrazac.Name = "mxtsPDVObrazac";
            this.mxtsPDVObrazac.Properties.OffText = "NE";
            this.mxtsPDVObrazac.Properties.OnText = "DA";
            this.mxtsPDVObrazac.Size = new System.Drawing.Size(95, 25);
            this.mxtsPDVObrazac.TabIndex = 2;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 116);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 3;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 116);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 4;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 116);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 5;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmKontoPozicijePdvAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 181);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsPDVObrazac);
            this.Controls.Add(this.mxlblPDVObrazac);
            this.Controls.Add(this.mxluePozicijaPDVID);
            this.Controls.Add(this.mxlblPozicijaPDVID);
            this.Controls.Add(this.mxlueKontniPlan_ID);
            this.Controls.Add(this.mxlblKontniPlan_ID);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKontoPozicijePdvAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konto - pozicija PDV-a (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmKontoPozicijePdvAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKontoPozicijePdvAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKontniPlan_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePozicijaPDVID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPDVObrazac.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblKontniPlan_ID;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKontniPlan_ID;
        private Zalnotec.mxControls.mxLabelControl mxlblPozicijaPDVID;
        private Zalnotec.mxControls.mxLookUpEdit mxluePozicijaPDVID;
        private Zalnotec.mxControls.mxLabelControl mxlblPDVObrazac;
        private Zalnotec.mxControls.mxToggleSwitch mxtsPDVObrazac;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
