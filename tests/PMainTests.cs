/*
 * Drives the main window end to end: each test seeds rows with direct SQL, opens the window, sets
 * bar editors and clicks buttons or menu items reached by private field name, then checks grid
 * rows, cell display text, export files, the clipboard and dialog texts. The seeding helpers
 * return identity ids, and each test uses its own names and dates, because all tests write to one
 * database. Dialogs answers message boxes and forms in the order they open. FillBalance nests a
 * second Dialogs scope for the item module that is opened from the balance dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PluginInterface;
using Xunit;
using static Sto_Move_Torberel.Tests.Harness;

namespace Sto_Move_Torberel.Tests
{
    /// <summary>
    /// Each test body runs inside Run, so forms are created and clicked on the single STA thread
    /// whose message loop Dialogs relies on.
    /// </summary>
    public class PMainTests
    {
        // Opens the main window as the host does: connection set, then shown so that Load runs.
        static PMain Open()
        {
            var form = new PMain { Conn = Conn };
            form.Show();
            // Pumps pending messages so Load and the first grid binding finish before the caller
            // reads the grids.
            Application.DoEvents();
            return form;
        }

        // Brings a tab to the front, as the user clicks it: its buttons work only while shown.
        static void Tab(object form, string page)
        {
            var tabs = Field<XtraTabControl>(form, "mainTabControl");
            tabs.SelectedTabPage = Field<XtraTabPage>(form, page);
            // Lets the tab switch take effect before the next click.
            Application.DoEvents();
        }

        static DataRow[] Rows(object form, string view)
        {
            var v = Field<GridView>(form, view);
            // Row handles 0 to RowCount-1 give rows in the view's sorted and filtered order, not
            // the table's.
            return Enumerable.Range(0, v.RowCount).Select(v.GetDataRow).ToArray();
        }

        /// <summary>
        /// Inserts an active item and returns its identity, read in the same batch with
        /// SCOPE_IDENTITY.
        /// </summary>
        static int Item(string name) => Convert.ToInt32(Scalar("INSERT INTO Cha_Uldegdel_Niluuleh_Garah (NAME_NO, IsActive) VALUES (@p0, 1); SELECT CAST(SCOPE_IDENTITY() as int)", name));

        /// <summary>
        /// Creates a new item on every call, even with a repeated name, then a balance row with
        /// user 1 and ware 1; returns the balance id.
        /// </summary>
        static int Balance(string item, decimal amount) => Convert.ToInt32(Scalar(
            "INSERT INTO Cha_Uldegdel (Nari_Id, Urtug, User_Id, Ware_Id) VALUES (@p0, @p1, 1, 1); SELECT CAST(SCOPE_IDENTITY() as int)", Item(item), amount));

        /// <summary>
        /// Amount2 and Discount2 are fixed at 10 and 1; the default regNo is shared by every call
        /// that omits it.
        /// </summary>
        static int Distribution(DateTime date, int billType, bool hospital, string customer, string regNo = "RG01")
        {
            return Convert.ToInt32(Scalar("INSERT INTO Sto_Tugeelt (BegDate, BillTypeID, IsHospital, CustomerName, RegNo, Amount2, Discount2) VALUES (@p0, @p1, @p2, @p3, @p4, 10, 1); SELECT CAST(SCOPE_IDENTITY() as int)",
                date, billType, hospital, customer, regNo));
        }

        static void Focus(object form, string view, string column, object value)
        {
            var v = Field<GridView>(form, view);
            // Boxed Equals does not convert, so value must have the column's runtime type; First
            // throws when no row matches.
            v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).First(i => v.GetDataRow(i)[column].Equals(value));
        }

        [Fact]
        public void IssuedListShowsBalancesFromDatabase()
        {
            Run(() =>
            {
                Balance("Issued-A", 12.5m);
                var form = Open();
                // Single also fails if another row carries the same name.
                var row = Rows(form, "gridView").Single(r => (string)r["TabNo"] == "Issued-A");
                Assert.Equal(12.5m, Convert.ToDecimal(row["Amount"]));
                form.Close();
            });
        }

        [Fact]
        public void DistributionListFollowsDatesBillTypeAndHospitalCheck()
        {
            Run(() =>
            {
                // BillTypeID 7 and 8 give the bill type filter something to choose from.
                Exec("INSERT INTO BillType (BillTypeID, BillType) VALUES (7, 'Bill-7'), (8, 'Bill-8')");
                var day = new DateTime(2025, 3, 10);
                // Only the hospital row gets rates, to check the two rate columns below.
                Exec("UPDATE Sto_Tugeelt SET HospitalRate = 12.5, HospitalRate1 = 10 WHERE i_ID = @p0", Distribution(day, 7, true, "Dist-H"));
                Distribution(day.AddDays(1), 8, false, "Dist-N");
                // Forty days later, outside the range set below, so it must not be listed.
                Distribution(day.AddDays(40), 7, true, "Dist-Late");
                var form = Open();
                Field<BarEditItem>(form, "startDateItem").EditValue = day;
                Field<BarEditItem>(form, "endDateItem").EditValue = day.AddDays(2);
                Field<BarButtonItem>(form, "refreshButton").PerformClick();
                // Range day to day+2 keeps the first two rows, in this order.
                Assert.Equal(new[] { "Dist-H", "Dist-N" }, Rows(form, "distributionView").Select(r => (string)r["CustomerName"]));
                var view = Field<GridView>(form, "distributionView");
                Assert.Equal("12.50", view.GetRowCellDisplayText(0, view.Columns["HospitalRate"]));
                // 12.5 shows as 12.50 with two decimals; the percent column shows HospitalRate1,
                // so 10 appears as 10.00.
                Assert.Equal("10.00", view.GetRowCellDisplayText(0, Field<GridColumn>(form, "hospitalPercentColumn")));

                Field<BarEditItem>(form, "billTypeItem").EditValue = 8;
                // The context menu refresh applies bill type 8 just as the bar button does,
                // leaving only Dist-N.
                Field<ToolStripMenuItem>(form, "refreshMenuItem").PerformClick();
                Assert.Equal(new[] { "Dist-N" }, Rows(form, "distributionView").Select(r => (string)r["CustomerName"]));

                Field<BarEditItem>(form, "billTypeItem").EditValue = null;
                // No click follows: checking the hospital box alone must reload the list, now with
                // the bill type cleared.
                Field<BarCheckItem>(form, "hospitalCheckItem").Checked = true;
                Assert.Equal(new[] { "Dist-H" }, Rows(form, "distributionView").Select(r => (string)r["CustomerName"]));
                Assert.True(Field<BarButtonItem>(form, "takeButton").Enabled);
                form.Close();
            });
        }

        [Fact]
        public void FocusedDistributionFillsInfoAndDetailGrids()
        {
            Run(() =>
            {
                var day = new DateTime(2025, 4, 2);
                // Info-1 and Info-2 share a RegNo; Other is on the same day with a different one.
                int first = Distribution(day, 1, false, "Info-1", "RG-INFO");
                Exec("UPDATE Sto_Tugeelt SET BegBalance = 33.5 WHERE i_ID = @p0", first);
                Distribution(day.AddDays(1), 1, false, "Info-2", "RG-INFO");
                Distribution(day, 1, false, "Other", "RG-OTHER");
                var form = Open();
                Field<BarEditItem>(form, "startDateItem").EditValue = day;
                Field<BarEditItem>(form, "endDateItem").EditValue = day.AddDays(1);
                Field<BarButtonItem>(form, "refreshButton").PerformClick();
                // Focusing Other first makes Info-1 a change of focus, so the grids must follow
                // the focused row.
                Focus(form, "distributionView", "CustomerName", "Other");
                Focus(form, "distributionView", "CustomerName", "Info-1");
                // The info grid lists every distribution with the focused RegNo in the range; the
                // detail grid lists only the focused one.
                Assert.Equal(new[] { "Info-1", "Info-2" }, Rows(form, "infoView").Select(r => (string)r["CustomerName"]));
                Assert.Equal(first, Convert.ToInt32(Rows(form, "detailView").Single()["i_ID"]));
                // Both balance date columns show BegBalance 33.5 with two decimals.
                Assert.Equal("33.50", Field<GridView>(form, "infoView").GetRowCellDisplayText(0, Field<GridColumn>(form, "infoBalanceDateColumn")));
                Assert.Equal("33.50", Field<GridView>(form, "detailView").GetRowCellDisplayText(0, Field<GridColumn>(form, "detailBalanceDateColumn")));
                form.Close();
            });
        }

        [Fact]
        public void DistributionBarSaveOpensBalanceDialogAndTakeRemovesFocusedRow()
        {
            Run(() =>
            {
                var day = new DateTime(2025, 5, 5);
                Distribution(day, 1, false, "Take-Me");
                var form = Open();
                Field<BarEditItem>(form, "startDateItem").EditValue = day;
                Field<BarEditItem>(form, "endDateItem").EditValue = day;
                Field<BarButtonItem>(form, "refreshButton").PerformClick();
                Focus(form, "distributionView", "CustomerName", "Take-Me");

                // No keeps the row; Single also checks that exactly one dialog opened.
                var texts = Dialogs(() => Field<BarButtonItem>(form, "takeButton").PerformClick(), Close(DialogResult.No));
                Assert.Equal("Сонгогдсон мөрийг устгах уу?", texts.Single());
                Assert.Single(Rows(form, "distributionView"));
                // The menu item asks the same question; Yes removes the row from the grid and from
                // the table.
                Dialogs(() => Field<ToolStripMenuItem>(form, "takeMenuItem").PerformClick(), Close(DialogResult.Yes));
                Assert.Empty(Rows(form, "distributionView"));
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Sto_Tugeelt WHERE CustomerName = 'Take-Me'")));

                // On the distribution page, Save opens the balance dialog in add mode, which is
                // cancelled here.
                texts = Dialogs(() => Field<BarButtonItem>(form, "saveButton").PerformClick(), Close(DialogResult.Cancel));
                Assert.Equal("Эхний үлдэгдэл нэмэх", texts.Single());
                form.Close();
            });
        }

        [Fact]
        public void PrintedListsLoadMonthAndDayAndExportOrPrintTheSelectedTab()
        {
            Run(() =>
            {
                Distribution(new DateTime(2025, 6, 1), 1, false, "Printed-MonthStart");
                // Two rows in one month, on its first day and on day 15; the printed range below
                // covers only day 15.
                Exec("UPDATE Sto_Tugeelt SET BegBalance = 33.5 WHERE i_ID = @p0", Distribution(new DateTime(2025, 6, 15), 1, false, "Printed-Day"));
                var form = Open();
                Field<BarEditItem>(form, "printedStartItem").EditValue = new DateTime(2025, 6, 15);
                Field<BarEditItem>(form, "printedEndItem").EditValue = new DateTime(2025, 6, 15);
                Field<BarButtonItem>(form, "refreshButton").PerformClick();
                // The monthly list runs from the first day of the start date's month, so it also
                // holds the first-day row; the daily list keeps to the range.
                Assert.Equal(new[] { "Printed-MonthStart", "Printed-Day" }, Rows(form, "monthlyView").Select(r => (string)r["CustomerName"]));
                Assert.Equal(new[] { "Printed-Day" }, Rows(form, "dailyView").Select(r => (string)r["CustomerName"]));
                Assert.Equal("33.50", Field<GridView>(form, "monthlyView").GetRowCellDisplayText(1, Field<GridColumn>(form, "monthlyBalanceColumn")));
                Assert.Equal("33.50", Field<GridView>(form, "dailyView").GetRowCellDisplayText(0, Field<GridColumn>(form, "dailyBalanceColumn")));

                var tabs = Field<XtraTabControl>(form, "printedTabControl");
                tabs.SelectedTabPage = Field<XtraTabPage>(form, "monthlyPage");
                // Excel exports the grid on the selected tab, here the monthly one, to the file
                // named by LastExportPath.
                Field<BarButtonItem>(form, "printedExcelButton").PerformClick();
                Assert.Contains("Printed-MonthStart", File.ReadAllText(FormPlugin.LastExportPath));
                tabs.SelectedTabPage = Field<XtraTabPage>(form, "dailyPage");
                // Print opens a preview titled with the selected tab's text, here the daily page.
                var texts = Dialogs(() => Field<BarButtonItem>(form, "printedPrintButton").PerformClick(), Close(DialogResult.Cancel));
                Assert.Equal(Field<XtraTabPage>(form, "dailyPage").Text, texts.Single());
                // The issue button opens a window with its own fixed title.
                texts = Dialogs(() => Field<BarButtonItem>(form, "issueButton").PerformClick(), Close(DialogResult.Cancel));
                Assert.Equal("Эренхий жагсаалт", texts.Single());
                form.Close();
            });
        }

        // Fills the balance dialog as a user does: the item is chosen in the item module that the
        // ellipsis opens (when one is named), then the amount and Save.
        static Action<Form> FillBalance(string item, decimal amount)
        {
            return f =>
            {
                // Inner Dialogs scope: while the item module is open, the outer scope, one level
                // up, pauses.
                if (item != null) Dialogs(() => Ellipsis(f).PerformClick(), m =>
                {
                    var items = Field<GridView>(m, "gvItems");
                    // Focuses the row with the item's name, then confirms with OK.
                    items.FocusedRowHandle = Enumerable.Range(0, items.RowCount).First(i => (string)items.GetDataRow(i)["NAME_NO"] == item);
                    Field<SimpleButton>(m, "btnOk").PerformClick();
                });
                Field<CalcEdit>(f, "calcAmount").EditValue = amount;
                Field<SimpleButton>(f, "btnSave").PerformClick();
            };
        }

        /// <summary>
        /// The lookup editor holds a child Button labelled with three dots, which opens the item
        /// module.
        /// </summary>
        static Button Ellipsis(Form f) => Field<LookUpEdit>(f, "lue_Npos").Controls.OfType<Button>().First(b => b.Text == "...");

        [Fact]
        public void AddBalanceRowShowsInIssuedListWithFocus()
        {
            Run(() =>
            {
                var form = Open();
                Tab(form, "issuedPage");
                // Inserted after the window opened, so the dialog's list must come from a query
                // made when the dialog opens.
                Item("Added-Item");
                // The dialog's own item list holds the active items in add mode too.
                string[] items = null;
                Dialogs(() => Field<SimpleButton>(form, "issuedSaveButton").PerformClick(), f =>
                {
                    // Read before saving, while the dialog is still open.
                    items = ((DataTable)Field<LookUpEdit>(f, "lue_Npos").Properties.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["NAME_NO"]).ToArray();
                    FillBalance("Added-Item", 33m)(f);
                });
                Assert.Contains("Added-Item", items);
                var view = Field<GridView>(form, "gridView");
                // After saving, the new row is focused in the issued grid.
                Assert.Equal("Added-Item", view.GetFocusedDataRow()["TabNo"]);
                Assert.Equal(33m, Convert.ToDecimal(view.GetFocusedDataRow()["Amount"]));
                form.Close();
            });
        }

        [Fact]
        public void EditBalanceRowOpensInEditModeAndUpdatesTheRow()
        {
            Run(() =>
            {
                int id = Balance("Edit-Item", 5m);
                var form = Open();
                Tab(form, "issuedPage");
                // Row count before the edit, to show that the edit updated a row rather than
                // inserting one.
                int before = Rows(form, "gridView").Length;
                Focus(form, "gridView", "i_ID", id);
                // On this page the button named issuedRefreshButton opens the focused row in edit
                // mode; a null item skips choosing one.
                var texts = Dialogs(() => Field<SimpleButton>(form, "issuedRefreshButton").PerformClick(), FillBalance(null, 44m));
                Assert.Equal("Эхний үлдэгдэл засах", texts.Single());
                Assert.Equal(before, Rows(form, "gridView").Length);
                Assert.Equal(44m, Convert.ToDecimal(Rows(form, "gridView").Single(r => Convert.ToInt32(r["i_ID"]) == id)["Amount"]));
                form.Close();
            });
        }

        [Fact]
        public void DeleteAsksFirstThenTakesRowOffIssuedList()
        {
            Run(() =>
            {
                int id = Balance("Delete-Item", 7m);
                var form = Open();
                Tab(form, "issuedPage");
                Focus(form, "gridView", "i_ID", id);
                // Answering No leaves the row; the menu item answered with Yes then removes it.
                Dialogs(() => Field<SimpleButton>(form, "issuedTakeButton").PerformClick(), Close(DialogResult.No));
                Assert.Contains(Rows(form, "gridView"), r => Convert.ToInt32(r["i_ID"]) == id);
                Dialogs(() => Field<ToolStripMenuItem>(form, "issuedTakeMenuItem").PerformClick(), Close(DialogResult.Yes));
                Assert.DoesNotContain(Rows(form, "gridView"), r => Convert.ToInt32(r["i_ID"]) == id);
                form.Close();
            });
        }

        [Fact]
        public void ExcelWritesVisibleRowsAndPrintShowsThePreview()
        {
            Run(() =>
            {
                Balance("Excel-Item", 9m);
                // No date range is set, so this row is listed only if the window's default range
                // includes today.
                Distribution(DateTime.Today, 1, false, "Excel-Dist");
                var form = Open();
                Tab(form, "issuedPage");
                // Export files are checked by their text, via the path the host records for the
                // last export.
                Field<SimpleButton>(form, "xmlButton").PerformClick();
                Assert.Contains("Excel-Item", File.ReadAllText(FormPlugin.LastExportPath));
                Tab(form, "distributionPage");
                Field<ToolStripMenuItem>(form, "excelMenuItem").PerformClick();
                Assert.Contains("Excel-Dist", File.ReadAllText(FormPlugin.LastExportPath));
                var texts = Dialogs(() => Field<BarButtonItem>(form, "printButton").PerformClick(), Close(DialogResult.Cancel));
                Assert.Equal("Түгээлтийн жагсаалт", texts.Single());
                form.Close();
            });
        }

        [Fact]
        public void CtrlCCopiesSelectedCellsAndSelectionIsColoured()
        {
            Run(() =>
            {
                Balance("Copy-Item", 3m);
                var form = Open();
                var grid = Field<GridControl>(form, "dataGrid");
                // Cells are selected on the DataGridView hosted inside the grid control.
                var dgv = grid.Controls.OfType<DataGridView>().First();
                var view = Field<GridView>(form, "gridView");
                int row = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetDataRow(i)["TabNo"] == "Copy-Item");
                dgv.ClearSelection();
                // The TabNo cell is found by bound property, column name or value, whichever
                // matches first.
                var tabNoCell = dgv.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "TabNo" || c.OwningColumn.Name == "TabNo" || Equals(c.Value, "Copy-Item"));
                tabNoCell.Selected = true;
                dgv.Focus();
                var key = new KeyEventArgs(Keys.Control | Keys.C);
                // Called by reflection with the view as sender; Handled shows the key was
                // consumed.
                Call(form, "bandedGridView_KeyDown", view, key);
                Assert.True(key.Handled);
                Assert.Equal("Copy-Item", Clipboard.GetText());
                var column = view.Columns["TabNo"];
                var e = new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs(row, column, new DevExpress.Utils.AppearanceObject());
                // The style handler paints the selected cell blue.
                Call(form, "bandedGridView_RowCellStyle", view, e);
                Assert.Equal(System.Drawing.Color.Blue, e.Appearance.BackColor);
                form.Close();
            });
        }

        [Fact]
        public void BalanceDialogChecksItemAndAmountAndKeepsNoItemWhenTheItemModuleIsClosed()
        {
            Run(() =>
            {
                var form = Open();
                Tab(form, "issuedPage");
                var texts = Dialogs(() => Field<SimpleButton>(form, "issuedSaveButton").PerformClick(), f =>
                {
                    // Saving with nothing filled opens one message of two lines, answered with OK.
                    var inner = Dialogs(() => Field<SimpleButton>(f, "btnSave").PerformClick(), Close(DialogResult.OK));
                    Assert.Equal("Нэр заавал бөглөнө үү!\nУрттуг талбар заавал бөглөнө үү!\n", inner.Single());
                    // Closing the item module with Cancel must leave the item empty.
                    inner = Dialogs(() => Ellipsis(f).PerformClick(), Close(DialogResult.Cancel));
                    Assert.Equal("Choose an item", inner.Single());
                    Assert.Null(Field<LookUpEdit>(f, "lue_Npos").EditValue);
                    // Setting DialogResult ends the modal dialog without saving.
                    f.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal("Эхний үлдэгдэл нэмэх", texts.Single());
                form.Close();
            });
        }
    }
}
