// Stand-in for the host program's PluginInterface.FormPlugin (the base class of every plug-in window)
// and its settings class DefaultSettings, written for this project from the plug-in's calls.
// Settings the host program fills (UserID, com_regno, DefaultSettings, DBRes.conn) are plain static
// fields that the host part (example/, tests/) sets. ExportFolder is where ToExcel writes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace PluginInterface
{
    public class FormPlugin : DevExpress.XtraEditors.XtraForm
    {
        // ---- host settings ----
        public static int UserID;
        public static string com_regno = string.Empty;
        public static DBResT DBRes = new DBResT();
        public static string ExportFolder = Path.Combine(Directory.GetCurrentDirectory(), "exports");
        public static string LastExportPath;

        public static class DefaultSettings
        {
            public enum POSAPI_VERSION { VERSION_1, V_3 }
            public static int active_warehouse_id;
            public static bool is_enable_VAT;
            public static bool is_OF_DB;
            public static bool is_only_import_price_from_0;
            public static POSAPI_VERSION posapi_Version = POSAPI_VERSION.VERSION_1;
            public static decimal vat_percent = 10m;
            public static bool vatCityTax_isEnabled;
            public static decimal vatCityTax_Percent;
            // Where the host's e-receipt database is (written with each document head).
            public static string eBarimtDB_Address = string.Empty;
            public static string eBarimtDB_User = string.Empty;
            public static string eBarimtDB_Pass = string.Empty;
        }

        // ---- per window ----
        public SqlConnection Conn;
        public bool isEditable = true;
        public bool isBatlah;
        public bool is_can_see_cost;
        public bool is_can_repair_others;
        public bool isLoading = true;
        public bool IsDBChanged;
        public object[] paramList;
        public object[] resultList;

        public FormPlugin() { }

        // The host fills the rights from the module's permissions for the logged-in user; the
        // stand-in has no permission store, so the rights stay as they are.
        public void SetPermissionVars() { }

        // Text typed into these Windows Forms controls is already Unicode, so there is nothing
        // legacy-encoded to convert: the text comes back unchanged.
        public string ConvertAsciiToUnicode(string text) => text;

        // A value inside col='...' of DataTable.Select.
        public string EscapeEqualOperator(string value) => (value ?? string.Empty).Replace("'", "''");

        // A value inside col LIKE '...' of DataTable.Select: wildcards and brackets are bracketed.
        public string EscapeLikeValue(string value)
        {
            var sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        // A date picked from the calendar carries 00:00:00; it gets the time of day of `now`.
        // Any value with a time of day is kept as it is.
        public DateTime ReviseDateTime(DateTime value, DateTime now, bool isPicked)
        {
            return value.TimeOfDay == TimeSpan.Zero ? value.Date + now.TimeOfDay : value;
        }

        // Focuses the row of `view` whose `column` equals `key` (after a reload, the row just saved).
        public void SetFocusNewRow_OnGrid(GridView view, DataTable table, object key, string column, bool flag = false)
        {
            if (view == null) return;
            for (int i = 0; i < view.RowCount; i++)
            {
                DataRow row = view.GetDataRow(i);
                if (row != null && row.Table.Columns.Contains(column) && SameValue(row[column], key))
                {
                    view.FocusedRowHandle = i;
                    return;
                }
            }
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a == DBNull.Value || b == null || b == DBNull.Value) return false;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture).Trim(),
                Convert.ToString(b, CultureInfo.InvariantCulture).Trim(), StringComparison.Ordinal);
        }

        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float;

        // Writes the grid's visible columns and rows (display text, tab separated, UTF-8) to
        // <ExportFolder>/<title>.xls, which Excel opens as a sheet.
        public void ToExcel(string title, GridControl grid)
        {
            List<string> lines = GridLines(grid);
            string name = string.Concat((string.IsNullOrWhiteSpace(title) ? "export" : title.Trim())
                .Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            Directory.CreateDirectory(ExportFolder);
            string path = Path.Combine(ExportFolder, name + ".xls");
            File.WriteAllLines(path, lines, new UTF8Encoding(true));
            LastExportPath = path;
        }

        // Header line (column captions) and one line per visible row, cells tab separated.
        internal static List<string> GridLines(GridControl grid)
        {
            var lines = new List<string>();
            var view = grid?.MainView as GridView;
            if (view == null) return lines;
            List<GridColumn> cols = view.VisibleColumns.Cast<GridColumn>().ToList();
            lines.Add(string.Join("\t", cols.Select(c => Clean(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption))));
            for (int i = 0; i < view.RowCount; i++)
                lines.Add(string.Join("\t", cols.Select(c => Clean(view.GetRowCellDisplayText(i, c)))));
            return lines;
        }

        static string Clean(string s) => (s ?? string.Empty).Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");

        // ---- host services ----

        public static void SetOrShowErrMsg(string msg)
        {
            MessageBox.Show(msg);
        }

        // An error's text as the host shows it. SQL Server sends one message per error, but Mono's
        // SqlException.Message puts a copy of those messages in front of them, so for a
        // SqlException the errors' own messages are shown, one a line.
        public static string ErrorText(Exception ex)
        {
            return ex is SqlException sql ? string.Join("\n", sql.Errors.Cast<SqlError>().Select(x => x.Message)) : ex.Message;
        }

        // Opens a module by name. This plug-in's own modules are its FormPlugin classes of that
        // name, and FManageNariinSoronzon has a stand-in in this library; the other plug-ins'
        // modules (Sal_Partners, FFindWarehouse, ...) are not loaded here, so they hand back a
        // window that was never shown, with resultList null.
        public static FormPlugin ShowModule(string name, object[] args)
        {
            Type type = FindModule(name);
            if (type == null) return new FormPlugin();
            var form = (FormPlugin)Activator.CreateInstance(type);
            form.paramList = args;
            form.Conn = DBRes.conn;
            form.ShowDialog();
            return form;
        }

        // Searches the loaded plug-in assemblies; the first time, like the host, it also loads the
        // plug-in DLLs that sit in the program's folder and are not loaded yet.
        internal static Type FindModule(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Type t = FindLoaded(name);
            if (t != null || pluginsLoaded) return t;
            pluginsLoaded = true;
            var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name), StringComparer.OrdinalIgnoreCase);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    AssemblyName an = AssemblyName.GetAssemblyName(file);
                    if (loaded.Contains(an.Name)) continue;
                    if (Assembly.ReflectionOnlyLoadFrom(file).GetReferencedAssemblies().Any(r => r.Name == typeof(FormPlugin).Assembly.GetName().Name))
                        Assembly.Load(an);
                }
                catch { }
            }
            return FindLoaded(name);
        }

        static bool pluginsLoaded;

        static Type FindLoaded(string name)
        {
            Assembly own = typeof(FormPlugin).Assembly;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic || (asm != own && !asm.GetReferencedAssemblies().Any(r => r.Name == own.GetName().Name))) continue;
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(x => x != null).ToArray(); }
                catch { continue; }
                Type t = types.FirstOrDefault(x => x.Name == name && typeof(FormPlugin).IsAssignableFrom(x)
                    && !x.IsAbstract && x.GetConstructor(Type.EmptyTypes) != null);
                if (t != null) return t;
            }
            return null;
        }

        // Print preview of a grid: its visible rows as text, in a modal window.
        public static void ShowPrint(GridControl grid, string title)
        {
            using (var f = new GridPrintPreview(title, GridLines(grid))) f.ShowDialog();
        }

        // Print preview of a report: the report stand-in's own preview, modal.
        public static void ShowPrint(XtraReport report)
        {
            report.ShowPreviewDialog();
        }
    }

    // The host's print preview for a grid, as plain text lines.
    public class GridPrintPreview : Form
    {
        public TextBox LinesBox { get; }

        public GridPrintPreview(string title, List<string> lines)
        {
            Text = title;
            Size = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            LinesBox = new TextBox
            {
                Name = "LinesBox", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f),
                Lines = Align(lines)
            };
            var close = new Button { Name = "CloseButton", Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            CancelButton = close;
            Controls.Add(LinesBox);
            Controls.Add(close);
        }

        // Pads the tab-separated cells into columns.
        static string[] Align(List<string> lines)
        {
            var cells = lines.Select(l => l.Split('\t')).ToList();
            int n = cells.Count == 0 ? 0 : cells.Max(c => c.Length);
            var width = new int[n];
            foreach (var row in cells) for (int i = 0; i < row.Length; i++) width[i] = Math.Max(width[i], row[i].Length);
            return cells.Select(row => string.Join("  ", row.Select((c, i) => c.PadRight(width[i]))).TrimEnd()).ToArray();
        }
    }
}
