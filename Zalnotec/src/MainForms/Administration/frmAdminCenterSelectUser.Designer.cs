namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterSelectUser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterSelectUser));
            this.mxlblChooseUser = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnEditUser = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnResetPassword = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxglueUsers = new Zalnotec.mxControls.mxGridLookUpEdit();
            this.mxGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Aktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mxglueUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblChooseUser
            // 
            resources.ApplyResources(this.mxlblChooseUser, "mxlblChooseUser");
            this.mxlblChooseUser.mxUID = null;
            this.mxlblChooseUser.Name = "mxlblChooseUser";
            // 
            // mxbtnEditUser
            // 
            this.mxbtnEditUser.Appearance.Options.UseTextOptions = true;
            this.mxbtnEditUser.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnEditUser.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnEditUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEditUser.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnEditUser, "mxbtnEditUser");
            this.mxbtnEditUser.mxUID = null;
            this.mxbtnEditUser.Name = "mxbtnEditUser";
            this.mxbtnEditUser.Click += new System.EventHandler(this.mxbtnEditUser_Click);
            // 
            // mxbtnResetPassword
            // 
            this.mxbtnResetPassword.Appearance.Options.UseTextOptions = true;
            this.mxbtnResetPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnResetPassword.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnResetPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnResetPassword.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnResetPassword, "mxbtnResetPassword");
            this.mxbtnResetPassword.mxUID = null;
            this.mxbtnResetPassword.Name = "mxbtnResetPassword";
            this.mxbtnResetPassword.Click += new System.EventHandler(this.mxbtnResetPassword_Click);
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxglueUsers
            // 
            resources.ApplyResources(this.mxglueUsers, "mxglueUsers");
            this.mxglueUsers.mxUID = null;
            this.mxglueUsers.Name = "mxglueUsers";
            this.mxglueUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxglueUsers.Properties.Buttons"))))});
            this.mxglueUsers.Properties.Name = "mxGridLookUpEdit1";
            this.mxglueUsers.Properties.NullText = resources.GetString("mxglueUsers.Properties.NullText");
            this.mxglueUsers.Properties.PopupView = this.mxGridLookUpEdit1View;
            // 
            // mxGridLookUpEdit1View
            // 
            this.mxGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fullName,
            this.OIB,
            this.Aktivan});
            this.mxGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.mxGridLookUpEdit1View.Name = "mxGridLookUpEdit1View";
            this.mxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxGridLookUpEdit1View.OptionsSelection.UseIndicatorForSelection = false;
            this.mxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.mxGridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // fullName
            // 
            resources.ApplyResources(this.fullName, "fullName");
            this.fullName.FieldName = "fullName";
            this.fullName.Name = "fullName";
            // 
            // OIB
            // 
            resources.ApplyResources(this.OIB, "OIB");
            this.OIB.FieldName = "Id";
            this.OIB.Name = "OIB";
            // 
            // Aktivan
            // 
            resources.ApplyResources(this.Aktivan, "Aktivan");
            this.Aktivan.FieldName = "Aktivan";
            this.Aktivan.Name = "Aktivan";
            // 
            // frmAdminCenterSelectUser
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxglueUsers);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnResetPassword);
            this.Controls.Add(this.mxbtnEditUser);
            this.Controls.Add(this.mxlblChooseUser);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdminCenterSelectUser";
            this.Load += new System.EventHandler(this.frmAdminCenterSelectUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mxglueUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxLabelControl mxlblChooseUser;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEditUser;
        private Zalnotec.mxControls.mxSimpleButton mxbtnResetPassword;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxGridLookUpEdit mxglueUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView mxGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn fullName;
        private DevExpress.XtraGrid.Columns.GridColumn OIB;
        private DevExpress.XtraGrid.Columns.GridColumn Aktivan;
    }
}
