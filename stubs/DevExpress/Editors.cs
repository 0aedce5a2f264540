// Stand-in for DevExpress XtraEditors written for this project over Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat }
    public enum ButtonPredefines { Ellipsis, Combo, Close, Delete, Right }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Every argument but kind is dropped in this stub, so caption, width, visibility, image,
        /// shortcut and tooltip have no effect, unlike DevExpress, which applies each.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind) { }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;
        public new void AddRange(IEnumerable<EditorButton> buttons) { base.AddRange(buttons); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ComboBoxItemCollection : List<object>
    {
        internal event EventHandler Changed;
        public new void AddRange(IEnumerable<object> items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// Caption and width are ignored here, and a lookup uses only the first column's field, as
        /// its display field when DisplayMember is empty; DevExpress shows every column, with its
        /// caption, in the lookup's popup.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { }
        internal string FieldName { get; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, RegEx }

    public class MaskProperties
    {
        /// <summary>
        /// No editor in this stub reads these settings, so typing is never masked, unlike
        /// DevExpress, which restricts input to EditMask according to MaskType.
        /// </summary>
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // Property bag of an editor; an editor re-applies it whenever Changed is raised.
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event EventHandler Changed;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { Appearance.Changed += (s, e) => OnChanged(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only DateEdit reads DisplayFormat.FormatString here; TextEdit and CalcEdit ignore both
        /// formats, which DevExpress applies when it shows and edits the value.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// NullText and the null prompts are stored only, so an empty value shows blank here, while
        /// DevExpress shows NullText or the prompt text instead.
        /// </summary>
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public ShowDropDown ShowDropDown { get; set; }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        int popupWidth;
        public KeyShortcut CloseUpKey { get; set; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public int PopupWidth { get => popupWidth; set { popupWidth = value; OnChanged(); } }
        /// <summary>
        /// ShowHeader and CloseUpKey are stored only; the list here is a plain combo box with no
        /// header row and no close key, unlike the DevExpress popup.
        /// </summary>
        public bool ShowHeader { get; set; } = true;
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class Namespace { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class Namespace { }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    // An editor is a container around one Windows Forms input control; EditValue is its value.
    public abstract class BaseEdit : UserControl
    {
        static readonly ToolTip Tips = new ToolTip();
        object editValue;
        bool quiet;

        internal BaseEdit(RepositoryItem properties, Control editor)
        {
            Item = properties;
            Editor = editor;
            Size = new Size(100, 20);
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            editor.KeyDown += (s, e) => OnKeyDown(e);
            editor.KeyUp += (s, e) => OnKeyUp(e);
            editor.KeyPress += (s, e) => OnKeyPress(e);
            editor.TextChanged += (s, e) => OnTextChanged(e);
            properties.Changed += (s, e) => ApplyProperties();
        }

        internal RepositoryItem Item { get; }
        internal Control Editor { get; }
        // True while the editor's control is being changed by code rather than by the user.
        internal bool Quiet => quiet;
        public event EventHandler EditValueChanged;
        /// <summary>
        /// MenuManager is stored only in this stub; DevExpress uses it to show the editor's context
        /// menu in the bar manager's style.
        /// </summary>
        public BarManager MenuManager { get; set; }
        public string ToolTip { get => Tips.GetToolTip(Editor); set => Tips.SetToolTip(Editor, value); }
        public override string Text { get => Editor.Text; set => Editor.Text = value; }

        public object EditValue
        {
            get => editValue;
            set
            {
                value = Normalize(value);
                if (Equals(value, editValue)) return;
                editValue = value;
                Redisplay();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SelectAll()
        {
            if (Editor is TextBoxBase box) box.SelectAll();
            else if (Editor is ComboBox combo) combo.SelectAll();
        }

        internal void SetFromUser(object value)
        {
            if (Equals(value, editValue)) return;
            editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void Redisplay()
        {
            bool was = quiet;
            quiet = true;
            try { ShowValue(editValue); }
            finally { quiet = was; }
        }

        internal virtual object Normalize(object value) => value;
        internal abstract void ShowValue(object value);
        internal abstract void ApplyProperties();

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Editor.Focus();
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }

        internal TextEdit(RepositoryItemTextEdit properties, TextBox box) : base(properties, box)
        {
            box.TextChanged += (s, e) => { if (!Quiet) OnUserText(box.Text); };
            ApplyProperties();
        }

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)Item;
        internal TextBox Box => (TextBox)Editor;
        internal virtual void OnUserText(string text) => SetFromUser(text);
        internal override void ShowValue(object value) => Box.Text = Convert.ToString(value);

        internal override void ApplyProperties()
        {
            Box.ReadOnly = Properties.ReadOnly;
            Properties.Appearance.ApplyTo(Box);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }) { }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)Item;
    }

    // Numeric text box: EditValue is a decimal (or null when empty).
    public class CalcEdit : TextEdit
    {
        /// <summary>
        /// A right-aligned text box that drops every key except digits, minus, dot, comma and
        /// control keys stands in here for the DevExpress calculator popup.
        /// </summary>
        public CalcEdit() : base(new RepositoryItemCalcEdit(), new TextBox { TextAlign = HorizontalAlignment.Right })
        {
            Box.KeyPress += (s, e) =>
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0) e.Handled = true;
            };
        }

        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)Item;

        public decimal Value
        {
            get => EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }

        static object Parse(string text) =>
            decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : (object)null;

        internal override object Normalize(object value) =>
            value is string s ? Parse(s) : value == null || value is DBNull ? value : Convert.ToDecimal(value);

        internal override void OnUserText(string text)
        {
            var value = Parse(text);
            if (value != null || text.Trim().Length == 0) SetFromUser(value);
        }

        internal override void ShowValue(object value) =>
            Box.Text = value is decimal d ? d.ToString(CultureInfo.InvariantCulture) : "";
    }

    // Date picker: EditValue is a DateTime, or null (shown blank).
    public class DateEdit : BaseEdit
    {
        public DateEdit() : this(new RepositoryItemDateEdit()) { }

        /// <summary>
        /// A DateTimePicker stands in here, with a one-space custom format to show null as blank,
        /// whereas DevExpress gives an editable text box with a calendar drop-down.
        /// </summary>
        internal DateEdit(RepositoryItemDateEdit properties) : base(properties, new DateTimePicker { Format = DateTimePickerFormat.Custom })
        {
            Picker.ValueChanged += (s, e) => { if (!Quiet) Pick(); };
            Picker.CloseUp += (s, e) => Pick();
            ApplyProperties();
        }

        public RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)Item;
        public override string Text { get => EditValue is DateTime ? base.Text : string.Empty; set => base.Text = value; }
        public DateTime DateTime => EditValue is DateTime d ? d : DateTime.MinValue;
        DateTimePicker Picker => (DateTimePicker)Editor;
        string Format => string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "yyyy-MM-dd" : Properties.DisplayFormat.FormatString;

        void Pick()
        {
            Picker.CustomFormat = Format;
            SetFromUser(Picker.Value);
        }

        internal override object Normalize(object value) =>
            value is DateTime ? value : value is string s && DateTime.TryParse(s, out var d) ? d : (object)null;

        internal override void ShowValue(object value)
        {
            if (value is DateTime d)
                Picker.Value = d < Picker.MinDate ? Picker.MinDate : d > Picker.MaxDate ? Picker.MaxDate : d;
            Picker.CustomFormat = value is DateTime ? Format : " ";
        }

        internal override void ApplyProperties()
        {
            Picker.Enabled = !Properties.ReadOnly;
            Redisplay();
        }
    }

    // Lookup over a DataTable/DataView: the list shows DisplayMember, EditValue is the ValueMember value.
    public class LookUpEdit : BaseEdit
    {
        readonly List<DataRowView> rows = new List<DataRowView>();
        readonly List<Button> buttons = new List<Button>();
        object source;
        DataView view;

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }

        /// <summary>
        /// A combo box listing only the display field stands in here for the DevExpress popup,
        /// which shows the configured columns as a table.
        /// </summary>
        internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties, new ComboBox())
        {
            Box.SelectedIndexChanged += (s, e) => { if (!Quiet && Box.SelectedIndex >= 0) SetFromUser(ValueOf(rows[Box.SelectedIndex])); };
            Box.Validating += (s, e) =>
            {
                int i = Box.FindStringExact(Box.Text);
                if (i >= 0) Box.SelectedIndex = i;
                else Redisplay();
            };
            ApplyProperties();
        }

        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)Item;
        public event ButtonPressedEventHandler ButtonClick;
        public bool IsPopupOpen => Box.DroppedDown;
        ComboBox Box => (ComboBox)Editor;

        public object GetColumnValue(string fieldName)
        {
            int i = IndexOf(EditValue);
            return i < 0 ? null : Field(rows[i], fieldName);
        }

        string DisplayField => new[] { Properties.DisplayMember, Properties.Columns.FirstOrDefault()?.FieldName, Properties.ValueMember }
            .FirstOrDefault(n => !string.IsNullOrEmpty(n));
        string ValueField => string.IsNullOrEmpty(Properties.ValueMember) ? DisplayField : Properties.ValueMember;
        object ValueOf(DataRowView row) => Field(row, ValueField);
        int IndexOf(object value) => rows.FindIndex(r => Same(ValueOf(r), value));

        static object Field(DataRowView row, string name) =>
            !string.IsNullOrEmpty(name) && row.DataView.Table.Columns.Contains(name) ? row[name] : null;

        static bool IsNumber(object o) => o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint
            || o is long || o is ulong || o is decimal || o is double || o is float;

        static bool Same(object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return a.ToString() == b.ToString();
        }

        internal override void ShowValue(object value)
        {
            int i = IndexOf(value);
            Box.SelectedIndex = i;
            if (i < 0 && Box.DropDownStyle == ComboBoxStyle.DropDown) Box.Text = "";
        }

        internal override void ApplyProperties()
        {
            var p = Properties;
            var style = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Box.DropDownStyle != style) Box.DropDownStyle = style;
            Box.Enabled = !p.ReadOnly;
            if (p.PopupWidth > 0) Box.DropDownWidth = p.PopupWidth;
            if (p.DataSource != source)
            {
                if (view != null) view.ListChanged -= OnListChanged;
                source = p.DataSource;
                view = source as DataView ?? (source is DataTable table ? new DataView(table) : null);
                if (view != null) view.ListChanged += OnListChanged;
            }
            FillItems();
            BuildButtons();
        }

        void OnListChanged(object sender, ListChangedEventArgs e) => FillItems();

        void FillItems()
        {
            rows.Clear();
            if (view != null) rows.AddRange(view.Cast<DataRowView>());
            var display = DisplayField;
            Box.BeginUpdate();
            Box.Items.Clear();
            Box.Items.AddRange(rows.Select(r => (object)Convert.ToString(Field(r, display))).ToArray());
            Box.EndUpdate();
            Redisplay();
        }

        void BuildButtons()
        {
            // Each button other than Combo becomes a small text button docked at the right, marked
            // "...", "x", "-" or ">", rather than the glyphs DevExpress draws for those kinds.
            var wanted = Properties.Buttons.Where(b => b.Kind != ButtonPredefines.Combo).ToList();
            if (wanted.SequenceEqual(buttons.Select(b => (EditorButton)b.Tag))) return;
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (var eb in wanted)
            {
                var b = new Button
                {
                    Tag = eb, Dock = DockStyle.Right, Width = 22, TabStop = false, Text = Symbol(eb.Kind),
                    Padding = Padding.Empty, Font = new Font(Font.FontFamily, 7f),
                };
                b.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(eb));
                buttons.Add(b);
                Controls.Add(b);
            }
        }

        static string Symbol(ButtonPredefines kind) =>
            kind == ButtonPredefines.Ellipsis ? "..." : kind == ButtonPredefines.Close ? "x" : kind == ButtonPredefines.Delete ? "-" : ">";
    }

    // Drop-down list of RepositoryItemComboBox.Items; used by bar edit items.
    internal class ComboBoxEdit : BaseEdit
    {
        /// <summary>
        /// Internal in this stub, so only BarEditItem creates it, whereas DevExpress exposes
        /// ComboBoxEdit as a public editor.
        /// </summary>
        internal ComboBoxEdit(RepositoryItemComboBox properties) : base(properties, new ComboBox())
        {
            Box.SelectedIndexChanged += (s, e) => { if (!Quiet && Box.SelectedIndex >= 0) SetFromUser(Properties.Items[Box.SelectedIndex]); };
            Box.TextChanged += (s, e) => { if (!Quiet && Box.DropDownStyle == ComboBoxStyle.DropDown && Box.SelectedIndex < 0) SetFromUser(Box.Text); };
            ApplyProperties();
        }

        RepositoryItemComboBox Properties => (RepositoryItemComboBox)Item;
        ComboBox Box => (ComboBox)Editor;

        internal override void ShowValue(object value)
        {
            int i = Properties.Items.FindIndex(x => Equals(x, value) || (value != null && x?.ToString() == value.ToString()));
            Box.SelectedIndex = i;
            if (i < 0 && Box.DropDownStyle == ComboBoxStyle.DropDown) Box.Text = Convert.ToString(value);
        }

        internal override void ApplyProperties()
        {
            var style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Box.DropDownStyle != style) Box.DropDownStyle = style;
            Box.Enabled = !Properties.ReadOnly;
            Box.Items.Clear();
            Box.Items.AddRange(Properties.Items.ToArray());
            Redisplay();
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Follow(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        static readonly ToolTip Tips = new ToolTip();
        BorderStyles buttonStyle;
        ImageLocation imageLocation;

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance.Follow(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// LookAndFeel is never read in this stub, so skin and style settings change nothing,
        /// unlike DevExpress.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get => Tips.GetToolTip(this); set => Tips.SetToolTip(this, value); }

        public BorderStyles ButtonStyle
        {
            get => buttonStyle;
            set { buttonStyle = value; FlatStyle = value == BorderStyles.Default ? FlatStyle.Standard : FlatStyle.Flat; }
        }

        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set
            {
                imageLocation = value;
                TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                ImageAlign = ContentAlignment.MiddleCenter;
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// Unlike Appearance on the other controls here, AppearanceCaption is never tied to the
        /// control, so caption fonts and colours set on it are not shown, while DevExpress draws
        /// the caption with them.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter { }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Follow(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
