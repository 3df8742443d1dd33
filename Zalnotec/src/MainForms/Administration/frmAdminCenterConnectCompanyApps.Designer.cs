namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterConnectCompanyApps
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterConnectCompanyApps));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxtlpAvaliableUsers = new Zalnotec.mxControls.mxTablePanel();
            this.mxlblAvaliableUsers = new Zalnotec.mxControls.mxLabelControl();
            this.mxlbAvaliableApps = new Zalnotec.mxControls.mxListBoxControl();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnRemoveAll = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRemove = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddAll = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxtlpLeft = new Zalnotec.mxControls.mxTablePanel();
            this.mxlblSelectedUsers = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblCompanies = new Zalnotec.mxControls.mxLabelControl();
            this.mxlbSelectedApps = new Zalnotec.mxControls.mxListBoxControl();
            this.mxlbCompanies = new Zalnotec.mxControls.mxListBoxControl();
            this.mxbtnClose = new Zalnotec.mxControls.mxSimpleButton();
            this.mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpAvaliableUsers)).BeginInit();
            this.mxtlpAvaliableUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbAvaliableApps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpLeft)).BeginInit();
            this.mxtlpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbSelectedApps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 180F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.mxtlpMain.Controls.Add(this.mxtlpAvaliableUsers);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Controls.Add(this.mxtlpLeft);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxtlpAvaliableUsers
            // 
            resources.ApplyResources(this.mxtlpAvaliableUsers, "mxtlpAvaliableUsers");
            this.mxtlpAvaliableUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtlpMain.SetColumn(this.mxtlpAvaliableUsers, 2);
            this.mxtlpAvaliableUsers.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpAvaliableUsers.Controls.Add(this.mxlblAvaliableUsers);
            this.mxtlpAvaliableUsers.Controls.Add(this.mxlbAvaliableApps);
            this.mxtlpAvaliableUsers.mxUID = null;
            this.mxtlpAvaliableUsers.Name = "mxtlpAvaliableUsers";
            this.mxtlpMain.SetRow(this.mxtlpAvaliableUsers, 0);
            this.mxtlpAvaliableUsers.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.mxtlpAvaliableUsers.UseSkinIndents = true;
            // 
            // mxlblAvaliableUsers
            // 
            resources.ApplyResources(this.mxlblAvaliableUsers, "mxlblAvaliableUsers");
            this.mxlblAvaliableUsers.Appearance.Options.UseTextOptions = true;
            this.mxlblAvaliableUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.mxtlpAvaliableUsers.SetColumn(this.mxlblAvaliableUsers, 0);
            this.mxlblAvaliableUsers.mxUID = null;
            this.mxlblAvaliableUsers.Name = "mxlblAvaliableUsers";
            this.mxtlpAvaliableUsers.SetRow(this.mxlblAvaliableUsers, 0);
            // 
            // mxlbAvaliableApps
            // 
            resources.ApplyResources(this.mxlbAvaliableApps, "mxlbAvaliableApps");
            this.mxlbAvaliableApps.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtlpAvaliableUsers.SetColumn(this.mxlbAvaliableApps, 0);
            this.mxlbAvaliableApps.mxUID = null;
            this.mxlbAvaliableApps.Name = "mxlbAvaliableApps";
            this.mxtlpAvaliableUsers.SetRow(this.mxlbAvaliableApps, 1);
            // 
            // mxpanControls
            // 
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxtlpMain.SetColumn(this.mxpanControls, 1);
            this.mxpanControls.Controls.Add(this.mxbtnRemoveAll);
            this.mxpanControls.Controls.Add(this.mxbtnRemove);
            this.mxpanControls.Controls.Add(this.mxbtnAddAll);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            // 
            // mxbtnRemoveAll
            // 
            resources.ApplyResources(this.mxbtnRemoveAll, "mxbtnRemoveAll");
            this.mxbtnRemoveAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnRemoveAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRemoveAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRemoveAll.ImageOptions.SvgImage")));
            this.mxbtnRemoveAll.mxUID = null;
            this.mxbtnRemoveAll.Name = "mxbtnRemoveAll";
            this.mxbtnRemoveAll.Click += new System.EventHandler(this.mxbtnRemoveAll_Click);
            // 
            // mxbtnRemove
            // 
            resources.ApplyResources(this.mxbtnRemove, "mxbtnRemove");
            this.mxbtnRemove.Appearance.Options.UseTextOptions = true;
            this.mxbtnRemove.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRemove.ImageOptions.SvgImage")));
            this.mxbtnRemove.mxUID = null;
            this.mxbtnRemove.Name = "mxbtnRemove";
            this.mxbtnRemove.Click += new System.EventHandler(this.mxbtnRemove_Click);
            // 
            // mxbtnAddAll
            // 
            resources.ApplyResources(this.mxbtnAddAll, "mxbtnAddAll");
            this.mxbtnAddAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAddAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddAll.ImageOptions.SvgImage")));
            this.mxbtnAddAll.mxUID = null;
            this.mxbtnAddAll.Name = "mxbtnAddAll";
            this.mxbtnAddAll.Click += new System.EventHandler(this.mxbtnAddAll_Click);
            // 
            // mxbtnAdd
            // 
            resources.ApplyResources(this.mxbtnAdd, "mxbtnAdd");
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxtlpLeft
            // 
            resources.ApplyResources(this.mxtlpLeft, "mxtlpLeft");
            this.mxtlpLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtlpMain.SetColumn(this.mxtlpLeft, 0);
            this.mxtlpLeft.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpLeft.Controls.Add(this.mxlblSelectedUsers);
            this.mxtlpLeft.Controls.Add(this.mxlblCompanies);
            this.mxtlpLeft.Controls.Add(this.mxlbSelectedApps);
            this.mxtlpLeft.Controls.Add(this.mxlbCompanies);
            this.mxtlpLeft.mxUID = null;
            this.mxtlpLeft.Name = "mxtlpLeft";
            this.mxtlpMain.SetRow(this.mxtlpLeft, 0);
            this.mxtlpLeft.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.mxtlpLeft.UseSkinIndents = true;
            // 
            // mxlblSelectedUsers
            // 
            resources.ApplyResources(this.mxlblSelectedUsers, "mxlblSelectedUsers");
            this.mxlblSelectedUsers.Appearance.Options.UseTextOptions = true;
            this.mxlblSelectedUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.mxtlpLeft.SetColumn(this.mxlblSelectedUsers, 0);
            this.mxlblSelectedUsers.mxUID = null;
            this.mxlblSelectedUsers.Name = "mxlblSelectedUsers";
            this.mxtlpLeft.SetRow(this.mxlblSelectedUsers, 2);
            // 
            // mxlblCompanies
            // 
            resources.ApplyResources(this.mxlblCompanies, "mxlblCompanies");
            this.mxlblCompanies.Appearance.Options.UseTextOptions = true;
            this.mxlblCompanies.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.mxtlpLeft.SetColumn(this.mxlblCompanies, 0);
            this.mxlblCompanies.mxUID = null;
            this.mxlblCompanies.Name = "mxlblCompanies";
            this.mxtlpLeft.SetRow(this.mxlblCompanies, 0);
            // 
            // mxlbSelectedApps
            // 
            resources.ApplyResources(this.mxlbSelectedApps, "mxlbSelectedApps");
            this.mxlbSelectedApps.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtlpLeft.SetColumn(this.mxlbSelectedApps, 0);
            this.mxlbSelectedApps.mxUID = null;
            this.mxlbSelectedApps.Name = "mxlbSelectedApps";
            this.mxtlpLeft.SetRow(this.mxlbSelectedApps, 3);
            // 
            // mxlbCompanies
            // 
            resources.ApplyResources(this.mxlbCompanies, "mxlbCompanies");
            this.mxlbCompanies.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtlpLeft.SetColumn(this.mxlbCompanies, 0);
            this.mxlbCompanies.mxUID = null;
            this.mxlbCompanies.Name = "mxlbCompanies";
            this.mxtlpLeft.SetRow(this.mxlbCompanies, 1);
            this.mxlbCompanies.SelectedIndexChanged += new System.EventHandler(this.mxlbCompanies_SelectedIndexChanged);
            // 
            // mxbtnClose
            // 
            resources.ApplyResources(this.mxbtnClose, "mxbtnClose");
            this.mxbtnClose.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnClose.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClose.ImageOptions.SvgImage")));
            this.mxbtnClose.mxUID = null;
            this.mxbtnClose.Name = "mxbtnClose";
            this.mxbtnClose.Click += new System.EventHandler(this.mxbtnClose_Click);
            // 
            // mxSeparatorControl1
            // 
            resources.ApplyResources(this.mxSeparatorControl1, "mxSeparatorControl1");
            this.mxSeparatorControl1.mxUID = null;
            this.mxSeparatorControl1.Name = "mxSeparatorControl1";
            // 
            // mxLabelControl7
            // 
            resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
            this.mxLabelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl7.Appearance.Font")));
            this.mxLabelControl7.Appearance.Options.UseFont = true;
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            // 
            // frmAdminCenterConnectCompanyApps
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxSeparatorControl1);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxbtnClose);
            this.Controls.Add(this.mxtlpMain);
            this.Name = "frmAdminCenterConnectCompanyApps";
            this.Shown += new System.EventHandler(this.frmAdminCenterConnectCompanyApps_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpAvaliableUsers)).EndInit();
            this.mxtlpAvaliableUsers.ResumeLayout(false);
            this.mxtlpAvaliableUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbAvaliableApps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpLeft)).EndInit();
            this.mxtlpLeft.ResumeLayout(false);
            this.mxtlpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbSelectedApps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxTablePanel mxtlpLeft;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxListBoxControl mxlbAvaliableApps;
        private Zalnotec.mxControls.mxListBoxControl mxlbSelectedApps;
        private Zalnotec.mxControls.mxListBoxControl mxlbCompanies;
        private Zalnotec.mxControls.mxTablePanel mxtlpAvaliableUsers;
        private Zalnotec.mxControls.mxLabelControl mxlblSelectedUsers;
        private Zalnotec.mxControls.mxLabelControl mxlblCompanies;
        private Zalnotec.mxControls.mxLabelControl mxlblAvaliableUsers;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddAll;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemove;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemoveAll;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClose;
        private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
    }
}
