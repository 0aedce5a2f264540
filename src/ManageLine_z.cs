/*
 * Runs a dialog that adds or edits one goods line of the parent form's warehouse document.
 * Products are chosen in two lookups (by name and by barcode) that mirror each other, or by typing
 * a code into tbDistName, which is matched against the table that setRespons loads. Picking a
 * product fills the price, measure, unit and available quantity, and may open a series picker.
 * Quantity, price and amount recompute each other. Saving runs inside a transaction. In add mode
 * the dialog then refreshes the parent grid and stays open for the next line. In edit mode it
 * closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Registrator;
using PluginForms;
using PluginInterface;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Sto_Move_Torberel
{
    /// <summary>
    /// recordId selects the mode and must be set before the form loads: -1 means add, and any other
    /// value is the row id to edit. parent_form must also be set before Load, because Load, the
    /// quantity lookup and the save path all read its warehouse editor, dates and grid data.
    /// </summary>
    public class ManageLine_z : PluginInterface.FormPlugin
    {
        public DateTime systemdate;
        /// <summary>
        /// One DataSet serves as scratch space for every query in the form. The tTmep table is
        /// refilled by several different queries, so its contents depend on whichever Fill ran
        /// last.
        /// </summary>
        DataSet ds = new DataSet();
        public FManage parent_form;
        public string full_id = String.Empty;
        /// <summary>
        /// Stays -1 while adding. Insert sets it briefly to the new row's id so the parent grid can
        /// focus that row, then resets it to -1.
        /// </summary>
        public int recordId = -1;

        /// <summary>
        /// Remembers the last product-entry control (tbDistName, lueProducts or lueBarCode). Focus
        /// returns to it after an insert, and setProductInfo checks it so it does not overwrite a
        /// code the user typed.
        /// </summary>
        Control activeControl;


        /// <summary>
        /// Set from UserID when the form is constructed. The caller may overwrite it with the
        /// document owner's id; btnOk compares it with UserID before allowing an edit.
        /// </summary>
        public int CreatedUserID = UserID;

        /// <summary>
        /// Name of the DataSet table that setRespons fills. btnSelectLots_Click and setProductInfo
        /// look codes and ids up in it.
        /// </summary>
        string tProductN = "tProductP";
        /// <summary>
        /// Name of the control that last received focus, recorded by Control_Enter.
        /// </summary>
        string prev_sender = String.Empty;
        /// <summary>
        /// sync_lookups stops the two product lookups from echoing changes back and forth.
        /// ValueCalc stops the price and amount handlers from re-entering each other.
        /// </summary>
        bool sync_lookups = true , ValueCalc=true;
        /// <summary>
        /// Set in KeyDown and read in the KeyPress that follows, because KeyPress only sees the
        /// character and not the physical key.
        /// </summary>
        Keys lastKeyCode;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit tbDescription;
        private DevExpress.XtraEditors.CalcEdit tbQty;
        private DevExpress.XtraEditors.CalcEdit tbprice;
        private DevExpress.XtraEditors.CalcEdit tbAmount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private PluginInterface._btnEdit lueBarCode;
        private PluginInterface._btnEdit lueProducts;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnSelectLots;
        private DevExpress.XtraEditors.TextEdit tbDistName;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit tbProductPrice;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private PluginInterface._btnEdit lueMeasures;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private PluginInterface._btnEdit lueUnit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit lueSender;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit tbProductQty;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit tbResLocation;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit tbDateOut;
        private DevExpress.XtraEditors.TextEdit tbSeriesNo;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton tbDistProd;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit tbTstatus;
        private DevExpress.XtraEditors.CalcEdit tbTprice;
        private DevExpress.XtraEditors.SimpleButton btnQtyCalc;
        private DevExpress.XtraEditors.SimpleButton btnSeries;

        /// <summary>
        /// When either product lookup raises _dbchange, the other lookup is reloaded so both keep
        /// listing the same rows.
        /// </summary>
        public ManageLine_z()
        {
            InitializeComponent();
   
            btnOk.Image = (System.Drawing.Image)_static.rm.GetObject(ResourceStrings.bu(-997901081));
            btnClose.Image = (System.Drawing.Image)_static.rm.GetObject(ResourceStrings.bu(-997901076));

            lueProducts._dbchange += new _btnEdit.dbchange(reloadBarCode);
            lueBarCode._dbchange += new _btnEdit.dbchange(reloadProducts);
        }

        /// <summary>
        /// Handler for the _topmost event of the lookups. It drops TopMost so another window opened
        /// from a lookup is not covered by this dialog.
        /// </summary>
        private void ManageLine_topmost()
        {
            this.TopMost = false;
        }

        private void ManageLine_Load(object sender, EventArgs e)
        {
            // Every top-level control reports focus changes, so Control_Enter can see where focus
            // moves after the product fields.
            foreach (object item in Controls)
            {
                ((Control)item).Enter += new EventHandler(Control_Enter);
            }
            // The tbDistProd button is enabled when is_can_respons_client is null or false on the
            // selected warehouse. The designer creates it disabled.
            if (NULL.Contains(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_client")) || !Convert.ToBoolean(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_client")))
            {
                tbDistProd.Enabled = true;
            }

            // DataSource
            DBRes.Fill(ds, "val_zarlaga_lueSender", "tcbStores");
            // The store lookup is shown with the parent's current warehouse selected.
            lueSender.Properties.DataSource = ds.Tables["tcbStores"];

            lueSender.EditValue = parent_form.WarehouseEdit.EditValue;
            DBRes.Fill(ds, "lineChangable", "tTmep");
            // A first row with a non-zero is_locked keeps lueSender read-only. With no rows, the
            // designer's setting stays as it is.
            if (ds.Tables["tTmep"].Rows.Count > 0 && Convert.ToInt32(ds.Tables["tTmep"].Rows[0]["is_locked"]) != 0) {
                lueSender.Properties.ReadOnly = true;
            }
            lueUnit._moduleName = "Measure";
            lueUnit._sSQL = "select ID, tName from tMeasure order by 2";
            lueUnit._sViewValue = "tName";
            lueUnit._topmost+=new _btnEdit.topmost(ManageLine_topmost);

            lueMeasures._moduleName = "val_UserMonths";
            lueMeasures._sSQL = "exec val_UserMonths ";
            lueMeasures._sViewValue = "tName";
            lueMeasures._topmost += new _btnEdit.topmost(ManageLine_topmost);


            if (recordId == -1)
            {
                this.Text = "Бараа мөр нэмэх";
                lueProducts._moduleName = "val_ProductPQtyP";
                // Single quotes in full_id are doubled because the value is concatenated into the
                // SQL text.
                lueProducts._sSQL = "val_ProductQtyP " + parent_form.WarehouseEdit._choosed_id.ToString() + ",'" + full_id.Replace("'", "''") + "'";
                lueProducts._sViewValue = "tName";
                lueProducts._topmost += new _btnEdit.topmost(ManageLine_topmost);

                lueBarCode._moduleName = "val_ProductPQtyP";
                // The barcode lookup reuses the table already loaded for lueProducts, so both
                // lookups hold the same rows and ids. lueProducts must therefore be configured
                // first.
                lueBarCode.SetWithoutLoad(lueProducts.ds.Tables[0], lueProducts._sSQL);
                lueBarCode._sViewValue = "BarCode";
                lueBarCode._topmost += new _btnEdit.topmost(ManageLine_topmost);

                // Fills tProductN before any product can be picked; setProductInfo and
                // btnSelectLots_Click read that table.
                setRespons();

                tbprice.Value = 0;
            }
            else
            {
                this.Text = "Бараа мөр засах";
                this.CancelButton = btnClose;
                // In edit mode activeControl starts as tbDistName, so setProductInfo keeps the
                // tbDistName value loaded from the record.
                activeControl = tbDistName;
                
                // Loads the stored line. The code reads Rows[0] directly, so it expects the id to
                // exist.
                DBRes.Fill(ds, "ProductPlace " + recordId.ToString(), "tTmep");
                tbDistName.EditValue = ds.Tables["tTmep"].Rows[0]["DistName"].ToString();
                lueProducts._moduleName = "val_ProductPQtyP";
                lueProducts._sSQL = "val_ProductQtyP " + parent_form.WarehouseEdit.EditValue.ToString() + "," + ds.Tables["tTmep"].Rows[0]["Product_id"].ToString();
                lueProducts._sViewValue = "tName";

                lueBarCode._moduleName = "val_ProductPQtyP";
                lueBarCode.SetWithoutLoad(lueProducts.ds.Tables[0], lueProducts._sSQL);
                lueBarCode._sViewValue = "BarCode";


                tbQty.EditValue = ds.Tables["tTmep"].Rows[0]["Qty"];
                tbDescription.Text = ds.Tables["tTmep"].Rows[0]["Description"].ToString();
                tbTstatus.EditValue = ds.Tables["tTmep"].Rows[0]["tPrice"];
                tbSeriesNo.EditValue = ds.Tables["tTmep"].Rows[0]["SeriesNO"];
                tbDateOut.EditValue = ds.Tables["tTmep"].Rows[0]["DateOut"];
                // Setting the barcode lookup's id raises its change handler. That handler mirrors
                // the id to lueProducts, but skips setProductInfo because recordId is not -1.
                lueBarCode._choosed_id = Convert.ToInt32(ds.Tables["tTmep"].Rows[0]["Product_id"]);
                decimal tAmount = 0;
                if (!NULL.Contains(ds.Tables["tTmep"].Rows[0]["Amount"])) tAmount = Convert.ToDecimal(ds.Tables["tTmep"].Rows[0]["Amount"]);
              
                setProductInfo();

                tbprice.EditValue = tAmount;
                // In edit mode the product and its code cannot be changed; only quantity, price
                // and description remain editable.
                lueProducts.Properties.ReadOnly = true;
                lueBarCode.Properties.ReadOnly = true;
                tbDistName.Properties.ReadOnly = true;
              
                btnSelectLots.Enabled = false;
            }

            // isEditable comes from the base form, and btnOk_Click checks it again.
            btnOk.Enabled = base.isEditable;
         
            isLoading = false;

          
        }

        /// <summary>
        /// In add mode this handles focus moving away from the two product lookups. If focus lands
        /// on a control other than the product fields, btnClose, the button panel or tbDistName,
        /// and the warehouse has either responsibility flag set, the series picker opens.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            
            // Edit mode never reopens series selection, and prev_sender is not tracked there.
            if (recordId > -1) { return; }
            string sSender = ((Control)sender).Name;
            if ((prev_sender == "lueProducts" || prev_sender == "lueBarCode"))
            {
                if (sSender != "lueProducts" && sSender != "lueBarCode" && sSender != "btnClose" && sSender != "panelControl1" && sSender != "tbDistName")
                {
                    if ((!NULL.Contains(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_client")) && Convert.ToBoolean(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_client"))) || (!NULL.Contains(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_location")) && Convert.ToBoolean(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_location"))))
                    {
                        chooseSeries();
                    }

                }
            }
            // Recorded on every Enter, so only the move directly out of a product lookup triggers
            // chooseSeries.
            prev_sender = sSender;
        }

        /// <summary>
        /// Reloads the code/product table for the current warehouse into tProductN. It is called
        /// again after a product or barcode is created, so the new code can be found.
        /// </summary>
        private void setRespons()
        {
            // DataSource

            DBRes.AddParam(new SqlParameter("@warehouseID", SqlDbType.Int)).Value = parent_form.WarehouseEdit._choosed_id;
            DBRes.Fill(ds, "lueResponsible_view", tProductN);
        }

        /// <summary>
        /// Validates first and collects every problem into one message. It then inserts or updates
        /// inside a transaction. A SqlException on either statement rolls back, shows the message
        /// and leaves the form open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validation
            if (!base.isEditable)
            {
                return;
            }
            // Editing a line created by another user requires is_can_repair_others. Adding is not
            // restricted by this check.
            if (recordId != -1 && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Бусад хүний үүсгэсэн баримтыг засах эрхгүй!");
                return;
            }
            string sErr = String.Empty;
            // -1 means no product is chosen. Both lookups share ids, so checking the barcode
            // lookup alone is enough.
            if (lueBarCode._choosed_id == -1)
            {
                sErr += " - Бараа сонгоогүй байна\r\n";
            }
            if (tbQty.Value == 0)
            {
                sErr += " - Тоо ширхэг сонгоогүй байна\r\n";
            }
            if (lueMeasures._choosed_id == -1)
            {
                sErr += " - Хэмжих ангилал сонгоогүй байна\r\n";
            }

            // Both sides are rounded to 2 decimals before comparing. Example: 4.996 on hand
            // against 5 requested compares 5.00 with 5.00 and passes. The check applies only when
            // the warehouse has is_can_respons_location set; a null flag counts as not set.
            if ((!NULL.Contains(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_location")) && Convert.ToBoolean(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_location")) && Math.Round(tbResLocation.Value,2) < Math.Round(tbQty.Value,2)))
            {
                sErr += " - Байршилд бараа дутагдаж байна";
            }

            // Errors accumulate as separate lines, so a user missing both product and quantity
            // sees both messages at once.
            if (sErr != string.Empty)
            {
                SetOrShowErrMsg(sErr);
                return;
            }
            

            // UPDATE/INSERT
            if (recordId == -1)
            {

                // Both the insert and the optional gWP update run in one transaction on Conn, so
                // res_qty never reflects a line that was rolled back.
                SqlTransaction transaction;
                SqlCommand cmd = new SqlCommand(String.Empty, Conn);
                transaction = Conn.BeginTransaction();

                cmd.Transaction = transaction;
                cmd.CommandText = ResourceStrings.bu(-997868650);
                // tbDistName's text goes into @SeriesNO and tbSeriesNo's value into @DistName,
                // exactly as wired here and in the edit branch.
                cmd.Parameters.Add("@SeriesNO", SqlDbType.NVarChar, 200).Value = tbDistName.Text.Trim();
                cmd.Parameters.Add("@Barcode", SqlDbType.NVarChar, 200).Value = lueBarCode._GetColumnValue("BarCode").ToString();
                cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = tbQty.Value;
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = tbprice.Value;
                cmd.Parameters.Add(ResourceStrings.bu(-997898720), SqlDbType.Decimal).Value = tbProductPrice.Value;
                cmd.Parameters.Add("@Description", SqlDbType.NVarChar, 200).Value = tbDescription.Text.Trim();
                cmd.Parameters.Add("@sys", SqlDbType.NVarChar, 200).Value = DBNull.Value;
                cmd.Parameters.Add("@systemdate", SqlDbType.DateTime).Value = DBNull.Value;
                // Exactly one of @sys and @systemdate carries a value. full_id takes precedence,
                // and systemdate is used only when full_id is empty.
                if (full_id != string.Empty)
                {
                    cmd.Parameters["@sys"].Value = full_id;
                }
                else cmd.Parameters["@systemdate"].Value = systemdate;
                cmd.Parameters.Add("@created_user_id", SqlDbType.Int).Value = UserID;
                // Series-derived fields that chooseSeries or tbDistProd_Click never filled are
                // sent as DBNull instead of 0 or an empty string.
                if (!NULL.Contains(tbTstatus.EditValue))
                {
                    cmd.Parameters.Add("@tPrice", SqlDbType.Decimal).Value = tbTstatus.Value;
                }
                else
                {
                    cmd.Parameters.Add("@tPrice", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (!NULL.Contains(tbSeriesNo.EditValue))
                {
                    cmd.Parameters.Add("@DistName", SqlDbType.NVarChar, 200).Value = tbSeriesNo.EditValue;
                }
                else cmd.Parameters.Add("@DistName", SqlDbType.NVarChar, 200).Value = DBNull.Value;

                if (!NULL.Contains(tbDateOut.EditValue))
                {
                    cmd.Parameters.Add("@DateOut", SqlDbType.DateTime).Value = tbDateOut.EditValue;

                }
                else cmd.Parameters.Add("@DateOut", SqlDbType.DateTime).Value = DBNull.Value;

                try
                {
                    // The insert statement returns the new row id as a scalar. Saving it lets the
                    // parent grid focus that row after the refresh.
                    recordId = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (SqlException E)
                {
                    transaction.Rollback();
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    SetOrShowErrMsg("Хадгалах үед алдаа гарлаа" + E.Message);
                    return;
                }
                // The res_qty sum runs inside the same transaction, so it already includes the
                // quantity just inserted.
                if (full_id != "")
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "update gWP set res_qty=(select sum(qty) from tProductP where systemdate=@sys) where systemdate=@sys";
                    cmd.Parameters.Add("@sys", SqlDbType.NVarChar, 200).Value = full_id;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException E)
                    {
                        // The rollback also undoes the insert, so the dialog stays in add mode.
                        transaction.Rollback();
                        recordId = -1;
                        cmd.Parameters.Clear();
                        cmd.Dispose();
                        SetOrShowErrMsg("Хадгалах үед алдаа гарлаа" + E.Message);
                        return;
                    }

                }


                // Commit happens only after both statements have succeeded.
                cmd.Dispose();
                transaction.Commit();
                IsDBChanged = true;
                // The parent grid is reloaded before the new row is focused; otherwise the new
                // recordId would not be found in its table.
                if (parent_form != null)
                {
                    parent_form.LoadZarlaga();
                    SetFocusNewRow_OnGrid(parent_form.gvGridLines_z, parent_form.Data.Tables[parent_form.tLinesZarlaga], recordId, "i_ID");
                    parent_form.IsDBChanged = true;
                }

                // The dialog stays open for the next line. The available quantity is lowered by
                // what was just saved: 10 on hand and 3 saved leaves 7. The quantity then goes
                // back to 1.
                recordId = -1;
                tbResLocation.Value -= tbQty.Value;
                tbQty.Value = 1;

                // When the entry came through tbDistName, its text is selected so the next scanned
                // code replaces it.
                if (activeControl.Name == tbDistName.Name)
                {
                    tbDistName.Select();
                    tbDistName.SelectAll();
                }
                else activeControl.Select();

                // Clearing AcceptButton keeps Enter from triggering another save by default.
                this.AcceptButton = null;
            }
            else
            {

                // The edit path updates only quantity, amounts, description and the series fields.
                // Product and code stay as they were loaded.
                SqlCommand cmd = new SqlCommand(String.Empty, Conn);
                SqlTransaction transaction;
                transaction = Conn.BeginTransaction();

                cmd.Transaction = transaction;
                // The update statement is built from a stored fragment followed by the row id.
                cmd.CommandText = ResourceStrings.bu(-997869375) + recordId.ToString();


                cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = tbQty.Value;
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = tbprice.Value;
                cmd.Parameters.Add(ResourceStrings.bu(-997898720), SqlDbType.Decimal).Value = tbProductPrice.Value;

                cmd.Parameters.Add("@Description", SqlDbType.NVarChar, 200).Value = tbDescription.Text.Trim();
                cmd.Parameters.Add("@created_user_id", SqlDbType.Int).Value = UserID;

                if (!NULL.Contains(tbTstatus.EditValue))
                {
                    cmd.Parameters.Add("@tPrice", SqlDbType.Decimal).Value = tbTstatus.Value;
                }
                else
                {
                    cmd.Parameters.Add("@tPrice", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (!NULL.Contains(tbSeriesNo.EditValue))
                {
                    cmd.Parameters.Add("@DistName", SqlDbType.NVarChar, 200).Value = tbSeriesNo.EditValue;
                }
                else cmd.Parameters.Add("@DistName", SqlDbType.NVarChar, 200).Value = DBNull.Value;

                if (!NULL.Contains(tbDateOut.EditValue))
                {
                    cmd.Parameters.Add("@DateOut", SqlDbType.DateTime).Value = tbDateOut.EditValue;
                }
                else cmd.Parameters.Add("@DateOut", SqlDbType.DateTime).Value = DBNull.Value;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException E)
                {
                    transaction.Rollback();
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    SetOrShowErrMsg("Хадгалах үед алдаа гарлаа" + E.Message);
                    return;
                }

                // As in the insert branch, the res_qty sum is recomputed inside the transaction
                // after the update.
                if (full_id != "")
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "update gWP set res_qty=(select sum(qty) from tProductP where systemdate=@sys) where systemdate=@sys";
                    cmd.Parameters.Add("@sys", SqlDbType.NVarChar, 200).Value = full_id;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException E)
                    {
                        transaction.Rollback();
                        cmd.Parameters.Clear();
                        cmd.Dispose();
                        SetOrShowErrMsg("Хадгалах үед алдаа гарлаа" + E.Message);
                        return;
                    }

                }

                cmd.Dispose();
                transaction.Commit();
                IsDBChanged = true;
                // Setting DialogResult closes the modal dialog and tells the caller the row
                // changed.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Queries the warehouse for the given barcode or name and shows the resulting messages.
        /// Returns true only when a row is found. A missing product gets a message only when
        /// productText is set.
        /// </summary>
        private bool lueProducts_db(string productText, string barcodeText)
        {
            bool bRes = false;

            // productText is sent as @Barcode, and the current text of the barcode box is sent as
            // @ProductName. Either one becomes DBNull when empty.
            DBRes.AddParam(new SqlParameter("@warehouseID", SqlDbType.Int)).Value = parent_form.WarehouseEdit._choosed_id;
            if (productText != String.Empty)
            {
                DBRes.AddParam(new SqlParameter("@Barcode", SqlDbType.NVarChar, 200)).Value = productText;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Barcode", SqlDbType.NVarChar, 200)).Value = DBNull.Value;
            }
            if (lueBarCode.Text.Trim() != string.Empty)
            {
                DBRes.AddParam(new SqlParameter("@ProductName", SqlDbType.NVarChar, 200)).Value = lueBarCode.Text.Trim();
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@ProductName", SqlDbType.NVarChar, 200)).Value = DBNull.Value;
            }
            DBRes.Fill(ds, "val_lueBarCode_view", "tTmep");

            if (ds.Tables["tTmep"].Rows.Count > 0)
            {
                bRes = true;
                DataRow r = ds.Tables["tTmep"].Rows[0];
                // A non-null count column produces a message with the entered text. Each non-empty
                // argument gets its own message.
                if (!NULL.Contains(r["xdevBarcode_choose_qty_count"]))
                {
                    if (productText != String.Empty)
                    {
                        MessageBox.Show(ResourceStrings.bu(-997896901) + productText + ResourceStrings.bu(-997896925));
                    }
                    if (barcodeText != String.Empty)
                    {
                        MessageBox.Show(ResourceStrings.bu(-997896901) + barcodeText + ResourceStrings.bu(-997897070));
                    }
                }

                // A false flag in the result produces a further message. The result is still true,
                // because a row was found.
                if (!Convert.ToBoolean(r[ResourceStrings.bu(-997897193)]))
                {
                    if (productText != String.Empty)
                    {
                        MessageBox.Show(ResourceStrings.bu(-997896901) + productText + ResourceStrings.bu(-997897209));
                    }
                    if (barcodeText != String.Empty)
                    {
                        MessageBox.Show(ResourceStrings.bu(-997896901) + barcodeText + ResourceStrings.bu(-997897354));
                    }
                }
            }
            else if (productText != String.Empty)
            {
                // Only a name search reports "not found" here. For a barcode search,
                // lueBarCode_KeyDown asks the user whether to create the product.
                MessageBox.Show(ResourceStrings.bu(-997896901) + productText + ResourceStrings.bu(-997897477));
            }
            return bRes;
        }

        private void lueProducts_EditValueChanged(object sender, EventArgs e)
        {
            // sync_lookups is cleared around the assignment below, so the barcode lookup's
            // change event returns early instead of echoing the id back here.
            if (!sync_lookups) { return; }
            sync_lookups = false;
            lueBarCode._choosed_id = lueProducts._choosed_id;
            sync_lookups = true;
            if (recordId == -1)
            {
                setProductInfo();
            }
        }

        /// <summary>
        /// Mirror of lueProducts_EditValueChanged: the chosen id is copied to the name lookup with
        /// sync_lookups cleared. In add mode setProductInfo then runs once.
        /// </summary>
        private void lueBarCode_EditValueChanged(object sender, EventArgs e)
        {
            if (!sync_lookups) { return; }
            sync_lookups = false;
            lueProducts._choosed_id = lueBarCode._choosed_id;
            sync_lookups = true;
            if (recordId == -1)
            {
                setProductInfo();
            }

        }

        /// <summary>
        /// Enter in tbDistName looks up the typed code right away. lastKeyCode is recorded for
        /// tbDistName_KeyPress.
        /// </summary>
        private void tbDistName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lastKeyCode = Keys.Return;
                btnSelectLots_Click(null, null);
            }
            else lastKeyCode = e.KeyCode;
        }

        private void lueProducts_Enter(object sender, EventArgs e)
        {
            activeControl = lueProducts;
        }
        private void lueBarCode_Enter(object sender, EventArgs e)
        {
            activeControl = lueBarCode;
        }

        /// <summary>
        /// Resolves the code typed in tbDistName against tProductN. A match selects the product and
        /// moves focus to quantity. When nothing matches, FD1 asks whether to attach the code as a
        /// barcode to an existing product (answer 1) or create a new product (answer 2). After
        /// either dialog succeeds, the method reloads its data and calls itself again to retry the
        /// same code.
        /// </summary>
        private void btnSelectLots_Click(object sender, EventArgs e)
        {
            if (tbDistName.Text.Trim().Length == 0)
            {
                return;
            }

            // Edit mode disables btnSelectLots, so this also blocks Enter-driven lookups while
            // editing.
            if (!btnSelectLots.Enabled)
            {
                return;
            }
            activeControl = tbDistName;

            // Earlier series data is cleared before a new code is resolved, so it cannot attach to
            // a different product.
            tbSeriesNo.EditValue = DBNull.Value;
            tbDateOut.EditValue = DBNull.Value;
            tbTstatus.Value = 0;

            // The typed text is escaped for a DataTable filter and closed with a quote. It is
            // compared as one value, not as a pattern.
            DataRow[] rows = ds.Tables[tProductN].Select(ResourceStrings.bu(-997897554) + EscapeEqualOperator(tbDistName.Text.Trim()) + "'");
            if (rows.Length != 0)
            {
                if (!Convert.ToBoolean(rows[0][ResourceStrings.bu(-997897193)]))
                {
                    tbDistName.Select();
                    tbDistName.SelectAll();
                    MessageBox.Show(tbDistName.Text.Trim() + ResourceStrings.bu(-997897597));
                    return;
                }
                // Setting the barcode id cascades through the lookup change handlers, which mirror
                // the id and run setProductInfo.
                lueBarCode._choosed_id = Convert.ToInt32(rows[0]["ID"]);
                if ((!NULL.Contains(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_client")) && Convert.ToBoolean(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_client"))) || (!NULL.Contains(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_location")) && Convert.ToBoolean(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_location"))))
                {
                    chooseSeries();
                }
                tbQty.Value = 1;
                tbQty.Select();
                tbQty.SelectAll();
                return;
            }

            // Clearing the selection empties the boxes through the change handlers, so the typed
            // code is saved and written back.
            string barcode = tbDistName.EditValue.ToString().Trim();
            lueBarCode._choosed_id = -1;
            tbDistName.EditValue = barcode;

            FD1 fAnswer = new FD1();
            if (fAnswer.ShowDialog() != DialogResult.OK)
            {
                fAnswer.Dispose();
                return;
            }
            int answer = fAnswer.answer_is;
            fAnswer.Dispose();

            if (answer == 1)
            {
                DBRes.Fill(ds, "lineChangable", ResourceStrings.bu(-997897933));
                // Attaching a barcode is refused when the line is locked and
                // DefaultSettings.is_only_import_price_from_0 is set. An empty result or a null
                // is_locked does not block it.
                if (ds.Tables[ResourceStrings.bu(-997897933)].Rows.Count > 0 && !NULL.Contains(ds.Tables[ResourceStrings.bu(-997897933)].Rows[0]["is_locked"]) && Convert.ToInt32(ds.Tables[ResourceStrings.bu(-997897933)].Rows[0]["is_locked"]) != 0 && DefaultSettings.is_only_import_price_from_0)
                {
                    MessageBox.Show(ResourceStrings.bu(-997897924));
                    return;
                }
                FAddBarcode fBarcode = new FAddBarcode();
                fBarcode.Conn = Conn;
                fBarcode.tbBarcode.Text = barcode;
                // FAddBarcode gets a copy of the lookup table, so its two lookups do not share
                // rows with the form's own lookups.
                DataTable products = lueProducts.ds.Tables[0].Copy();
                fBarcode.lueProductCode.Properties.DataSource = products;
                fBarcode.lueProductName.Properties.DataSource = products;
                if (fBarcode.ShowDialog() == DialogResult.OK)
                {
                    setRespons();
                    reloadBarCode();
                    reloadProducts();
                    fBarcode.Dispose();
                    // Recursion: the code is looked up again after the reload. If it still is not
                    // found, FD1 is shown again.
                    btnSelectLots_Click(null, null);
                }
                else
                {
                    fBarcode.Dispose();
                }
            }
            if (answer == 2)
            {
                FCreateProduct f = new FCreateProduct();
                f.Conn = Conn;
                f.isEditable = isEditable;
                f.warehouse_id = parent_form.WarehouseEdit._choosed_id;
                f.tbBarCode.Text = barcode;
                f.tbBarCode.Properties.ReadOnly = true;
                f.tbName.Select();
                f.tbName.SelectAll();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    setRespons();
                    reloadBarCode();
                    reloadProducts();
                    f.Dispose();
                    btnSelectLots_Click(null, null);
                    return;
                }
                f.Dispose();
            }
        }
      
        /// <summary>
        /// Shows how much of the chosen barcode is available at the location on the parent
        /// document's date. In add mode it then subtracts quantities already entered on the parent
        /// grid for the same barcode. Example: 10 at the location, with lines of 2 and 3 already in
        /// the grid, shows 5. A null qty leaves the previous value in tbResLocation.
        /// </summary>
        private void find_qty()
        {
            DBRes.AddParam(new SqlParameter("@Barcode", SqlDbType.NVarChar, 200)).Value = lueBarCode._GetColumnValue("BarCode");
            DBRes.AddParam(new SqlParameter("@systemdate", SqlDbType.DateTime)).Value = parent_form.date_zarlaga.EditValue;
            DBRes.AddParam(new SqlParameter("@warehouseID", SqlDbType.Int)).Value = parent_form.WarehouseEdit._choosed_id;
            DBRes.Fill(ds, "val_ProductPlaceQty", "tPlace", CommandType.StoredProcedure);
            if (!NULL.Contains(ds.Tables["tPlace"].Rows[0]["qty"]))
                tbResLocation.Value = Convert.ToDecimal(ds.Tables["tPlace"].Rows[0]["qty"]);

            if (recordId == -1)
            {
                decimal usedQty = 0;
                // Only grid rows whose i_ID differs from recordId are counted, and recordId is
                // always -1 on this path.
                foreach (DataRow row in parent_form.Data.Tables[parent_form.tLinesZarlaga].Select(ResourceStrings.bu(-997873772) + lueBarCode._GetColumnValue("BarCode").ToString().Replace("'", "''") + "'"))
                {
                    if (Convert.ToInt32(row["i_ID"]) != recordId)
                    {
                        usedQty += Convert.ToDecimal(row["Qty"]);
                    }
                }
                tbResLocation.Value -= usedQty;
            }
        }

        /// <summary>
        /// Fills price, measure, unit and available quantity from the columns of the chosen barcode
        /// row. It first clears series data, which belongs only to the previous product. With no
        /// product, or a null tName, every derived field is reset: quantity per unit becomes 1 and
        /// the rest become 0, -1 or empty.
        /// </summary>
        private void setProductInfo()
        {
            tbSeriesNo.EditValue = DBNull.Value;
            tbDateOut.EditValue = DBNull.Value;
            tbTstatus.Value = 0;
            if (lueBarCode._choosed_id > -1 && !NULL.Contains(lueBarCode._GetColumnValue("tName")))
            {
                find_qty();
               
                if (!NULL.Contains(lueBarCode._GetColumnValue("Measure_id"))) lueMeasures._choosed_id = Convert.ToInt32(lueBarCode._GetColumnValue("Measure_id"));

                tbProductPrice.EditValue = lueBarCode._GetColumnValue("tprice");
                if (!NULL.Contains(lueBarCode._GetColumnValue("Measure_id")))
                {
                    lueUnit._choosed_id = Convert.ToInt32(lueBarCode._GetColumnValue("Measure_id"));
                }
                tbProductQty.EditValue = lueBarCode._GetColumnValue(ResourceStrings.bu(-997893184));
             
                // When the product was reached through tbDistName, the typed code is left as it
                // is. Otherwise the code is looked up by product id in tProductN, or cleared when
                // none exists.
                if (activeControl != tbDistName)
                {
                    DataRow[] dr = ds.Tables[tProductN].Select("id=" + lueBarCode._choosed_id.ToString());
                    if (dr.Length != 0)
                    {
                        tbDistName.Text = dr[0]["DistName"].ToString();
                    }
                    else
                    {
                        tbDistName.Text = string.Empty;
                    }
                }

                // A null catalogue price becomes 0 in tbprice. tbProductPrice, in contrast, takes
                // the raw value.
                if (!NULL.Contains(lueBarCode._GetColumnValue("tprice")))
                {
                    tbprice.EditValue = lueBarCode._GetColumnValue("tprice");
                }
                else tbprice.EditValue = 0;
            }
            else
            {
                lueMeasures._choosed_id = -1;
                tbProductPrice.Value = 0;
                lueUnit._choosed_id = -1;
                tbProductQty.Value = 1;
                tbDistName.Text = string.Empty;
                tbResLocation.Value = 0;
                tbprice.Value = 0;
            }

        }


        /// <summary>
        /// Opens the series picker for the chosen barcode, limited to the warehouse and the parent
        /// document's date. Cancel changes nothing. OK copies the focused row's series number, a
        /// further value and its date out. The available quantity is replaced by the series
        /// quantity only when the warehouse's is_can_respons_client is set.
        /// </summary>
        private void chooseSeries()
        {
            if (lueBarCode._choosed_id == -1)
            {
                return;
            }
            FChooseSeriesNo f = new FChooseSeriesNo();
            f.Conn = Conn;
            f.group_num = lueBarCode._GetColumnValue("BarCode").ToString();
            f.warehouse_id = parent_form.WarehouseEdit._choosed_id;
            f.date_end = Convert.ToDateTime(parent_form.date_zarlaga.EditValue);
            if (f.ShowDialog() == DialogResult.OK)
            {
                tbSeriesNo.EditValue = f.gvSeries.GetFocusedDataRow()["SeriesNO"];
                tbTstatus.EditValue = f.gvSeries.GetFocusedDataRow()[ResourceStrings.bu(-997897891)];
                tbDateOut.EditValue = f.gvSeries.GetFocusedDataRow()["DateOut"];
                if (!NULL.Contains(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_client")) && Convert.ToBoolean(parent_form.WarehouseEdit._GetColumnValue("is_can_respons_client")))
                {
                    tbResLocation.EditValue = f.gvSeries.GetFocusedDataRow()["qty"];
                }
            }
            else
            {
                f.Dispose();
                return;
            }
            f.Dispose();
        }

        /// <summary>
        /// A quantity change always recomputes the amount, for example 3 × 2.5 = 7.5. ValueCalc is
        /// cleared during that assignment so tbAmount_EditValueChanged does not recompute the price
        /// from it. The series total is recomputed from tbTstatus as well.
        /// </summary>
        private void tbQty_EditValueChanged(object sender, EventArgs e)
        {
            ValueCalc = false;
            tbAmount.Value = tbQty.Value * tbprice.Value;
            ValueCalc = true;
            tbTprice.Value = tbQty.Value * tbTstatus.Value;
        }

        /// <summary>
        /// A user price change recomputes the amount. The guard skips this while the amount handler
        /// is writing the price.
        /// </summary>
        private void tbprice_EditValueChanged(object sender, EventArgs e)
        {
            if (ValueCalc == false) return;
            ValueCalc = false;
            tbAmount.Value = tbQty.Value * tbprice.Value;
            ValueCalc = true;

        }

        /// <summary>
        /// An amount typed directly sets the price to amount ÷ quantity, for example 10 ÷ 4 = 2.5.
        /// When the quantity is 0, the division is skipped and the price is set to 1.
        /// </summary>
        private void tbAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (ValueCalc == false) return;
            ValueCalc = false;
            tbprice.EditValue = tbQty.Value == 0 ? 1 : tbAmount.Value / tbQty.Value;
            ValueCalc = true;

        }

        /// <summary>
        /// Keeps the series total at quantity × tbTstatus whenever tbTstatus is set by
        /// chooseSeries, tbDistProd_Click or a reset.
        /// </summary>
        private void tbTstatus_EditValueChanged(object sender, EventArgs e)
        {
            tbTprice.Value = tbQty.Value * tbTstatus.Value;
        }

        /// <summary>
        /// Enter moves from quantity to price. Enter on price or amount then saves.
        /// </summary>
        private void tbQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbprice.Select();
                tbprice.SelectAll();
            }
        }

        private void tbprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click(null, null);
            }

        }

        private void tbAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click(null, null);
            }
        }

        /// <summary>
        /// Enter with the popup open and a matching row only selects the text. Unknown non-empty
        /// text is reported through lueProducts_db, and the typed text survives the cleared
        /// selection. Otherwise focus moves to quantity with a default of 1.
        /// </summary>
        private void lueProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lueProducts.IsPopupOpen && lueProducts.ds.Tables[0].Select("View1Column20 like '" + EscapeLikeValue(lueProducts.Text.Trim()) + "'   ").Length != 0)
                {
                    lueProducts.SelectAll();
                    return;
                }
                if (lueProducts.ds.Tables[0].Select(ResourceStrings.bu(-997893201) + EscapeEqualOperator(lueProducts.Text.Trim()) + "'").Length == 0 && lueProducts.Text.Trim().Length > 0)
                {
                    lueProducts_db(lueProducts.Text.Trim(), string.Empty);
                    string prevVal = lueProducts.Text.Trim();
                    lueProducts._choosed_id = -1;
                    lueProducts.Text = prevVal;
                    return;
                }
                tbQty.Value = 1;
                tbQty.Select();
                tbQty.SelectAll();
            }
        }

        /// <summary>
        /// Enter on a barcode works like the name lookup. In addition, an unknown barcode resets
        /// measure, price and unit. When the database also has no match, the user is asked whether
        /// to create the product; the default button is No. A declined prompt or a cancelled dialog
        /// keeps the typed text with no selection.
        /// </summary>
        private void lueBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lueBarCode.IsPopupOpen && lueBarCode.ds.Tables[0].Select("BarCode like '" + EscapeLikeValue(lueBarCode.Text.Trim()) + "'   ").Length != 0)
                {
                    lueBarCode.SelectAll();
                }
                else
                {
                 
                    if (lueBarCode.Text.Trim().Length == 0)
                    {
                        return;
                    }
                    if (lueBarCode.ds.Tables[0].Select("BarCode='" + EscapeEqualOperator( lueBarCode.Text.Trim()) + "'").Length == 0)
                    {
                        lueMeasures._choosed_id = -1;
                        tbProductPrice.Value = 0;
                        lueUnit._choosed_id = -1;
                        if (!lueProducts_db(string.Empty, lueBarCode.Text.Trim()) && MessageBox.Show(lueBarCode.Text.Trim() + " барааны баркод олдсонгүй! Нэмэх үү?", "Шинэ бараа", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {

                            FCreateProduct f = new FCreateProduct();
                            f.Conn = Conn;
                            f.isEditable = isEditable;
                            f.warehouse_id = parent_form.WarehouseEdit._choosed_id;
                            f.tbName.Text = lueBarCode.Text.Trim();
                            f.tbName.Properties.ReadOnly = true;
                            f.tbName.TabStop = false;


                            f.tbBarCode.Select();
                            f.tbBarCode.SelectAll();
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                setRespons();
                                reloadBarCode();
                                reloadProducts();

                                // After the reload, the new product is found by comparing BarCode
                                // with the text of the dialog's tbName. If no row matches, the
                                // method returns without moving focus.
                                if (lueBarCode.ds.Tables[0].Select("BarCode='" + EscapeEqualOperator(f.tbName.Text.Trim()) + "'").Length != 0)
                                {
                                    lueBarCode._choosed_id = Convert.ToInt32(lueBarCode.ds.Tables[0].Select("BarCode='" + EscapeEqualOperator(f.tbName.Text.Trim()) + "'")[0]["ID"]);
                                }
                                else
                                {
                                    f.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string prevVal = lueBarCode.Text.Trim();
                                lueBarCode._choosed_id = -1;
                                lueBarCode.Text = prevVal;
                            }
                            f.Dispose();

                        }
                        else
                        {
                            string prevVal = lueBarCode.Text.Trim();
                            lueBarCode._choosed_id = -1;
                            lueBarCode.Text = prevVal;
                            return;
                        }
                    }

                    tbQty.Value = 1;
                    tbQty.Select();
                    tbQty.SelectAll();
                }
            }
        }

        /// <summary>
        /// Runs only in add mode. It reassigns the barcode lookup's current query to itself.
        /// </summary>
        private void reloadBarCode()
        {
            if (recordId == -1)
            {
                lueBarCode._sSQL = lueBarCode._sSQL;
            }
        }

        /// <summary>
        /// Same as reloadBarCode, but for the name lookup. Edit mode leaves it unchanged.
        /// </summary>
        private void reloadProducts()
        {
            if (recordId == -1)
            {
                lueProducts._sSQL = lueProducts._sSQL;
            }
        }

        /// <summary>
        /// For the number-row keys D0–D9, the character is replaced by the plain digit of the key.
        /// KeyCode carries no modifiers, so Shift+1 still types '1'. Numeric-keypad keys have other
        /// key codes and are not affected.
        /// </summary>
        private void tbDistName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (lastKeyCode >= Keys.D0 && lastKeyCode <= Keys.D9)
            {
                switch (lastKeyCode)
                {
                    case Keys.D0:
                        e.KeyChar = '0';
                        break;
                    case Keys.D1:
                        e.KeyChar = '1';
                        break;
                    case Keys.D2:
                        e.KeyChar = '2';
                        break;
                    case Keys.D3:
                        e.KeyChar = '3';
                        break;
                    case Keys.D4:
                        e.KeyChar = '4';
                        break;
                    case Keys.D5:
                        e.KeyChar = '5';
                        break;
                    case Keys.D6:
                        e.KeyChar = '6';
                        break;
                    case Keys.D7:
                        e.KeyChar = '7';
                        break;
                    case Keys.D8:
                        e.KeyChar = '8';
                        break;
                    case Keys.D9:
                        e.KeyChar = '9';
                        break;
                }
            }
        }

        /// <summary>
        /// Fetches a single value for the chosen barcode, the header date and full_id (or DBNull),
        /// and shows it in tbTstatus. An empty result or a null first cell sets 0. Without a chosen
        /// product nothing happens.
        /// </summary>
        private void tbDistProd_Click(object sender, EventArgs e)
        {
            if (lueBarCode._choosed_id > -1)
            {
                DBRes.AddParam(new SqlParameter("@systemdate", SqlDbType.DateTime)).Value = parent_form.deDate.EditValue;
                DBRes.AddParam(new SqlParameter("@Barcode", SqlDbType.NVarChar, 200)).Value = lueBarCode._GetColumnValue("BarCode").ToString();
                if (full_id != string.Empty)
                {
                    DBRes.AddParam(new SqlParameter("@sys", SqlDbType.NVarChar, 50)).Value = full_id;
                }
                else
                {
                    DBRes.AddParam(new SqlParameter("@sys", SqlDbType.NVarChar, 50)).Value = DBNull.Value;
                }
                DBRes.Fill(ds, ResourceStrings.bu(-997873784) + parent_form.WarehouseEdit._choosed_id.ToString() + ResourceStrings.bu(-997873846), "tTmep");
                if (ds.Tables["tTmep"].Rows.Count > 0 && !NULL.Contains(ds.Tables["tTmep"].Rows[0][0]))
                {
                    tbTstatus.EditValue = ds.Tables["tTmep"].Rows[0][0];
                }
                else tbTstatus.Value = 0;
            }
        }

        /// <summary>
        /// F4 anywhere in the form opens the weight calculator. The key is still passed to the base
        /// handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F4)
            {
                btnQtyCalc_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// On OK the calculator's net weight becomes the quantity, which also recomputes the amount
        /// through tbQty_EditValueChanged.
        /// </summary>
        private void btnQtyCalc_Click(object sender, EventArgs e)
        {
            FQtyCalc f = new FQtyCalc();

            if (f.ShowDialog() == DialogResult.OK)
            {
                tbQty.Value = f.tbWeightPure.Value;
            }

            f.Dispose();
        }

        private void btnSeries_Click(object sender, EventArgs e)
        {
            chooseSeries();
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their event handlers. Layout is suspended
        /// until every control's properties are initialised.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.tbDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tbQty = new DevExpress.XtraEditors.CalcEdit();
            this.tbprice = new DevExpress.XtraEditors.CalcEdit();
            this.tbAmount = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lueBarCode = new PluginInterface._btnEdit();
            this.btnSelectLots = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lueProducts = new PluginInterface._btnEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tbDistName = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.tbProductQty = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lueSender = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tbProductPrice = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lueMeasures = new PluginInterface._btnEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lueUnit = new PluginInterface._btnEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.tbResLocation = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.tbDateOut = new DevExpress.XtraEditors.DateEdit();
            this.tbSeriesNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.tbDistProd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.tbTstatus = new DevExpress.XtraEditors.CalcEdit();
            this.tbTprice = new DevExpress.XtraEditors.CalcEdit();
            this.btnQtyCalc = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeries = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistName.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbProductQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProductPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMeasures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbResLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDateOut.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDateOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeriesNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTstatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTprice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 431);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(420, 45);
            this.panelControl1.TabIndex = 10;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(317, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = ResourceStrings.bu(-997911608);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(220, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(91, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = ResourceStrings.bu(-997911638);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(125, 254);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(202, 45);
            this.tbDescription.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(44, 257);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = ResourceStrings.bu(-997913524);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(44, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = ResourceStrings.bu(-997870204);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(81, 125);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = ResourceStrings.bu(-997873867);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(81, 103);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = ResourceStrings.bu(-997870266);
            // 
            // tbQty
            // 
            this.tbQty.Location = new System.Drawing.Point(176, 100);
            this.tbQty.Name = "tbQty";
            this.tbQty.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997912340);
            this.tbQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbQty.Properties.EditFormat.FormatString = ResourceStrings.bu(-997870319);
            this.tbQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbQty.Properties.Mask.EditMask = ResourceStrings.bu(-997870346);
            this.tbQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQty.Properties.NullText = ResourceStrings.bu(-997870377);
            this.tbQty.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tbQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbQty.Size = new System.Drawing.Size(91, 20);
            this.tbQty.TabIndex = 5;
            this.tbQty.EditValueChanged += new System.EventHandler(this.tbQty_EditValueChanged);
            this.tbQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQty_KeyDown);
            // 
            // tbprice
            // 
            this.tbprice.Location = new System.Drawing.Point(176, 122);
            this.tbprice.Name = "tbprice";
            this.tbprice.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbprice.Properties.EditFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbprice.Properties.Mask.EditMask = ResourceStrings.bu(-997912484);
            this.tbprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbprice.Properties.NullText = ResourceStrings.bu(-997870387);
            this.tbprice.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tbprice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbprice.Size = new System.Drawing.Size(91, 20);
            this.tbprice.TabIndex = 6;
            this.tbprice.EditValueChanged += new System.EventHandler(this.tbprice_EditValueChanged);
            this.tbprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbprice_KeyDown);
            // 
            // tbAmount
            // 
            this.tbAmount.Location = new System.Drawing.Point(176, 144);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbAmount.Properties.EditFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbAmount.Properties.Mask.EditMask = ResourceStrings.bu(-997912484);
            this.tbAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbAmount.Properties.NullText = ResourceStrings.bu(-997870387);
            this.tbAmount.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tbAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbAmount.Size = new System.Drawing.Size(91, 20);
            this.tbAmount.TabIndex = 7;
            this.tbAmount.EditValueChanged += new System.EventHandler(this.tbAmount_EditValueChanged);
            this.tbAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAmount_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(81, 147);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = ResourceStrings.bu(-997870417);
            // 
            // lueBarCode
            // 
            this.lueBarCode._choosed_id = -1;
            this.lueBarCode._moduleName = "";
            this.lueBarCode._sSQL = "";
            this.lueBarCode._sViewValue = "";
            this.lueBarCode._user_id = -1;
            this.lueBarCode.IsForBarcode = false;
            this.lueBarCode.Location = new System.Drawing.Point(125, 56);
            this.lueBarCode.Name = "lueBarCode";
            this.lueBarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.lueBarCode.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lueBarCode.Properties.NullText = "";
            this.lueBarCode.Properties.NullValuePromptShowForEmptyValue = true;
            this.lueBarCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueBarCode.Properties.ShowHeader = false;
            this.lueBarCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueBarCode.Size = new System.Drawing.Size(271, 20);
            this.lueBarCode.TabIndex = 2;
            this.lueBarCode.EditValueChanged += new System.EventHandler(this.lueBarCode_EditValueChanged);
            this.lueBarCode.Enter += new System.EventHandler(this.lueBarCode_Enter);
            this.lueBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBarCode_KeyDown);
            // 
            // btnSelectLots
            // 
            this.btnSelectLots.Location = new System.Drawing.Point(333, 10);
            this.btnSelectLots.Name = "btnSelectLots";
            this.btnSelectLots.Size = new System.Drawing.Size(63, 23);
            this.btnSelectLots.TabIndex = 43;
            this.btnSelectLots.TabStop = false;
            this.btnSelectLots.Text = ResourceStrings.bu(-997870485);
            this.btnSelectLots.Click += new System.EventHandler(this.btnSelectLots_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(44, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(53, 13);
            this.labelControl7.TabIndex = 41;
            this.labelControl7.Text = ResourceStrings.bu(-997870541);
            // 
            // lueProducts
            // 
            this.lueProducts._choosed_id = -1;
            this.lueProducts._moduleName = "";
            this.lueProducts._sSQL = "";
            this.lueProducts._sViewValue = "";
            this.lueProducts._user_id = -1;
            this.lueProducts.IsForBarcode = false;
            this.lueProducts.Location = new System.Drawing.Point(125, 34);
            this.lueProducts.Name = "lueProducts";
            this.lueProducts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.lueProducts.Properties.NullText = "";
            this.lueProducts.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueProducts.Properties.ShowHeader = false;
            this.lueProducts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueProducts.Size = new System.Drawing.Size(271, 20);
            this.lueProducts.TabIndex = 1;
            this.lueProducts.EditValueChanged += new System.EventHandler(this.lueProducts_EditValueChanged);
            this.lueProducts.Enter += new System.EventHandler(this.lueProducts_Enter);
            this.lueProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueProducts_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(44, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(68, 13);
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Text = ResourceStrings.bu(-997870608);
            // 
            // tbDistName
            // 
            this.tbDistName.Location = new System.Drawing.Point(125, 12);
            this.tbDistName.Name = "tbDistName";
            this.tbDistName.Size = new System.Drawing.Size(202, 20);
            this.tbDistName.TabIndex = 0;
            this.tbDistName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDistName_KeyDown);
            this.tbDistName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDistName_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.tbProductQty);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.lueSender);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.tbProductPrice);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.lueMeasures);
            this.groupBox1.Controls.Add(this.labelControl10);
            this.groupBox1.Controls.Add(this.lueUnit);
            this.groupBox1.Font = new System.Drawing.Font(ResourceStrings.bu(-997911761), 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(12, 309);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 116);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = ResourceStrings.bu(-997870671);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(268, 67);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(47, 13);
            this.labelControl12.TabIndex = 84;
            this.labelControl12.Text = ResourceStrings.bu(-997870721);
            // 
            // tbProductQty
            // 
            this.tbProductQty.Location = new System.Drawing.Point(321, 64);
            this.tbProductQty.Name = "tbProductQty";
            this.tbProductQty.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997894764);
            this.tbProductQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbProductQty.Properties.EditFormat.FormatString = ResourceStrings.bu(-997894764);
            this.tbProductQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbProductQty.Properties.Mask.EditMask = ResourceStrings.bu(-997894764);
            this.tbProductQty.Properties.NullText = ResourceStrings.bu(-997870377);
            this.tbProductQty.Properties.ReadOnly = true;
            this.tbProductQty.Size = new System.Drawing.Size(43, 20);
            this.tbProductQty.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(49, 23);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(82, 13);
            this.labelControl11.TabIndex = 81;
            this.labelControl11.Text = ResourceStrings.bu(-997873898);
            // 
            // lueSender
            // 
            this.lueSender.Location = new System.Drawing.Point(164, 20);
            this.lueSender.Name = "lueSender";
            this.lueSender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSender.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tName", ResourceStrings.bu(-997870904))});
            this.lueSender.Properties.DisplayMember = "tName";
            this.lueSender.Properties.NullText = "";
            this.lueSender.Properties.ReadOnly = true;
            this.lueSender.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueSender.Properties.ValueMember = "ID";
            this.lueSender.Size = new System.Drawing.Size(91, 20);
            this.lueSender.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(49, 45);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(71, 13);
            this.labelControl8.TabIndex = 77;
            this.labelControl8.Text = ResourceStrings.bu(-997873927);
            // 
            // tbProductPrice
            // 
            this.tbProductPrice.Location = new System.Drawing.Point(164, 64);
            this.tbProductPrice.Name = "tbProductPrice";
            this.tbProductPrice.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbProductPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbProductPrice.Properties.EditFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbProductPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbProductPrice.Properties.Mask.EditMask = ResourceStrings.bu(-997912484);
            this.tbProductPrice.Properties.NullText = ResourceStrings.bu(-997870387);
            this.tbProductPrice.Properties.ReadOnly = true;
            this.tbProductPrice.Size = new System.Drawing.Size(91, 20);
            this.tbProductPrice.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(49, 67);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 13);
            this.labelControl9.TabIndex = 75;
            this.labelControl9.Text = ResourceStrings.bu(-997873960);
            // 
            // lueMeasures
            // 
            this.lueMeasures._choosed_id = -1;
            this.lueMeasures._moduleName = "";
            this.lueMeasures._sSQL = "";
            this.lueMeasures._sViewValue = "";
            this.lueMeasures._user_id = -1;
            this.lueMeasures.IsForBarcode = false;
            this.lueMeasures.Location = new System.Drawing.Point(164, 42);
            this.lueMeasures.Name = "lueMeasures";
            this.lueMeasures.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.lueMeasures.Properties.NullText = "";
            this.lueMeasures.Properties.ReadOnly = true;
            this.lueMeasures.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueMeasures.Properties.ShowHeader = false;
            this.lueMeasures.Size = new System.Drawing.Size(91, 20);
            this.lueMeasures.TabIndex = 1;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(49, 89);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(49, 13);
            this.labelControl10.TabIndex = 76;
            this.labelControl10.Text = ResourceStrings.bu(-997873989);
            // 
            // lueUnit
            // 
            this.lueUnit._choosed_id = -1;
            this.lueUnit._moduleName = "";
            this.lueUnit._sSQL = "";
            this.lueUnit._sViewValue = "";
            this.lueUnit._user_id = -1;
            this.lueUnit.IsForBarcode = false;
            this.lueUnit.Location = new System.Drawing.Point(164, 86);
            this.lueUnit.Name = "lueUnit";
            this.lueUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.lueUnit.Properties.NullText = "";
            this.lueUnit.Properties.ReadOnly = true;
            this.lueUnit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueUnit.Properties.ShowHeader = false;
            this.lueUnit.Size = new System.Drawing.Size(200, 20);
            this.lueUnit.TabIndex = 4;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(81, 81);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(54, 13);
            this.labelControl13.TabIndex = 45;
            this.labelControl13.Text = ResourceStrings.bu(-997874030);
            // 
            // tbResLocation
            // 
            this.tbResLocation.Location = new System.Drawing.Point(176, 78);
            this.tbResLocation.Name = "tbResLocation";
            this.tbResLocation.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997912340);
            this.tbResLocation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbResLocation.Properties.EditFormat.FormatString = ResourceStrings.bu(-997870319);
            this.tbResLocation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbResLocation.Properties.Mask.EditMask = ResourceStrings.bu(-997870346);
            this.tbResLocation.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbResLocation.Properties.NullText = ResourceStrings.bu(-997870377);
            this.tbResLocation.Properties.ReadOnly = true;
            this.tbResLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tbResLocation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbResLocation.Size = new System.Drawing.Size(91, 20);
            this.tbResLocation.TabIndex = 44;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(44, 235);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(76, 13);
            this.labelControl14.TabIndex = 97;
            this.labelControl14.Text = ResourceStrings.bu(-997874050);
            // 
            // tbDateOut
            // 
            this.tbDateOut.EditValue = null;
            this.tbDateOut.Location = new System.Drawing.Point(125, 232);
            this.tbDateOut.Name = "tbDateOut";
            this.tbDateOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbDateOut.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbDateOut.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            this.tbDateOut.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tbDateOut.Properties.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            this.tbDateOut.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tbDateOut.Properties.Mask.EditMask = ResourceStrings.bu(-997889618);
            this.tbDateOut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tbDateOut.Properties.ReadOnly = true;
            this.tbDateOut.Size = new System.Drawing.Size(142, 20);
            this.tbDateOut.TabIndex = 92;
            this.tbDateOut.TabStop = false;
            // 
            // tbSeriesNo
            // 
            this.tbSeriesNo.Location = new System.Drawing.Point(125, 210);
            this.tbSeriesNo.Name = "tbSeriesNo";
            this.tbSeriesNo.Properties.ReadOnly = true;
            this.tbSeriesNo.Size = new System.Drawing.Size(142, 20);
            this.tbSeriesNo.TabIndex = 91;
            this.tbSeriesNo.TabStop = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(44, 213);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 13);
            this.labelControl15.TabIndex = 96;
            this.labelControl15.Text = ResourceStrings.bu(-997874122);
            // 
            // tbDistProd
            // 
            this.tbDistProd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbDistProd.Appearance.Options.UseBackColor = true;
            this.tbDistProd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tbDistProd.Enabled = false;
            this.tbDistProd.Location = new System.Drawing.Point(269, 166);
            this.tbDistProd.Name = "tbDistProd";
            this.tbDistProd.Size = new System.Drawing.Size(23, 20);
            this.tbDistProd.TabIndex = 95;
            this.tbDistProd.Text = ResourceStrings.bu(-997874171);
            this.tbDistProd.ToolTip = ResourceStrings.bu(-997874189);
            this.tbDistProd.Click += new System.EventHandler(this.tbDistProd_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(81, 169);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(91, 13);
            this.labelControl16.TabIndex = 93;
            this.labelControl16.Text = ResourceStrings.bu(-997874224);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(81, 191);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(64, 13);
            this.labelControl17.TabIndex = 94;
            this.labelControl17.Text = ResourceStrings.bu(-997874286);
            // 
            // tbTstatus
            // 
            this.tbTstatus.Location = new System.Drawing.Point(176, 166);
            this.tbTstatus.Name = "tbTstatus";
            this.tbTstatus.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbTstatus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbTstatus.Properties.EditFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbTstatus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbTstatus.Properties.Mask.EditMask = ResourceStrings.bu(-997912484);
            this.tbTstatus.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTstatus.Properties.NullText = ResourceStrings.bu(-997870387);
            this.tbTstatus.Properties.ReadOnly = true;
            this.tbTstatus.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tbTstatus.Size = new System.Drawing.Size(91, 20);
            this.tbTstatus.TabIndex = 89;
            this.tbTstatus.TabStop = false;
            this.tbTstatus.EditValueChanged += new System.EventHandler(this.tbTstatus_EditValueChanged);
            // 
            // tbTprice
            // 
            this.tbTprice.Location = new System.Drawing.Point(176, 188);
            this.tbTprice.Name = "tbTprice";
            this.tbTprice.Properties.DisplayFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbTprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbTprice.Properties.EditFormat.FormatString = ResourceStrings.bu(-997912484);
            this.tbTprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbTprice.Properties.Mask.EditMask = ResourceStrings.bu(-997912484);
            this.tbTprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTprice.Properties.NullText = ResourceStrings.bu(-997870387);
            this.tbTprice.Properties.ReadOnly = true;
            this.tbTprice.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tbTprice.Size = new System.Drawing.Size(91, 20);
            this.tbTprice.TabIndex = 90;
            this.tbTprice.TabStop = false;
            // 
            // btnQtyCalc
            // 
            this.btnQtyCalc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnQtyCalc.Location = new System.Drawing.Point(269, 99);
            this.btnQtyCalc.Name = "btnQtyCalc";
            this.btnQtyCalc.Size = new System.Drawing.Size(23, 21);
            this.btnQtyCalc.TabIndex = 99;
            this.btnQtyCalc.Text = ResourceStrings.bu(-997871271);
            this.btnQtyCalc.ToolTip = ResourceStrings.bu(-997871296);
            this.btnQtyCalc.Click += new System.EventHandler(this.btnQtyCalc_Click);
            // 
            // btnSeries
            // 
            this.btnSeries.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSeries.Appearance.Options.UseBackColor = true;
            this.btnSeries.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSeries.Enabled = false;
            this.btnSeries.Location = new System.Drawing.Point(269, 210);
            this.btnSeries.Name = "btnSeries";
            this.btnSeries.Size = new System.Drawing.Size(23, 20);
            this.btnSeries.TabIndex = 100;
            this.btnSeries.Text = ResourceStrings.bu(-997874171);
            this.btnSeries.ToolTip = ResourceStrings.bu(-997874363);
            this.btnSeries.Click += new System.EventHandler(this.btnSeries_Click);
            // 
            // ManageLine_z
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(420, 476);
            this.Controls.Add(this.btnSeries);
            this.Controls.Add(this.btnQtyCalc);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.tbDateOut);
            this.Controls.Add(this.tbSeriesNo);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.tbDistProd);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.tbTstatus);
            this.Controls.Add(this.tbTprice);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.tbResLocation);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbDistName);
            this.Controls.Add(this.btnSelectLots);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.lueProducts);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lueBarCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.tbQty);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.tbprice);
            this.Controls.Add(this.tbAmount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageLine_z";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ResourceStrings.bu(-997871500);
            this.Load += new System.EventHandler(this.ManageLine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistName.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbProductQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProductPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMeasures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbResLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDateOut.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDateOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeriesNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTprice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
