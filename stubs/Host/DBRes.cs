// Stand-in for the host program's shared data helper, reached as PluginInterface.FormPlugin.DBRes,
// written for this project from the plug-in's calls. It runs commands on the host's connection
// `conn` (set by the host program) through System.Data.SqlClient.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace PluginInterface
{
    public class DBResT
    {
        public SqlConnection conn;
        readonly List<SqlParameter> queued = new List<SqlParameter>();

        // Queues a parameter for the next Fill and hands it back (callers set .Value on it).
        public SqlParameter AddParam(SqlParameter p)
        {
            queued.Add(p);
            return p;
        }

        // A bare identifier (one word, e.g. "lineChangable" or "dbo.val_zarlaga_lueSender") runs as
        // a procedure call, as SQL Server runs a batch that is just a procedure name; anything
        // else runs as text.
        public void Fill(DataSet ds, string sql, string table)
        {
            string s = (sql ?? string.Empty).Trim();
            bool bare = s.Length > 0 && !s.Any(char.IsWhiteSpace);
            Fill(ds, s, table, bare ? CommandType.StoredProcedure : CommandType.Text);
        }

        // Runs the command with the queued parameters (the queue is emptied either way) and
        // replaces ds.Tables[table], schema included, with the first result set. Errors propagate.
        public void Fill(DataSet ds, string sql, string table, CommandType type)
        {
            SqlParameter[] ps = queued.ToArray();
            queued.Clear();
            if (conn.State != ConnectionState.Open) conn.Open();
            using (var cmd = new SqlCommand(sql, conn) { CommandType = type })
            {
                cmd.Parameters.AddRange(ps);
                try
                {
                    var result = new DataTable(table);
                    using (var da = new SqlDataAdapter(cmd)) da.Fill(result);
                    if (ds.Tables.Contains(table))
                    {
                        DataTable old = ds.Tables[table];
                        foreach (DataRelation r in old.ParentRelations.Cast<DataRelation>().Concat(old.ChildRelations.Cast<DataRelation>()).ToList())
                            ds.Relations.Remove(r);
                        ds.Tables.Remove(old);
                    }
                    ds.Tables.Add(result);
                }
                finally { cmd.Parameters.Clear(); }
            }
        }
    }
}
