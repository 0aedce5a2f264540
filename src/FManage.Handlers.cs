/*
 * Handles the toolbar, button, mouse and focus events of FManage for two parallel sides, orlogo
 * and zarlaga. Each side has a grid of moves, a grid of lines for the focused move and a grid of
 * all lines. Add and edit handlers open FManageMoveHead or ManageLine_z as modal dialogs and
 * reload grids in a fixed order when the dialog reports a change. Delete handlers run SQL deletes
 * in a transaction on the shared Conn and then reload the same way. Line edits and deletes end
 * with UpdateDifference, which reads the stock_qty summaries of both all-lines grids into
 * calcAmount, while LoadFlags copies warehouse flags from WarehouseEdit that gate which dialogs
 * open editable.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using PluginInterface;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PluginForms;
namespace Sto_Move_Torberel
{
    public partial class FManage : FormPlugin
    {
                /// <summary>
                /// Opens the focused orlogo line in ManageLine_z. It needs a focused move row with
                /// a readable full_id, an active warehouse and a focused line row; any missing
                /// piece ends the handler, with a message only for the warehouse case.
                /// </summary>
                void EditOrlogoLine(object sender, ItemClickEventArgs e) {
                    // A negative handle means no data row is focused in the moves grid, so there
                    // is no move to attach the line to.
                    if (movesView.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    DataRow row = movesView.GetFocusedDataRow();
                    string fullId = string.Empty;
                    try
                    {
                        // Any exception while reading full_id, such as a missing column, ends the
                        // handler without a message.
                        fullId = (row["full_id"]).ToString();
                    }
                    catch
                    {
                        return;
                    }
                    // A negative _choosed_id from WarehouseEdit stops the edit and shows a message
                    // instead of opening the dialog.
                    if (WarehouseEdit._choosed_id < 0)
                    {
                        MessageBox.Show("Hуваарилалтын агуулах идэвхтэй болоогүй байна!");
                        return;
                    }
                    int lineId = -1;
                    if (gvGridLines_o.FocusedRowHandle >= 0)
                    {
                        // The focused line's i_ID is passed to the dialog as recordId so it works
                        // on that existing line.
                        lineId = Convert.ToInt32(gvGridLines_o.GetFocusedDataRow()["i_ID"]);
                    }
                    else
                    {
                        return;
                    }
                    bool isConfirmed = false;
                    // A move whose type_name equals this string is treated as confirmed, and that
                    // turns off editing in the dialog below.
                    if (row["type_name"].ToString() == "Орлогодох")
                    {
                        isConfirmed = true;
                    }
                    // isEditable needs three things: the form's own flag, warehouseCanEdit from
                    // LoadFlags, and an unconfirmed move. For example, true, true and not
                    // confirmed gives an editable dialog, while a confirmed move gives a read-only
                    // one whatever the other flags are.
                    ManageLine_z form = new ManageLine_z()
                    {
                        recordId = lineId,
                        full_id = fullId,
                        Conn = Conn,
                        parent_form = this,
                        isEditable = isEditable && warehouseCanEdit && !isConfirmed
                    };
                    // Reloads happen only on OK. Moves come first, then the focused move's lines
                    // and buttons, then the full line list; UpdateDifference reads the stock_qty
                    // summaries of that full list, so it must run last.
                    if (form.ShowDialog() == DialogResult.OK)
                    { 
                        LoadMovesOrlogo();
                        LoadOrlogo(); 
                        UpdateOrlogoButtons2();
                        IsDBChanged = true;
                        LoadAllOrlogo();
                        UpdateDifference();
                    }
                    // The dialog is disposed on every exit from ShowDialog, whether or not it
                    // returned OK.
                    form.Dispose();
                } 
                /// <summary>
                /// Deletes the focused orlogo line by its i_ID after the user answers Yes, then
                /// reloads the same grids in the same order as EditOrlogoLine.
                /// </summary>
                void DeleteOrlogoLine(object sender, ItemClickEventArgs e) 
                {
                    string fullId = string.Empty;
                    try
                    {
                        // With no focused move, GetFocusedDataRow yields no row and the indexer
                        // throws; the catch turns that into a silent return, so nothing is
                        // deleted.
                        fullId = movesView.GetFocusedDataRow()["full_id"].ToString();
                    }
                    catch
                    {
                        return;
                    }
                    int lineId = -1;
                    if (gvGridLines_o.FocusedRowHandle >= 0)
                    {
                        lineId = Convert.ToInt32(gvGridLines_o.GetFocusedDataRow()["i_ID"]);
                    }
                    else
                    {
                        // Without a focused line row there is no i_ID to delete, so the handler
                        // stops before asking for confirmation.
                        return;
                    }
                    if (MessageBox.Show("Сонгосон мөрийг устгахдаа итгэлтэй байна уу?", "Мэдэгдэл", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    SqlCommand cmd = new SqlCommand("DELETE FROM Sto_Move_Torberel_lines WHERE i_ID = " + lineId.ToString() + "", Conn);
                    // BeginTransaction requires Conn to be open already. The command must be bound
                    // to the transaction before it executes, or SqlClient refuses to run it on a
                    // connection with a pending transaction.
                    SqlTransaction trans = Conn.BeginTransaction();
                    cmd.Transaction = trans;
                    if (fullId != string.Empty)
                    {
                        cmd.Parameters.Add("full_id", SqlDbType.VarChar, 20).Value = fullId;
                    }
                    else
                    {
                        cmd.Parameters.Add("full_id", SqlDbType.VarChar, 20).Value = DBNull.Value;
                    }
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Rollback failures are swallowed so that the message shown is still the
                        // one from the original exception.
                        try
                        {
                            trans.Rollback();
                        }
                        catch { }
                        cmd.Parameters.Clear();
                        cmd.Dispose();
                        SetOrShowErrMsg("Error: " + ex.Message);
                        return;
                    }
                    // Commit runs only when ExecuteNonQuery succeeded; the error path has already
                    // returned.
                    trans.Commit();
                    cmd.Dispose();
                    IsDBChanged = true;
                    // The moves grid is reloaded first, then the focused move's lines and buttons,
                    // then the full line list. UpdateDifference stays last for the same reason as
                    // in EditOrlogoLine.
                    LoadMovesOrlogo();
                    LoadOrlogo();
                    UpdateOrlogoButtons2(); 
                    LoadAllOrlogo();
                    UpdateDifference();
                }        
                void PrintMovesGrid(object sender, ItemClickEventArgs e) {
                    ShowPrint(gridOrlogo, "Task ажил");
                } 
                /// <summary>
                /// Adapter for a control that raises a plain EventArgs event. EditOrlogoLine
                /// ignores both of its arguments, so passing null is enough.
                /// </summary>
                void EditOrlogoLineClick(object sender, EventArgs e) {
                    EditOrlogoLine(null, null);
                } 
                /// <summary>
                /// Adapter like EditOrlogoLineClick; DeleteOrlogoLine also ignores sender and e.
                /// </summary>
                void DeleteOrlogoLineClick(object sender, EventArgs e) {
                    DeleteOrlogoLine(null, null);
                }
                /// <summary>
                /// _MouseCheck decides, from the mouse event and gvGridLines_o, whether this click
                /// opens the editor; when it returns false nothing happens.
                /// </summary>
                void EditOrlogoLineOnMouse(object sender, MouseEventArgs e) {
                    if (!_static._MouseCheck(e, gvGridLines_o))
                    {
                        return;
                    }
                    EditOrlogoLine(null, null);
                } 
                /// <summary>
                /// A focus change only refreshes button states through UpdateOrlogoButtons2; no
                /// data is reloaded.
                /// </summary>
                void OnOrlogoRowChanged(object sender, FocusedRowChangedEventArgs e) {
                    UpdateOrlogoButtons2();
                }
                /// <summary>
                /// Same guard as EditOrlogoLineOnMouse, but applied to viewMovesZarlaga and opening
                /// the move head instead of a line.
                /// </summary>
                void EditZarlagaMoveOnMouse(object sender, MouseEventArgs e) {
                    if (!_static._MouseCheck(e, viewMovesZarlaga)) { return; }
                    EditZarlagaMove(null, null);
                }
                /// <summary>
                /// The move buttons are refreshed first. Then the newly focused move's lines are
                /// loaded, and the line buttons are refreshed after LoadZarlaga has filled the line
                /// grid.
                /// </summary>
                void OnZarlagaRowChanged(object sender, FocusedRowChangedEventArgs e) {
                    UpdateZarlagaButtons();
                    LoadZarlaga();
                    UpdateZarlagaButtons2();
                }
                /// <summary>
                /// Creates a zarlaga move head through FManageMoveHead. It is allowed only while
                /// the zarlaga moves table returns no rows and a partner is picked; after OK, the
                /// new row is focused by the full_id the dialog produced.
                /// </summary>
                void AddZarlagaMove(object sender, EventArgs e) {
                    // If the zarlaga moves table returns any row, adding is refused with a
                    // message, so this handler only creates a move when none is listed.
                    if (Data.Tables[tMovesZarlaga].Select("").Length != 0)
                    {
                        MessageBox.Show(@"Уг Баримт ашиглагдсан байна Сunback-hедэх боломжгүй!");
                        return;
                    }
                    // A partner must be chosen in lueFromPartner first; EditZarlagaMove has the
                    // same guard.
                    if (NULL.Contains(lueFromPartner.EditValue))
                    {
                        MessageBox.Show("Илгээгч байгууллага талбар хоосон байна!");
                        return;
                    }
                    FManageMoveHead form = new FManageMoveHead();
                    form.Conn = Conn;
                    form.is_orlogo = false;
                    // When the active warehouse has is_vat set, VAT mode is forced to "S" and
                    // locked. Otherwise it defaults to "Z" and stays editable.
                    if (!NULL.Contains(WarehouseEdit._GetColumnValue("is_vat")) && Convert.ToBoolean(WarehouseEdit._GetColumnValue("is_vat")))
                    {
                        form.lueVAT_zarlaga.EditValue = "S";
                        form.lueVAT_zarlaga.Properties.ReadOnly = true;
                    }
                    else 
                    { 
                        form.lueVAT_zarlaga.EditValue = "Z";
                    }
                    // Unlike the edit path, there is no confirmed check here, because a new head
                    // has no stored type_name yet. isBatlah is passed through unchanged.
                    form.isEditable = isEditable && warehouseCanEdit;
                    form.isBatlah = isBatlah;
                    form.parent_form = this;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        IsDBChanged = true;
                        LoadMovesZarlaga();
                        // After the reload, focus moves to the row whose full_id column matches
                        // form.full_id, so the user lands on the move just created.
                        SetFocusNewRow_OnGrid(viewMovesZarlaga, Data.Tables[tMovesZarlaga], form.full_id, "full_id", true);
                        UpdateZarlagaButtons();
                    }
                    form.Dispose();
                }
                /// <summary>
                /// Opens the focused zarlaga move head in FManageMoveHead, filled in from the
                /// focused row: date, VAT mode, VAT name and registration number, EBarimt date and,
                /// under POSAPI version 1 only, the customer TIN.
                /// </summary>
                void EditZarlagaMove(object sender, EventArgs e) {
                    if (viewMovesZarlaga.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    DataRow row = viewMovesZarlaga.GetFocusedDataRow();
                    string fullId = string.Empty;
                    try
                    {
                        fullId = row["full_id"].ToString();
                    }
                    catch
                    {
                        return;
                    }
                    if (NULL.Contains(lueFromPartner.EditValue))
                    {
                        MessageBox.Show("Илгээгч байгууллага талбар хоосон байна!");
                        return;
                    }
                    bool isConfirmed = false;
                    if (row["type_name"].ToString() == "Орлогодох") { isConfirmed = true; }
                    FManageMoveHead form = new FManageMoveHead();
                    form.Conn = Conn;
                    form.is_orlogo = false;
                    form.full_id = fullId;
                    form.deDate.EditValue = viewMovesZarlaga.GetFocusedDataRow()["date"];
                    // The row's own is_vat selects S or Z, and the selector is locked only when
                    // the active warehouse also has is_vat set. For example, a row with is_vat
                    // true in a warehouse with is_vat false opens as S but stays changeable.
                    if (!NULL.Contains(viewMovesZarlaga.GetFocusedDataRow()["is_vat"]) && Convert.ToBoolean(viewMovesZarlaga.GetFocusedDataRow()["is_vat"]))
                    {
                        form.lueVAT_zarlaga.EditValue = "S";
                        if (!NULL.Contains(WarehouseEdit._GetColumnValue("is_vat")) && Convert.ToBoolean(WarehouseEdit._GetColumnValue("is_vat")))
                        {
                            form.lueVAT_zarlaga.Properties.ReadOnly = true;
                        }
                    }
                    else 
                    { 
                        form.lueVAT_zarlaga.EditValue = "Z";
                    }
                    form.tbZarlagaVAT_BaiguullagaName.EditValue = viewMovesZarlaga.GetFocusedDataRow()["vat_name"];
                    form.tbZarlagaVAT_BaiguullagaRegno.EditValue = viewMovesZarlaga.GetFocusedDataRow()["vat_regno"];
                    // VATcustomerTIN is filled only when posapi_Version is VERSION_1; under other
                    // versions the dialog keeps its own value.
                    if (DefaultSettings.posapi_Version == DefaultSettings.POSAPI_VERSION.VERSION_1)
                    {
                        form.VATcustomerTIN = viewMovesZarlaga.GetFocusedDataRow()["EBarimtCustomerTIN"].ToString();
                    }
                    form.deEBarimtDate.EditValue = viewMovesZarlaga.GetFocusedDataRow()["EBarimtDate"];
                    // A confirmed move opens read-only. Otherwise editing still needs both the
                    // form flag and warehouseCanEdit.
                    form.isEditable = isEditable && warehouseCanEdit && !isConfirmed;
                    form.is_confirmed = isConfirmed;
                    form.isBatlah = isBatlah;
                    form.parent_form = this;
                    // On OK the handler reloads the moves, their buttons, the focused move's lines
                    // and the line buttons. The all-lines grid and calcAmount are not refreshed on
                    // this path.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        IsDBChanged = true;
                        LoadMovesZarlaga();
                        UpdateZarlagaButtons();
                        LoadZarlaga();
                        UpdateZarlagaButtons2();
                    }
                    form.Dispose();
                }
                /// <summary>
                /// Deletes the focused zarlaga move together with its lines and log rows in one SQL
                /// batch inside a transaction, then reloads the moves and all lines and recomputes
                /// the difference.
                /// </summary>
                void DeleteZarlagaMove(object sender, EventArgs e) {
                    string fullId = string.Empty;
                    try
                    {
                        fullId = viewMovesZarlaga.GetFocusedDataRow()["full_id"].ToString();
                    }
                    catch
                    {
                        return;
                    }
                    if (MessageBox.Show("Сонгосон мөрийг устгахдаа итгэлтэй байна уу?", "Мэдэгдэл", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    SqlTransaction trans = Conn.BeginTransaction();
                    // Three statements run in order: first the lines whose unconfirmed parent has
                    // this full_id, then the Sto_Move_Torberel_log rows linked to an unconfirmed
                    // move of this full_id with the type_name given in the batch, then those move
                    // rows. The children go first because the first two statements join through
                    // the move rows that the last one removes. Rows belonging to confirmed moves
                    // are kept by all three statements.
                    SqlCommand cmd = new SqlCommand(@"DELETE Sto_Move_Torberel_lines FROM Sto_Move_Torberel_lines lines INNER JOIN Sto_Move_Torberel logs ON logs.i_ID = lines.parent_id WHERE logs.confirmed = 0 AND lines.full_id = @full_id 
DELETE Sto_Move_Torberel_log FROM Sto_Move_Torberel_log inlog INNER JOIN Sto_Move_Torberel log ON log.i_ID = inlog.log_id WHERE inlog.log_id IN (SELECT log.i_ID FROM Sto_Move_Torberel log WHERE log.full_id = @full_id AND log.confirmed = 0 AND log.type_name = 'Зарлагадах')
DELETE FROM Sto_Move_Torberel WHERE full_id = @full_id AND confirmed = 0 AND type_name = 'Зарлагадах'", Conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add("full_id", SqlDbType.VarChar, 20).Value = fullId;
                    cmd.Parameters.Add("user_id", SqlDbType.Int).Value = UserID;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch { }
                        cmd.Parameters.Clear();
                        cmd.Dispose();
                        SetOrShowErrMsg("Error, _btnRemove_Click: " + ex.Message);
                        return;
                    }
                    cmd.Dispose();
                    trans.Commit();

                    IsDBChanged = true;
                    // The all-lines grid is reloaded before UpdateDifference, because the
                    // difference is read from that grid's stock_qty summary.
                    LoadMovesZarlaga();
                    UpdateZarlagaButtons();
                    LoadAllZarlaga();
                    UpdateDifference();
                }
                /// <summary>
                /// Prints repZarlagaA5 for the focused zarlaga move. For a VAT move with VAT
                /// enabled, AskAndSetEBarimtDate must succeed first, otherwise nothing is printed.
                /// </summary>
                void PrintZarlagaReport(object sender, EventArgs e) {
                    string fullId = string.Empty;
                    try
                    {
                        fullId = viewMovesZarlaga.GetFocusedDataRow()["full_id"].ToString();
                    }
                    catch
                    {
                        return;
                    }
                    bool isVat = false;
                    // When is_vat is in NULL, isVat stays false and the move prints as a non-VAT
                    // move.
                    if (!NULL.Contains(viewMovesZarlaga.GetFocusedDataRow()["is_vat"]))
                    {
                        isVat = Convert.ToBoolean(viewMovesZarlaga.GetFocusedDataRow()["is_vat"]);
                    }
                    // Both flags must be true for the EBarimt date step. For example, is_vat true
                    // with is_enable_VAT false skips the prompt and prints with IsEBarimt false.
                    if ((isVat) && (DefaultSettings.is_enable_VAT))
                    {
                        Common_Output result = SharedActions.AskAndSetEBarimtDate(fullId, "Зарлага");
                        if (!result.is_succeeded)
                        {
                            // A failed result with an empty msg ends the print silently; only a
                            // non-empty msg is shown.
                            if (result.msg != string.Empty)
                            {
                                SetOrShowErrMsg(result.msg);
                            }
                            return;
                        }
                    }
                    // For bool operands the non-short-circuit & gives the same value as &&, so
                    // IsEBarimt matches the condition tested above.
                    ShowPrint(new repZarlagaA5 { full_id = fullId, is_pos_move = false, IsEBarimt = isVat & DefaultSettings.is_enable_VAT }); 
                }
                void PrintZarlagaReportClick(object sender, EventArgs e) {
                    PrintZarlagaReport(null, null);
                }
                /// <summary>
                /// Hands full_id and the user id to the "FZarlagatTorberel" module; a null resultList
                /// counts as failure.
                /// </summary>
                void ShowZarlagaResult(object sender, EventArgs e) {
                    string fullId = string.Empty;
                    try
                    {
                        // Without a focused row the handler ends here and ShowModule is never
                        // called.
                        fullId = viewMovesZarlaga.GetFocusedDataRow()["full_id"].ToString();
                    }
                    catch
                    {
                        return;
                    }
                    object[] args = new object[] { fullId, UserID };
                    // Only a null resultList shows the failure message. Any other result ends the
                    // handler without reloading anything.
                    if (ShowModule("FZarlagatTorberel", args).resultList == null)
                    {
                        MessageBox.Show("Буцаах үйлдэл амжилтгүй боллоо!");
                        return;
                    }
                }
                
                /// <summary>
                /// Adapter: EditZarlagaMove ignores its arguments, so null is passed for both.
                /// </summary>
                void EditZarlagaMoveClick(object sender, EventArgs e) { EditZarlagaMove(null, null); }
                /// <summary>
                /// Adds a line to the focused zarlaga move through ManageLine_z, which is given no
                /// recordId. It needs an active warehouse and a date in date_zarlaga.
                /// </summary>
                void AddZarlagaLine(object sender, ItemClickEventArgs e) {
                    string fullId = string.Empty;
                    try
                    {
                        fullId = viewMovesZarlaga.GetFocusedDataRow()["full_id"].ToString();
                    }
                    catch
                    {
                        return;
                    }
                    if (WarehouseEdit._choosed_id < 0)
                    {
                        MessageBox.Show("Hуваарилалтын агуулах идэвхтэй болоогүй байна!");
                        return;
                    }
                    // A date in date_zarlaga is required before the line dialog opens; when it is
                    // in NULL, a message is shown and nothing opens.
                    if (NULL.Contains(date_zarlaga.EditValue))
                    {
                        MessageBox.Show("Заавал огноо оруулна уу!");
                        return;
                    }
                    // isEditable here takes only the form flag; the edit paths also factor in
                    // warehouseCanEdit and the confirmed state.
                    ManageLine_z form = new ManageLine_z { full_id = fullId,  isEditable = isEditable, Conn = Conn, parent_form = this};
                    
                    form.ShowDialog();
                    // The refresh depends on the dialog's own IsDBChanged, not on its
                    // DialogResult, so the grids reload whenever the dialog reports a change,
                    // whichever way it was closed.
                    if (form.IsDBChanged)
                    {
                        LoadMovesZarlaga();
                        LoadAllZarlaga();
                        UpdateDifference();
                    }
                    form.Dispose();
                } 
                /// <summary>
                /// Works like EditOrlogoLine on the zarlaga side, using viewMovesZarlaga and
                /// gvGridLines_z. The guards, the rule for editability and the order of the reloads
                /// are the same.
                /// </summary>
                void EditZarlagaLine(object sender, ItemClickEventArgs e) {
                    if (viewMovesZarlaga.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    DataRow row = viewMovesZarlaga.GetFocusedDataRow();
                    string fullId = string.Empty;
                    try
                    {
                        fullId = row["full_id"].ToString();
                    }
                    catch
                    {
                        return;
                    }
                    if (WarehouseEdit._choosed_id < 0)
                    {
                        MessageBox.Show("Hуваарилалтын агуулах идэвхтэй болоогүй байна!");
                        return;
                    }
                    int lineId = -1;
                    if (gvGridLines_z.FocusedRowHandle >= 0)
                    {
                        lineId = Convert.ToInt32(gvGridLines_z.GetFocusedDataRow()["i_ID"]);
                    }
                    else
                    {
                        return;
                    }
                    bool isConfirmed = false;
                    // The same type_name string as on the orlogo side marks the move as confirmed,
                    // which makes the dialog read-only.
                    if (row["type_name"].ToString() == "Орлогодох")
                    {
                        isConfirmed = true;
                    }
                    ManageLine_z form = new ManageLine_z()
                    {
                        recordId = lineId,
                        full_id = fullId,
                        Conn = Conn,
                        parent_form = this,
                        isEditable = isEditable && warehouseCanEdit && !isConfirmed
                    };
                    // The all-lines grid is reloaded before UpdateDifference so that the stock_qty
                    // summary it reads is current.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        LoadMovesZarlaga();
                        LoadZarlaga();
                        UpdateZarlagaButtons2();
                        IsDBChanged = true;
                        LoadAllZarlaga();
                        UpdateDifference();
                    }
                    form.Dispose();
                }
                /// <summary>
                /// Works like DeleteOrlogoLine on the zarlaga side: it deletes the focused line by
                /// i_ID after a Yes answer, inside a transaction on Conn.
                /// </summary>
                void DeleteZarlagaLine(object sender, ItemClickEventArgs e) {
                    string fullId = string.Empty;
                    try
                    {
                        fullId = viewMovesZarlaga.GetFocusedDataRow()["full_id"].ToString();
                    }
                    catch
                    {
                        return;
                    }
                    int lineId = -1;
                    if (gvGridLines_z.FocusedRowHandle >= 0)
                    {
                        lineId = Convert.ToInt32(gvGridLines_z.GetFocusedDataRow()["i_ID"]);
                    }
                    else
                    {
                        return;
                    }
                    if (MessageBox.Show("Сонгосон мөрийг устгахдаа итгэлтэй байна уу?", "Мэдэгдэл", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    // lineId comes from Convert.ToInt32 on the focused row's i_ID, so the
                    // statement removes at most the single line with that key.
                    SqlCommand cmd = new SqlCommand("DELETE FROM Sto_Move_Torberel_lines WHERE i_ID = " + lineId.ToString() + "", Conn);
                    SqlTransaction trans = Conn.BeginTransaction();
                    cmd.Transaction = trans;
                    if (fullId != string.Empty)
                    {
                        cmd.Parameters.Add("full_id", SqlDbType.VarChar, 20).Value = fullId;
                    }
                    else
                    {
                        cmd.Parameters.Add("full_id", SqlDbType.VarChar, 20).Value = DBNull.Value;
                    }
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Rollback failures are ignored so that the error from ExecuteNonQuery is
                        // the one reported.
                        try
                        {
                            trans.Rollback();
                        }
                        catch { }
                        cmd.Parameters.Clear();
                        cmd.Dispose();
                        SetOrShowErrMsg("Error: " + ex.Message);
                        return;
                    }
                    trans.Commit();
                    cmd.Dispose();
                    IsDBChanged = true;
                    // The reloads follow the order of EditZarlagaLine, with UpdateDifference last
                    // so it reads the refreshed summaries.
                    LoadMovesZarlaga();
                    LoadZarlaga();
                    UpdateZarlagaButtons2();
                    LoadAllZarlaga();
                    UpdateDifference();
                }        
                void PrintAllLinesGrid(object sender, ItemClickEventArgs e) {
                    ShowPrint(gridZarlaga, "Баримтын бүртгэл");
                } 
                /// <summary>
                /// Adapter: EditZarlagaLine ignores sender and e.
                /// </summary>
                void EditZarlagaLineClick(object sender, EventArgs e) {
                    EditZarlagaLine(null, null);
                } 
                void DeleteZarlagaLineClick(object sender, EventArgs e) {
                    DeleteZarlagaLine(null, null);
                }
                /// <summary>
                /// _MouseCheck on gvGridLines_z decides whether this click opens the line editor.
                /// </summary>
                void EditZarlagaLineOnMouse(object sender, MouseEventArgs e) {
                    if (!_static._MouseCheck(e, gvGridLines_z))
                    {
                        return;
                    }
                    EditZarlagaLine(null, null);
                } 
                /// <summary>
                /// A focus change in the line grid only refreshes the line buttons.
                /// </summary>
                void OnLinesRowChanged(object sender, FocusedRowChangedEventArgs e) {
                    UpdateZarlagaButtons2();
                }
                /// <summary>
                /// Difference = outgoing total minus incoming total, both taken from the stock_qty footer
                /// summaries. For example, outgoing 120 and incoming 100 gives 20. A summary that
                /// is empty counts as 0.
                /// </summary>
                void UpdateDifference() {
                    // new decimal() is zero, so a side whose summary is in NULL counts as 0 in the
                    // subtraction.
                    decimal orlogoQty = new decimal();
                    decimal zarlagaQty = new decimal();
                    if (!NULL.Contains(gvGridLinesAll_o.Columns["stock_qty"].SummaryItem.SummaryValue)) {
                        orlogoQty = Convert.ToDecimal(gvGridLinesAll_o.Columns["stock_qty"].SummaryItem.SummaryValue);
                    }
                    if (!NULL.Contains(gvGridLinesAll_z.Columns["stock_qty"].SummaryItem.SummaryValue))
                    {
                        zarlagaQty = Convert.ToDecimal(gvGridLinesAll_z.Columns["stock_qty"].SummaryItem.SummaryValue);
                    }
                    // The result can be negative. For example, orlogo 100 and zarlaga 80 give -20.
                    calcAmount.Value = zarlagaQty - orlogoQty;
                }
                /// <summary>
                /// Prints repBarimtTorberel for RecordId, with lbDiffer set from calcAmount. The
                /// printed difference is therefore whatever UpdateDifference last computed, not a
                /// fresh calculation.
                /// </summary>
                void PrintDifferenceReport(object sender, EventArgs e) {
                    repBarimtTorberel report = new repBarimtTorberel() { torberel_id = RecordId };
                    report.lbDiffer.Text = string.Format("Зөрүү: {0}", calcAmount.Value);
                    ShowPrint(report);
                } 
                /// <summary>
                /// Copies can_edit, EBarimtReg and is_use_series from the active warehouse row. A
                /// value in NULL leaves that flag as it was, and btnSave is enabled only when the
                /// form and the warehouse both allow edits.
                /// </summary>
                void LoadFlags(object sender, EventArgs e) {
                    // warehouseCanEdit set here feeds the isEditable checks that the move and line
                    // dialogs use.
                    if (!NULL.Contains(WarehouseEdit._GetColumnValue("can_edit"))) { warehouseCanEdit = Convert.ToBoolean(WarehouseEdit._GetColumnValue("can_edit")); }
                    if (!NULL.Contains(WarehouseEdit._GetColumnValue("EBarimtReg"))) { isEBarimtReg = Convert.ToBoolean(WarehouseEdit._GetColumnValue("EBarimtReg")); }
                    if (!NULL.Contains(WarehouseEdit._GetColumnValue("is_use_series"))) { is_use_series = Convert.ToBoolean(WarehouseEdit._GetColumnValue("is_use_series")); }
                    btnSave.Enabled = isEditable && warehouseCanEdit;
                }

                /// <summary>
                /// Writes the value of lueFromPartner to partner_id of the Sto_Move_Torberel row
                /// whose i_ID is RecordId, or NULL when the editor is empty. It runs in its own
                /// transaction.
                /// </summary>
                void SaveFromPartner(object sender, EventArgs e) { 
                    
                    // While isLoading is set, the handler returns at once, so filling the editor
                    // during a load writes nothing back to the database.
                    if (isLoading) { return; }
                    SqlCommand cmd = new SqlCommand(@"UPDATE Sto_Move_Torberel SET partner_id = @partner_id WHERE i_ID = @i_ID", Conn);
                    SqlTransaction trans = Conn.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd.Parameters.Add("i_ID",SqlDbType.Int).Value = RecordId;
                    if (!NULL.Contains(lueFromPartner.EditValue))
                    {
                        // The EditValue is handed to the Int parameter as it is, so it must
                        // convert to an integer when the command runs.
                        cmd.Parameters.Add("partner_id", SqlDbType.Int).Value = lueFromPartner.EditValue;
                    }
                    else 
                    {
                        cmd.Parameters.Add("partner_id", SqlDbType.Int).Value = DBNull.Value;
                    }
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        // On a SqlException the update is rolled back, the command is released and
                        // the message is shown; partner_id keeps its old value.
                        trans.Rollback();
                        cmd.Parameters.Clear(); cmd.Dispose();

                        SetOrShowErrMsg("Error, lueFromPartner_EditValueChanged: " + ex.Message);
                        return;
                    }
                    // After the commit nothing is reloaded; only the database row and the editor's
                    // value change.
                    trans.Commit();
                    cmd.Dispose(); 
                }

                /// <summary>
                /// Disposes the designer components container when disposing is true, then lets the
                /// base form release its own resources.
                /// </summary>
                protected override void Dispose(bool disposing)
                {
                    if (disposing && (components != null))
                    {
                        components.Dispose();
                    }
                    base.Dispose(disposing);
                }
    }
}
