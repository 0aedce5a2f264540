// Plain stand-in for DevExpress XtraReports written for this project. A renderer is not rebuilt: the
// report's own code runs (BeforePrint, data bindings, summaries, subreports with their parameter
// bindings) and CreateDocument collects the text of every label and table cell and every picture, in
// band order, for tests (PrintedLines, PrintedImages) and for a plain preview window (Preview.cs).
//
// Band order for one level (the report or a detail report): TopMargin, ReportHeader, then for each
// data row Detail followed by the detail reports (by Level), then GroupFooter, ReportFooter,
// BottomMargin. Data: DataSource (a DataSet, DataTable or DataView; a detail report without one uses
// the outer level's) and DataMember ("table", or "table.relation" for the child rows of the current
// row). A binding "table.column" reads the row being printed for that table, or the first row of a
// table that is not being iterated; headers see a level's first row, footers its last row.
// A summary (always Sum) in a level's footer adds its bound value once for each row of that level;
// Running=Group starts again after each group footer, Running=Report runs over the whole document.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class PrintedPicture
    {
        public Image Image { get; internal set; }
        public SizeF SizeF { get; internal set; }
        public ImageSizeMode Sizing { get; internal set; }
        public string Name { get; internal set; }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public Margins Margins { get; set; } = new Margins();
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string Version { get; set; }
        public event PrintEventHandler BeforePrint;

        // What the last CreateDocument printed: one entry per label or table cell, one line per
        // label / table row for the preview, and the pictures.
        public List<string> PrintedLines { get; private set; } = new List<string>();
        public List<string> PreviewLines { get; private set; } = new List<string>();
        public List<PrintedPicture> PrintedPictures { get; private set; } = new List<PrintedPicture>();
        public List<Image> PrintedImages => PrintedPictures.Select(p => p.Image).ToList();
        public bool DocumentCreated { get; private set; }

        bool rendering;

        public void BeginInit() { }
        public void EndInit() { }

        protected virtual void OnBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);

        public void CreateDocument()
        {
            if (rendering) return;
            rendering = true;
            try
            {
                PrintedLines = new List<string>();
                PreviewLines = new List<string>();
                PrintedPictures = new List<PrintedPicture>();
                foreach (var s in AllControls(this).OfType<XRLabel>().Where(l => l.Summary != null)) s.Summary.Reset();
                var e = new PrintEventArgs();
                OnBeforePrint(e);
                if (!e.Cancel) RenderLevel(this, new List<Ctx>(), true);
                DocumentCreated = true;
            }
            finally { rendering = false; }
        }

        public ReportPreviewForm ShowPreview()
        {
            CreateDocument();
            var f = new ReportPreviewForm(this);
            f.Show();
            return f;
        }

        public DialogResult ShowPreviewDialog()
        {
            CreateDocument();
            using (var f = new ReportPreviewForm(this)) return f.ShowDialog();
        }

        // ---- rendering ----

        class Ctx { public object Source; public string Member; public DataTable Table; public DataRow Row; }

        static IEnumerable<XRControl> AllControls(XRControl c)
        {
            foreach (var child in c.Children)
            {
                yield return child;
                foreach (var d in AllControls(child)) yield return d;
            }
        }

        static IEnumerable<XRLabel> Summaries(XtraReportBase level) =>
            level.Bands.Where(b => b is GroupFooterBand || b is ReportFooterBand)
                .SelectMany(AllControls).OfType<XRLabel>()
                .Where(l => l.Summary != null && l.Summary.Running != SummaryRunning.None && l.DataBindings["Text"] != null);

        void RenderLevel(XtraReportBase level, List<Ctx> stack, bool root)
        {
            var source = level.DataSource ?? stack.LastOrDefault(c => c.Source != null)?.Source;
            var member = level.DataMember ?? "";
            DataTable table = null;
            var rows = source == null ? null : RowsOf(source, member, stack, out table);
            if (!root && rows != null && rows.Count == 0) return;

            var bands = level.Bands.Where(b => b.Visible && !b.IsDisposed).ToList();
            var summaries = Summaries(level).ToList();
            foreach (var s in summaries.Where(l => l.Summary.Running != SummaryRunning.Report)) s.Summary.Reset();
            Ctx At(DataRow r) => new Ctx { Source = source, Member = member, Table = table, Row = r };

            void Bands<T>(DataRow r) where T : Band
            {
                if (r != null) stack.Add(At(r));
                foreach (var b in bands.OfType<T>()) RenderBand(b, stack);
                if (r != null) stack.RemoveAt(stack.Count - 1);
            }
            void DetailPass()
            {
                foreach (var b in bands.OfType<DetailBand>()) RenderBand(b, stack);
                foreach (var s in summaries) s.Summary.Total += Number(Resolve(s.DataBindings["Text"], stack));
                foreach (var d in bands.OfType<DetailReportBand>().OrderBy(d => d.Level)) RenderLevel(d, stack, false);
            }

            if (root) Bands<TopMarginBand>(null);
            Bands<ReportHeaderBand>(rows?.FirstOrDefault());
            if (rows == null) DetailPass();
            else foreach (var r in rows) { stack.Add(At(r)); DetailPass(); stack.RemoveAt(stack.Count - 1); }
            Bands<GroupFooterBand>(rows?.LastOrDefault());
            foreach (var s in summaries.Where(l => l.Summary.Running == SummaryRunning.Group)) s.Summary.Reset();
            Bands<ReportFooterBand>(rows?.LastOrDefault());
            if (root) Bands<BottomMarginBand>(null);
        }

        void RenderBand(Band band, List<Ctx> stack)
        {
            var controls = band.Controls.Where(c => c.Visible && !c.IsDisposed)
                .OrderBy(c => c.LocationFloat?.Y ?? 0).ThenBy(c => c.LocationFloat?.X ?? 0).ToList();
            foreach (var c in controls)
            {
                switch (c)
                {
                    case XRTable t:
                        foreach (var row in t.Rows.Where(r => r.Visible && !r.IsDisposed))
                        {
                            var cells = row.Cells.Where(x => x.Visible && !x.IsDisposed).Select(x => TextOf(x, stack)).ToList();
                            PrintedLines.AddRange(cells);
                            PreviewLines.Add(string.Join(" | ", cells));
                        }
                        break;
                    case XRLabel l:
                        var text = TextOf(l, stack);
                        PrintedLines.Add(text);
                        PreviewLines.Add(text);
                        break;
                    case XRPictureBox p when p.Image != null:
                        PrintedPictures.Add(new PrintedPicture { Image = p.Image, SizeF = p.SizeF, Sizing = p.Sizing, Name = p.Name });
                        PreviewLines.Add($"[picture {p.Name}]");
                        break;
                    case XRSubreport s when s.ReportSource != null:
                        var sub = s.ReportSource;
                        foreach (var pb in s.ParameterBindings)
                        {
                            var p = pb.ParameterName == null ? null : sub.Parameters[pb.ParameterName];
                            if (p != null) p.Value = ValueOf(pb.DataSource, pb.DataMember, stack) ?? "";
                        }
                        sub.CreateDocument();
                        PrintedLines.AddRange(sub.PrintedLines);
                        PreviewLines.AddRange(sub.PreviewLines);
                        PrintedPictures.AddRange(sub.PrintedPictures);
                        break;
                }
            }
        }

        static string TextOf(XRLabel l, List<Ctx> stack)
        {
            var b = l.DataBindings["Text"];
            if (b == null) return l.Text ?? "";
            if (l.Summary != null && l.Summary.Running != SummaryRunning.None)
                l.Text = Format(string.IsNullOrEmpty(l.Summary.FormatString) ? b.FormatString : l.Summary.FormatString, l.Summary.Total);
            else
                l.Text = Format(b.FormatString, Resolve(b, stack));
            return l.Text;
        }

        static string Format(string format, object value)
        {
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            try { return string.Format(format, value); }
            catch (FormatException) { return Convert.ToString(value); }
        }

        static decimal Number(object v)
        {
            switch (v)
            {
                case null: return 0;
                case string s:
                    return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)
                        || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
                case bool _: return 0;
                case IConvertible c:
                    try { return c.ToDecimal(CultureInfo.InvariantCulture); } catch (Exception) { return 0; }
                default: return 0;
            }
        }

        static object Resolve(XRBinding b, List<Ctx> stack) => ValueOf(b.DataSource, b.DataMember, stack);

        // The value of "path.column": the row being printed for that path, else the first row.
        static object ValueOf(object source, string member, List<Ctx> stack)
        {
            if (string.IsNullOrEmpty(member)) return null;
            int dot = member.LastIndexOf('.');
            string path = dot < 0 ? "" : member.Substring(0, dot), column = member.Substring(dot + 1);
            var row = FindRow(source, path, stack);
            if (row == null || !row.Table.Columns.Contains(column)) return null;
            var v = row[column];
            return v == DBNull.Value ? null : v;
        }

        static DataRow FindRow(object source, string path, List<Ctx> stack)
        {
            for (int i = stack.Count - 1; i >= 0; i--)
            {
                var c = stack[i];
                if (c.Row == null || (source != null && c.Source != source)) continue;
                if (path == "" || string.Equals(c.Member, path, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(c.Table?.TableName, path, StringComparison.OrdinalIgnoreCase))
                    return c.Row;
            }
            source = source ?? stack.LastOrDefault(c => c.Source != null)?.Source;
            return source == null ? null : RowsOf(source, path, stack, out _)?.FirstOrDefault();
        }

        static List<DataRow> RowsOf(object source, string member, List<Ctx> stack, out DataTable table)
        {
            table = null;
            var parts = (member ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            IEnumerable<DataRow> rows;
            switch (source)
            {
                case DataSet ds:
                    if (parts.Count == 0) table = ds.Tables.Count > 0 ? ds.Tables[0] : null;
                    else { table = ds.Tables[parts[0]]; parts.RemoveAt(0); }
                    rows = table?.Rows.Cast<DataRow>();
                    break;
                case DataTable dt:
                    table = dt;
                    if (parts.Count > 0 && string.Equals(parts[0], dt.TableName, StringComparison.OrdinalIgnoreCase)) parts.RemoveAt(0);
                    rows = dt.Rows.Cast<DataRow>();
                    break;
                case DataView dv:
                    table = dv.Table;
                    if (parts.Count > 0 && string.Equals(parts[0], dv.Table.TableName, StringComparison.OrdinalIgnoreCase)) parts.RemoveAt(0);
                    rows = dv.Cast<DataRowView>().Select(r => r.Row);
                    break;
                default: return new List<DataRow>();
            }
            if (table == null) return new List<DataRow>();
            string walked = source is DataSet ? table.TableName : "";
            foreach (var rel in parts)
            {
                var relation = table.ChildRelations[rel];
                if (relation == null) return new List<DataRow>();
                var parent = FindRow(source, walked, stack);
                walked = walked == "" ? rel : walked + "." + rel;
                table = relation.ChildTable;
                rows = parent == null ? Enumerable.Empty<DataRow>() : parent.GetChildRows(relation);
            }
            return rows.Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList();
        }
    }
}
