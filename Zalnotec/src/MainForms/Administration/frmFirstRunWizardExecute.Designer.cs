namespace Zalnotec.MainForms.Administration
{
    partial class frmFirstRunWizardExecute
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirstRunWizardExecute));
            this.mxlblMaster = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblReports = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbMaster = new Zalnotec.mxControls.mxPictureEdit();
            this.mxpbReport = new Zalnotec.mxControls.mxPictureEdit();
            this.mxpbData = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblData = new Zalnotec.mxControls.mxLabelControl();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.mxmemResult = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblMasterUser = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbMasterUser = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblMasterCompany = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbMasterCompany = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblMasterUserCompany = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbMasterUserCompany = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblInitialUserRights = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbInitialUserRights = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblCatalogs = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbCatalogs = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblBasicInfoCompany = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbBasicInfoCompany = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblCatalogsAddition = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbCatalogsAddition = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblEinvoice = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbEinvoice = new Zalnotec.mxControls.mxPictureEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblEInvoiceDatabase = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbEInvoiceDatabase = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblDocumentsDatabase = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbDocumentsDatabase = new Zalnotec.mxControls.mxPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbMasterUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbMasterCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbMasterUserCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbInitialUserRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbCatalogs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbBasicInfoCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbCatalogsAddition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbEinvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbEInvoiceDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbDocumentsDatabase.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblMaster
            // 
            resources.ApplyResources(this.mxlblMaster, "mxlblMaster");
            this.mxlblMaster.mxUID = null;
            this.mxlblMaster.Name = "mxlblMaster";
            // 
            // mxlblReports
            // 
            resources.ApplyResources(this.mxlblReports, "mxlblReports");
            this.mxlblReports.mxUID = null;
            this.mxlblReports.Name = "mxlblReports";
            // 
            // mxpbMaster
            // 
            resources.ApplyResources(this.mxpbMaster, "mxpbMaster");
            this.mxpbMaster.mxUID = null;
            this.mxpbMaster.Name = "mxpbMaster";
            this.mxpbMaster.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbMaster.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbMaster.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbMaster.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbMaster.Tag = "";
            // 
            // mxpbReport
            // 
            resources.ApplyResources(this.mxpbReport, "mxpbReport");
            this.mxpbReport.mxUID = null;
            this.mxpbReport.Name = "mxpbReport";
            this.mxpbReport.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbReport.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbReport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbReport.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbReport.Tag = "";
            // 
            // mxpbData
            // 
            resources.ApplyResources(this.mxpbData, "mxpbData");
            this.mxpbData.mxUID = null;
            this.mxpbData.Name = "mxpbData";
            this.mxpbData.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbData.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbData.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbData.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbData.Tag = "";
            // 
            // mxlblData
            // 
            resources.ApplyResources(this.mxlblData, "mxlblData");
            this.mxlblData.mxUID = null;
            this.mxlblData.Name = "mxlblData";
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection.Add("bo_attention", "image://svgimages/business objects/bo_attention.svg");
            this.svgImageCollection.Add("bo_validation", "image://svgimages/business objects/bo_validation.svg");
            this.svgImageCollection.Add("prioritized", "image://svgimages/outlook inspired/prioritized.svg");
            this.svgImageCollection.Add("delete", "image://svgimages/outlook inspired/delete.svg");
            // 
            // mxmemResult
            // 
            resources.ApplyResources(this.mxmemResult, "mxmemResult");
            this.mxmemResult.mxUID = null;
            this.mxmemResult.Name = "mxmemResult";
            this.mxmemResult.Properties.ReadOnly = true;
            // 
            // mxlblMasterUser
            // 
            resources.ApplyResources(this.mxlblMasterUser, "mxlblMasterUser");
            this.mxlblMasterUser.mxUID = null;
            this.mxlblMasterUser.Name = "mxlblMasterUser";
            // 
            // mxpbMasterUser
            // 
            resources.ApplyResources(this.mxpbMasterUser, "mxpbMasterUser");
            this.mxpbMasterUser.mxUID = null;
            this.mxpbMasterUser.Name = "mxpbMasterUser";
            this.mxpbMasterUser.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbMasterUser.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbMasterUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbMasterUser.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbMasterUser.Tag = "";
            // 
            // mxlblMasterCompany
            // 
            resources.ApplyResources(this.mxlblMasterCompany, "mxlblMasterCompany");
            this.mxlblMasterCompany.mxUID = null;
            this.mxlblMasterCompany.Name = "mxlblMasterCompany";
            // 
            // mxpbMasterCompany
            // 
            resources.ApplyResources(this.mxpbMasterCompany, "mxpbMasterCompany");
            this.mxpbMasterCompany.mxUID = null;
            this.mxpbMasterCompany.Name = "mxpbMasterCompany";
            this.mxpbMasterCompany.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbMasterCompany.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbMasterCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbMasterCompany.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbMasterCompany.Tag = "";
            // 
            // mxlblMasterUserCompany
            // 
            resources.ApplyResources(this.mxlblMasterUserCompany, "mxlblMasterUserCompany");
            this.mxlblMasterUserCompany.mxUID = null;
            this.mxlblMasterUserCompany.Name = "mxlblMasterUserCompany";
            // 
            // mxpbMasterUserCompany
            // 
            resources.ApplyResources(this.mxpbMasterUserCompany, "mxpbMasterUserCompany");
            this.mxpbMasterUserCompany.mxUID = null;
            this.mxpbMasterUserCompany.Name = "mxpbMasterUserCompany";
            this.mxpbMasterUserCompany.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbMasterUserCompany.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbMasterUserCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbMasterUserCompany.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbMasterUserCompany.Tag = "";
            // 
            // mxlblInitialUserRights
            // 
            resources.ApplyResources(this.mxlblInitialUserRights, "mxlblInitialUserRights");
            this.mxlblInitialUserRights.mxUID = null;
            this.mxlblInitialUserRights.Name = "mxlblInitialUserRights";
            // 
            // mxpbInitialUserRights
            // 
            resources.ApplyResources(this.mxpbInitialUserRights, "mxpbInitialUserRights");
            this.mxpbInitialUserRights.mxUID = null;
            this.mxpbInitialUserRights.Name = "mxpbInitialUserRights";
            this.mxpbInitialUserRights.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbInitialUserRights.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbInitialUserRights.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbInitialUserRights.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbInitialUserRights.Tag = "";
            // 
            // mxlblCatalogs
            // 
            resources.ApplyResources(this.mxlblCatalogs, "mxlblCatalogs");
            this.mxlblCatalogs.mxUID = null;
            this.mxlblCatalogs.Name = "mxlblCatalogs";
            // 
            // mxpbCatalogs
            // 
            resources.ApplyResources(this.mxpbCatalogs, "mxpbCatalogs");
            this.mxpbCatalogs.mxUID = null;
            this.mxpbCatalogs.Name = "mxpbCatalogs";
            this.mxpbCatalogs.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbCatalogs.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbCatalogs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbCatalogs.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbCatalogs.Tag = "";
            // 
            // mxlblBasicInfoCompany
            // 
            resources.ApplyResources(this.mxlblBasicInfoCompany, "mxlblBasicInfoCompany");
            this.mxlblBasicInfoCompany.mxUID = null;
            this.mxlblBasicInfoCompany.Name = "mxlblBasicInfoCompany";
            // 
            // mxpbBasicInfoCompany
            // 
            resources.ApplyResources(this.mxpbBasicInfoCompany, "mxpbBasicInfoCompany");
            this.mxpbBasicInfoCompany.mxUID = null;
            this.mxpbBasicInfoCompany.Name = "mxpbBasicInfoCompany";
            this.mxpbBasicInfoCompany.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbBasicInfoCompany.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbBasicInfoCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbBasicInfoCompany.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbBasicInfoCompany.Tag = "";
            // 
            // mxlblCatalogsAddition
            // 
            resources.ApplyResources(this.mxlblCatalogsAddition, "mxlblCatalogsAddition");
            this.mxlblCatalogsAddition.mxUID = null;
            this.mxlblCatalogsAddition.Name = "mxlblCatalogsAddition";
            // 
            // mxpbCatalogsAddition
            // 
            resources.ApplyResources(this.mxpbCatalogsAddition, "mxpbCatalogsAddition");
            this.mxpbCatalogsAddition.mxUID = null;
            this.mxpbCatalogsAddition.Name = "mxpbCatalogsAddition";
            this.mxpbCatalogsAddition.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbCatalogsAddition.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbCatalogsAddition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbCatalogsAddition.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbCatalogsAddition.Tag = "";
            // 
            // mxlblEinvoice
            // 
            resources.ApplyResources(this.mxlblEinvoice, "mxlblEinvoice");
            this.mxlblEinvoice.mxUID = null;
            this.mxlblEinvoice.Name = "mxlblEinvoice";
            // 
            // mxpbEinvoice
            // 
            resources.ApplyResources(this.mxpbEinvoice, "mxpbEinvoice");
            this.mxpbEinvoice.mxUID = null;
            this.mxpbEinvoice.Name = "mxpbEinvoice";
            this.mxpbEinvoice.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbEinvoice.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbEinvoice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbEinvoice.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbEinvoice.Tag = "";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxlblEInvoiceDatabase
            // 
            resources.ApplyResources(this.mxlblEInvoiceDatabase, "mxlblEInvoiceDatabase");
            this.mxlblEInvoiceDatabase.mxUID = null;
            this.mxlblEInvoiceDatabase.Name = "mxlblEInvoiceDatabase";
            // 
            // mxpbEInvoiceDatabase
            // 
            resources.ApplyResources(this.mxpbEInvoiceDatabase, "mxpbEInvoiceDatabase");
            this.mxpbEInvoiceDatabase.mxUID = null;
            this.mxpbEInvoiceDatabase.Name = "mxpbEInvoiceDatabase";
            this.mxpbEInvoiceDatabase.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbEInvoiceDatabase.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbEInvoiceDatabase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbEInvoiceDatabase.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbEInvoiceDatabase.Tag = "";
            // 
            // mxlblDocumentsDatabase
            // 
            resources.ApplyResources(this.mxlblDocumentsDatabase, "mxlblDocumentsDatabase");
            this.mxlblDocumentsDatabase.mxUID = null;
            this.mxlblDocumentsDatabase.Name = "mxlblDocumentsDatabase";
            // 
            // mxpbDocumentsDatabase
            // 
            resources.ApplyResources(this.mxpbDocumentsDatabase, "mxpbDocumentsDatabase");
            this.mxpbDocumentsDatabase.mxUID = null;
            this.mxpbDocumentsDatabase.Name = "mxpbDocumentsDatabase";
            this.mxpbDocumentsDatabase.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbDocumentsDatabase.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbDocumentsDatabase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbDocumentsDatabase.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbDocumentsDatabase.Tag = "";
            // 
            // frmFirstRunWizardExecute
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxlblDocumentsDatabase);
            this.Controls.Add(this.mxpbDocumentsDatabase);
            this.Controls.Add(this.mxlblEInvoiceDatabase);
            this.Controls.Add(this.mxpbEInvoiceDatabase);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxlblEinvoice);
            this.Controls.Add(this.mxpbEinvoice);
            this.Controls.Add(this.mxlblCatalogsAddition);
            this.Controls.Add(this.mxpbCatalogsAddition);
            this.Controls.Add(this.mxlblBasicInfoCompany);
            this.Controls.Add(this.mxpbBasicInfoCompany);
            this.Controls.Add(this.mxlblCatalogs);
            this.Controls.Add(this.mxpbCatalogs);
            this.Controls.Add(this.mxlblInitialUserRights);
            this.Controls.Add(this.mxpbInitialUserRights);
            this.Controls.Add(this.mxlblMasterUserCompany);
            this.Controls.Add(this.mxpbMasterUserCompany);
            this.Controls.Add(this.mxlblMasterCompany);
            this.Controls.Add(this.mxpbMasterCompany);
            this.Controls.Add(this.mxlblMasterUser);
            this.Controls.Add(this.mxpbMasterUser);
            this.Controls.Add(this.mxmemResult);
            this.Controls.Add(this.mxlblData);
            this.Controls.Add(this.mxpbData);
            this.Controls.Add(this.mxpbReport);
            this.Controls.Add(this.mxpbMaster);
            this.Controls.Add(this.mxlblReports);
            this.Controls.Add(this.mxlblMaster);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmFirstRunWizardExecute.IconOptions.SvgImage")));
            this.Name = "frmFirstRunWizardExecute";
            this.Shown += new System.EventHandler(this.frmFirstRunWizardExecute_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxpbMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbMasterUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbMasterCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbMasterUserCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbInitialUserRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbCatalogs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbBasicInfoCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbCatalogsAddition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbEinvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbEInvoiceDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbDocumentsDatabase.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxLabelControl mxlblMaster;
        private Zalnotec.mxControls.mxLabelControl mxlblReports;
        private Zalnotec.mxControls.mxPictureEdit mxpbMaster;
        private Zalnotec.mxControls.mxPictureEdit mxpbReport;
        private Zalnotec.mxControls.mxPictureEdit mxpbData;
        private Zalnotec.mxControls.mxLabelControl mxlblData;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private Zalnotec.mxControls.mxMemoEdit mxmemResult;
        private Zalnotec.mxControls.mxLabelControl mxlblMasterUser;
        private Zalnotec.mxControls.mxPictureEdit mxpbMasterUser;
        private Zalnotec.mxControls.mxLabelControl mxlblMasterCompany;
        private Zalnotec.mxControls.mxPictureEdit mxpbMasterCompany;
        private Zalnotec.mxControls.mxLabelControl mxlblMasterUserCompany;
        private Zalnotec.mxControls.mxPictureEdit mxpbMasterUserCompany;
        private Zalnotec.mxControls.mxLabelControl mxlblInitialUserRights;
        private Zalnotec.mxControls.mxPictureEdit mxpbInitialUserRights;
        private Zalnotec.mxControls.mxLabelControl mxlblCatalogs;
        private Zalnotec.mxControls.mxPictureEdit mxpbCatalogs;
        private Zalnotec.mxControls.mxLabelControl mxlblBasicInfoCompany;
        private Zalnotec.mxControls.mxPictureEdit mxpbBasicInfoCompany;
        private Zalnotec.mxControls.mxLabelControl mxlblCatalogsAddition;
        private Zalnotec.mxControls.mxPictureEdit mxpbCatalogsAddition;
        private Zalnotec.mxControls.mxLabelControl mxlblEinvoice;
        private Zalnotec.mxControls.mxPictureEdit mxpbEinvoice;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxlblEInvoiceDatabase;
        private Zalnotec.mxControls.mxPictureEdit mxpbEInvoiceDatabase;
        private Zalnotec.mxControls.mxLabelControl mxlblDocumentsDatabase;
        private Zalnotec.mxControls.mxPictureEdit mxpbDocumentsDatabase;
    }
}
