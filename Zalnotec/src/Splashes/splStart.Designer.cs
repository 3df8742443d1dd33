namespace Zalnotec.Splashes
{
    partial class splStart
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.mxlblTitle = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblStatus = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbProgress = new Zalnotec.mxControls.mxProgressBarControl();
            this.SuspendLayout();
            // 
            // mxlblTitle
            // 
            this.mxlblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.mxlblTitle.Location = new System.Drawing.Point(20, 20);
            this.mxlblTitle.Name = "mxlblTitle";
            this.mxlblTitle.Size = new System.Drawing.Size(380, 30);
            this.mxlblTitle.TabIndex = 0;
            // 
            // mxlblStatus
            // 
            this.mxlblStatus.Location = new System.Drawing.Point(20, 70);
            this.mxlblStatus.Name = "mxlblStatus";
            this.mxlblStatus.Size = new System.Drawing.Size(380, 20);
            this.mxlblStatus.TabIndex = 1;
            // 
            // mxpbProgress
            // 
            this.mxpbProgress.Location = new System.Drawing.Point(20, 100);
            this.mxpbProgress.Name = "mxpbProgress";
            this.mxpbProgress.Size = new System.Drawing.Size(380, 18);
            this.mxpbProgress.TabIndex = 2;
            // 
            // splStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 140);
            this.Controls.Add(this.mxpbProgress);
            this.Controls.Add(this.mxlblStatus);
            this.Controls.Add(this.mxlblTitle);
            this.Name = "splStart";
            this.Text = "splStart";
            this.ResumeLayout(false);
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblTitle;
        private Zalnotec.mxControls.mxLabelControl mxlblStatus;
        private Zalnotec.mxControls.mxProgressBarControl mxpbProgress;
    }
}
