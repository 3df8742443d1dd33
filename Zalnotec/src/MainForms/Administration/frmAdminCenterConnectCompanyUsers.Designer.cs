namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterConnectCompanyUsers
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterConnectCompanyUsers));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxtlpAvaliableUsers = new Zalnotec.mxControls.mxTablePanel();
            this.mxlblAvaliableUsers = new Zalnotec.mxControls.mxLabelControl();
            this.mxlbAvaliableUsers = new Zalnotec.mxControls.mxListBoxControl();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnRemoveAll = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRemove = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddAll = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxtlpLeft = new Zalnotec.mxControls.mxTablePanel();
            this.mxlblSelectedUsers = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblCompanies = new Zalnotec.mxControls.mxLabelControl();
            this.mxlbSelectedUsers = new Zalnotec.mxControls.mxListBoxControl();
            this.mxlbCompanies = new Zalnotec.mxControls.mxListBoxControl();
            this.mxbtnClose = new Zalnotec.mxControls.mxSimpleButton();
            this.mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpAvaliableUsers)).BeginInit();
            this.mxtlpAvaliableUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbAvaliableUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpLeft)).BeginInit();
            this.mxtlpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbSelectedUsers)).BeginInit();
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
            this.mxtlpAvaliableUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mxtlpMain.SetColumn(this.mxtlpAvaliableUsers, 2);
            this.mxtlpAvaliableUsers.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpAvaliableUsers.Controls.Add(this.mxlblAvaliableUsers);
            this.mxtlpAvaliableUsers.Controls.Add(this.mxlbAvaliableUsers);
            resources.ApplyResources(this.mxtlpAvaliableUsers, "mxtlpAvaliableUsers");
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
            this.mxlblAvaliableUsers.Appearance.Options.UseTextOptions = true;
            this.mxlblAvaliableUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            resources.ApplyResources(this.mxlblAvaliableUsers, "mxlblAvaliableUsers");
            this.mxtlpAvaliableUsers.SetColumn(this.mxlblAvaliableUsers, 0);
            this.mxlblAvaliableUsers.mxUID = null;
            this.mxlblAvaliableUsers.Name = "mxlblAvaliableUsers";
            this.mxtlpAvaliableUsers.SetRow(this.mxlblAvaliableUsers, 0);
            // 
            // mxlbAvaliableUsers
            // 
            this.mxlbAvaliableUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mxtlpAvaliableUsers.SetColumn(this.mxlbAvaliableUsers, 0);
            resources.ApplyResources(this.mxlbAvaliableUsers, "mxlbAvaliableUsers");
            this.mxlbAvaliableUsers.mxUID = null;
            this.mxlbAvaliableUsers.Name = "mxlbAvaliableUsers";
            this.mxtlpAvaliableUsers.SetRow(this.mxlbAvaliableUsers, 1);
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 1);
            this.mxpanControls.Controls.Add(this.mxbtnRemoveAll);
            this.mxpanControls.Controls.Add(this.mxbtnRemove);
            this.mxpanControls.Controls.Add(this.mxbtnAddAll);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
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
            this.mxtlpLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mxtlpMain.SetColumn(this.mxtlpLeft, 0);
            this.mxtlpLeft.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpLeft.Controls.Add(this.mxlblSelectedUsers);
            this.mxtlpLeft.Controls.Add(this.mxlblCompanies);
            this.mxtlpLeft.Controls.Add(this.mxlbSelectedUsers);
            this.mxtlpLeft.Controls.Add(this.mxlbCompanies);
            resources.ApplyResources(this.mxtlpLeft, "mxtlpLeft");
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
            this.mxlblSelectedUsers.Appearance.Options.UseTextOptions = true;
            this.mxlblSelectedUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            resources.ApplyResources(this.mxlblSelectedUsers, "mxlblSelectedUsers");
            this.mxtlpLeft.SetColumn(this.mxlblSelectedUsers, 0);
            this.mxlblSelectedUsers.mxUID = null;
            this.mxlblSelectedUsers.Name = "mxlblSelectedUsers";
            this.mxtlpLeft.SetRow(this.mxlblSelectedUsers, 2);
            // 
            // mxlblCompanies
            // 
            this.mxlblCompanies.Appearance.Options.UseTextOptions = true;
            this.mxlblCompanies.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            resources.ApplyResources(this.mxlblCompanies, "mxlblCompanies");
            this.mxtlpLeft.SetColumn(this.mxlblCompanies, 0);
            this.mxlblCompanies.mxUID = null;
            this.mxlblCompanies.Name = "mxlblCompanies";
            this.mxtlpLeft.SetRow(this.mxlblCompanies, 0);
            // 
            // mxlbSelectedUsers
            // 
            this.mxlbSelectedUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mxtlpLeft.SetColumn(this.mxlbSelectedUsers, 0);
            resources.ApplyResources(this.mxlbSelectedUsers, "mxlbSelectedUsers");
            this.mxlbSelectedUsers.mxUID = null;
            this.mxlbSelectedUsers.Name = "mxlbSelectedUsers";
            this.mxtlpLeft.SetRow(this.mxlbSelectedUsers, 3);
            // 
            // mxlbCompanies
            // 
            this.mxlbCompanies.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mxtlpLeft.SetColumn(this.mxlbCompanies, 0);
            resources.ApplyResources(this.mxlbCompanies, "mxlbCompanies");
            this.mxlbCompanies.mxUID = null;
            this.mxlbCompanies.Name = "mxlbCompanies";
            this.mxtlpLeft.SetRow(this.mxlbCompanies, 1);
            this.mxlbCompanies.SelectedIndexChanged += new System.EventHandler(this.mxlbCompanies_SelectedIndexChanged);
            // 
            // mxbtnClose
            // 
            resources.ApplyResources(this.mxbtnClose, "mxbtnClose");
            this.mxbtnClose.Appearance.Options.UseTextOptions = true;
            this.mxbtnClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.mxLabelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl7.Appearance.Font")));
            this.mxLabelControl7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            // 
            // frmAdminCenterConnectCompanyUsers
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxSeparatorControl1);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxbtnClose);
            this.Controls.Add(this.mxtlpMain);
            this.Name = "frmAdminCenterConnectCompanyUsers";
            this.Shown += new System.EventHandler(this.frmAdminCenterConnectCompanyUsers_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpAvaliableUsers)).EndInit();
            this.mxtlpAvaliableUsers.ResumeLayout(false);
            this.mxtlpAvaliableUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbAvaliableUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpLeft)).EndInit();
            this.mxtlpLeft.ResumeLayout(false);
            this.mxtlpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbSelectedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxTablePanel mxtlpLeft;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxListBoxControl mxlbAvaliableUsers;
        private Zalnotec.mxControls.mxListBoxControl mxlbSelectedUsers;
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
