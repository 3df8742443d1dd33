namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterUserRightsManagementAddGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterUserRightsManagementAddGroup));
            mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            mxlueGroups = new Zalnotec.mxControls.mxLookUpEdit();
            mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            mxtbGroupName = new Zalnotec.mxControls.mxTextEdit();
            mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            mxlblCompany = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)mxlueGroups.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtbGroupName.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(mxLabelControl2, "mxLabelControl2");
            mxLabelControl2.mxUID = null;
            mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxlueGroups
            // 
            resources.ApplyResources(mxlueGroups, "mxlueGroups");
            mxlueGroups.mxUID = null;
            mxlueGroups.Name = "mxlueGroups";
            mxlueGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("mxlueGroups.Properties.Buttons")) });
            mxlueGroups.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueGroups.Properties.Columns"), resources.GetString("mxlueGroups.Properties.Columns1")) });
            mxlueGroups.Properties.NullText = resources.GetString("mxlueGroups.Properties.NullText");
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(mxbtnConfirm, "mxbtnConfirm");
            mxbtnConfirm.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("mxbtnConfirm.ImageOptions.Image");
            mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Click += mxbtnConfirm_Click;
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(mxbtnCancel, "mxbtnCancel");
            mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            mxbtnCancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("mxbtnCancel.ImageOptions.Image");
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.Click += mxbtnCancel_Click;
            // 
            // mxtbGroupName
            // 
            resources.ApplyResources(mxtbGroupName, "mxtbGroupName");
            mxtbGroupName.mxUID = null;
            mxtbGroupName.Name = "mxtbGroupName";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
            mxLabelControl3.mxUID = null;
            mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxlblCompany
            // 
            resources.ApplyResources(mxlblCompany, "mxlblCompany");
            mxlblCompany.mxUID = null;
            mxlblCompany.Name = "mxlblCompany";
            // 
            // frmAdminCenterUserRightsManagementAddGroup
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mxlblCompany);
            Controls.Add(mxLabelControl3);
            Controls.Add(mxtbGroupName);
            Controls.Add(mxbtnConfirm);
            Controls.Add(mxbtnCancel);
            Controls.Add(mxlueGroups);
            Controls.Add(mxLabelControl2);
            Controls.Add(mxLabelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAdminCenterUserRightsManagementAddGroup";
            Shown += frmAdminCenterUserRightsManagementAddGroup_Shown;
            ((System.ComponentModel.ISupportInitialize)mxlueGroups.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtbGroupName.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLookUpEdit mxlueGroups;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxTextEdit mxtbGroupName;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxlblCompany;
    }
}
