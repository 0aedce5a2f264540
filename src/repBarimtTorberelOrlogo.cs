/*
 * Prints one document's lines from its id. The constructor builds a header label, a detail table
 * whose five cells bind columns of the lines table, and a footer total of stock_qty, and points
 * the report at the still-empty DataSet ds with DataMember lines. full_id must be set before
 * printing, because BeforePrint runs LoadLines, which writes the title from it and fills ds.lines
 * from mf_Select_LineMovesOrlogo.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Sto_Move_Torberel
{
    /// <summary>
    /// Prints one move: its id in the header, then each of its lines (product, measure, quantity,
    /// price) as mf_Select_LineMovesOrlogo returns them, with the quantity total in the footer.
    /// </summary>
    public class repBarimtTorberelOrlogo : XtraReport
    {
        public string full_id = string.Empty;
        private DataSet ds = new DataSet();
        private XRLabel lbTitle = new XRLabel();

        public repBarimtTorberelOrlogo()
        {
            XRTableRow row = new XRTableRow();
            foreach (string column in new[] { "product_code", "product_name", "measure_name", "stock_qty", "fromaa_price" })
            {
                XRTableCell cell = new XRTableCell();
                cell.DataBindings.AddRange(new[] { new XRBinding("Text", null, "lines." + column) });
                row.Cells.Add(cell);
            }
            XRTable table = new XRTable();
            table.Rows.Add(row);
            XRLabel total = new XRLabel();
            // Running over the whole report sums stock_qty across every detail row into one footer
            // value, and n2 shows it with two decimals, so lines of 3 and 4.5 print a total of
            // 7.50.
            total.Summary = new XRSummary { FormatString = "Нийт тоо: {0:n2}", Running = SummaryRunning.Report };
            total.DataBindings.AddRange(new[] { new XRBinding("Text", null, "lines.stock_qty") });

            ReportHeaderBand header = new ReportHeaderBand();
            header.Controls.Add(lbTitle);
            DetailBand detail = new DetailBand();
            detail.Controls.Add(table);
            ReportFooterBand footer = new ReportFooterBand();
            footer.Controls.Add(total);
            Bands.AddRange(new Band[] { header, detail, footer });
            DataSource = ds;
            DataMember = "lines";
            BeforePrint += new PrintEventHandler(LoadLines);
        }

        private void LoadLines(object sender, PrintEventArgs e)
        {
            lbTitle.Text = "Баримт: " + full_id;
            // @id is declared as varchar(20), so SqlClient truncates a full_id longer than 20
            // characters before sending it.
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@id", SqlDbType.VarChar, 20)).Value = full_id;
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@show_deleted", SqlDbType.Bit)).Value = false;
            PluginInterface.FormPlugin.DBRes.Fill(ds, "mf_Select_LineMovesOrlogo", "lines", CommandType.StoredProcedure);
        }
    }
}
