namespace Zalnotec.MainForms.uControls.ErrorMessage {
    partial class ucErrorMessageBox {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucErrorMessageBox));
            this.mxlblGeneralMessage = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSimpleMessageL = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSimpleMessage = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnDetails = new Zalnotec.mxControls.mxSimpleButton();
            this.SuspendLayout();
            // 
            // mxlblGeneralMessage
            // 
            resources.ApplyResources(this.mxlblGeneralMessage, "mxlblGeneralMessage");
            this.mxlblGeneralMessage.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("mxlblGeneralMessage.Appearance.FontStyleDelta")));
            this.mxlblGeneralMessage.Appearance.Options.UseFont = true;
            this.mxlblGeneralMessage.Appearance.Options.UseTextOptions = true;
            this.mxlblGeneralMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxlblGeneralMessage.AutoEllipsis = true;
            this.mxlblGeneralMessage.mxUID = null;
            this.mxlblGeneralMessage.Name = "mxlblGeneralMessage";
            // 
            // mxlblSimpleMessageL
            // 
            resources.ApplyResources(this.mxlblSimpleMessageL, "mxlblSimpleMessageL");
            this.mxlblSimpleMessageL.mxUID = null;
            this.mxlblSimpleMessageL.Name = "mxlblSimpleMessageL";
            // 
            // mxlblSimpleMessage
            // 
            resources.ApplyResources(this.mxlblSimpleMessage, "mxlblSimpleMessage");
            this.mxlblSimpleMessage.Appearance.Options.UseTextOptions = true;
            this.mxlblSimpleMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxlblSimpleMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.mxlblSimpleMessage.mxUID = null;
            this.mxlblSimpleMessage.Name = "mxlblSimpleMessage";
            // 
            // mxbtnDetails
            // 
            this.mxbtnDetails.Appearance.Options.UseTextOptions = true;
            this.mxbtnDetails.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDetails.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDetails.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnDetails, "mxbtnDetails");
            this.mxbtnDetails.mxUID = null;
            this.mxbtnDetails.Name = "mxbtnDetails";
            this.mxbtnDetails.Click += new System.EventHandler(this.mxbtnDetails_Click);
            // 
            // ucErrorMessageBox
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucErrorMessageBox.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxbtnDetails);
            this.Controls.Add(this.mxlblSimpleMessage);
            this.Controls.Add(this.mxlblSimpleMessageL);
            this.Controls.Add(this.mxlblGeneralMessage);
            this.Name = "ucErrorMessageBox";
            this.Load += new System.EventHandler(this.ucErrorMessageBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mxControls.mxLabelControl mxlblGeneralMessage;
        private mxControls.mxLabelControl mxlblSimpleMessageL;
        private mxControls.mxLabelControl mxlblSimpleMessage;
        private mxControls.mxSimpleButton mxbtnDetails;
    }
}
