// Stand-in for DevExpress (Data, LookAndFeel, Utils) written for this project over Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>
    /// DevExpress also defines Min, Max, Average and Custom summaries.
    /// </summary>
    public enum SummaryItemType { None, Sum, Count }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    /// <summary>
    /// DevExpress also has Near and Far alignments and a NoWrap mode; this stub offers only the
    /// values shown.
    /// </summary>
    public enum HorzAlignment { Default, Center }
    public enum WordWrap { Default, Wrap }

    // Colours and font that an owner applies to its control when they change.
    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;
        internal event EventHandler Changed;
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal void ApplyTo(Control control)
        {
            if (font != null) control.Font = font;
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
        }

        internal void Follow(Control control) => Changed += (s, e) => ApplyTo(control);
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return FormatString.Contains("{0") ? string.Format(FormatString, value) : f.ToString(FormatString, null); }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored here, whereas DevExpress keeps it in the Key property.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }
}
