namespace VLoad
{
    partial class StatusControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusControl));
            this.labelControlMsg = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControlMsg
            // 
            this.labelControlMsg.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlMsg, "labelControlMsg");
            this.labelControlMsg.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMsg.Appearance.Font")));
            this.labelControlMsg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlMsg.Name = "labelControlMsg";
            // 
            // StatusControl
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("StatusControl.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlMsg);
            this.Name = "StatusControl";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlMsg;
    }
}
