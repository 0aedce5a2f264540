// Stand-in for the host program's PluginInterface helpers `_static` (shared image resources and the
// grid double-click check) and `NULL` (the values treated as empty), written for this project from
// the plug-in's calls.
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace PluginInterface
{
    public static class _static
    {
        // The host's image resources are not here: every key gives null (no image).
        public static readonly ResourceManager rm = new EmptyResourceManager();

        // True for a left-button double click while the view has a data row focused.
        public static bool _MouseCheck(MouseEventArgs e, GridView view)
        {
            return e != null && view != null && e.Button == MouseButtons.Left && e.Clicks >= 2 && view.FocusedRowHandle >= 0;
        }

        class EmptyResourceManager : ResourceManager
        {
            public override object GetObject(string name) => null;
            public override object GetObject(string name, CultureInfo culture) => null;
            public override string GetString(string name) => null;
            public override string GetString(string name, CultureInfo culture) => null;
        }
    }

    public static class NULL
    {
        public static bool Contains(object value) => value == null || value == DBNull.Value || (value is string s && s.Length == 0);
    }
}
