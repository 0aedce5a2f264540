using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using ZXing;

namespace Sto_Move_Torberel {
   /// <summary>
   /// Printable receipt section: the bill number, then the buyer's taxpayer number or the lottery
   /// code, then a QR code, each shown only when its parameter is non-empty.
   /// </summary>
   public class repPosApiSection : DevExpress.XtraReports.UI.XtraReport {
      private XRPictureBox qrPictureBox;
      private XRLabel lotteryLabel;
      private XRLabel ddtdLabel;
      private IContainer components;
      private DetailBand Detail;
      private TopMarginBand TopMargin;
      private BottomMarginBand BottomMargin;
      private ReportHeaderBand ReportHeader;
      public DevExpress.XtraReports.Parameters.Parameter ddtd_param;
      public DevExpress.XtraReports.Parameters.Parameter qrdata_param;
      public DevExpress.XtraReports.Parameters.Parameter lottery_param;
      public DevExpress.XtraReports.Parameters.Parameter vat_customer_param;
      public repPosApiSection() {
         InitializeComponent();
      }
      /// <summary>
      /// Runs before each print, so the header controls are rebuilt from the current parameter
      /// values and repeated prints never stack duplicate controls.
      /// </summary>
      private void repPosApiSection_BeforePrint(object sender, PrintEventArgs e) {
         if (Parameters["ddtd_param"].Value.ToString() != string.Empty) {
            // Disposing the earlier label keeps a reprint from adding a second one at the same
            // spot.
            if (ddtdLabel != null && !ddtdLabel.IsDisposed) {
               ddtdLabel.Dispose();
            }

            ddtdLabel = new XRLabel();
            ddtdLabel.Font = new Font("Cambria", 8F);
            ddtdLabel.LocationFloat = new DevExpress.Utils.PointFloat(82.00003F, 0F);
            ddtdLabel.Name = "ddtd_label";
            ddtdLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            ddtdLabel.SizeF = new System.Drawing.SizeF(278F, 15.74803F);
            ddtdLabel.StylePriority.UseFont = false;
            ddtdLabel.StylePriority.UseTextAlignment = false;
            ddtdLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ReportHeader.Controls.Add(ddtdLabel);

            ddtdLabel.Text = "БДӨ: " + Parameters["ddtd_param"].Value.ToString();
         } else if (ddtdLabel != null && !ddtdLabel.IsDisposed) {
            ddtdLabel.Dispose();
         }

         // A single label serves both values; the taxpayer number wins when both are given, so the
         // lottery code is then not printed.
         if (Parameters["vat_customer_param"].Value.ToString() != string.Empty || Parameters["lottery_param"].Value.ToString() != string.Empty) {
            if (lotteryLabel != null && !lotteryLabel.IsDisposed) {
               lotteryLabel.Dispose();
            }

            lotteryLabel = new XRLabel();
            lotteryLabel.Font = new Font("Cambria", 8F);
            // The second row starts 18.75 down, just under the 15.75-high first row, and at x 82,
            // beside the 80-wide QR image.
            lotteryLabel.LocationFloat = new DevExpress.Utils.PointFloat(82.00003F, 18.74802F);
            lotteryLabel.Name = "lottery_label";
            lotteryLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lotteryLabel.SizeF = new System.Drawing.SizeF(278F, 15.74803F);
            lotteryLabel.StylePriority.UseFont = false;
            lotteryLabel.StylePriority.UseTextAlignment = false;
            lotteryLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Multiline and growing let a long lottery code wrap instead of being clipped.
            lotteryLabel.Multiline = true;
            lotteryLabel.CanGrow = true;
            lotteryLabel.WordWrap = true;
            ReportHeader.Controls.Add(lotteryLabel);

            if (Parameters["vat_customer_param"].Value.ToString() != string.Empty) {
               lotteryLabel.Text = "Иргэний ТТД: " + Parameters["vat_customer_param"].Value.ToString();
            } else {
               lotteryLabel.Text = Parameters["lottery_param"].Value.ToString();
            }
         } else if (lotteryLabel != null && !lotteryLabel.IsDisposed) {
            lotteryLabel.Dispose();
         }

         // Empty QR data shows no image, since no code is written for it.
         if (Parameters["qrdata_param"].Value.ToString() != string.Empty) {
            if (qrPictureBox != null && !qrPictureBox.IsDisposed) {
               qrPictureBox.Dispose();
            }

            qrPictureBox = new XRPictureBox();
            qrPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            qrPictureBox.Name = "qr_pic";
            qrPictureBox.SizeF = new System.Drawing.SizeF(80F, 80F);
            qrPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;

            ReportHeader.Controls.Add(qrPictureBox);
            SetQR(Parameters["qrdata_param"].Value.ToString());

         } else {
            if (qrPictureBox != null && !qrPictureBox.IsDisposed) {
               qrPictureBox.Dispose();
            }
         }
      }

      /// <summary>
      /// Writes the QR at 100x100 with no quiet zone; the writer's bitmap is copied before it goes
      /// into the 80x80 box.
      /// </summary>
      private void SetQR(string text) {
         ZXing.BarcodeWriter _barcodeWriter = new ZXing.BarcodeWriter();
         _barcodeWriter.Format = BarcodeFormat.QR_CODE;
         _barcodeWriter.Options.Margin = 0;
         _barcodeWriter.Options.Height = 100;
         _barcodeWriter.Options.Width = 100;
         qrPictureBox.Image = new Bitmap(_barcodeWriter.Write(text)); // Set the generated barcode to the picture control
         // Squeeze set at creation is overridden here, so the 100-pixel image is centred rather
         // than scaled.
         qrPictureBox.Sizing = ImageSizeMode.CenterImage;
      }

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         this.Detail = new DevExpress.XtraReports.UI.DetailBand();
         this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
         this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
         this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
         this.ddtd_param = new DevExpress.XtraReports.Parameters.Parameter();
         this.qrdata_param = new DevExpress.XtraReports.Parameters.Parameter();
         this.lottery_param = new DevExpress.XtraReports.Parameters.Parameter();
         this.vat_customer_param = new DevExpress.XtraReports.Parameters.Parameter();
         ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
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
         this.Version = "15.2";
         this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.repPosApiSection_BeforePrint);
         ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
      }
   }
}
