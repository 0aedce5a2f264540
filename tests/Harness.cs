// Test harness: starts the SQL Server stand-in on a fresh database made from db/, connects the
// host's DBRes to it, runs each test's UI code on one Windows Forms thread and answers the
// dialogs that the code opens, as a user would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PluginInterface;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Sto_Move_Torberel.Tests
{
    public static class Harness
    {
        /// <summary>
        /// Used by the SQL helpers below and, through DBRes, by the forms, so rows that a test
        /// inserts are visible to the window.
        /// </summary>
        public static SqlConnection Conn;
        /// <summary>Errors that a window left unhandled, which the host reports.</summary>
        public static readonly List<string> Errors = new List<string>();
        static Process server;
        /// <summary>
        /// Count of running Dialogs calls; each call answers dialogs only while its own level is
        /// the deepest.
        /// </summary>
        static int dialogDepth;
        /// <summary>
        /// Run adds actions here; the UI thread's consuming loop runs them one at a time, in order.
        /// </summary>
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Harness()
        {
            string root = Path.GetDirectoryName(typeof(Harness).Assembly.Location);
            while (!Directory.Exists(Path.Combine(root, "db"))) root = Path.GetDirectoryName(root);
            string dbFile = Path.Combine(Path.GetTempPath(), "sto_test_" + Guid.NewGuid().ToString("N") + ".sqlite");
            // Port 0 makes the system pick a free loopback port; stopping the listener lets the
            // server bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "SqlServer", "bin"), "SqlServerStandIn.dll", SearchOption.AllDirectories).First();
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {port} --db \"{dbFile}\" --schema \"{Path.Combine(root, "db")}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            // Reads output until a line contains listening, so the connection below is opened only
            // after that.
            while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { server.Kill(); File.Delete(dbFile); } catch { } };

            Conn = new SqlConnection($"Server=127.0.0.1,{port};Database=Sto;User ID=sa;Password=stub;Pooling=false");
            Conn.Open();
            // Points the host's static DBRes at this connection and sets the user id and export
            // folder that the plugin reads.
            FormPlugin.DBRes.conn = Conn;
            FormPlugin.UserID = 1;
            FormPlugin.ExportFolder = Path.Combine(Path.GetTempPath(), "sto_exports");
            // Exceptions escaping UI event handlers are recorded here instead of ending the
            // process.
            Application.ThreadException += (s, e) => Errors.Add(FormPlugin.ErrorText(e.Exception));
            // Windows Forms and the clipboard need STA; background lets the process exit while the
            // loop waits.
            var ui = new Thread(() => { foreach (var a in queue.GetConsumingEnumerable()) a(); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
        }

        /// <summary>Runs a test's UI code on the Windows Forms thread and rethrows its failure.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() => { try { action(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
            // After a timeout the action may still hold the UI thread, delaying later queued work.
            if (!done.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("UI code did not finish");
            // The original stays as InnerException, with its type and stack trace.
            if (error != null) throw new Exception(error.Message, error);
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var cmd = Command(sql, args)) return cmd.ExecuteScalar();
        }

        public static int Exec(string sql, params object[] args)
        {
            using (var cmd = Command(sql, args)) return cmd.ExecuteNonQuery();
        }

        public static DataTable Table(string sql, params object[] args)
        {
            var t = new DataTable();
            using (var cmd = Command(sql, args)) new SqlDataAdapter(cmd).Fill(t);
            return t;
        }

        static SqlCommand Command(string sql, object[] args)
        {
            var cmd = new SqlCommand(sql, Conn);
            // Arguments bind by position: Exec(sql, 5, null) binds @p0 to 5 and @p1 to DBNull.
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        public static T Field<T>(object o, string name)
        {
            // Base types are searched too, since a base class's private fields are not found
            // through the derived type.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // First method with that name and argument count whose parameters accept each non-null
            // argument; null matches any parameter.
            var m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length
                    && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>
        /// Answers the modal dialogs opened while the action runs, in order: each handler gets the
        /// dialog and closes it. Returns the texts of the dialogs (a message box's message, else
        /// the form's title).
        /// </summary>
        public static List<string> Dialogs(Action action, params Action<Form>[] handlers)
        {
            var texts = new List<string>();
            // Forms already open, such as the main window, count as seen and are never answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int level = ++dialogDepth;
            int next = 0;
            // This timer ticks on the UI message loop, which keeps running inside ShowDialog, so
            // handlers run while the action is blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // Only the innermost scope answers: an outer one waits while a handler's own
                // dialogs are open.
                if (level != dialogDepth) return;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || seen.Contains(f) || !f.Visible) continue;
                    seen.Add(f);
                    // A form type with a private msgbox_text field counts as a message box; that
                    // field's value is recorded.
                    var msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(msg != null ? (string)msg.GetValue(f) : f.Text);
                    // Handlers are used in order; with one handler, a second dialog is closed with
                    // Cancel.
                    if (next < handlers.Length) handlers[next++](f);
                    else { f.DialogResult = DialogResult.Cancel; f.Close(); }
                    // One dialog per tick; any other waits for the next tick.
                    return;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); dialogDepth--; }
            return texts;
        }

        public static Action<Form> Close(DialogResult result)
        {
            return f => { f.DialogResult = result; f.Close(); };
        }
    }
}
