// Plain stand-in for DevExpress XtraReports written for this project: the report's control tree
// (bands, labels, tables, pictures, subreports) with its data bindings and summaries. A renderer is
// not rebuilt: the report's own code runs and its text and pictures are shown (see Report.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    // A collection that tells each item who holds it, so XRControl.Parent/Band work and a disposed
    // control leaves its band.
    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        readonly XRControl owner;
        public XRCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(IEnumerable<T> items) { foreach (var i in items.ToList()) Add(i); }
        protected override void InsertItem(int index, T item)
        {
            if (item == null || Contains(item)) return;
            item.Holder?.Remove(item);
            item.Parent = owner; item.Holder = this;
            base.InsertItem(index, item);
        }
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            item.Parent = null; item.Holder = null;
            base.RemoveItem(index);
        }
        protected override void SetItem(int index, T item) { RemoveItem(index); InsertItem(index, item); }
        protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    public enum SummaryRunning { None, Group, Page, Report }

    // The function is always Sum (the callers never choose another).
    public class XRSummary
    {
        public string FormatString { get; set; }
        public SummaryRunning Running { get; set; } = SummaryRunning.None;
        internal decimal Total;
        internal void Reset() => Total = 0;
    }

    public class ParameterBinding
    {
        public ParameterBinding() { }
        public ParameterBinding(string parameterName, object dataSource, string dataMember)
        { ParameterName = parameterName; DataSource = dataSource; DataMember = dataMember; }
        public string ParameterName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class ParameterBindingCollection : Collection<ParameterBinding>
    {
        public void AddRange(ParameterBinding[] bindings) { foreach (var b in bindings) Add(b); }
    }

    public class XRControl : Component
    {
        public XRControl() { DataBindings = new XRBindingCollection(); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public PointFloat LocationFloat { get; set; } = new PointFloat(0, 0);
        public SizeF SizeF { get; set; } = new SizeF(100, 25);
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool Visible { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; }
        public XRControl Parent { get; internal set; }
        internal IList Holder;
        // The band the control sits on; a band is its own band.
        public Band Band => this as Band ?? Parent?.Band;
        public bool IsDisposed { get; private set; }
        internal virtual IEnumerable<XRControl> Children => Enumerable.Empty<XRControl>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                IsDisposed = true;
                foreach (var c in Children.ToList()) c.Dispose();
                Holder?.Remove(this);
            }
            base.Dispose(disposing);
        }
        public override string ToString() => Name ?? GetType().Name;
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRCollection<XRTableCell>(this); }
        public XRCollection<XRTableCell> Cells { get; }
        public double Weight { get; set; } = 1;
        internal override IEnumerable<XRControl> Children => Cells;
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRCollection<XRTableRow>(this); }
        public XRCollection<XRTableRow> Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }
        internal override IEnumerable<XRControl> Children => Rows;
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; } = ImageSizeMode.Normal;
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public ParameterBindingCollection ParameterBindings { get; } = new ParameterBindingCollection();
    }

    public class Band : XRControl
    {
        public Band() { Controls = new XRCollection<XRControl>(this); }
        public XRCollection<XRControl> Controls { get; }
        internal override IEnumerable<XRControl> Children => Controls;
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class GroupFooterBand : Band { }

    // A band level with its own data: the report itself and each detail report.
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new XRCollection<Band>(this); }
        public XRCollection<Band> Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        internal override IEnumerable<XRControl> Children => Bands.Cast<XRControl>().Concat(Controls);
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}
