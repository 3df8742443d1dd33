namespace Zalnotec.myControls
{
    partial class myReportParamLine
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mxtpMain = new Zalnotec.mxControls.mxTablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.mxtpMain)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtpMain
            // 
            this.mxtpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 200F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F)});
            this.mxtpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtpMain.Name = "mxtpMain";
            this.mxtpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtpMain.Size = new System.Drawing.Size(600, 30);
            this.mxtpMain.TabIndex = 0;
            // 
            // myReportParamLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtpMain);
            this.Name = "myReportParamLine";
            this.Size = new System.Drawing.Size(600, 30);
            ((System.ComponentModel.ISupportInitialize)(this.mxtpMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public Zalnotec.mxControls.mxTablePanel mxtpMain;
    }
}
