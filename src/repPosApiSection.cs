/*
 * Before each print, the receipt section's header band is built from four hidden string
 * parameters. A label shows ddtd_param, and a second label shows vat_customer_param or, failing
 * that, lottery_param. An 80x80 picture box holds a QR code drawn from qrdata_param. Each control
 * is disposed and rebuilt on every print, or only disposed when its parameter is empty. The
 * parameter values are read with ToString, so each must hold a value before printing.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace Sto_Move_Torberel
{
    public partial class repPosApiSection : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent creates the empty bands and the four hidden parameters, and hooks
        /// this handler to BeforePrint.
        /// </summary>
        public repPosApiSection()
        {
            InitializeComponent();
        }

        private void repPosApiSection_BeforePrint(object sender, PrintEventArgs e)
        {
            // An empty parameter means no label; the else branch disposes any label left from an
            // earlier print.
            if (Parameters["ddtd_param"].Value.ToString() != String.Empty)
            {
                if (ddtd_lbl != null && !ddtd_lbl.IsDisposed) { ddtd_lbl.Dispose(); }
                ddtd_lbl = new XRLabel();
                ddtd_lbl.Font = new Font("Times New Roman", 8);
                // X of 82 places the label just right of the 80-wide QR box at X 0, so both share
                // the header row.
                ddtd_lbl.LocationFloat = new DevExpress.Utils.PointFloat(82.00003F, 0F);
                ddtd_lbl.Name = "ddtd_lbl";
                ddtd_lbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                ddtd_lbl.SizeF = new System.Drawing.SizeF(278F, 15.74803F);
                ddtd_lbl.StylePriority.UseFont = false;
                ddtd_lbl.StylePriority.UseTextAlignment = false;
                ddtd_lbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                ReportHeader.Band.Controls.Add(ddtd_lbl);
                ddtd_lbl.Text = "D.Дугаар:" + Parameters["ddtd_param"].Value.ToString();
            }
            else if (ddtd_lbl != null && !ddtd_lbl.IsDisposed) { ddtd_lbl.Dispose(); }

            // The label appears if either value is set; when both are set, only the VAT value is
            // shown, with its prefix.
            if (Parameters["vat_customer_param"].Value.ToString() != String.Empty || Parameters["lottery_param"].Value.ToString() != String.Empty)
            {
                if (vat_customer_lbl != null && !vat_customer_lbl.IsDisposed) { vat_customer_lbl.Dispose(); }
                vat_customer_lbl = new XRLabel();
                vat_customer_lbl.Font = new Font("Times New Roman", 8);
                // Y of 18.74802 is the first label's 15.74803 height plus a 3-unit gap, so this
                // label sits directly below it.
                vat_customer_lbl.LocationFloat = new DevExpress.Utils.PointFloat(82.00003F, 18.74802F);
                vat_customer_lbl.Name = "vat_customer_lbl";
                vat_customer_lbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                vat_customer_lbl.SizeF = new System.Drawing.SizeF(278F, 15.74803F);
                vat_customer_lbl.StylePriority.UseFont = false;
                vat_customer_lbl.StylePriority.UseTextAlignment = false;
                vat_customer_lbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // These settings let a long value wrap onto more lines and make the label grow
                // taller.
                vat_customer_lbl.Multiline = true;
                vat_customer_lbl.CanGrow = true;
                vat_customer_lbl.WordWrap = true;
                ReportHeader.Band.Controls.Add(vat_customer_lbl);
                if (Parameters["vat_customer_param"].Value.ToString() != String.Empty)
                {
                    vat_customer_lbl.Text = "ТТД:" + Parameters["vat_customer_param"].Value.ToString();
                }
                else vat_customer_lbl.Text = Parameters["lottery_param"].Value.ToString();
            }
            else if (vat_customer_lbl != null && !vat_customer_lbl.IsDisposed) { vat_customer_lbl.Dispose(); }

            if (Parameters["qrdata_param"].Value.ToString() != String.Empty)
            {
                if (QRCode != null && !QRCode.IsDisposed) { QRCode.Dispose(); }
                QRCode = new XRPictureBox();
                QRCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
                QRCode.Name = "QRCode";
                QRCode.SizeF = new System.Drawing.SizeF(80F, 80F);
                QRCode.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
                ReportHeader.Band.Controls.Add(QRCode);
                // This call must follow the box's creation, because DrawQRCode writes into
                // QRCode.Image.
                DrawQRCode(Parameters["qrdata_param"].Value.ToString());
            }
            else
                if (QRCode != null && !QRCode.IsDisposed) { QRCode.Dispose(); }

        }

        /// <summary>
        /// ZXing renders the string as a QR bitmap, which replaces the box's image.
        /// </summary>
        private void DrawQRCode(string data_str)
        {
            ZXing.BarcodeWriter qr = new ZXing.BarcodeWriter();
            qr.Format = ZXing.BarcodeFormat.QR_CODE;
            // A zero quiet-zone margin lets the code fill the whole box.
            qr.Options.Margin = 0;
            // The code is drawn at the 80x80 size of its box, so CenterImage shows it whole.
            qr.Options.Height = 80;
            qr.Options.Width = 80;

            QRCode.Image = qr.Write(data_str);
            QRCode.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
        }
    }
}
