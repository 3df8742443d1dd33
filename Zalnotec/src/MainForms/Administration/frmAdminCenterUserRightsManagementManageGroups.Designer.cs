namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterUserRightsManagementManageGroups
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterUserRightsManagementManageGroups));
            mxlbCustomGroups = new Zalnotec.mxControls.mxListBoxControl();
            mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            mxtbGroupName = new Zalnotec.mxControls.mxTextEdit();
            mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnChangeName = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnDeleteGroup = new Zalnotec.mxControls.mxSimpleButton();
            mxlblCompany = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)mxlbCustomGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtbGroupName.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxlbCustomGroups
            // 
            resources.ApplyResources(mxlbCustomGroups, "mxlbCustomGroups");
            mxlbCustomGroups.mxUID = null;
            mxlbCustomGroups.Name = "mxlbCustomGroups";
            mxlbCustomGroups.SelectedIndexChanged += mxlbCustomGroups_SelectedIndexChanged;
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxtbGroupName
            // 
            resources.ApplyResources(mxtbGroupName, "mxtbGroupName");
            mxtbGroupName.mxUID = null;
            mxtbGroupName.Name = "mxtbGroupName";
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(mxbtnCancel, "mxbtnCancel");
            mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.Click += mxbtnCancel_Click;
            // 
            // mxbtnChangeName
            // 
            resources.ApplyResources(mxbtnChangeName, "mxbtnChangeName");
            mxbtnChangeName.Appearance.Options.UseTextOptions = true;
            mxbtnChangeName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnChangeName.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnChangeName.ImageOptions.SvgImage");
            mxbtnChangeName.mxUID = null;
            mxbtnChangeName.Name = "mxbtnChangeName";
            mxbtnChangeName.Click += mxbtnChangeName_Click;
            // 
            // mxbtnDeleteGroup
            // 
            resources.ApplyResources(mxbtnDeleteGroup, "mxbtnDeleteGroup");
            mxbtnDeleteGroup.Appearance.Options.UseTextOptions = true;
            mxbtnDeleteGroup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnDeleteGroup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDeleteGroup.ImageOptions.SvgImage");
            mxbtnDeleteGroup.mxUID = null;
            mxbtnDeleteGroup.Name = "mxbtnDeleteGroup";
            mxbtnDeleteGroup.Click += mxbtnDeleteGroup_Click;
            // 
            // mxlblCompany
            // 
            resources.ApplyResources(mxlblCompany, "mxlblCompany");
            mxlblCompany.mxUID = null;
            mxlblCompany.Name = "mxlblCompany";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
            mxLabelControl3.mxUID = null;
            mxLabelControl3.Name = "mxLabelControl3";
            // 
            // frmAdminCenterUserRightsManagementManageGroups
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mxlblCompany);
            Controls.Add(mxLabelControl3);
            Controls.Add(mxbtnDeleteGroup);
            Controls.Add(mxbtnChangeName);
            Controls.Add(mxbtnCancel);
            Controls.Add(mxtbGroupName);
            Controls.Add(mxLabelControl1);
            Controls.Add(mxlbCustomGroups);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAdminCenterUserRightsManagementManageGroups";
            Shown += frmAdminCenterUserRightsManagementManageGroups_Shown;
            ((System.ComponentModel.ISupportInitialize)mxlbCustomGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtbGroupName.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxListBoxControl mxlbCustomGroups;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbGroupName;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnChangeName;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDeleteGroup;
        private Zalnotec.mxControls.mxLabelControl mxlblCompany;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
    }
}
