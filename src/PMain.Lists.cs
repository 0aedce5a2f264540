/*
 * Backs the PMain plugin form. It keeps a list of distributions filtered by the bar's dates, bill
 * type and hospital check, monthly and daily printed lists, and info and detail grids for the
 * focused distribution. It also adds, edits and deletes the records shown in gridView, takes
 * distributions off the list, and exports or prints the grids. All lists live as named tables in
 * the shared dataSet. The isLoading flag is raised while FillData or ReloadData rebinds grids, so
 * the focus-change handler stays idle. Every DBRes.Fill of a procedure follows the AddParam calls
 * for that procedure.
 */
namespace Sto_Move_Torberel
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraEditors;
    
    using PluginInterface;
    using PluginForms;
        
    public partial class PMain : FormPlugin
    {
        private void PrintGrid(object sender, ItemClickEventArgs e)
        {
            // Prints the daily printed grid under its own caption.
            FormPlugin.ShowPrint(dailyGrid, "Эренхий жагсаалт");
        }
        
        private void RefreshAll(object sender, ItemClickEventArgs e)
        {
            // FillData reloads the distribution, printed and detail grids. RefreshState then
            // matches the buttons to the new focus.
            FillData();
            RefreshState();
        }
        
        private void ReloadData()
        {
            isLoading = true;
            // The focused handle is kept so the cursor can return near the same row after the
            // table is refilled.
            int focusedRow = gridView.FocusedRowHandle;
            // A failed reload still clears isLoading, so the handlers keep working afterwards.
            try
            {
                // Sp_Get_Sto_Torberel_v1 fills the table named by tableName, and the grid is
                // rebound to it.
                DBRes.Fill(dataSet, "Sp_Get_Sto_Torberel_v1", tableName);
                dataGrid.DataSource = (dataSet.Tables[tableName]);
                
                // The saved row is restored, or clamped to the last row if the list shrank. For
                // example, row 7 with 5 rows left focuses row 4. A saved value of -1, meaning no
                // focus, is left alone.
                if (focusedRow > -1)
                {
                    if (gridView.RowCount > focusedRow) {
                        gridView.FocusedRowHandle = focusedRow;
                    }
                    else
                    {
                        gridView.FocusedRowHandle = (gridView.RowCount - 1);
                    }
                }
            }
            finally
            {
                isLoading = false;
            }
        }

        void AddRecord(object sender, EventArgs e)
        {
            // Нэмэх
            Sto_Move_Torberel.FManageEhniiUld form = new Sto_Move_Torberel.FManageEhniiUld();
            // The dialog works on this form's connection and inherits its edit right. RecordId is
            // not set, so the dialog starts as a new record.
            form.Conn = Conn;
            form.isEditable = this.isEditable;
            
            // Only OK marks the database as changed and reloads. The dialog is disposed after it
            // closes, whatever its result.
            if (form.ShowDialog() == DialogResult.OK) {
                IsDBChanged = true;
                ReloadData();
                // Called after ReloadData, so the table it is given already holds the rows just
                // read, and the dialog's RecordId is matched on the i_ID column.
                this.SetFocusNewRow_OnGrid(gridView, dataSet.Tables[tableName], form.RecordId, "i_ID");
            }
            form.Dispose();
        }
        
        void EditRecord(object sender, EventArgs e)
        {
            // Засах
            int id = -1;
            
            try {
                // Any exception leaves without opening the dialog. This covers no focused row,
                // where GetFocusedDataRow gives null, and a DBNull id, which Convert.ToInt32
                // rejects.
                id = Convert.ToInt32(gridView.GetFocusedDataRow()["i_ID"]);
            }
            catch {
                return;
            }
            
            Sto_Move_Torberel.FManageEhniiUld form = new Sto_Move_Torberel.FManageEhniiUld();
            form.Conn = Conn;
            // Setting RecordId is what opens the dialog on an existing record instead of a new
            // one.
            form.RecordId = id;
            form.isEditable = this.isEditable;
            
            if (form.ShowDialog() == DialogResult.OK) {
                IsDBChanged = true;
                ReloadData();
            }
            form.Dispose();
        }
        
        void DeleteRecord(object sender, EventArgs e)
        {
            // Устгах
            int id = -1;
            
            try {
                // With no focused row or no usable id, the method returns before any prompt.
                id = Convert.ToInt32(gridView.GetFocusedDataRow()["i_ID"]);
            } catch{
                return;
            }
            
            if (MessageBox.Show("Сонгогдсон мөрийг устгах уу?", "Анхаар", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes ) {
                return;
            }
            
            // The id is passed as a parameter, not spliced into the SQL text.
            SqlCommand command = new SqlCommand("Delete from EBarimtDB.dbo.ClaSto_v3 where i_id = @i_id", Conn);
            command.Parameters.AddWithValue("@i_id", id);
            
            try {
                command.ExecuteNonQuery();
            }
            catch (SqlException ex) {
                // On failure the command is cleared and disposed before the error is reported.
                // Nothing is marked changed and nothing is reloaded.
                command.Parameters.Clear();
                command.Dispose();
                SetOrShowErrMsg("Устгах явцад алдаа гарлаа." + ex.Message);
                return;
            }
            
            // Only the success path reaches this dispose, the flag and the reload.
            command.Dispose();
            
            IsDBChanged = true;// Өөрчлөлт орсон
            ReloadData();
        }
        
        private void EditRecordClick(object sender, EventArgs e)
        {
            // EditRecord ignores its arguments, so nulls are passed. The same applies to the other
            // forwarding handlers below.
            EditRecord(null, null);
        }
        
        private void DeleteRecordClick(object sender, EventArgs e)
        {
            DeleteRecord(null, null);
        }
        
        private void GridDoubleClick(object sender, MouseEventArgs e)
        {
            // The editor opens only when _static._MouseCheck accepts this double-click on
            // gridView.
            if (! _static._MouseCheck(e, gridView)) return;
            EditRecord(null, null);
        }
        
        private void ExportToExcel(object sender, EventArgs e)
        {
            ToExcel("Ажиллагсдын жагсаалт",dataGrid);
        }
        
        /// <summary>
        /// Name of the dataSet table that ReloadData fills and that AddRecord reads back.
        /// </summary>
        private string tableName = "Torberel";

        private void PMainLoad(object sender, EventArgs e)
        {
            // Both lists open on the current month: from its first day to today.
            startDateItem.EditValue = printedStartItem.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            endDateItem.EditValue = printedEndItem.EditValue = DateTime.Today;

            // Bill types are loaded into the lookup before FillData reads billTypeItem for its
            // filter.
            DBRes.Fill(dataSet, "SELECT BillTypeID, BillType FROM BillType ORDER BY BillTypeID", "BillType");
            billTypeLookUp.DataSource = dataSet.Tables["BillType"];

            // Order matters: FillData loads the distribution and printed lists, ReloadData loads
            // gridView, and RefreshState can only judge focus once both are bound.
            FillData();
            ReloadData();
            RefreshState();

            // Without the right to edit, only viewing, refreshing, export and print stay.
            if (!isEditable)
            {
                // RefreshState does not touch these issued-tab buttons, so this is where they stay
                // disabled.
                saveButton.Enabled = false;
                issuedSaveButton.Enabled = false;
                issuedTakeButton.Enabled = false;
                issuedTakeMenuItem.Enabled = false;
            }
            isLoading = false;
        }

        private void PMainFormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Loads the distribution list for the bar's dates, bill type and hospital check, and the
        /// printed lists for their own dates: the monthly tab takes whole months, the daily tab
        /// the dates as they are.
        /// </summary>
        private void FillData()
        {
            isLoading = true;
            // A failed load still clears isLoading, so the handlers keep working afterwards.
            try
            {
                // Saved before the table is refilled so the cursor can be put back afterwards.
                int focusedRow = distributionView.FocusedRowHandle;

                DBRes.AddParam(new SqlParameter("@BegDate", SqlDbType.DateTime)).Value = Convert.ToDateTime(startDateItem.EditValue).Date;
                DBRes.AddParam(new SqlParameter("@EndDate", SqlDbType.DateTime)).Value = Convert.ToDateTime(endDateItem.EditValue).Date;
                // When NULL.Contains reports the editor's value, DBNull is sent instead of a bill
                // type id.
                DBRes.AddParam(new SqlParameter("@BillTypeID", SqlDbType.Int)).Value = NULL.Contains(billTypeItem.EditValue) ? (object)DBNull.Value : billTypeItem.EditValue;
                DBRes.AddParam(new SqlParameter("@IsHospital", SqlDbType.Bit)).Value = hospitalCheckItem.Checked;
                DBRes.Fill(dataSet, "Sp_Get_Sto_Tugeelt", "Tugeelt");
                distributionGrid.DataSource = dataSet.Tables["Tugeelt"];

                if (focusedRow > -1)
                {
                    // Clamped the same way as in ReloadData: a row past the new end falls back to
                    // the last row.
                    distributionView.FocusedRowHandle = distributionView.RowCount > focusedRow ? focusedRow : distributionView.RowCount - 1;
                }

                DateTime printedStart = Convert.ToDateTime(printedStartItem.EditValue).Date;
                DateTime printedEnd = Convert.ToDateTime(printedEndItem.EditValue).Date;
                // The monthly range is widened to whole months. AddDays(1 - Day) steps back to the
                // 1st, so a start on the 17th moves back 16 days. For an end on 10 February, the
                // end goes to 1 February, then to 1 March with AddMonths(1), then to the last day
                // of February with AddDays(-1).
                DBRes.AddParam(new SqlParameter("@BegDate", SqlDbType.DateTime)).Value = printedStart.AddDays(1 - printedStart.Day);
                DBRes.AddParam(new SqlParameter("@EndDate", SqlDbType.DateTime)).Value = printedEnd.AddDays(1 - printedEnd.Day).AddMonths(1).AddDays(-1);
                DBRes.Fill(dataSet, "Sp_Get_Sto_Tugeelt_Printed", "Monthly");
                monthlyGrid.DataSource = dataSet.Tables["Monthly"];

                // The daily tab runs the same procedure on the unwidened dates.
                DBRes.AddParam(new SqlParameter("@BegDate", SqlDbType.DateTime)).Value = printedStart;
                DBRes.AddParam(new SqlParameter("@EndDate", SqlDbType.DateTime)).Value = printedEnd;
                DBRes.Fill(dataSet, "Sp_Get_Sto_Tugeelt_Printed", "Daily");
                dailyGrid.DataSource = dataSet.Tables["Daily"];
            }
            finally
            {
                isLoading = false;
            }
            // Runs after isLoading is cleared, so the detail grids follow the focus that was just
            // restored.
            LoadDetails();
        }

        /// <summary>
        /// Fills the "Мэдээлэл" grid with the customer's distributions and the "Дэлгэрэнгүй" grid
        /// with the focused distribution; both are emptied when no row is focused.
        /// </summary>
        private void LoadDetails()
        {
            int id = -1;
            try {
                // Without a usable id, -1 is sent to both procedures instead of returning.
                id = Convert.ToInt32(distributionView.GetFocusedDataRow()["i_ID"]);
            }
            catch {
                id = -1;
            }
            DBRes.AddParam(new SqlParameter("@i_ID", SqlDbType.Int)).Value = id;
            DBRes.Fill(dataSet, "Sp_Get_Sto_Tugeelt_Info", "Info");
            infoGrid.DataSource = dataSet.Tables["Info"];

            // The parameter is added again because each Fill takes its own set.
            DBRes.AddParam(new SqlParameter("@i_ID", SqlDbType.Int)).Value = id;
            DBRes.Fill(dataSet, "Sp_Get_Sto_Tugeelt_Detail", "Detail");
            detailGrid.DataSource = dataSet.Tables["Detail"];
        }

        private void RefreshState()
        {
            // A negative handle means no data row has the focus.
            bool focused = distributionView.FocusedRowHandle >= 0;
            saveButton.Enabled = isEditable;
            takeButton.Enabled = isEditable && focused;
            takeMenuItem.Enabled = isEditable && focused;
        }

        private void MainViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus changes raised mid-load are skipped. FillData loads the details itself once it
            // finishes.
            if (isLoading) return;
            LoadDetails();
            RefreshState();
        }

        private void MainGridDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the distribution list only reloads the detail grids, provided
            // _static._MouseCheck accepts it.
            if (! _static._MouseCheck(e, distributionView)) return;
            LoadDetails();
        }

        private void SaveItemClick(object sender, ItemClickEventArgs e)
        {
            AddRecord(null, null);
        }

        private void RefreshItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshAll(null, null);
        }

        /// <summary>
        /// "Түгээлт авах" takes the focused distribution off the list, as the issued tab's button
        /// of the same caption does with its row.
        /// </summary>
        private void TakeItemClick(object sender, ItemClickEventArgs e)
        {
            int id = -1;
            try {
                id = Convert.ToInt32(distributionView.GetFocusedDataRow()["i_ID"]);
            } catch{
                return;
            }

            if (MessageBox.Show("Сонгогдсон мөрийг устгах уу?", "Анхаар", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes ) {
                return;
            }

            // Removes the focused row from Sto_Tugeelt by its i_ID, after the same confirmation as
            // DeleteRecord.
            SqlCommand command = new SqlCommand("DELETE FROM Sto_Tugeelt WHERE i_ID = @i_ID", Conn);
            command.Parameters.AddWithValue("@i_ID", id);
            try {
                command.ExecuteNonQuery();
            }
            catch (SqlException ex) {
                SetOrShowErrMsg("Устгах явцад алдаа гарлаа." + ex.Message);
                return;
            }
            finally {
                command.Dispose();
            }

            IsDBChanged = true;
            // RefreshAll reruns FillData and RefreshState, so the lists, the details and the
            // buttons all follow the deletion.
            RefreshAll(null, null);
        }

        private void ExcelItemClick(object sender, ItemClickEventArgs e)
        {
            ToExcel("Түгээлтийн жагсаалт", distributionGrid);
        }

        private void PrintItemClick(object sender, ItemClickEventArgs e)
        {
            FormPlugin.ShowPrint(distributionGrid, "Түгээлтийн жагсаалт");
        }

        private void RefreshMenuClick(object sender, EventArgs e)
        {
            RefreshItemClick(null, null);
        }

        private void TakeMenuClick(object sender, EventArgs e)
        {
            TakeItemClick(null, null);
        }

        private void ExcelMenuClick(object sender, EventArgs e)
        {
            ExcelItemClick(null, null);
        }

        private GridControl PrintedGrid()
        {
            // The monthly grid is returned only when monthlyPage is selected. Any other tab gives
            // the daily grid.
            return printedTabControl.SelectedTabPage == monthlyPage ? monthlyGrid : dailyGrid;
        }

        private void PrintedExcelItemClick(object sender, ItemClickEventArgs e)
        {
            // The selected tab's caption becomes the export title, so it matches the grid
            // PrintedGrid returns.
            ToExcel(printedTabControl.SelectedTabPage.Text, PrintedGrid());
        }

        private void PrintedPrintItemClick(object sender, ItemClickEventArgs e)
        {
            FormPlugin.ShowPrint(PrintedGrid(), printedTabControl.SelectedTabPage.Text);
        }

        /// <summary>
        /// All six views share the copy and selection colouring of FManage's grids.
        /// </summary>
        private void bandedGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Both style handlers pass the raising view as sender. The cast expects a GridView or
            // a subclass such as a banded view.
            GridView gv = sender as GridView;
            // Selected cells are drawn white on blue, overriding the view's normal appearance.
            if (gv.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = System.Drawing.Color.Blue;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        private void bandedGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling, such as copying, is left to FManage.OnGridKeyDown so these grids
            // behave like FManage's.
            FManage.OnGridKeyDown(sender, e);
        }

        private void MainViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The main view reuses the same selection colouring.
            bandedGridView_RowCellStyle(sender, e);
        }

        private void MainViewKeyDown(object sender, KeyEventArgs e)
        {
            FManage.OnGridKeyDown(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose, not from
            // a finalizer.
            if (disposing && (componentContainer != null)) {
                componentContainer.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
