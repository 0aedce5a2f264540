// Plain stand-in for DevExpress XtraReports written for this project: the preview window. A renderer
// is not rebuilt: it shows the report's printed text (one line per label or table row) and its
// pictures. It is a normal Form; close it with Close() or its Close button (Esc).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportPreviewForm : Form
    {
        readonly List<PictureBox> pictures = new List<PictureBox>();

        public ReportPreviewForm(XtraReport report)
        {
            Report = report;
            if (!report.DocumentCreated) report.CreateDocument();
            Text = "Preview: " + report.GetType().Name;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;

            LinesBox = new TextBox
            {
                Name = "LinesBox", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both,
                WordWrap = false, Dock = DockStyle.Fill, Lines = report.PreviewLines.ToArray()
            };
            var picturePanel = new FlowLayoutPanel { Name = "PicturePanel", Dock = DockStyle.Top, AutoScroll = true, Height = 0 };
            foreach (var p in report.PrintedPictures)
            {
                var size = Size.Round(p.SizeF);
                var box = new PictureBox
                {
                    Name = p.Name, Image = p.Image, Size = new Size(System.Math.Max(size.Width, 1), System.Math.Max(size.Height, 1)),
                    SizeMode = Mode(p.Sizing), BorderStyle = BorderStyle.FixedSingle
                };
                pictures.Add(box);
                picturePanel.Controls.Add(box);
                picturePanel.Height = System.Math.Max(picturePanel.Height, box.Height + 12);
            }
            var closeButton = new Button { Name = "CloseButton", Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            closeButton.Click += (s, e) => Close();
            CancelButton = closeButton;

            Controls.Add(LinesBox);
            Controls.Add(picturePanel);
            Controls.Add(closeButton);
        }

        public XtraReport Report { get; }
        public TextBox LinesBox { get; }
        public IReadOnlyList<PictureBox> Pictures => pictures;

        static PictureBoxSizeMode Mode(ImageSizeMode m)
        {
            switch (m)
            {
                case ImageSizeMode.StretchImage: return PictureBoxSizeMode.StretchImage;
                case ImageSizeMode.ZoomImage: case ImageSizeMode.Squeeze: return PictureBoxSizeMode.Zoom;
                case ImageSizeMode.CenterImage: return PictureBoxSizeMode.CenterImage;
                case ImageSizeMode.AutoSize: return PictureBoxSizeMode.AutoSize;
                default: return PictureBoxSizeMode.Normal;
            }
        }
    }
}
