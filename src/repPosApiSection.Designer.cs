namespace Sto_Move_Torberel
{
    partial class repPosApiSection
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ddtd_param = new DevExpress.XtraReports.Parameters.Parameter();
            this.qrdata_param = new DevExpress.XtraReports.Parameters.Parameter();
            this.lottery_param = new DevExpress.XtraReports.Parameters.Parameter();
            this.vat_customer_param = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ddtd_param
            // 
            this.ddtd_param.Name = "ddtd_param";
            this.ddtd_param.Visible = false;
            // 
            // qrdata_param
            // 
            this.qrdata_param.Name = "qrdata_param";
            this.qrdata_param.Visible = false;
            // 
            // lottery_param
            // 
            this.lottery_param.Name = "lottery_param";
            this.lottery_param.Visible = false;
            // 
            // vat_customer_param
            // 
            this.vat_customer_param.Name = "vat_customer_param";
            this.vat_customer_param.Visible = false;
            // 
            // repPosApiSection
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(8, 14, 0, 0);
            this.PageWidth = 382;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ddtd_param,
            this.qrdata_param,
            this.lottery_param,
            this.vat_customer_param});
            this.Version = "17.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.repPosApiSection_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPictureBox QRCode;
        private DevExpress.XtraReports.UI.XRLabel ddtd_lbl;
        private DevExpress.XtraReports.UI.XRLabel vat_customer_lbl;
        public DevExpress.XtraReports.Parameters.Parameter ddtd_param;
        public DevExpress.XtraReports.Parameters.Parameter qrdata_param;
        public DevExpress.XtraReports.Parameters.Parameter lottery_param;
        public DevExpress.XtraReports.Parameters.Parameter vat_customer_param;
    }
}
