/*
 * Runs a moves document form: on load it either inserts a new header row and takes its identity as
 * RecordId, or reads an existing header into the editors, and then fills the move grids and line
 * grids into the shared Data DataSet through DBRes. Each DBRes.Fill is preceded by the AddParam
 * calls that supply its parameters. When the focused move changes, the lines of that move are
 * reloaded and the add, edit and delete commands are re-enabled from isEditable, warehouseCanEdit
 * and the move's eid and isClosed values. Adding, editing and deleting moves, and adding lines, go
 * through modal dialogs or a transaction, after which the affected grids are reloaded and the
 * difference is refreshed. Saving checks the date and lines, updates the header in a transaction
 * and closes with OK, while closing a new document with Cancel deletes its inserted header.
 */
namespace Sto_Move_Torberel
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using PluginInterface;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// MoveManage;
    /// </summary>
    public partial class FManage : FormPlugin
    {
        /// <summary>
        /// LoadMovesZarlaga;
        /// </summary>
        public void LoadMovesZarlaga()
        {
            // The focused row handle is saved before the refill so focus can be restored by
            // position once the data source is replaced; a handle of -1 or less means no row was
            // focused.
            int previousHandle = viewMovesZarlaga.FocusedRowHandle;

            // Rows are filtered by RecordId. When is_show_deleted is true, the @show_deleted=1
            // branch lets deleted rows through as well, and ORDER BY is_deleted places them after
            // the live rows.
            DBRes.AddParam(new SqlParameter("@flm_id", SqlDbType.Int)).Value = this.RecordId;
            DBRes.AddParam(new SqlParameter("@show_deleted", SqlDbType.Bit)).Value =  this.is_show_deleted;
            DBRes.Fill(this.Data
                , "SELECT * FROM MovesZarlaga WHERE i_id = @flm_id       " +
                        " and (is_deleted = 0 or @show_deleted=1) ORDER BY is_deleted"
                , this.tMovesZarlaga);
            // The grid is rebound to the refilled table named by tMovesZarlaga so it shows the new
            // rows.
            gridMovesZarlaga.DataSource = this.Data.Tables[this.tMovesZarlaga];

            // Focus is restored by index. For example, a previous handle of 3 with only 2 rows
            // left moves focus to handle 1, the last row, and a handle still in range is kept as
            // it is.
            if (previousHandle > -1)
            {
                if (viewMovesZarlaga.RowCount > previousHandle)
                {
                    viewMovesZarlaga.FocusedRowHandle = previousHandle;
                }
                else
                {
                    viewMovesZarlaga.FocusedRowHandle = viewMovesZarlaga.RowCount - 1;
                }
            }
            // The partner editor is unlocked first and relocked only if some row has getFLW_ID
            // greater than zero, so each reload recomputes the lock from the current rows.
            lueFromPartner.Properties.ReadOnly = false;
            if (this.Data.Tables[this.tMovesZarlaga].Select("getFLW_ID > 0").Length > 0)
            {
                lueFromPartner.Properties.ReadOnly = true;
            }

            // The warehouse choice locks as soon as the document has any MovesZarlaga row, and
            // unlocks again when there are none.
            if (this.Data.Tables[this.tMovesZarlaga].Rows.Count > 0)
            {
                this.WarehouseEdit.Properties.ReadOnly = true;
            }
            else
            {
                this.WarehouseEdit.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// UpdateOrlogoButtons2;
        /// </summary>
        private void UpdateOrlogoButtons2()
        {
            // With no focused line, line edit and delete are disabled, and adding is allowed only
            // when a move is focused and both the form and the warehouse permit editing.
            if (gvGridLines_o.FocusedRowHandle < 0)
            {
                // With no focused move there is nothing to attach a line to, so adding is disabled
                // whatever the permissions allow.
                if (movesView.FocusedRowHandle < 0)
                {
                    this.addOrlogoItem.Enabled = false;
                }
                else
                {
                    this.addOrlogoItem.Enabled = base.isEditable & this.warehouseCanEdit;
                }
                this.btnLinesEdit.Enabled = false;
                this.btnLinesDelete.Enabled = false;
                this.menuItemOrlogoLineDelete.Enabled = false;
                return;
            }

            // Edit stays enabled whenever a line is focused, even for closed moves or moves with
            // an eid. Only add and delete are narrowed below.
            btnLinesEdit.Enabled = true;
            // An eid that converts to an empty string, as DBNull does, marks the move as still
            // open to line changes, and add and delete follow the permissions. A move with any eid
            // text disables both.
            if (movesView.GetFocusedDataRow()["eid"].ToString().Length == 0)
            {
                this.addOrlogoItem.Enabled = (base.isEditable & this.warehouseCanEdit);
                this.btnLinesDelete.Enabled = (base.isEditable & this.warehouseCanEdit);
                this.menuItemOrlogoLineDelete.Enabled = (base.isEditable & this.warehouseCanEdit);
                // isClosed is compared as text: a boolean true becomes "True" and then "true", and
                // any other value, DBNull included, keeps the permission-based state.
                if (movesView.GetFocusedDataRow()["isClosed"].ToString().ToLower() == "true")
                {
                    this.addOrlogoItem.Enabled = false;
                    this.btnLinesDelete.Enabled = false;
                    this.menuItemOrlogoLineDelete.Enabled = false;
                }
            }
            else
            {
                this.addOrlogoItem.Enabled = false;
                this.btnLinesDelete.Enabled = false;
                this.menuItemOrlogoLineDelete.Enabled = false;
            }
        }

        /// <summary>
        /// UpdateZarlagaButtons2;
        /// </summary>
        private void UpdateZarlagaButtons2()
        {
            // Applies the same rules as UpdateOrlogoButtons2 to viewMovesZarlaga, gvGridLines_z
            // and their buttons and menu item.
            if (gvGridLines_z.FocusedRowHandle < 0)
            {
                if (viewMovesZarlaga.FocusedRowHandle < 0)
                {
                    this.addZarlagaItem.Enabled = false;
                }
                else
                {
                    this.addZarlagaItem.Enabled = base.isEditable & this.warehouseCanEdit;
                }
                this.btnEditLine.Enabled = false;
                this.btnDeleteLine.Enabled = false;
                this.menuItemZarlagaLineDelete.Enabled = false;
                return;
            }

            // As on the other side, editing a focused line stays possible while adding and
            // deleting depend on the move's eid and isClosed.
            btnEditLine.Enabled = true;
            if (viewMovesZarlaga.GetFocusedDataRow()["eid"].ToString().Length == 0)
            {
                this.addZarlagaItem.Enabled = (base.isEditable & this.warehouseCanEdit);
                this.btnDeleteLine.Enabled = (base.isEditable & this.warehouseCanEdit);
                this.menuItemZarlagaLineDelete.Enabled = (base.isEditable & this.warehouseCanEdit);
                if (viewMovesZarlaga.GetFocusedDataRow()["isClosed"].ToString().ToLower() == "true")
                {
                    this.addZarlagaItem.Enabled = false;
                    this.btnDeleteLine.Enabled = false;
                    this.menuItemZarlagaLineDelete.Enabled = false;
                }
            }
            else
            {
                this.addZarlagaItem.Enabled = false;
                this.btnDeleteLine.Enabled = false;
                this.menuItemZarlagaLineDelete.Enabled = false;
            }
        }

        /// <summary>
        /// LoadOrlogo;
        /// </summary>
        public void LoadOrlogo()
        {
            // Any failure reading the focused move's id leaves focusedid empty, and the line query
            // below still runs, with an empty @id.
            string focusedid = string.Empty;
            try
            {
                focusedid = movesView.GetFocusedDataRow()["id"].ToString();
            }
            catch
            {
                focusedid = string.Empty;
            }

            // The header editors mirror the focused move: barEditDate gets its eid and the VAT box
            // its flm_trtype. With no focus both are cleared to null.
            if (movesView.FocusedRowHandle >= 0)
            {
                DataRow dr = movesView.GetFocusedDataRow();
                this.barEditDate.EditValue = dr["eid"];
                // A flm_trtype value contained in NULL, or false, selects the first
                // repHasVAT_orlogo item. Only a true value selects the second.
                if (NULL.Contains(dr["flm_trtype"]) || !Convert.ToBoolean(dr["flm_trtype"]))
                {
                    cbHasVAT_orlogo.EditValue = repHasVAT_orlogo.Items[0].ToString();
                }
                else
                {
                    cbHasVAT_orlogo.EditValue = repHasVAT_orlogo.Items[1].ToString();
                }
            }
            else
            {
                this.barEditDate.EditValue = null;
                cbHasVAT_orlogo.EditValue = null;
            }

            // Uses the same save-and-restore of focus as LoadMovesZarlaga, this time on the Orlogo
            // line grid.
            int previousHandle = gvGridLines_o.FocusedRowHandle;

            // Lines come from the stored procedure, keyed by the focused move's id passed as text
            // of up to 20 characters, together with the deleted-rows flag.
            DBRes.AddParam(new SqlParameter("@id", SqlDbType.VarChar, 20)).Value = focusedid;
            DBRes.AddParam(new SqlParameter("@show_deleted", SqlDbType.Bit)).Value =  this.is_show_deleted;
            DBRes.Fill(this.Data, "mf_Select_LineMovesOrlogo", this.tLinesOrlogo, CommandType.StoredProcedure);
            gridOrlogo.DataSource = this.Data.Tables[this.tLinesOrlogo];

            if (previousHandle > -1)
            {
                if (gvGridLines_o.RowCount > previousHandle)
                {
                    gvGridLines_o.FocusedRowHandle = previousHandle;
                }
                else
                {
                    gvGridLines_o.FocusedRowHandle = gvGridLines_o.RowCount - 1;
                }
            }
        }

        /// <summary>
        /// LoadZarlaga;
        /// </summary>
        public void LoadZarlaga()
        {
            // Works like LoadOrlogo, but reads from viewMovesZarlaga and also fills the partner
            // code and name editors.
            string focusedid = string.Empty;
            try
            {
                focusedid = viewMovesZarlaga.GetFocusedDataRow()["id"].ToString();
            }
            catch
            {
                focusedid = string.Empty;
            }

            if (viewMovesZarlaga.FocusedRowHandle >= 0)
            {
                DataRow dr = viewMovesZarlaga.GetFocusedDataRow();
                date_zarlaga.EditValue = dr["eid"];
                // These literal captions are the same Name texts that InitializeForm puts into
                // dtHasVAT, the data source of lueHasVAT_zarlaga.
                if (NULL.Contains(dr["flm_trtype"]) || !Convert.ToBoolean(dr["flm_trtype"]))
                {
                    lueHasVAT_zarlaga.EditValue = "без НӨАТ";
                }
                else
                {
                    lueHasVAT_zarlaga.EditValue = "НӨАТ-тэй";
                }
                // Partner code and name come from the focused move row and are cleared to null
                // when no move is focused.
                txtPartnerCode.EditValue = dr["partner_code"];
                txtPartnerName.EditValue = dr["partner_name"];
            }
            else
            {
                date_zarlaga.EditValue = null;
                lueHasVAT_zarlaga.EditValue = null;
                txtPartnerCode.EditValue = null;
                txtPartnerName.EditValue = null;
            }

            int previousHandle = gvGridLines_z.FocusedRowHandle;

            DBRes.AddParam(new SqlParameter("@id", SqlDbType.VarChar, 20)).Value = focusedid;
            DBRes.AddParam(new SqlParameter("@show_deleted", SqlDbType.Bit)).Value =  this.is_show_deleted;
            // Uses the same procedure and parameters as LoadOrlogo, but fills tLinesZarlaga, which
            // gridZarlaga is bound to.
            DBRes.Fill(this.Data, "mf_Select_LineMovesOrlogo", this.tLinesZarlaga, CommandType.StoredProcedure);
            gridZarlaga.DataSource = this.Data.Tables[this.tLinesZarlaga];

            // Restores focus on gvGridLines_z by position, falling back to the last row when the
            // old handle is now out of range.
            if (previousHandle > -1)
            {
                if (gvGridLines_z.RowCount > previousHandle)
                {
                    gvGridLines_z.FocusedRowHandle = previousHandle;
                }
                else
                {
                    gvGridLines_z.FocusedRowHandle = gvGridLines_z.RowCount - 1;
                }
            }
        }

        /// <summary>
        /// LoadAllOrlogo;
        /// </summary>
        public void LoadAllOrlogo()
        {
            // Fetches every line of the document by RecordId. @for_zarlaga is true here and false
            // in LoadAllZarlaga, and the result fills tLinesAllOrlogo.
            DBRes.AddParam(new SqlParameter("@flw_i_id", SqlDbType.Int)).Value = this.RecordId;
            DBRes.AddParam(new SqlParameter("@for_zarlaga", SqlDbType.Bit)).Value = true;
            DBRes.AddParam(new SqlParameter("@show_deleted", SqlDbType.Bit)).Value =  this.is_show_deleted;
            DBRes.Fill(this.Data, "mf_Select_LineMovesOrlogo", this.tLinesAllOrlogo, CommandType.StoredProcedure);
            allOrlogoGrid.DataSource = this.Data.Tables[this.tLinesAllOrlogo];
        }

        /// <summary>
        /// LoadAllZarlaga;
        /// </summary>
        public void LoadAllZarlaga()
        {
            // The counterpart of LoadAllOrlogo, with @for_zarlaga false, filling tLinesAllZarlaga
            // for allZarlagaGrid.
            DBRes.AddParam(new SqlParameter("@flw_i_id", SqlDbType.Int)).Value = this.RecordId;
            DBRes.AddParam(new SqlParameter("@for_zarlaga", SqlDbType.Bit)).Value = false;
            DBRes.AddParam(new SqlParameter("@show_deleted", SqlDbType.Bit)).Value =  this.is_show_deleted;
            DBRes.Fill(this.Data, "mf_Select_LineMovesOrlogo", this.tLinesAllZarlaga, CommandType.StoredProcedure);
            allZarlagaGrid.DataSource = this.Data.Tables[this.tLinesAllZarlaga];
        }

        /// <summary>
        /// InitializeForm;
        /// </summary>
        private void InitializeForm(object sender, EventArgs e)
        {
            // When the caller passed parameters, the first is the document id and resultList is
            // seeded with -1 and false. Without parameters, RecordId keeps its current value.
            if (paramList != null && paramList.Length > 0)
            {
                this.SetPermissionVars();

                RecordId = Convert.ToInt32(paramList[0]);
                resultList = new object[] { -1, false };
            }

            #region cbHasVAT;
            // Builds the VAT lookup from two Code/Name rows, and the initial text selects the
            // first row.
            DataTable dtHasVAT = new DataTable();
            dtHasVAT.Columns.Add(new DataColumn("Code", typeof(String)));
            dtHasVAT.Columns.Add(new DataColumn("Name", typeof(String)));
            dtHasVAT.Rows.Add(new object[] { "0", "без НӨАТ" });
            dtHasVAT.Rows.Add(new object[] { "1", "НӨАТ-тэй" });
            lueHasVAT_zarlaga.Properties.DataSource = dtHasVAT;
            lueHasVAT_zarlaga.EditValue = "без НӨАТ";
            #endregion

            // The partner lookup lists records whose RCRD_STUS is not 2 and is_sale is 1, sorted
            // by name. OnPartnerButtonPressed reruns the same query after a change.
            DBRes.Fill(Data, "SELECT id, PRTNR_NAME, PRTNR_REGNO, INET_ADDR FROM TBL_PARTNERS WHERE RCRD_STUS != 2 and (is_sale=1) ORDER BY PRTNR_NAME", "Partners");
            lueFromPartner.Properties.DataSource = Data.Tables["Partners"];

            // RecordId -1 marks a new document. Its header row is inserted right away so that
            // RecordId is a real id for every later query, and OnFormClosed removes the row again
            // on Cancel.
            if (RecordId == -1)
            {
                this.Text = "Агуулах дамжигч - зөрүү - нэмэх";
                isNewDocument = true;
               
                deDate.EditValue = DateTime.Now;

                // Preselects the warehouse whose warehouse_id equals the active default. If no row
                // matches, the editor's current choice stays.
                DataRow[] res = WarehouseEdit.ds.Tables[0].Select("warehouse_id=" + DefaultSettings.active_warehouse_id);
                if (res.Length > 0)
                {
                    WarehouseEdit._choosed_id = Convert.ToInt32(res[0]["ID"]);
                }
                cbHasVAT_orlogo.EditValue = repHasVAT_orlogo.Items[0];

                // SELECT @@IDENTITY returns the last identity value generated on this connection's
                // session, and that value becomes RecordId.
                SqlCommand cmdInsert = new SqlCommand("INSERT INTO FUJIFILM_Moves (created_user_id) VALUES (@UserID); SELECT @@IDENTITY", this.Conn);
                cmdInsert.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                try
                {
                    RecordId = Convert.ToInt32(cmdInsert.ExecuteScalar());
                }
                catch (SqlException err)
                {
                    // If the insert fails, the form is marked Cancel and initialization stops
                    // before any grid is loaded or isLoading is cleared.
                    MessageBox.Show("Багаж үүсгэхэд алдаа гарлаа: " + err.Message);
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                cmdInsert.Dispose();
            }
            else
            {
                this.Text = "Агуулах дамжигч - зөрүү - засах";
                DBRes.AddParam(new SqlParameter("@flw_i_id", SqlDbType.Int)).Value = this.RecordId;
                DBRes.Fill(Data, "SELECT * FROM FUJIFILM_Moves WHERE id = @flw_i_id", "SelectedMove");
                DataRow dr = Data.Tables["SelectedMove"].Rows[0];

                // The closed flag is kept as text in isClosedText.
                this.isClosedText = dr["flm_is_closed"].ToString();

                docNumberEdit.EditValue = dr["ID"].ToString();
                // The date and partner are copied only when the stored value is not contained in
                // NULL; otherwise the editor keeps its current value.
                if (!NULL.Contains(dr["flm_eid"]))
                {
                    deDate.EditValue = dr["flm_eid"];
                }
                memoNotes.EditValue = dr["flm_description"];
                if (!NULL.Contains(dr["flm_from_p_id"]))
                {
                    lueFromPartner.EditValue = dr["flm_from_p_id"];
                }
                WarehouseEdit._choosed_id = Convert.ToInt32(dr["wh_id"]);
            }

            #region LoadGridMoves;
            // Each move grid is filled before its button update, which reads that grid's focused
            // row. UpdateDifference runs last, after both all-lines grids are filled.
            LoadMovesOrlogo();
            UpdateOrlogoButtons();
            LoadMovesZarlaga();
            UpdateZarlagaButtons();
            LoadAllOrlogo();
            LoadAllZarlaga();
            UpdateDifference();
            #endregion

            // Without the cost permission, the four cost bands are hidden in both grids.
            if (!base.is_can_see_cost)
            {
                this.bandOrlogo05.Visible = false;
                this.bandOrlogo06.Visible = false;
                this.bandLinesAllZ5.Visible = false;
                this.bandLinesAllZ6.Visible = false;
            }

            // For a read-only user this runs after the button updates above, so it overrides
            // whatever they enabled.
            if (!base.isEditable)
            {
                this.btnSave.Enabled = false;
                this.btnLinesDelete.Enabled = false;
                this.addOrlogoItem.Enabled = false;
                this.menuItemOrlogoLineDelete.Enabled = false;
                this.btnDeleteLine.Enabled = false;
                this.addZarlagaItem.Enabled = false;
                this.menuItemZarlagaLineDelete.Enabled = false;
            }
            // isLoading is cleared only at the end of a complete initialization.
            isLoading = false;
        }

        /// <summary>
        /// OnFormClosed;
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancel on a window opened as a new document covers both an abandoned new document and
            // a failed header insert in InitializeForm, so the header row it inserted and its
            // MovesZarlaga rows for RecordId are removed here. An existing document is kept.
            if (this.DialogResult == DialogResult.Cancel && isNewDocument)
            {
                // Both deletes run as one batch keyed by RecordId, outside any transaction.
                SqlCommand cmd = new SqlCommand("DELETE FUJIFILM_moves WHERE id = @flw_i_id; DELETE MovesZarlaga where i_id = @flw_i_id", this.Conn);
                cmd.Parameters.Add("@flw_i_id", SqlDbType.Int).Value = this.RecordId;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException err)
                {
                    MessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// SaveDocument;
        /// </summary>
        private void SaveDocument(object sender, EventArgs e)
        {
            // SaveMoveHead rolls the transaction back itself on any failure, so this method only
            // commits after a success and otherwise just returns with the form left open.
            SqlTransaction tr = this.Conn.BeginTransaction();
            if (!SaveMoveHead(tr))
            {
                return;
            }
            tr.Commit();
            IsDBChanged = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// SaveMoveHead;
        /// </summary>
        private bool SaveMoveHead(SqlTransaction tr)
        {
            SqlCommand cmd;

            string AllMessage = string.Empty;                   //Бүх мэдээллийн алдааны мэдээлэл винодт гаргах нэг хувьсагч;

            if (deDate.Text == string.Empty)                 //Хөдөлгөөний огноо хоосон эсэх шалгах;
            {
                AllMessage += ("\n" + "Огноо хоосон байна.");
            }

            // A document needs at least one row across the two all-lines grids; it does not matter
            // which one.
            if (gvGridLinesAll_o.RowCount == 0 && gvGridLinesAll_z.RowCount == 0)           //Хөдөлгөөний мөр хоосон эсэх шалгах;
            {
                AllMessage += ("\n" + "Агуулахын баримт хоосон байна.");
            }

            // Only the calendar day counts: a date later today passes, while any date from
            // tomorrow on is rejected.
            if (deDate.DateTime.Date > DateTime.Now.Date)                //огноо нь одоогоос хэтэрсэн эсэх шалгах;
            {
                AllMessage += ("\n" + "Огноо одоогоос хэтэрсэн байна.");
            }

            // All validation messages are gathered first and shown together. The transaction is
            // rolled back before returning false, and any error from that rollback is ignored.
            if (AllMessage != string.Empty)                 //Хөдөлгөөний мэдээллийн шалгалтууд;
            {
                try
                {
                    tr.Rollback();
                }
                catch
                {

                }
                MessageBox.Show(AllMessage);
                return false;
            }

            cmd = new SqlCommand(string.Empty, this.Conn);
            cmd.Transaction = tr;

            // Only the description, update time and updating user are written here. The date,
            // partner and warehouse shown in the editors are not part of this statement.
            cmd.CommandText = "UPDATE FUJIFILM_Moves SET flm_description = @Description, " +
                "flm_updated_Date = GETDATE(), flm_updated_user_id = @UserID WHERE id = @flm_id";
            cmd.Parameters.Add("@flm_id", SqlDbType.Int).Value = this.RecordId;
            // Stores the note text with surrounding whitespace trimmed, declared as an NVarChar of
            // 200 characters.
            cmd.Parameters.Add("@Description", SqlDbType.NVarChar, 200).Value = memoNotes.Text.Trim();
            cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                try
                {
                    tr.Rollback();
                }
                catch
                {

                }
                // After a failed update the transaction is rolled back, the command is released
                // and the message is passed to SetOrShowErrMsg, and false tells SaveDocument not
                // to commit.
                cmd.Parameters.Clear();
                cmd.Dispose();
                SetOrShowErrMsg("Хөдөлгөөн хадгалахад алдаа гарлаа: " + err.Message);
                return false;
            }
            cmd.Dispose();

            return true;
        }

        /// <summary>
        /// OnPartnerButtonPressed;
        /// </summary>
        private void OnPartnerButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The ellipsis button opens the partner module with the current partner id, or -1 when
            // the editor value does not convert to an integer.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                int p_id = -1;

                try
                {
                    p_id = Convert.ToInt32(lueFromPartner.EditValue);
                }
                catch (Exception) { }

                object[] pms = { p_id, UserID };
                // A null resultList means failure. A true element 1 means the partner list changed
                // and must be refetched, and a positive element 0 selects that partner.
                object[] resultobj = ShowModule("Sal_Partners", pms).resultList;

                if (resultobj == null)
                {
                    MessageBox.Show("Төлөөлөгчийн мэдээллийг олж авахад алдаа гарлаа.");
                    return;
                }
                if (resultobj.Length > 1)
                {
                    if (!NULL.Contains(resultobj[1])
                        && Convert.ToBoolean(resultobj[1]))
                    {
                        DBRes.Fill(this.Data
                                 , "SELECT id, PRTNR_NAME, PRTNR_REGNO, INET_ADDR FROM TBL_PARTNERS WHERE RCRD_STUS != 2 and (is_sale=1) ORDER BY PRTNR_NAME"
                                 , "Partners");
                        lueFromPartner.Properties.DataSource = this.Data.Tables["Partners"];
                    }
                    if (!NULL.Contains(resultobj[0])
                        && Convert.ToInt32(resultobj[0]) > 0)
                    {
                        lueFromPartner.EditValue = Convert.ToInt32(resultobj[0]);
                    }
                }
            }

            // The Delete button clears the partner selection.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueFromPartner.EditValue = null;
            }
        }

        /// <summary>
        /// OnGridMouseDown;
        /// </summary>
        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            // Only a mouse press accepted by _static._MouseCheck for movesView opens the move
            // editor.
            if (!_static._MouseCheck(e, movesView))
            {
                return;
            }

            EditOrlogoMove(null, null);
        }

        /// <summary>
        /// OnOrlogoFocusedRowChanged;
        /// </summary>
        private void OnOrlogoFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Order matters: header buttons first, then the lines of the newly focused move, then
            // the line buttons, which read the refilled line grid.
            UpdateOrlogoButtons();
            LoadOrlogo();
            UpdateOrlogoButtons2();
        }

        /// <summary>
        /// AddOrlogoMove;
        /// </summary>
        private void AddOrlogoMove(object sender, EventArgs e)
        {
            // If the table already holds a move with TYPE 2, adding another one is refused.
            if (Data.Tables[tMovesOrlogo].Select("TYPE = 2").Length > 0)
            {
                MessageBox.Show("Нэг дамжигч дээр хүргэлт болон зөрүү 2-оос илүү ялгагдах хөдөлгөөн оруулах бо-ломжгүй.");
                return;
            }
            // A partner must be chosen before a move can be created.
            if (NULL.Contains(lueFromPartner.EditValue))
            {
                MessageBox.Show("Ханган нийлүүлэгчийн мэдээлэл хоосон байх ёсгүй.");
                return;
            }
            FManageMoveHead form = new FManageMoveHead();
            form.Conn = this.Conn;
            form.is_orlogo = true;

            // For a warehouse whose is_vat is true, the new move is set to "S" and locked.
            // Otherwise it starts as "Z" and can still be changed.
            if (!NULL.Contains(this.WarehouseEdit._GetColumnValue("is_vat")) && Convert.ToBoolean(this.WarehouseEdit._GetColumnValue("is_vat")))
            {
                form.lueVAT_zarlaga.EditValue = "S";
                form.lueVAT_zarlaga.Properties.ReadOnly = true;
            }
            else
            {
                form.lueVAT_zarlaga.EditValue = "Z";
            }

            form.isEditable = (base.isEditable & this.warehouseCanEdit);
            form.isBatlah = base.isBatlah;
            form.parent_form = this;
            if (form.ShowDialog() == DialogResult.OK)
            {
                IsDBChanged = true;
                LoadMovesOrlogo();
                // After OK, the moves are reloaded and focus goes to the row whose id equals the
                // dialog's full_id.
                SetFocusNewRow_OnGrid(movesView, this.Data.Tables[tMovesOrlogo], form.full_id, "id", true);
                UpdateOrlogoButtons();
            }
            form.Dispose();
        }

        /// <summary>
        /// EditOrlogoMove;
        /// </summary>
        private void EditOrlogoMove(object sender, EventArgs e)
        {
            // Nothing to edit when no move row is focused.
            if (movesView.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow dr = movesView.GetFocusedDataRow();

            string full_id = string.Empty;
            try
            {
                full_id = dr["id"].ToString();
            }
            catch
            {
                return;
            }
            if (NULL.Contains(lueFromPartner.EditValue))
            {
                MessageBox.Show("Ханган нийлүүлэгчийн мэдээлэл хоосон байх ёсгүй.");
                return;
            }
            bool isConfirmed = false;
            // A closed move opens as confirmed, and the dialog is then not editable whatever the
            // permissions.
            if (dr["isClosed"].ToString().ToLower() == "true")
            {
                isConfirmed = true;
            }
            FManageMoveHead form = new FManageMoveHead();
            form.Conn = this.Conn;
            form.is_orlogo = true;
            form.full_id = full_id;
            form.deDate.EditValue = movesView.GetFocusedDataRow()["eid"];
            // A true flm_trtype maps to "S", locked only for an is_vat warehouse; a false or
            // NULL-contained value maps to "Z".
            if (!NULL.Contains(movesView.GetFocusedDataRow()["flm_trtype"]) && Convert.ToBoolean(movesView.GetFocusedDataRow()["flm_trtype"]))
            {
                form.lueVAT_zarlaga.EditValue = "S";
                if (!NULL.Contains(this.WarehouseEdit._GetColumnValue("is_vat")) && Convert.ToBoolean(this.WarehouseEdit._GetColumnValue("is_vat")))
                {
                    form.lueVAT_zarlaga.Properties.ReadOnly = true;
                }
            }
            else
            {
                form.lueVAT_zarlaga.EditValue = "Z";
            }

            form.isEditable = (base.isEditable & this.warehouseCanEdit) && !isConfirmed;
            form.is_confirmed = isConfirmed;
            form.isBatlah = base.isBatlah;
            form.parent_form = this;
            if (form.ShowDialog() == DialogResult.OK)
            {
                IsDBChanged = true;
                // Follows the same refresh order as a focus change, so the header lines and both
                // button sets reflect the edited move.
                LoadMovesOrlogo();
                UpdateOrlogoButtons();
                LoadOrlogo();
                UpdateOrlogoButtons2();
            }
            form.Dispose();
        }

        /// <summary>
        /// DeleteOrlogoMove;
        /// </summary>
        private void DeleteOrlogoMove(object sender, EventArgs e)
        {
            string id = string.Empty;
            try
            {
                id = movesView.GetFocusedDataRow()["id"].ToString();
            }
            catch
            {
                return;
            }

            // Deletion proceeds only after the user confirms with Yes.
            if (MessageBox.Show("Та устгах уу?", "Устгах уу?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            SqlTransaction tr = this.Conn.BeginTransaction();

            // The move's lines are deleted before its header, both in one transaction, matched by
            // the id passed as text.
            SqlCommand cmd = new SqlCommand("DELETE o FROM FJMovesLine o WHERE o.flm_flm_id = @flm_id; DELETE FUJIFILM_Moves WHERE id = @flm_id", Conn);
            cmd.Transaction = tr;
            cmd.Parameters.Add("@flm_id", SqlDbType.VarChar, 20).Value = id;
            cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                try
                {
                    tr.Rollback();
                }
                catch
                {

                }
                cmd.Parameters.Clear();
                cmd.Dispose();
                SetOrShowErrMsg("Арилгахад алдаа гарлаа: " + err.Message);
                return;
            }
            cmd.Dispose();
            // Commits only after both deletes succeed, then reloads the moves and all lines and
            // recomputes the difference.
            tr.Commit();
            IsDBChanged = true;
            LoadMovesOrlogo();
            UpdateOrlogoButtons();
            LoadAllOrlogo();
            UpdateDifference();
        }

        /// <summary>
        /// PrintOrlogoMove;
        /// </summary>
        private void PrintOrlogoMove(object sender, EventArgs e)
        {
            string id = string.Empty;

            try
            {
                id = movesView.GetFocusedDataRow()["id"].ToString();
            }
            catch
            {
                return;
            }

            // Prints the report for the focused move; without a readable id nothing is printed.
            ShowPrint(new repBarimtTorberelOrlogo() { full_id = id });
        }

        /// <summary>
        /// PrintOrlogoMoveClick;
        /// </summary>
        private void PrintOrlogoMoveClick(object sender, EventArgs e)
        {
            PrintOrlogoMove(null, null);
        }

        /// <summary>
        /// ShowOrlogoDetails;
        /// </summary>
        private void ShowOrlogoDetails(object sender, EventArgs e)
        {
            string id = string.Empty;

            try
            {
                id = movesView.GetFocusedDataRow()["id"].ToString();
            }
            catch
            {
                return;
            }

            object[] pms = { id, UserID };
            // A null resultList from the module is shown as a failure message.
            if (ShowModule("Sal_SeparateType", pms).resultList == null)
            {
                MessageBox.Show("Хөдөлгөөний шошго тохируулж чадсангүй.");
                return;
            }
        }

        /// <summary>
        /// EditOrlogoMoveClick;
        /// </summary>
        private void EditOrlogoMoveClick(object sender, EventArgs e)
        {
            EditOrlogoMove(null, null);
        }

        /// <summary>
        /// AddOrlogoLine;
        /// </summary>
        private void AddOrlogoLine(object sender, ItemClickEventArgs e)
        {
            string id = string.Empty;
            try
            {
                id = movesView.GetFocusedDataRow()["id"].ToString();
            }
            catch
            {
                return;
            }
            // A line needs both a chosen warehouse and a date on the focused move.
            if (WarehouseEdit._choosed_id < 0)
            {
                MessageBox.Show("Агуулах сонгоогүйгээс зөрүү өөрчилөлт оруулах боломжгүй.");
                return;
            }
            if (NULL.Contains(barEditDate.EditValue))
            {
                MessageBox.Show("Огноо сонгоогүйгээс мөр нэмэх боломжгүй.");
                return;
            }
            ManageLine_z frmManLine = new ManageLine_z();
            frmManLine.full_id = id;
            frmManLine.isEditable = base.isEditable;
            frmManLine.Conn = this.Conn;
            frmManLine.parent_form = this;
            frmManLine.ShowDialog();

            // The dialog's own IsDBChanged, not its DialogResult, decides whether the moves, all
            // lines and the difference are reloaded.
            if (frmManLine.IsDBChanged)
            {
                LoadMovesOrlogo();
                LoadAllOrlogo();
                UpdateDifference();
            }
            frmManLine.Dispose();
        }
    }
}
