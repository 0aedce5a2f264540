// Stand-in for DevExpress XtraBars written for this project over Windows Forms: a Bar is a ToolStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Localization
{
    internal static class Namespace { }
}

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarMdiMenuMergeStyle { Always, Never }

    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        internal Keys Key { get; }
    }

    public class BarOptions
    {
        /// <summary>
        /// These options are only stored in this stub and change nothing on the ToolStrip, unlike
        /// DevExpress, where they govern the bar's customization, closing, wrapping and row width.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarDockControl : Panel { }
    public class BarDockControls : List<BarDockControl> { }
    public class BarItems : List<BarItem> { }
    public class Bars : List<Bar> { }

    // Puts its bars in the top dock control (or at the top of Form) and runs item shortcuts from the form's keys.
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        Form hooked;
        bool initializing;

        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }

        /// <summary>
        /// AllowCustomization, MainMenu, MdiMenuMergeStyle and ShowFullMenus are only stored here
        /// and have no effect, while DevExpress acts on each of them.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarItems Items { get; } = new BarItems();
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public bool ShowFullMenus { get; set; }

        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (value != null) value.HandleCreated += (s, e) => HookForm();
                Attach();
            }
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Attach();
        }

        /// <summary>
        /// Every bar is docked at the top, stacked in the order of Bars, whatever its DockStyle,
        /// DockRow or DockCol hold; DevExpress places bars by those values and floats a bar whose
        /// DockStyle is None.
        /// </summary>
        void Attach()
        {
            if (initializing || form == null) return;
            Control target = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top) ?? form;
            foreach (var bar in Bars.Where(b => b.Strip.Parent != target))
            {
                bar.Strip.Dock = DockStyle.Top;
                target.Controls.Add(bar.Strip);
            }
            if (target is BarDockControl dock) dock.Height = Bars.Sum(b => b.Strip.Height);
            HookForm();
        }

        void HookForm()
        {
            var f = form as Form ?? form?.FindForm();
            if (f == null || f == hooked) return;
            hooked = f;
            f.KeyPreview = true;
            f.KeyDown += OnFormKeyDown;
        }

        void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || !form.Visible) return;
            // Only enabled BarButtonItem items listed in Items answer shortcuts here, whereas in
            // DevExpress ItemShortcut belongs to every BarItem.
            var item = Items.OfType<BarButtonItem>().FirstOrDefault(i => i.ItemShortcut?.Key == e.KeyData && i.Enabled);
            if (item == null) return;
            e.Handled = true;
            item.PerformClick();
        }
    }

    public class Bar
    {
        public Bar() { LinksPersistInfo = new LinksInfo(this); }

        internal ToolStrip Strip { get; } = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Size FloatSize { get; set; }
        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get => Strip.Text; set => Strip.Text = value; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item, bool beginGroup = false)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
    }

    // Links of a bar; adding them puts the items' ToolStrip items on the bar.
    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly Bar bar;
        internal LinksInfo(Bar bar) { this.bar = bar; }

        public new void AddRange(IEnumerable<LinkPersistInfo> links)
        {
            foreach (var link in links)
            {
                Add(link);
                if (link.BeginGroup && bar.Strip.Items.Count > 0) bar.Strip.Items.Add(new ToolStripSeparator());
                bar.Strip.Items.AddRange(link.Item.StripItems);
            }
        }
    }

    public abstract class BarItem : Component
    {
        BarItemPaintStyle paintStyle;
        internal abstract ToolStripItem CaptionItem { get; }
        internal abstract ToolStripItem[] StripItems { get; }
        public string Caption { get => CaptionItem.Text; set => CaptionItem.Text = value; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemPaintStyle PaintStyle { get => paintStyle; set { paintStyle = value; Apply(); } }
        internal virtual void Apply() { }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
            Button.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            Apply();
        }

        internal ToolStripButton Button { get; } = new ToolStripButton();
        internal override ToolStripItem CaptionItem => Button;
        internal override ToolStripItem[] StripItems => new ToolStripItem[] { Button };
        public event ItemClickEventHandler ItemClick;
        public BarShortcut ItemShortcut { get; set; }
        public bool Enabled { get => Button.Enabled; set => Button.Enabled = value; }
        public Image Glyph { get => Button.Image; set { Button.Image = value; Apply(); } }

        public BarItemLinkAlignment Alignment
        {
            get => Button.Alignment == ToolStripItemAlignment.Right ? BarItemLinkAlignment.Right : BarItemLinkAlignment.Default;
            set => Button.Alignment = value == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        public void PerformClick()
        {
            if (Enabled) Button.PerformClick();
        }

        internal override void Apply() =>
            Button.DisplayStyle = PaintStyle == BarItemPaintStyle.Standard && Button.Image != null
                ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
    }

    public class BarCheckItem : BarButtonItem
    {
        public BarCheckItem()
        {
            Button.CheckOnClick = true;
            Button.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, new ItemClickEventArgs());
        }

        public event ItemClickEventHandler CheckedChanged;
        public bool Checked { get => Button.Checked; set => Button.Checked = value; }
    }

    // A caption label and the editor its repository item calls for, side by side on the bar.
    public class BarEditItem : BarItem
    {
        readonly ToolStripLabel label = new ToolStripLabel();
        readonly Holder holder = new Holder { Size = new Size(100, 21) };
        readonly ToolStripControlHost host;
        RepositoryItem edit;
        BaseEdit editor;
        object value;

        public BarEditItem()
        {
            host = new ToolStripControlHost(holder);
            ItemAppearance.Normal.Changed += (s, e) => label.Font = ItemAppearance.Normal.Font ?? label.Font;
        }

        internal override ToolStripItem CaptionItem => label;
        internal override ToolStripItem[] StripItems => new ToolStripItem[] { label, host };
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public int EditWidth { get => holder.Width; set => holder.Width = value; }

        /// <summary>
        /// Only date, lookup and combo box repository items get an editor in this stub; any other
        /// kind leaves the item as a bare caption, while DevExpress shows an editor for each
        /// repository item type.
        /// </summary>
        public RepositoryItem Edit
        {
            get => edit;
            set
            {
                edit = value;
                holder.Controls.Clear();
                editor = value is RepositoryItemDateEdit date ? new DateEdit(date)
                    : value is RepositoryItemLookUpEdit lookUp ? new LookUpEdit(lookUp)
                    : value is RepositoryItemComboBox combo ? new ComboBoxEdit(combo)
                    : (BaseEdit)null;
                if (editor == null) return;
                editor.Dock = DockStyle.Fill;
                editor.EditValue = this.value;
                holder.Controls.Add(editor);
            }
        }

        public object EditValue
        {
            get => editor != null ? editor.EditValue : value;
            set
            {
                this.value = value;
                if (editor != null) editor.EditValue = value;
            }
        }

        // Tells the ToolStrip layout to keep the size it is given.
        class Holder : Panel
        {
            public override Size GetPreferredSize(Size proposedSize) => Size;
        }
    }
}
