namespace Zalnotec.MainForms.Misc
{
    partial class frmContact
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContact));
            this.mxlblFullName = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbFullName = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbPhone = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbTitle = new Zalnotec.mxControls.mxTextEdit();
            this.mxmemoMessage = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblEmail = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblPhone = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblTitle = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblMessage = new Zalnotec.mxControls.mxLabelControl();
            this.xmlblAttachment = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAttachment = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnAddAttachment = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRemoveAttachment = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnSendEmail = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblNotice = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAttachment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblFullName
            // 
            resources.ApplyResources(this.mxlblFullName, "mxlblFullName");
            this.mxlblFullName.mxUID = null;
            this.mxlblFullName.Name = "mxlblFullName";
            // 
            // mxtbFullName
            // 
            resources.ApplyResources(this.mxtbFullName, "mxtbFullName");
            this.mxtbFullName.mxUID = null;
            this.mxtbFullName.Name = "mxtbFullName";
            // 
            // mxtbEmail
            // 
            resources.ApplyResources(this.mxtbEmail, "mxtbEmail");
            this.mxtbEmail.mxUID = null;
            this.mxtbEmail.Name = "mxtbEmail";
            // 
            // mxtbPhone
            // 
            resources.ApplyResources(this.mxtbPhone, "mxtbPhone");
            this.mxtbPhone.mxUID = null;
            this.mxtbPhone.Name = "mxtbPhone";
            // 
            // mxtbTitle
            // 
            resources.ApplyResources(this.mxtbTitle, "mxtbTitle");
            this.mxtbTitle.mxUID = null;
            this.mxtbTitle.Name = "mxtbTitle";
            // 
            // mxmemoMessage
            // 
            resources.ApplyResources(this.mxmemoMessage, "mxmemoMessage");
            this.mxmemoMessage.mxUID = null;
            this.mxmemoMessage.Name = "mxmemoMessage";
            // 
            // mxlblEmail
            // 
            resources.ApplyResources(this.mxlblEmail, "mxlblEmail");
            this.mxlblEmail.mxUID = null;
            this.mxlblEmail.Name = "mxlblEmail";
            // 
            // mxlblPhone
            // 
            resources.ApplyResources(this.mxlblPhone, "mxlblPhone");
            this.mxlblPhone.mxUID = null;
            this.mxlblPhone.Name = "mxlblPhone";
            // 
            // mxlblTitle
            // 
            resources.ApplyResources(this.mxlblTitle, "mxlblTitle");
            this.mxlblTitle.mxUID = null;
            this.mxlblTitle.Name = "mxlblTitle";
            // 
            // mxlblMessage
            // 
            resources.ApplyResources(this.mxlblMessage, "mxlblMessage");
            this.mxlblMessage.mxUID = null;
            this.mxlblMessage.Name = "mxlblMessage";
            // 
            // xmlblAttachment
            // 
            resources.ApplyResources(this.xmlblAttachment, "xmlblAttachment");
            this.xmlblAttachment.mxUID = null;
            this.xmlblAttachment.Name = "xmlblAttachment";
            // 
            // mxtbAttachment
            // 
            resources.ApplyResources(this.mxtbAttachment, "mxtbAttachment");
            this.mxtbAttachment.mxUID = null;
            this.mxtbAttachment.Name = "mxtbAttachment";
            this.mxtbAttachment.Properties.ReadOnly = true;
            // 
            // mxbtnAddAttachment
            // 
            resources.ApplyResources(this.mxbtnAddAttachment, "mxbtnAddAttachment");
            this.mxbtnAddAttachment.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddAttachment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddAttachment.mxUID = null;
            this.mxbtnAddAttachment.Name = "mxbtnAddAttachment";
            this.mxbtnAddAttachment.Click += new System.EventHandler(this.mxbtnAddAttachment_Click);
            // 
            // mxbtnRemoveAttachment
            // 
            resources.ApplyResources(this.mxbtnRemoveAttachment, "mxbtnRemoveAttachment");
            this.mxbtnRemoveAttachment.Appearance.Options.UseTextOptions = true;
            this.mxbtnRemoveAttachment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRemoveAttachment.mxUID = null;
            this.mxbtnRemoveAttachment.Name = "mxbtnRemoveAttachment";
            this.mxbtnRemoveAttachment.Click += new System.EventHandler(this.mxbtnRemoveAttachment_Click);
            // 
            // mxbtnSendEmail
            // 
            resources.ApplyResources(this.mxbtnSendEmail, "mxbtnSendEmail");
            this.mxbtnSendEmail.Appearance.Options.UseTextOptions = true;
            this.mxbtnSendEmail.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnSendEmail.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnSendEmail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnSendEmail.ImageOptions.SvgImage")));
            this.mxbtnSendEmail.mxUID = null;
            this.mxbtnSendEmail.Name = "mxbtnSendEmail";
            this.mxbtnSendEmail.Click += new System.EventHandler(this.mxbtnSendEmail_Click);
            // 
            // mxlblNotice
            // 
            resources.ApplyResources(this.mxlblNotice, "mxlblNotice");
            this.mxlblNotice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblNotice.Appearance.Font")));
            this.mxlblNotice.Appearance.Options.UseFont = true;
            this.mxlblNotice.mxUID = null;
            this.mxlblNotice.Name = "mxlblNotice";
            // 
            // frmContact
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxlblNotice);
            this.Controls.Add(this.mxbtnSendEmail);
            this.Controls.Add(this.mxbtnRemoveAttachment);
            this.Controls.Add(this.mxbtnAddAttachment);
            this.Controls.Add(this.mxtbAttachment);
            this.Controls.Add(this.xmlblAttachment);
            this.Controls.Add(this.mxlblMessage);
            this.Controls.Add(this.mxlblTitle);
            this.Controls.Add(this.mxlblPhone);
            this.Controls.Add(this.mxlblEmail);
            this.Controls.Add(this.mxmemoMessage);
            this.Controls.Add(this.mxtbTitle);
            this.Controls.Add(this.mxtbPhone);
            this.Controls.Add(this.mxtbEmail);
            this.Controls.Add(this.mxtbFullName);
            this.Controls.Add(this.mxlblFullName);
            this.Name = "frmContact";
            this.Shown += new System.EventHandler(this.frmContact_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAttachment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblFullName;
        private Zalnotec.mxControls.mxTextEdit mxtbFullName;
        private Zalnotec.mxControls.mxTextEdit mxtbEmail;
        private Zalnotec.mxControls.mxTextEdit mxtbPhone;
        private Zalnotec.mxControls.mxTextEdit mxtbTitle;
        private Zalnotec.mxControls.mxMemoEdit mxmemoMessage;
        private Zalnotec.mxControls.mxLabelControl mxlblEmail;
        private Zalnotec.mxControls.mxLabelControl mxlblPhone;
        private Zalnotec.mxControls.mxLabelControl mxlblTitle;
        private Zalnotec.mxControls.mxLabelControl mxlblMessage;
        private Zalnotec.mxControls.mxLabelControl xmlblAttachment;
        private Zalnotec.mxControls.mxTextEdit mxtbAttachment;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddAttachment;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemoveAttachment;
        private Zalnotec.mxControls.mxSimpleButton mxbtnSendEmail;
        private Zalnotec.mxControls.mxLabelControl mxlblNotice;
    }
}
