// Stand-in for the host program's PluginForms library (dialogs shared by the plug-ins), written for
// this project from the plug-in's calls: FGetComnameFromTatvar, FD1, FAddBarcode, FCreateProduct,
// FChooseSeriesNo, FQtyCalc, and SharedActions. Their tables are in db/20_products.sql:
// tProduct (products), tProductBarcode (extra barcodes of a product), tProductP (lot movements by
// warehouse; a lot's stock is the sum of its qty), and tMeasure (units, the plug-in's own table).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace PluginForms
{
    // Layout helpers shared by the dialogs.
    static class Ui
    {
        public static LabelControl Label(Control parent, string text, int x, int y)
        {
            var l = new LabelControl { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            parent.Controls.Add(l);
            return l;
        }

        public static T Put<T>(Control parent, T c, string name, int x, int y, int w) where T : Control
        {
            c.Name = name;
            c.Location = new Point(x, y);
            c.Width = w;
            parent.Controls.Add(c);
            return c;
        }

        public static SimpleButton Button(Form f, string name, string text, int x, int y, EventHandler click)
        {
            var b = Put(f, new SimpleButton { Text = text, Height = 26 }, name, x, y, 110);
            if (click != null) b.Click += click;
            return b;
        }

        // The dialog's Cancel button: it answers Cancel, also on Esc.
        public static SimpleButton Cancel(Form f, int x, int y)
        {
            var b = Button(f, "btnCancel", "Cancel", x, y, null);
            b.DialogResult = DialogResult.Cancel;
            f.CancelButton = b;
            return b;
        }

        // A read-only list over the top of a chooser dialog; a double-click on a row does what OK
        // does.
        public static GridControl ListGrid(Form f, string name, GridView view, EventHandler ok, params GridColumn[] columns)
        {
            var grid = new GridControl { Name = name, Location = new Point(10, 10), Size = new Size(440, 240) };
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.Columns.AddRange(columns);
            f.Controls.Add(grid);
            grid.MouseDoubleClick += (s, e) => { if (_static._MouseCheck(e, view)) ok(s, e); };
            return grid;
        }

        public static GridColumn Column(string field, string caption, int index)
        {
            return new GridColumn { FieldName = field, Caption = caption, Visible = true, VisibleIndex = index };
        }

        public static void Dialog(Form f, string title, int w, int h)
        {
            f.Text = title;
            f.ClientSize = new Size(w, h);
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.StartPosition = FormStartPosition.CenterParent;
            f.MaximizeBox = false;
            f.MinimizeBox = false;
        }

        // True when the code is already a product's barcode or one of its extra barcodes.
        public static bool BarcodeExists(SqlConnection conn, string code)
        {
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM tProduct WHERE BarCode = @code", conn))
            {
                cmd.Parameters.Add("@code", SqlDbType.NVarChar, 200).Value = code;
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) return true;
            }
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM tProductBarcode WHERE BarCode = @code", conn))
            {
                cmd.Parameters.Add("@code", SqlDbType.NVarChar, 200).Value = code;
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public static void Open(SqlConnection conn)
        {
            if (conn.State != ConnectionState.Open) conn.Open();
        }
    }

    // Looks up a company's name by its register number at the tax authority. That register cannot be
    // reached from here, so the dialog shows the register number and the user types the company
    // name and its taxpayer number (TIN).
    public class FGetComnameFromTatvar : XtraForm
    {
        public string regno = string.Empty;
        public string company_name = string.Empty;
        public string merchantTin = string.Empty;
        public LabelControl lblRegno;
        public TextEdit tbCompanyName, tbMerchantTin;
        public SimpleButton btnOk, btnCancel;

        public FGetComnameFromTatvar()
        {
            Ui.Dialog(this, "Company by register number", 420, 150);
            Ui.Label(this, "The tax authority's register is not reachable; type the company's details.", 12, 8);
            Ui.Label(this, "Register no.:", 12, 34);
            lblRegno = Ui.Label(this, string.Empty, 130, 34);
            lblRegno.Name = "lblRegno";
            Ui.Label(this, "Company name:", 12, 60);
            tbCompanyName = Ui.Put(this, new TextEdit(), "tbCompanyName", 130, 58, 270);
            Ui.Label(this, "TIN:", 12, 86);
            tbMerchantTin = Ui.Put(this, new TextEdit(), "tbMerchantTin", 130, 84, 270);
            btnOk = Ui.Button(this, "btnOk", "OK", 170, 116, OkClick);
            btnCancel = Ui.Cancel(this, 290, 116);
            Load += (s, e) => lblRegno.Text = regno;
        }

        void OkClick(object sender, EventArgs e)
        {
            if (tbCompanyName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Type the company name.");
                return;
            }
            company_name = tbCompanyName.Text.Trim();
            merchantTin = tbMerchantTin.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }

    // Asks what to do with a scanned code that no product has: 1 = add it as a barcode of an
    // existing product, 2 = create a new product with it.
    public class FD1 : XtraForm
    {
        public int answer_is;
        public SimpleButton btnAddBarcode, btnCreateProduct, btnCancel;

        public FD1()
        {
            Ui.Dialog(this, "Unknown code", 400, 90);
            Ui.Label(this, "No product has this code.", 12, 10);
            btnAddBarcode = Ui.Button(this, "btnAddBarcode", "Add to a product", 12, 48, (s, e) => Answer(1));
            btnAddBarcode.Width = 130;
            btnCreateProduct = Ui.Button(this, "btnCreateProduct", "New product", 150, 48, (s, e) => Answer(2));
            btnCancel = Ui.Cancel(this, 270, 48);
        }

        void Answer(int answer)
        {
            answer_is = answer;
            DialogResult = DialogResult.OK;
        }
    }

    // Adds the code in tbBarcode as an extra barcode (tProductBarcode) of the product chosen by
    // code or by name; the caller sets both lookups' DataSource to its product list (ID, BarCode,
    // tName).
    public class FAddBarcode : FormPlugin
    {
        public TextEdit tbBarcode;
        public LookUpEdit lueProductCode, lueProductName;
        public SimpleButton btnOk, btnCancel;
        bool syncing;

        public FAddBarcode()
        {
            Ui.Dialog(this, "Add barcode to a product", 420, 130);
            Ui.Label(this, "Barcode:", 12, 12);
            tbBarcode = Ui.Put(this, new TextEdit(), "tbBarcode", 130, 10, 270);
            Ui.Label(this, "Product code:", 12, 40);
            lueProductCode = Ui.Put(this, new LookUpEdit(), "lueProductCode", 130, 38, 270);
            Ui.Label(this, "Product name:", 12, 68);
            lueProductName = Ui.Put(this, new LookUpEdit(), "lueProductName", 130, 66, 270);
            lueProductCode.Properties.ValueMember = "ID";
            lueProductCode.Properties.DisplayMember = "BarCode";
            lueProductName.Properties.ValueMember = "ID";
            lueProductName.Properties.DisplayMember = "tName";
            lueProductCode.EditValueChanged += (s, e) => Sync(lueProductCode, lueProductName);
            lueProductName.EditValueChanged += (s, e) => Sync(lueProductName, lueProductCode);
            btnOk = Ui.Button(this, "btnOk", "OK", 170, 98, OkClick);
            btnCancel = Ui.Cancel(this, 290, 98);
            Load += (s, e) => { btnOk.Enabled = isEditable; isLoading = false; };
        }

        void Sync(LookUpEdit from, LookUpEdit to)
        {
            if (syncing) return;
            syncing = true;
            try { to.EditValue = from.EditValue; }
            finally { syncing = false; }
        }

        void OkClick(object sender, EventArgs e)
        {
            string code = tbBarcode.Text.Trim();
            object product = lueProductName.EditValue;
            if (code.Length == 0 || NULL.Contains(product))
            {
                MessageBox.Show("Type the barcode and choose the product.");
                return;
            }
            Ui.Open(Conn);
            if (Ui.BarcodeExists(Conn, code))
            {
                MessageBox.Show("The barcode " + code + " already belongs to a product.");
                return;
            }
            using (var cmd = new SqlCommand("INSERT INTO tProductBarcode (Product_id, BarCode) VALUES (@product_id, @barcode)", Conn))
            {
                cmd.Parameters.Add("@product_id", SqlDbType.Int).Value = Convert.ToInt32(product);
                cmd.Parameters.Add("@barcode", SqlDbType.NVarChar, 200).Value = code;
                cmd.ExecuteNonQuery();
            }
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
        }
    }

    // Creates a product (tProduct) with its name, barcode, unit and price.
    public class FCreateProduct : FormPlugin
    {
        public int warehouse_id = -1;
        public TextEdit tbBarCode, tbName;
        public LookUpEdit lueMeasure;
        public CalcEdit tbPrice;
        public SimpleButton btnOk, btnCancel;
        readonly DataSet ds = new DataSet();

        public FCreateProduct()
        {
            Ui.Dialog(this, "New product", 420, 160);
            Ui.Label(this, "Barcode:", 12, 12);
            tbBarCode = Ui.Put(this, new TextEdit(), "tbBarCode", 130, 10, 270);
            Ui.Label(this, "Name:", 12, 40);
            tbName = Ui.Put(this, new TextEdit(), "tbName", 130, 38, 270);
            Ui.Label(this, "Unit:", 12, 68);
            lueMeasure = Ui.Put(this, new LookUpEdit(), "lueMeasure", 130, 66, 270);
            lueMeasure.Properties.ValueMember = "ID";
            lueMeasure.Properties.DisplayMember = "tName";
            Ui.Label(this, "Price:", 12, 96);
            tbPrice = Ui.Put(this, new CalcEdit(), "tbPrice", 130, 94, 270);
            btnOk = Ui.Button(this, "btnOk", "OK", 170, 126, OkClick);
            btnCancel = Ui.Cancel(this, 290, 126);
            Load += OnLoad;
        }

        void OnLoad(object sender, EventArgs e)
        {
            Ui.Open(Conn);
            ds.Tables.Clear();
            using (var da = new SqlDataAdapter("SELECT ID, tName FROM tMeasure ORDER BY tName", Conn)) da.Fill(ds, "tMeasure");
            lueMeasure.Properties.DataSource = ds.Tables["tMeasure"];
            btnOk.Enabled = isEditable;
            isLoading = false;
        }

        void OkClick(object sender, EventArgs e)
        {
            string code = tbBarCode.Text.Trim(), name = tbName.Text.Trim();
            if (code.Length == 0 || name.Length == 0)
            {
                MessageBox.Show("Type the barcode and the name.");
                return;
            }
            Ui.Open(Conn);
            if (Ui.BarcodeExists(Conn, code))
            {
                MessageBox.Show("The barcode " + code + " already belongs to a product.");
                return;
            }
            using (var cmd = new SqlCommand("INSERT INTO tProduct (tName, BarCode, Measure_id, tprice) VALUES (@name, @barcode, @measure_id, @price)", Conn))
            {
                cmd.Parameters.Add("@name", SqlDbType.NVarChar, 200).Value = name;
                cmd.Parameters.Add("@barcode", SqlDbType.NVarChar, 200).Value = code;
                cmd.Parameters.Add("@measure_id", SqlDbType.Int).Value = NULL.Contains(lueMeasure.EditValue) ? (object)DBNull.Value : Convert.ToInt32(lueMeasure.EditValue);
                cmd.Parameters.Add("@price", SqlDbType.Decimal).Value = tbPrice.Value;
                cmd.ExecuteNonQuery();
            }
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
        }
    }

    // Lists the lots (SeriesNO, DateOut) of the product with barcode group_num that are in stock in
    // warehouse warehouse_id at the end of day date_end; OK takes the focused lot.
    public class FChooseSeriesNo : FormPlugin
    {
        public string group_num = string.Empty;
        public int warehouse_id = -1;
        public DateTime date_end = DateTime.Today;
        public GridControl gridSeries;
        public GridView gvSeries;
        public SimpleButton btnOk, btnCancel;
        readonly DataSet ds = new DataSet();

        public FChooseSeriesNo()
        {
            Ui.Dialog(this, "Choose a lot", 460, 300);
            gvSeries = new GridView();
            gridSeries = Ui.ListGrid(this, "gridSeries", gvSeries, OkClick,
                Ui.Column("SeriesNO", "Lot no.", 0), Ui.Column("DateOut", "Expiry date", 1), Ui.Column("qty", "Quantity", 2));
            btnOk = Ui.Button(this, "btnOk", "OK", 220, 262, OkClick);
            btnCancel = Ui.Cancel(this, 340, 262);
            Load += OnLoad;
        }

        void OnLoad(object sender, EventArgs e)
        {
            Ui.Open(Conn);
            const string sql =
                "SELECT p.SeriesNO, p.DateOut, SUM(p.qty) AS qty FROM tProductP p " +
                "WHERE p.warehouse_id = @warehouse_id AND p.created_date < @date_to AND p.Product_id IN " +
                "(SELECT ID FROM tProduct WHERE BarCode = @barcode UNION SELECT Product_id FROM tProductBarcode WHERE BarCode = @barcode) " +
                "GROUP BY p.SeriesNO, p.DateOut HAVING SUM(p.qty) > 0 ORDER BY p.DateOut, p.SeriesNO";
            using (var cmd = new SqlCommand(sql, Conn))
            {
                cmd.Parameters.Add("@warehouse_id", SqlDbType.Int).Value = warehouse_id;
                cmd.Parameters.Add("@date_to", SqlDbType.DateTime).Value = date_end.Date.AddDays(1);
                cmd.Parameters.Add("@barcode", SqlDbType.NVarChar, 200).Value = group_num ?? string.Empty;
                ds.Tables.Clear();
                using (var da = new SqlDataAdapter(cmd)) da.Fill(ds, "series");
            }
            gridSeries.DataSource = ds.Tables["series"];
            isLoading = false;
        }

        void OkClick(object sender, EventArgs e)
        {
            if (gvSeries.FocusedRowHandle < 0 || gvSeries.GetFocusedDataRow() == null)
            {
                MessageBox.Show("Choose a lot.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    // Net weight calculator: tbWeightPure = gross weight - tare weight, both typed by the user.
    public class FQtyCalc : XtraForm
    {
        public CalcEdit tbWeightGross, tbWeightTare, tbWeightPure;
        public SimpleButton btnOk, btnCancel;

        public FQtyCalc()
        {
            Ui.Dialog(this, "Net weight", 300, 130);
            Ui.Label(this, "Gross weight:", 12, 12);
            tbWeightGross = Ui.Put(this, new CalcEdit(), "tbWeightGross", 130, 10, 150);
            Ui.Label(this, "Tare weight:", 12, 40);
            tbWeightTare = Ui.Put(this, new CalcEdit(), "tbWeightTare", 130, 38, 150);
            Ui.Label(this, "Net weight:", 12, 68);
            tbWeightPure = Ui.Put(this, new CalcEdit(), "tbWeightPure", 130, 66, 150);
            tbWeightPure.Properties.ReadOnly = true;
            tbWeightGross.EditValueChanged += (s, e) => Recalc();
            tbWeightTare.EditValueChanged += (s, e) => Recalc();
            btnOk = Ui.Button(this, "btnOk", "OK", 50, 98, OkClick);
            btnCancel = Ui.Cancel(this, 170, 98);
        }

        void Recalc() => tbWeightPure.Value = tbWeightGross.Value - tbWeightTare.Value;

        void OkClick(object sender, EventArgs e)
        {
            Recalc();
            if (tbWeightPure.Value <= 0)
            {
                MessageBox.Show("The net weight must be above zero.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    public class Common_Output
    {
        public bool is_succeeded;
        public string msg = string.Empty;
    }

    // Host actions on e-receipts ("e-barimt") that go through the tax authority's PosAPI service.
    public static class SharedActions
    {
        // Sets the e-receipt date of a document before it prints. The service cannot be reached
        // from here, so it does not succeed and says why.
        public static Common_Output AskAndSetEBarimtDate(string fullId, string kind)
        {
            return new Common_Output { is_succeeded = false, msg = "E-barimt: the tax authority's PosAPI service is not reachable; the e-receipt date of " + kind + " " + fullId + " was not set." };
        }
    }
}
