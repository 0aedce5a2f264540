// The host's part and no more: it opens the connection, sets the user and opens a module of the
// plug-in by name, as the stock program does. Usage: Example.exe PMain | Example.exe FManage <id>
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using PluginInterface;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        // Like the host, an error that a window does not handle is shown and the window stays.
        Application.ThreadException += (s, e) => FormPlugin.SetOrShowErrMsg(FormPlugin.ErrorText(e.Exception));
        string port = Environment.GetEnvironmentVariable("STO_SQL_PORT") ?? "14330";
        var conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"].Replace("{port}", port));
        conn.Open();
        FormPlugin.DBRes.conn = conn;
        FormPlugin.UserID = Convert.ToInt32(ConfigurationManager.AppSettings["UserID"]);
        FormPlugin.DefaultSettings.active_warehouse_id = Convert.ToInt32(ConfigurationManager.AppSettings["ActiveWarehouseID"]);
        FormPlugin.DefaultSettings.is_enable_VAT = Convert.ToBoolean(ConfigurationManager.AppSettings["is_enable_VAT"]);

        string module = args.Length > 0 ? args[0] : "PMain";
        int id = args.Length > 1 ? Convert.ToInt32(args[1]) : -1;
        FormPlugin.ShowModule(module, new object[] { id, FormPlugin.UserID });
        conn.Close();
    }
}
