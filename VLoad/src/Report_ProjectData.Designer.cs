namespace VLoad
{
    partial class Report_ProjectData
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_ProjectData));
            this.xrLabelProjectNrCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectNr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorAddressCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelEvidence = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientAddressCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientTelephoneCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientTelephone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientFaxCaptiion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientFax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientEmailCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClientEmail = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorTelephoneCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorTelephone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorFaxCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorFax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorEmailCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContractorEmail = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDateHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDateHeader,
            this.xrLabelDateCaption,
            this.xrLabelDate,
            this.xrLabelContractorFax,
            this.xrLabelContractorEmailCaption,
            this.xrLabelContractorEmail,
            this.xrLabelContractorTelephoneCaption,
            this.xrLabelContractorTelephone,
            this.xrLabelContractorFaxCaption,
            this.xrLabelClientEmail,
            this.xrLabelClientEmailCaption,
            this.xrLabelClientFax,
            this.xrLabelClientFaxCaptiion,
            this.xrLabelClientTelephone,
            this.xrLabelClientTelephoneCaption,
            this.xrLabelClientAddressCaption,
            this.xrLabelClientAddress,
            this.xrLabelClientNameCaption,
            this.xrLabelClientName,
            this.xrLabelContractorCaption,
            this.xrLabelClientCaption,
            this.xrLabelProjectCaption,
            this.xrLabelEvidence,
            this.xrLabelContractorAddress,
            this.xrLabelContractorAddressCaption,
            this.xrLabelContractorName,
            this.xrLabelContractorNameCaption,
            this.xrLabelProjectName,
            this.xrLabelProjectNameCaption,
            this.xrLabelProjectNr,
            this.xrLabelProjectNrCaption,
            this.xrPictureBox1});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.Detail.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            // 
            // xrLabelProjectNrCaption
            // 
            resources.ApplyResources(this.xrLabelProjectNrCaption, "xrLabelProjectNrCaption");
            this.xrLabelProjectNrCaption.Name = "xrLabelProjectNrCaption";
            this.xrLabelProjectNrCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelProjectNr
            // 
            resources.ApplyResources(this.xrLabelProjectNr, "xrLabelProjectNr");
            this.xrLabelProjectNr.Name = "xrLabelProjectNr";
            this.xrLabelProjectNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelProjectNameCaption
            // 
            resources.ApplyResources(this.xrLabelProjectNameCaption, "xrLabelProjectNameCaption");
            this.xrLabelProjectNameCaption.Name = "xrLabelProjectNameCaption";
            this.xrLabelProjectNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelProjectName
            // 
            resources.ApplyResources(this.xrLabelProjectName, "xrLabelProjectName");
            this.xrLabelProjectName.Name = "xrLabelProjectName";
            this.xrLabelProjectName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorNameCaption
            // 
            resources.ApplyResources(this.xrLabelContractorNameCaption, "xrLabelContractorNameCaption");
            this.xrLabelContractorNameCaption.Name = "xrLabelContractorNameCaption";
            this.xrLabelContractorNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorName
            // 
            resources.ApplyResources(this.xrLabelContractorName, "xrLabelContractorName");
            this.xrLabelContractorName.Name = "xrLabelContractorName";
            this.xrLabelContractorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorAddressCaption
            // 
            resources.ApplyResources(this.xrLabelContractorAddressCaption, "xrLabelContractorAddressCaption");
            this.xrLabelContractorAddressCaption.Name = "xrLabelContractorAddressCaption";
            this.xrLabelContractorAddressCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorAddress
            // 
            resources.ApplyResources(this.xrLabelContractorAddress, "xrLabelContractorAddress");
            this.xrLabelContractorAddress.Multiline = true;
            this.xrLabelContractorAddress.Name = "xrLabelContractorAddress";
            this.xrLabelContractorAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelEvidence
            // 
            this.xrLabelEvidence.AutoWidth = true;
            resources.ApplyResources(this.xrLabelEvidence, "xrLabelEvidence");
            this.xrLabelEvidence.Multiline = true;
            this.xrLabelEvidence.Name = "xrLabelEvidence";
            this.xrLabelEvidence.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelEvidence.StylePriority.UseFont = false;
            this.xrLabelEvidence.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelProjectCaption
            // 
            resources.ApplyResources(this.xrLabelProjectCaption, "xrLabelProjectCaption");
            this.xrLabelProjectCaption.Name = "xrLabelProjectCaption";
            this.xrLabelProjectCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectCaption.StylePriority.UseFont = false;
            // 
            // xrLabelClientCaption
            // 
            resources.ApplyResources(this.xrLabelClientCaption, "xrLabelClientCaption");
            this.xrLabelClientCaption.Name = "xrLabelClientCaption";
            this.xrLabelClientCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelClientCaption.StylePriority.UseFont = false;
            // 
            // xrLabelContractorCaption
            // 
            resources.ApplyResources(this.xrLabelContractorCaption, "xrLabelContractorCaption");
            this.xrLabelContractorCaption.Name = "xrLabelContractorCaption";
            this.xrLabelContractorCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelContractorCaption.StylePriority.UseFont = false;
            // 
            // xrLabelClientNameCaption
            // 
            resources.ApplyResources(this.xrLabelClientNameCaption, "xrLabelClientNameCaption");
            this.xrLabelClientNameCaption.Name = "xrLabelClientNameCaption";
            this.xrLabelClientNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientName
            // 
            resources.ApplyResources(this.xrLabelClientName, "xrLabelClientName");
            this.xrLabelClientName.Name = "xrLabelClientName";
            this.xrLabelClientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientAddressCaption
            // 
            resources.ApplyResources(this.xrLabelClientAddressCaption, "xrLabelClientAddressCaption");
            this.xrLabelClientAddressCaption.Name = "xrLabelClientAddressCaption";
            this.xrLabelClientAddressCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientAddress
            // 
            resources.ApplyResources(this.xrLabelClientAddress, "xrLabelClientAddress");
            this.xrLabelClientAddress.Multiline = true;
            this.xrLabelClientAddress.Name = "xrLabelClientAddress";
            this.xrLabelClientAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientTelephoneCaption
            // 
            resources.ApplyResources(this.xrLabelClientTelephoneCaption, "xrLabelClientTelephoneCaption");
            this.xrLabelClientTelephoneCaption.Name = "xrLabelClientTelephoneCaption";
            this.xrLabelClientTelephoneCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientTelephone
            // 
            resources.ApplyResources(this.xrLabelClientTelephone, "xrLabelClientTelephone");
            this.xrLabelClientTelephone.Name = "xrLabelClientTelephone";
            this.xrLabelClientTelephone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientFaxCaptiion
            // 
            resources.ApplyResources(this.xrLabelClientFaxCaptiion, "xrLabelClientFaxCaptiion");
            this.xrLabelClientFaxCaptiion.Name = "xrLabelClientFaxCaptiion";
            this.xrLabelClientFaxCaptiion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientFax
            // 
            resources.ApplyResources(this.xrLabelClientFax, "xrLabelClientFax");
            this.xrLabelClientFax.Name = "xrLabelClientFax";
            this.xrLabelClientFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientEmailCaption
            // 
            resources.ApplyResources(this.xrLabelClientEmailCaption, "xrLabelClientEmailCaption");
            this.xrLabelClientEmailCaption.Name = "xrLabelClientEmailCaption";
            this.xrLabelClientEmailCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelClientEmail
            // 
            resources.ApplyResources(this.xrLabelClientEmail, "xrLabelClientEmail");
            this.xrLabelClientEmail.Name = "xrLabelClientEmail";
            this.xrLabelClientEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorTelephoneCaption
            // 
            resources.ApplyResources(this.xrLabelContractorTelephoneCaption, "xrLabelContractorTelephoneCaption");
            this.xrLabelContractorTelephoneCaption.Name = "xrLabelContractorTelephoneCaption";
            this.xrLabelContractorTelephoneCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorTelephone
            // 
            resources.ApplyResources(this.xrLabelContractorTelephone, "xrLabelContractorTelephone");
            this.xrLabelContractorTelephone.Name = "xrLabelContractorTelephone";
            this.xrLabelContractorTelephone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorFaxCaption
            // 
            resources.ApplyResources(this.xrLabelContractorFaxCaption, "xrLabelContractorFaxCaption");
            this.xrLabelContractorFaxCaption.Name = "xrLabelContractorFaxCaption";
            this.xrLabelContractorFaxCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorFax
            // 
            resources.ApplyResources(this.xrLabelContractorFax, "xrLabelContractorFax");
            this.xrLabelContractorFax.Name = "xrLabelContractorFax";
            this.xrLabelContractorFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorEmailCaption
            // 
            resources.ApplyResources(this.xrLabelContractorEmailCaption, "xrLabelContractorEmailCaption");
            this.xrLabelContractorEmailCaption.Name = "xrLabelContractorEmailCaption";
            this.xrLabelContractorEmailCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelContractorEmail
            // 
            resources.ApplyResources(this.xrLabelContractorEmail, "xrLabelContractorEmail");
            this.xrLabelContractorEmail.Name = "xrLabelContractorEmail";
            this.xrLabelContractorEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDate
            // 
            resources.ApplyResources(this.xrLabelDate, "xrLabelDate");
            this.xrLabelDate.Name = "xrLabelDate";
            this.xrLabelDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDateCaption
            // 
            resources.ApplyResources(this.xrLabelDateCaption, "xrLabelDateCaption");
            this.xrLabelDateCaption.Name = "xrLabelDateCaption";
            this.xrLabelDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDateHeader
            // 
            resources.ApplyResources(this.xrLabelDateHeader, "xrLabelDateHeader");
            this.xrLabelDateHeader.Name = "xrLabelDateHeader";
            this.xrLabelDateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDateHeader.StylePriority.UseFont = false;
            // 
            // xrPictureBox1
            // 
            resources.ApplyResources(this.xrPictureBox1, "xrPictureBox1");
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // Report_ProjectData
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(150, 150, 51, 51);
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorNameCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectNameCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectNr;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectNrCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorAddressCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelEvidence;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorFax;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorEmailCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorEmail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorTelephoneCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorTelephone;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContractorFaxCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientEmail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientEmailCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientFax;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientFaxCaptiion;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientTelephone;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientTelephoneCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientAddressCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientNameCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClientName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDateCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDateHeader;




    }
}
