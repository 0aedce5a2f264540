// Stand-in for the host program's PluginInterface._btnEdit, a lookup editor that loads its own list
// from SQL and opens a host module from its ellipsis button, written for this project from the
// plug-in's calls. The list is ds.Tables[0]; its key column is "ID" (ValueMember), so EditValue is
// the chosen row's ID.
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PluginInterface
{
    public class _btnEdit : LookUpEdit
    {
        public delegate void topmost();
        public delegate void dbchange();

        // Raised before the module window opens, so the owning form can drop TopMost.
        public event topmost _topmost;
        // Raised after the module changed the database (the list was reloaded).
        public event dbchange _dbchange;

        const string ListTable = "list";
        public DataSet ds = new DataSet();
        public string _moduleName = string.Empty;
        public int _user_id = -1;
        public bool IsForBarcode;
        string sql = string.Empty;
        string viewValue = string.Empty;

        public _btnEdit()
        {
            ds.Tables.Add(new DataTable(ListTable));
            Properties.ValueMember = "ID";
            ButtonClick += OnButtonClick;
        }

        // Setting the query loads the list at once (also when the same text is set again, which
        // is how callers reload it). An empty query leaves an empty list.
        public string _sSQL
        {
            get => sql;
            set
            {
                sql = value ?? string.Empty;
                if (sql.Trim().Length == 0) Bind(new DataTable(ListTable));
                else
                {
                    // A list that cannot be loaded is reported, and the editor stays empty.
                    try { FormPlugin.DBRes.Fill(ds, sql, ListTable); }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        FormPlugin.SetOrShowErrMsg(FormPlugin.ErrorText(ex));
                        if (!ds.Tables.Contains(ListTable)) ds.Tables.Add(new DataTable(ListTable));
                    }
                    Bind(ds.Tables[ListTable]);
                }
            }
        }

        public string _sViewValue
        {
            get => viewValue;
            set { viewValue = value ?? string.Empty; Properties.DisplayMember = viewValue; }
        }

        // Shares a list another lookup already loaded (a copy), with its query for later reloads.
        public void SetWithoutLoad(DataTable table, string sSQL)
        {
            sql = sSQL ?? string.Empty;
            DataTable copy = table.Copy();
            copy.TableName = ListTable;
            Bind(copy);
        }

        void Bind(DataTable table)
        {
            object keep = EditValue;
            ds.Tables.Clear();
            ds.Tables.Add(table);
            Properties.ValueMember = "ID";
            Properties.DisplayMember = viewValue;
            Properties.DataSource = table;
            DataRow row = FindRow(keep);
            EditValue = row != null ? row["ID"] : null;
        }

        DataRow FindRow(object id)
        {
            if (NULL.Contains(id) || ds.Tables.Count == 0 || !ds.Tables[0].Columns.Contains("ID")) return null;
            foreach (DataRow r in ds.Tables[0].Rows)
                if (r.RowState != DataRowState.Deleted && FormPlugin.SameValue(r["ID"], id)) return r;
            return null;
        }

        DataRow SelectedRow => FindRow(EditValue);

        // The chosen row's ID, -1 when none. Setting it selects that row (none when it is not in
        // the list); EditValue raises EditValueChanged when the selection changes.
        public int _choosed_id
        {
            get
            {
                DataRow r = SelectedRow;
                return r == null ? -1 : Convert.ToInt32(r["ID"]);
            }
            set
            {
                DataRow r = FindRow(value);
                EditValue = r != null ? r["ID"] : null;
            }
        }

        // A column of the chosen row; null when no row is chosen.
        public object _GetColumnValue(string column)
        {
            DataRow r = SelectedRow;
            return r == null ? null : r[column];
        }

        // The ellipsis button opens the lookup's module. The module hands back
        // { chosen id, list changed } in resultList; a module that is not loaded hands back null.
        void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Ellipsis || FormPlugin.FindModule(_moduleName) == null) return;
            _topmost?.Invoke();
            FormPlugin f = FormPlugin.ShowModule(_moduleName, new object[] { _choosed_id, FormPlugin.UserID });
            object[] res = f.resultList;
            bool changed = f.IsDBChanged || (res != null && res.Length > 1 && !NULL.Contains(res[1]) && Convert.ToBoolean(res[1]));
            if (changed)
            {
                _sSQL = _sSQL;
                _dbchange?.Invoke();
            }
            if (res != null && res.Length > 0 && !NULL.Contains(res[0]) && Convert.ToInt32(res[0]) > 0)
                _choosed_id = Convert.ToInt32(res[0]);
        }
    }
}
