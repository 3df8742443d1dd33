namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunEditAttachments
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
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mxbtnRemove = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClose = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // mxgMain
            // 
            this.mxgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mxgvMain });
            this.mxgMain.Location = new System.Drawing.Point(12, 12);
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(560, 240);
            this.mxgMain.TabIndex = 0;
            // 
            // mxgvMain
            // 
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DatotekaNaziv", Caption = "Naziv datoteke", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DatotekaEkstenzija", Caption = "Ekstenzija", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DatotekaMIMEType", Caption = "Vrsta", Visible = true } });
            // 
            // mxbtnRemove
            // 
            this.mxbtnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnRemove.Text = "Ukloni prilog";
            this.mxbtnRemove.Click += new System.EventHandler(this.mxbtnRemove_Click);
            this.mxbtnRemove.Location = new System.Drawing.Point(12, 265);
            this.mxbtnRemove.Name = "mxbtnRemove";
            this.mxbtnRemove.Size = new System.Drawing.Size(181, 53);
            this.mxbtnRemove.TabIndex = 1;
            // 
            // mxbtnClose
            // 
            this.mxbtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClose.Text = "Zatvori (ESC)";
            this.mxbtnClose.Click += new System.EventHandler(this.mxbtnClose_Click);
            this.mxbtnClose.Location = new System.Drawing.Point(391, 265);
            this.mxbtnClose.Name = "mxbtnClose";
            this.mxbtnClose.Size = new System.Drawing.Size(181, 53);
            this.mxbtnClose.TabIndex = 2;
            // 
            // frmProwisEracunEditAttachments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 330);
            this.Controls.Add(this.mxbtnClose);
            this.Controls.Add(this.mxbtnRemove);
            this.Controls.Add(this.mxgMain);
            this.Name = "frmProwisEracunEditAttachments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prilozi e-računa";
            this.CancelButton = this.mxbtnClose;
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemove;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClose;
    }
}
