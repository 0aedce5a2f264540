/*
 * Loads and prints one stock document's tax receipts on A4. Before printing, the report loads
 * header rows into DataSet11.zarlaga. It can then complete missing receipt data for hybrid rows
 * through Actions.PUT_VAT, and finally loads line rows into zarlaga_lines. The header table drives
 * the detail report band, whose group footer passes each row's bill_no, qr_data and lottery to a
 * repPosApiSection subreport. The static Actions.vatDataResult is shared state: it is read after
 * each PUT_VAT call and cleared after each handled row.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using EBarimt_Staffs;

namespace Sto_Move_Torberel
{
    /// <summary>
    /// Report listing one stock document's tax receipts. The header rows feed the detail report
    /// band; the receipt lines are the main data member. FManage prints it as the document's
    /// difference report, with the difference in lbDiffer.
    /// </summary>
    public class repBarimtTorberel : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRTable XrTable11;
        private XRTableRow XrTableRow77;
        private XRTableCell XrTableCell751;
        private XRTableCell XrTableCell752;
        private XRTableCell XrTableCell675;
        private XRTableCell XrTableCell753;
        private XRTableCell XrTableCell674;
        private XRTableCell XrTableCell672;
        private XRTableCell XrTableCell670;
        private XRTableCell XrTableCell668;
        private XRTable XrTable2;
        private XRTableRow XrTableRow3;
        private XRTableCell XrTableCell3;
        private XRTableCell XrTableCell14;
        private XRTableCell XrTableCell24;
        private XRTableCell XrTableCell6;
        private XRTableCell XrTableCell12;
        private XRTableCell XrTableCell13;
        private XRTableCell XrTableCell25;
        private XRTableCell XrTableCell7;
        public XRTableCell lbDunTitle;
        public XRLabel lbDiffer;
        private Sto_Move_Torberel.DataSet1 DataSet11;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupFooterBand GroupFooter2;
        private XRTable XrTable1;
        private XRTableRow XrTableRow42;
        private XRTableCell lbTotalDun;
        private XRTableCell XrTableCell83;
        private XRTable XrTable3;
        private XRTableRow XrTableRow43;
        public XRTableCell xrTableCell4;
        private XRTableCell lbGroupDun;
        private XRTableCell XrTableCell84;
        private XRSubreport XrSubreport1;
        private XRTable XrTable18;
        private XRTableRow XrTableRow78;
        private XRTableCell XrTableCell757;
        private XRTableCell XrTableCell758;
        private XRTableCell XrTableCell761;
        private XRTableCell XrTableCell762;
        private DataSet ds = new DataSet();
        /// <summary>
        /// Both queries filter on this value, header rows by id and line rows by hid, so the caller
        /// sets it before the report prints.
        /// </summary>
        public int torberel_id = -1;
        public repBarimtTorberel()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Subscribed in InitializeComponent, so it fills both tables before the bands bind to
        /// them. If either fill throws a SqlException, the message is shown and the method returns,
        /// so a failed header query leaves the lines unloaded.
        /// </summary>
        private void repBarimtTorberel_BeforePrint(object sender, PrintEventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter(string.Empty, PluginInterface.FormPlugin.DBRes.conn);
            da.SelectCommand.CommandText = "select a.id, a.as_code, a.gareg_no, a.createdDate, a.status, a.total_price, a.total_vat, a.total_citytax, a.org_bill_id, a.org_code_date, " +
                " a.row_no, a.ref_no, a.su, b.value as su_name, a.is_hybrid, a.tr_uuid, a.bill_no from torberel_tailan a left join BsView b on a.su = b.ParamValue and b.CATEGORY = 'BOTAX_BALANCE_UNIT' where a.id = @id";
            da.SelectCommand.Parameters.Add("@id", SqlDbType.Int).Value = torberel_id;
            try
            {
                da.Fill(DataSet11.zarlaga);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                da.Dispose();
                return;
            }
            // Only runs with VAT enabled, and only for rows with is_hybrid true (DBNull counts as
            // false) and an empty bill_no, so rows that already have a bill number are left as
            // loaded.
            if (PluginInterface.FormPlugin.DefaultSettings.is_enable_VAT)
            {
                foreach (DataRow r in DataSet11.zarlaga)
                {
                    if (r["is_hybrid"] != DBNull.Value && Convert.ToBoolean(r["is_hybrid"]) && r["bill_no"].ToString() == string.Empty)
                    {
                        string lottery = string.Empty;
                        string qr = string.Empty;
                        string billId = string.Empty;
                        // The result is read from the static Actions.vatDataResult, not from
                        // vat_out. PUT_VAT runs only when that field is null, so a result left
                        // there earlier is used for the first matching row without a call.
                        if (Actions.vatDataResult == null)
                        {
                            VAT_Common_Output vat_out = Actions.PUT_VAT(r["tr_uuid"].ToString(), PluginInterface.FormPlugin.DBRes.conn, null, string.Empty, false);
                            if (vat_out.msg != string.Empty)
                            {
                                MessageBox.Show(vat_out.msg);
                            }
                        }
                        // On success a non-empty lottery gets a prefix, e.g. "ABC" becomes "Id:
                        // ABC". Otherwise lottery gets a fixed message, and billId and qr stay
                        // empty.
                        if (Actions.vatDataResult != null && Actions.vatDataResult.success)
                        {
                            billId = Actions.vatDataResult.billId;
                            lottery = Actions.vatDataResult.lottery;
                            qr = Actions.vatDataResult.qrData;
                            if (lottery.Length > 0)
                            {
                                lottery = "Id: " + lottery;
                            }
                        }
                        else
                        {
                            lottery = "Хэвлэх боломжгүй /ХАОТ дээр харагдах/";
                        }

                        // This is reached only after a success that returned QR data but no
                        // lottery. It compares the month and year of createdDate with the current
                        // month.
                        if (qr.Length > 0 && lottery.Length == 0)
                        {
                            if (Convert.ToDateTime(r["createdDate"]).Month != DateTime.Now.Month || Convert.ToDateTime(r["createdDate"]).Year != DateTime.Now.Year)
                            {
                                lottery = "Хуучин бараа /Хэвлэх боломжгүй/";
                            }
                        }
                        // Clearing the shared result makes the next matching row call PUT_VAT
                        // again instead of reusing this one. The query does not select lottery or
                        // qr_data, so their only values come from here, and the subreport
                        // parameters read them.
                        Actions.vatDataResult = null;
                        r["bill_no"] = billId;
                        r["lottery"] = lottery;
                        r["qr_data"] = qr;
                    }
                }
            }
            // The same SelectCommand is reused, so the old @id must be removed before it is added
            // again.
            da.SelectCommand.Parameters.Clear();
            da.SelectCommand.CommandText = "select a.id, a.print_flag, a.ftr06code_id, a.invoiceNo, a.customerName, a.customerTin, a.hybridLotteryNo, a.status, a.amount, a.balance from v_torberel_tailan_add1 a where a.hid = @id";
            da.SelectCommand.Parameters.Add("@id", SqlDbType.Int).Value = torberel_id;
            try
            {
                da.Fill(DataSet11.zarlaga_lines);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                da.Dispose();
                return;
            }
            da.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Summaries on hybridLotteryNo and balance run over the whole report in the footer
        /// (lbTotalDun, XrTableCell83) and per group in GroupFooter2 (lbGroupDun, XrTableCell84),
        /// all formatted #,##0.00. The BeforePrint handler is attached here, so data is loaded only
        /// when the report prints.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary XrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary XrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary XrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary XrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            XrTable18 = new DevExpress.XtraReports.UI.XRTable();
            XrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            XrTableCell757 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell758 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell761 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell762 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTable11 = new DevExpress.XtraReports.UI.XRTable();
            XrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            XrTableCell751 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell752 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell675 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell753 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell674 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell672 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell670 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell668 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            XrTable2 = new DevExpress.XtraReports.UI.XRTable();
            XrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            XrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            XrTable1 = new DevExpress.XtraReports.UI.XRTable();
            XrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            lbDunTitle = new DevExpress.XtraReports.UI.XRTableCell();
            lbTotalDun = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            DataSet11 = new DataSet1();
            lbDiffer = new DevExpress.XtraReports.UI.XRLabel();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            XrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            XrTable3 = new DevExpress.XtraReports.UI.XRTable();
            XrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            lbGroupDun = new DevExpress.XtraReports.UI.XRTableCell();
            XrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(XrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(XrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(XrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(XrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DataSet11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(XrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrTable18 });
            Detail.HeightF = 16f;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            XrTable18.BorderColor = System.Drawing.Color.WhiteSmoke;
            XrTable18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            XrTable18.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTable18.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            XrTable18.Name = "XrTable18";
            XrTable18.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
            XrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { XrTableRow78 });
            XrTable18.SizeF = new System.Drawing.SizeF(763.0001f, 16f);
            XrTable18.StylePriority.UseBorderColor = false;
            XrTable18.StylePriority.UseBorders = false;
            XrTable18.StylePriority.UseFont = false;
            XrTable18.StylePriority.UsePadding = false;
            XrTable18.StylePriority.UseTextAlignment = false;
            XrTable18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            XrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { XrTableCell757, XrTableCell758, XrTableCell761, XrTableCell762 });
            XrTableRow78.Name = "XrTableRow78";
            XrTableRow78.Weight = 0.64;
            XrTableCell757.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell757.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell757.Name = "XrTableCell757";
            XrTableCell757.StylePriority.UseBorders = false;
            XrTableCell757.StylePriority.UseFont = false;
            XrTableCell757.StylePriority.UseTextAlignment = false;
            XrTableCell757.Text = "Огноо, суудал";
            XrTableCell757.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            XrTableCell757.Weight = 0.13213221121283913;
            XrTableCell758.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell758.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.row_no") });
            XrTableCell758.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell758.Name = "XrTableCell758";
            XrTableCell758.StylePriority.UseBorders = false;
            XrTableCell758.StylePriority.UseFont = false;
            XrTableCell758.StylePriority.UseTextAlignment = false;
            XrTableCell758.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            XrTableCell758.Weight = 0.16181099149095024;
            XrTableCell761.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell761.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell761.Name = "XrTableCell761";
            XrTableCell761.StylePriority.UseBorders = false;
            XrTableCell761.StylePriority.UseFont = false;
            XrTableCell761.StylePriority.UseTextAlignment = false;
            XrTableCell761.Text = "Дугаар";
            XrTableCell761.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            XrTableCell761.Weight = 0.21245137201670894;
            XrTableCell762.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell762.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.ref_no", "{0:yyyy-MM-dd}") });
            XrTableCell762.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell762.Name = "XrTableCell762";
            XrTableCell762.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100f);
            XrTableCell762.StylePriority.UseBorders = false;
            XrTableCell762.StylePriority.UseFont = false;
            XrTableCell762.StylePriority.UsePadding = false;
            XrTableCell762.StylePriority.UseTextAlignment = false;
            XrTableCell762.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            XrTableCell762.Weight = 0.8523003024187535;
            XrTable11.BorderColor = System.Drawing.Color.WhiteSmoke;
            XrTable11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            XrTable11.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            XrTable11.Name = "XrTable11";
            XrTable11.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
            XrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { XrTableRow77 });
            XrTable11.SizeF = new System.Drawing.SizeF(763.0001f, 16f);
            XrTable11.StylePriority.UseBorderColor = false;
            XrTable11.StylePriority.UseBorders = false;
            XrTable11.StylePriority.UseFont = false;
            XrTable11.StylePriority.UsePadding = false;
            XrTable11.StylePriority.UseTextAlignment = false;
            XrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            XrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { XrTableCell751, XrTableCell752, XrTableCell675, XrTableCell753, XrTableCell674, XrTableCell672, XrTableCell670, XrTableCell668 });
            XrTableRow77.Name = "XrTableRow77";
            XrTableRow77.Weight = 0.64;
            XrTableCell751.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell751.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.print_flag", "{0}") });
            XrTableCell751.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell751.Name = "XrTableCell751";
            XrTableCell751.StylePriority.UseBorders = false;
            XrTableCell751.StylePriority.UseFont = false;
            XrTableCell751.Weight = 0.084745762711864388;
            XrTableCell752.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell752.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.ftr06code_id") });
            XrTableCell752.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell752.Name = "XrTableCell752";
            XrTableCell752.StylePriority.UseBorders = false;
            XrTableCell752.StylePriority.UseFont = false;
            XrTableCell752.Weight = 0.76904449326602893;
            XrTableCell675.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell675.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.invoiceNo") });
            XrTableCell675.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell675.Name = "XrTableCell675";
            XrTableCell675.StylePriority.UseBorders = false;
            XrTableCell675.StylePriority.UseFont = false;
            XrTableCell675.Weight = 0.14552412848283738;
            XrTableCell753.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell753.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.customerName") });
            XrTableCell753.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell753.Name = "XrTableCell753";
            XrTableCell753.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100f);
            XrTableCell753.StylePriority.UseBorders = false;
            XrTableCell753.StylePriority.UseFont = false;
            XrTableCell753.StylePriority.UsePadding = false;
            XrTableCell753.StylePriority.UseTextAlignment = false;
            XrTableCell753.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            XrTableCell753.Weight = 0.30023366234335547;
            XrTableCell674.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell674.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.customerTin", "{0:yyyy-MM-dd}") });
            XrTableCell674.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell674.Name = "XrTableCell674";
            XrTableCell674.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100f);
            XrTableCell674.StylePriority.UseBorders = false;
            XrTableCell674.StylePriority.UseFont = false;
            XrTableCell674.StylePriority.UsePadding = false;
            XrTableCell674.StylePriority.UseTextAlignment = false;
            XrTableCell674.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            XrTableCell674.Weight = 0.24018699150018716;
            XrTableCell672.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell672.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.hybridLotteryNo", "{0:#,##0.00}") });
            XrTableCell672.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell672.Name = "XrTableCell672";
            XrTableCell672.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100f);
            XrTableCell672.StylePriority.UseBorders = false;
            XrTableCell672.StylePriority.UseFont = false;
            XrTableCell672.StylePriority.UsePadding = false;
            XrTableCell672.StylePriority.UseTextAlignment = false;
            XrTableCell672.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            XrTableCell672.Weight = 0.21016362774850145;
            XrTableCell670.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell670.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.amount", "{0:#,##0.00}") });
            XrTableCell670.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell670.Name = "XrTableCell670";
            XrTableCell670.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100f);
            XrTableCell670.StylePriority.UseBorders = false;
            XrTableCell670.StylePriority.UseFont = false;
            XrTableCell670.StylePriority.UsePadding = false;
            XrTableCell670.StylePriority.UseTextAlignment = false;
            XrTableCell670.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            XrTableCell670.Weight = 0.2577299969815768;
            XrTableCell668.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell668.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.balance", "{0:#,##0.00}") });
            XrTableCell668.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell668.Name = "XrTableCell668";
            XrTableCell668.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100f);
            XrTableCell668.StylePriority.UseBorders = false;
            XrTableCell668.StylePriority.UseFont = false;
            XrTableCell668.StylePriority.UsePadding = false;
            XrTableCell668.StylePriority.UseTextAlignment = false;
            XrTableCell668.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            XrTableCell668.Weight = 0.28315523158011136;
            TopMargin.HeightF = 0f;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            BottomMargin.HeightF = 0f;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrTable2 });
            ReportHeader.HeightF = 34.16667f;
            ReportHeader.Name = "ReportHeader";
            XrTable2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            XrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            XrTable2.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            XrTable2.Name = "XrTable2";
            XrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { XrTableRow3 });
            XrTable2.SizeF = new System.Drawing.SizeF(763f, 34.16667f);
            XrTable2.StylePriority.UseBackColor = false;
            XrTable2.StylePriority.UseBorders = false;
            XrTable2.StylePriority.UseFont = false;
            XrTable2.StylePriority.UseTextAlignment = false;
            XrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            XrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { XrTableCell3, XrTableCell14, XrTableCell24, XrTableCell6, XrTableCell12, XrTableCell13, XrTableCell25, XrTableCell7 });
            XrTableRow3.Name = "XrTableRow3";
            XrTableRow3.Weight = 1;
            XrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell3.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell3.Name = "XrTableCell3";
            XrTableCell3.StylePriority.UseBorders = false;
            XrTableCell3.StylePriority.UseFont = false;
            XrTableCell3.Text = "№";
            XrTableCell3.Weight = 0.084745784708239673;
            XrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell14.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell14.Multiline = true;
            XrTableCell14.Name = "XrTableCell14";
            XrTableCell14.StylePriority.UseBorders = false;
            XrTableCell14.StylePriority.UseFont = false;
            XrTableCell14.Text = "Төрөл";
            XrTableCell14.Weight = 0.7838439658234883;
            XrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell24.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell24.Name = "XrTableCell24";
            XrTableCell24.StylePriority.UseBorders = false;
            XrTableCell24.StylePriority.UseFont = false;
            XrTableCell24.Text = "Огноо";
            XrTableCell24.Weight = 0.14804653838181409;
            XrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell6.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell6.Name = "XrTableCell6";
            XrTableCell6.StylePriority.UseBorders = false;
            XrTableCell6.StylePriority.UseFont = false;
            XrTableCell6.Text = "№";
            XrTableCell6.Weight = 0.30543797633765707;
            XrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell12.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell12.Name = "XrTableCell12";
            XrTableCell12.StylePriority.UseBorders = false;
            XrTableCell12.StylePriority.UseFont = false;
            XrTableCell12.Text = "ДДТД";
            XrTableCell12.Weight = 0.24435038460252795;
            XrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell13.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell13.Name = "XrTableCell13";
            XrTableCell13.StylePriority.UseBorders = false;
            XrTableCell13.StylePriority.UseFont = false;
            XrTableCell13.Text = "Огноо";
            XrTableCell13.Weight = 0.21380657582195656;
            XrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell25.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell25.Name = "XrTableCell25";
            XrTableCell25.StylePriority.UseBorders = false;
            XrTableCell25.StylePriority.UseFont = false;
            XrTableCell25.Text = "Бэлэн бус төлбөрийн хир-н дугаар";
            XrTableCell25.Weight = 0.26219702748535173;
            XrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            XrTableCell7.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell7.Name = "XrTableCell7";
            XrTableCell7.StylePriority.UseBorders = false;
            XrTableCell7.StylePriority.UseFont = false;
            XrTableCell7.Text = "Үлдэгдэл";
            XrTableCell7.Weight = 0.288063467784521;
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrTable1, lbDiffer });
            lbDiffer.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbDiffer.LocationFloat = new DevExpress.Utils.PointFloat(0f, 18f);
            lbDiffer.Name = "lbDiffer";
            lbDiffer.SizeF = new System.Drawing.SizeF(300f, 18f);
            ReportFooter.HeightF = 36.91667f;
            ReportFooter.Name = "ReportFooter";
            XrTable1.BorderColor = System.Drawing.Color.WhiteSmoke;
            XrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XrTable1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 8.916664f);
            XrTable1.Name = "XrTable1";
            XrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
            XrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { XrTableRow42 });
            XrTable1.SizeF = new System.Drawing.SizeF(763f, 18f);
            XrTable1.StylePriority.UseBorderColor = false;
            XrTable1.StylePriority.UseBorders = false;
            XrTable1.StylePriority.UseFont = false;
            XrTable1.StylePriority.UsePadding = false;
            XrTable1.StylePriority.UseTextAlignment = false;
            XrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            XrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lbDunTitle, lbTotalDun, XrTableCell83 });
            XrTableRow42.Name = "XrTableRow42";
            XrTableRow42.Weight = 0.72;
            lbDunTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbDunTitle.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbDunTitle.Name = "lbDunTitle";
            lbDunTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lbDunTitle.StylePriority.UseBorders = false;
            lbDunTitle.StylePriority.UseFont = false;
            lbDunTitle.StylePriority.UsePadding = false;
            lbDunTitle.StylePriority.UseTextAlignment = false;
            lbDunTitle.Text = "Нийт дүн:";
            lbDunTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lbDunTitle.Weight = 1.5397352129360697;
            lbTotalDun.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbTotalDun.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.hybridLotteryNo") });
            lbTotalDun.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTotalDun.Name = "lbTotalDun";
            lbTotalDun.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            lbTotalDun.StylePriority.UseBorders = false;
            lbTotalDun.StylePriority.UseFont = false;
            lbTotalDun.StylePriority.UsePadding = false;
            lbTotalDun.StylePriority.UseTextAlignment = false;
            XrSummary1.FormatString = "{0:#,##0.00}";
            XrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            lbTotalDun.Summary = XrSummary1;
            lbTotalDun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lbTotalDun.Weight = 0.210164194441129766;
            XrTableCell83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.balance") });
            XrTableCell83.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell83.Name = "XrTableCell83";
            XrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            XrTableCell83.StylePriority.UseFont = false;
            XrTableCell83.StylePriority.UsePadding = false;
            XrTableCell83.StylePriority.UseTextAlignment = false;
            XrSummary2.FormatString = "{0:#,##0.00}";
            XrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            XrTableCell83.Summary = XrSummary2;
            XrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            XrTableCell83.Weight = 0.54088435792547728;
            DataSet11.DataSetName = "DataSet1";
            DataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail1, GroupFooter2 });
            DetailReport.DataMember = "zarlaga";
            DetailReport.DataSource = DataSet11;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrTable11 });
            Detail1.HeightF = 16f;
            Detail1.Name = "Detail1";
            GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrSubreport1, XrTable3 });
            GroupFooter2.HeightF = 18f;
            GroupFooter2.Name = "GroupFooter2";
            XrSubreport1.CanShrink = true;
            XrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0.2083143f);
            XrSubreport1.Name = "XrSubreport1";
            XrSubreport1.ParameterBindings.AddRange(new DevExpress.XtraReports.UI.ParameterBinding[] { new DevExpress.XtraReports.UI.ParameterBinding("ddtd_param", null, "zarlaga.bill_no"), new DevExpress.XtraReports.UI.ParameterBinding("qrdata_param", null, "zarlaga.qr_data"), new DevExpress.XtraReports.UI.ParameterBinding("lottery_param", null, "zarlaga.lottery") });
            XrSubreport1.ReportSource = new repPosApiSection();
            XrSubreport1.SizeF = new System.Drawing.SizeF(320f, 17.79168f);
            XrTable3.BorderColor = System.Drawing.Color.WhiteSmoke;
            XrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            XrTable3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTable3.LocationFloat = new DevExpress.Utils.PointFloat(351.0417f, 0f);
            XrTable3.Name = "XrTable3";
            XrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
            XrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { XrTableRow43 });
            XrTable3.SizeF = new System.Drawing.SizeF(411.9583f, 18f);
            XrTable3.StylePriority.UseBorderColor = false;
            XrTable3.StylePriority.UseBorders = false;
            XrTable3.StylePriority.UseFont = false;
            XrTable3.StylePriority.UsePadding = false;
            XrTable3.StylePriority.UseTextAlignment = false;
            XrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            XrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell4, lbGroupDun, XrTableCell84 });
            XrTableRow43.Name = "XrTableRow43";
            XrTableRow43.Weight = 0.72;
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell4.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Нийт дүн:";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell4.Weight = 0.48578938402377414;
            lbGroupDun.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbGroupDun.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.hybridLotteryNo", "{0:#,##0.00}") });
            lbGroupDun.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbGroupDun.Name = "lbGroupDun";
            lbGroupDun.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            lbGroupDun.StylePriority.UseBorders = false;
            lbGroupDun.StylePriority.UseFont = false;
            lbGroupDun.StylePriority.UsePadding = false;
            lbGroupDun.StylePriority.UseTextAlignment = false;
            XrSummary3.FormatString = "{0:#,##0.00}";
            XrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            lbGroupDun.Summary = XrSummary3;
            lbGroupDun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lbGroupDun.Weight = 0.21016419444112977;
            XrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "zarlaga_lines.balance", "{0:#,##0.00}") });
            XrTableCell84.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            XrTableCell84.Name = "XrTableCell84";
            XrTableCell84.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            XrTableCell84.StylePriority.UseFont = false;
            XrTableCell84.StylePriority.UsePadding = false;
            XrTableCell84.StylePriority.UseTextAlignment = false;
            XrSummary4.FormatString = "{0:#,##0.00}";
            XrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            XrTableCell84.Summary = XrSummary4;
            XrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            XrTableCell84.Weight = 0.5408843579254773;
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, DetailReport });
            DataMember = "zarlaga_lines";
            DataSource = DataSet11;
            Margins = new System.Drawing.Printing.Margins(38, 25, 0, 0);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "11.2";
            BeforePrint += new System.Drawing.Printing.PrintEventHandler(repBarimtTorberel_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(XrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(XrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(XrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(XrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DataSet11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(XrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
