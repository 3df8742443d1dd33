using Zalnotec.mxControls;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;

using System.Text;

using System.Windows.Forms;
using Zalnotec.Handlers;
using DevExpress.Utils;
using Zalnotec.Models.Custom;

using Zalnotec.Models.Custom.NXWizard;

using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterInstallationType : XtraForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterInstallationType));
            this.mxrgrCompanyType = new Zalnotec.mxControls.mxRadioGroup();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxgbCompanyType = new Zalnotec.mxControls.mxGroupControl();
            this.mxgbAccountingSettings = new Zalnotec.mxControls.mxGroupControl();
            this.mxtbOib = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbName = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxrgrCompanyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbCompanyType)).BeginInit();
            this.mxgbCompanyType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbAccountingSettings)).BeginInit();
            this.mxgbAccountingSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOib.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxrgrCompanyType
            // 
            resources.ApplyResources(this.mxrgrCompanyType, "mxrgrCompanyType");
            this.mxrgrCompanyType.mxUID = null;
            this.mxrgrCompanyType.Name = "mxrgrCompanyType";
            this.mxrgrCompanyType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("mxrgrCompanyType.Properties.Appearance.BackColor")));
            this.mxrgrCompanyType.Properties.Appearance.Options.UseBackColor = true;
            this.mxrgrCompanyType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxrgrCompanyType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("mxrgrCompanyType.Properties.Items"))), resources.GetString("mxrgrCompanyType.Properties.Items1"), ((bool)(resources.GetObject("mxrgrCompanyType.Properties.Items2"))), ((object)(resources.GetObject("mxrgrCompanyType.Properties.Items3"))), resources.GetString("mxrgrCompanyType.Properties.Items4")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("mxrgrCompanyType.Properties.Items5"))), resources.GetString("mxrgrCompanyType.Properties.Items6"), ((bool)(resources.GetObject("mxrgrCompanyType.Properties.Items7"))), ((object)(resources.GetObject("mxrgrCompanyType.Properties.Items8"))), resources.GetString("mxrgrCompanyType.Properties.Items9"))});
            this.mxrgrCompanyType.SelectedIndexChanged += new System.EventHandler(this.mxrgrCompanyType_SelectedIndexChanged);
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxgbCompanyType
            // 
            resources.ApplyResources(this.mxgbCompanyType, "mxgbCompanyType");
            this.mxgbCompanyType.Controls.Add(this.mxrgrCompanyType);
            this.mxgbCompanyType.mxUID = null;
            this.mxgbCompanyType.Name = "mxgbCompanyType";
            // 
            // mxgbAccountingSettings
            // 
            resources.ApplyResources(this.mxgbAccountingSettings, "mxgbAccountingSettings");
            this.mxgbAccountingSettings.Controls.Add(this.mxtbOib);
            this.mxgbAccountingSettings.Controls.Add(this.mxtbName);
            this.mxgbAccountingSettings.Controls.Add(this.mxLabelControl2);
            this.mxgbAccountingSettings.Controls.Add(this.mxLabelControl1);
            this.mxgbAccountingSettings.mxUID = null;
            this.mxgbAccountingSettings.Name = "mxgbAccountingSettings";
            // 
            // mxtbOib
            // 
            resources.ApplyResources(this.mxtbOib, "mxtbOib");
            this.mxtbOib.mxUID = null;
            this.mxtbOib.Name = "mxtbOib";
            this.mxtbOib.Properties.MaxLength = 11;
            // 
            // mxtbName
            // 
            resources.ApplyResources(this.mxtbName, "mxtbName");
            this.mxtbName.mxUID = null;
            this.mxtbName.Name = "mxtbName";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // frmAdminCenterInstallationType
            // 
            resources.ApplyResources(this, "$this");
            this.AllowMdiBar = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxgbAccountingSettings);
            this.Controls.Add(this.mxgbCompanyType);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdminCenterInstallationType";
            ((System.ComponentModel.ISupportInitialize)(this.mxrgrCompanyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbCompanyType)).EndInit();
            this.mxgbCompanyType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgbAccountingSettings)).EndInit();
            this.mxgbAccountingSettings.ResumeLayout(false);
            this.mxgbAccountingSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private mxRadioGroup mxrgrCompanyType;
        private mxSimpleButton mxbtnConfirm;
        private mxSimpleButton mxbtnCancel;
        private mxGroupControl mxgbCompanyType;
        private mxGroupControl mxgbAccountingSettings;
        private mxTextEdit mxtbOib;
        private mxTextEdit mxtbName;
        private mxLabelControl mxLabelControl2;
        private mxLabelControl mxLabelControl1;

        public event EventHandler<TipInstalacije> DataUpdated;
        public event EventHandler OperationCanceled;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isRefreshNeeded { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipInstalacije tipInstalacije { get; set; }

        private readonly bool isEdit;
        private readonly bool isFirstRunWizard;

        public frmAdminCenterInstallationType(bool isEdit, bool isFirstRunWizard,TipInstalacije tipInstalacije)
        {
            InitializeComponent();

            this.mxrgrCompanyType.EditValue = 0;
            this.isEdit = isEdit;
            this.isFirstRunWizard = isFirstRunWizard;
            this.tipInstalacije = tipInstalacije;

            if (isEdit)
            {
                mxrgrCompanyType.EditValue = tipInstalacije.isAccountingService ? 1 : 0;
                mxtbName.Text = tipInstalacije.accountingServiceName;
                mxtbOib.Text = tipInstalacije.accountingServiceOib;
                if (tipInstalacije.isAccountingService) mxgbAccountingSettings.Enabled = true;
            }
        }

        private void mxrgrCompanyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int)mxrgrCompanyType.EditValue == 0)
            {
                mxgbAccountingSettings.Enabled = false;
                return;
            }
            mxgbAccountingSettings.Enabled = true;
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            if(this.isFirstRunWizard)
            {
                OnOperationCanceled();
            }

            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            bool isAccoutingService = ((int)mxrgrCompanyType.EditValue == 0) ? false : true;
            if (!ValidateData(isEdit: isEdit, isAccoutingService: isAccoutingService)) return;
            this.isRefreshNeeded = true;
            this.tipInstalacije = new TipInstalacije()
            {
                isAccountingService = ((int)mxrgrCompanyType.EditValue == 0) ? false : true,
                accountingServiceName = mxtbName.Text.Trim(),
                accountingServiceOib = mxtbOib.Text.Trim()
            };

            if (this.isFirstRunWizard)
            {
                OnDataUpdated(this.tipInstalacije);
            }
            
            
            this.Close();
        }

        private void OnDataUpdated(TipInstalacije tipInstalacije)
        {
            DataUpdated?.Invoke(this, tipInstalacije);
        }

        private void OnOperationCanceled()
        {
            OperationCanceled?.Invoke(this, null);
        }


        public bool ValidateData(bool isEdit, bool isAccoutingService)
        {
            try
            {
                if (!isAccoutingService) return true;
                StringBuilder errors = new StringBuilder();
                if (mxtbName.Text.Trim() == string.Empty)
                {
                    errors.AppendLine(AppStringValidations.companyNameNeeded);
                }

                if (mxtbOib.Text.Trim() == string.Empty)
                {
                    errors.AppendLine(AppStringValidations.oibNeeded);
                }
                else if (!ValidationHandler.CheckOib(mxtbOib.Text.Trim()) == true)
                {
                    errors.AppendLine(AppStringValidations.oibWrong);
                }

                if (errors.Length > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this,
                        AppStringValidations.generalFixErrorMessage + "\n\n " + errors.ToString(),
                        AppStringValidations.generalValidation,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
            
        }
    }
}
