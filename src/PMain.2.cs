namespace Sto_Move_Torberel
{
    using System;
    using System.Windows.Forms;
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
            FormPlugin.ShowPrint(printableGrid, "Эренхий жагсаалт");
        }
        
        private void RefreshAll(object sender, ItemClickEventArgs e)
        {
            FillData();
            RefreshState();
        }
        
        /// <summary>
        /// Reloads the grid from the stored procedure and tries to keep the same row handle
        /// focused. isLoading stays true for the whole reload so handlers that check it can skip
        /// work while the data source changes.
        /// </summary>
        private void ReloadData()
        {
            isLoading = true;
            int focusedRow = gridView.FocusedRowHandle;
            DBRes.Fill(dataSet, "Sp_Get_Sto_Torberel_v1", tableName);
            dataGrid.DataSource = (dataSet.Tables[tableName]);
            
            // A handle of -1 or below means no data row was focused, so focus is left as the grid
            // sets it. If the list has shrunk, focus clamps to the last row. For example, a saved
            // handle of 7 with 5 rows left focuses row 4.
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
            
            isLoading = false;
        }

        void AddRecord(object sender, EventArgs e)
        {
            // Нэмэх
            Sto_Move_Torberel.FManageEhniiUld form = new Sto_Move_Torberel.FManageEhniiUld();
            form.Conn = Conn;
            form.isEditable = this.isEditable;
            
            if (form.ShowDialog() == DialogResult.OK) {
                IsDBChanged = true;
                ReloadData();
                // ReloadData restores the old row handle, so focus then moves to the row whose
                // i_ID matches the value the dialog reports.
                this.SetFocusNewRow_OnGrid(gridView, dataSet.Tables[tableName], form.i_ID, "i_ID");
            }
            form.Dispose();
        }
        
        void EditRecord(object sender, EventArgs e)
        {
            // Засах
            int id = -1;
            
            // If no row is focused, or its i_ID cannot be converted, the catch returns and no
            // dialog opens.
            try {
                id = Convert.ToInt32(gridView.GetFocusedDataRow()["i_ID"]);
            }
            catch {
                return;
            }
            
            Sto_Move_Torberel.FManageEhniiUld form = new Sto_Move_Torberel.FManageEhniiUld();
            form.Conn = Conn;
            form.i_ID = id;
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
            
            // As in edit, nothing happens when no usable row is focused. This runs before the
            // confirmation, so the question is only asked for a real row.
            try {
                id = Convert.ToInt32(gridView.GetFocusedDataRow()["i_ID"]);
            } catch{
                return;
            }
            
            if (MessageBox.Show("Сонгогдсон мөрийг устгах уу?", "Анхаар", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes ) {
                return;
            }
            
            SqlCommand command = new SqlCommand("Delete from EBarimtDB.dbo.ClaSto_v3 where i_id = @i_id", Conn);
            command.Parameters.AddWithValue("@i_id", id);
            
            // Only SqlException is caught here. The command is disposed on both the error path and
            // the success path.
            try {
                command.ExecuteNonQuery();
            }
            catch (SqlException ex) {
                command.Parameters.Clear();
                command.Dispose();
                SetOrShowErrMsg("Устгах явцад алдаа гарлаа." + ex.Message);
                return;
            }
            
            command.Dispose();
            
            IsDBChanged = true;// Өөрчлөлт орсон
            ReloadData();
        }
        
        /// <summary>
        /// These wrappers let the same code run from toolbar clicks.
        /// </summary>
        private void EditRecordClick(object sender, EventArgs e)
        {
            EditRecord(null, null);
        }
        
        private void DeleteRecordClick(object sender, EventArgs e)
        {
            DeleteRecord(null, null);
        }
        
        private void GridDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click only opens the editor when _MouseCheck returns true for this event
            // and view.
            if (! _static._MouseCheck(e, gridView)) return;
            EditRecord(null, null);
        }
        
        private void ExportToExcel(object sender, EventArgs e)
        {
            ToExcel("Ажиллагсдын жагсаалт",dataGrid);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (componentContainer != null)) {
                componentContainer.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
