/*
 * Edits one NormDaliulgaHead header row tied to a torberel record, either as an income document
 * (is_orlogo true) or as an outgoing one that also carries VAT recipient fields. Load copies the
 * record id, the warehouse and the partner from parent_form, picks a starting date (for a new
 * income document it may ask the database twice), and hides the VAT controls in income mode. The
 * two lookups' change handlers chain, so the VAT kind decides which fields are editable and can
 * open a taxpayer lookup on its own. Save writes the header in one transaction; Confirm writes the
 * header, stamps its date onto linked Sales rows and, when is_OF_DB, creates an e-receipt plan,
 * all in one transaction committed only if every step succeeds; Revert deletes the plan and
 * restamps the Sales rows. full_id is the shared key: empty means not yet saved, INSERT fills it
 * in, and every later statement filters by it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PluginInterface;

namespace Sto_Move_Torberel
{
    public class FManageMoveHead : FormPlugin
    {

        /// <summary>
        /// Torberel record id copied from parent_form.RecordId in Load; -1 until then. It is
        /// written only when a new header is inserted, never by the header update.
        /// </summary>
        private Int32 i_torberel_id = -1;
        /// <summary>
        /// Key of the header row. Empty means the document is not saved yet, so INSERT inserts and
        /// returns the new key; otherwise INSERT updates the row with this key. The is_confirmed
        /// setter and the open-report button also check it.
        /// </summary>
        public String full_id = String.Empty;
        public Boolean is_orlogo = true;
        /// <summary>
        /// Set only in Load for a document that opened with an empty full_id. When a later step in
        /// the same transaction fails, it tells the code to clear the full_id that INSERT set,
        /// because the rollback removes that row.
        /// </summary>
        private Boolean newly;
        /// <summary>
        /// Last deDate value seen by deDate_EditValueChanged, including values set while loading.
        /// </summary>
        private Object dt_event;
        /// <summary>
        /// Backing field of is_confirmed; read it through the property so the buttons stay in step.
        /// </summary>
        private Boolean is_torberel_confirmed;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Must be set before the form loads: Load reads RecordId, WarehouseEdit and lueFromPartner
        /// from it, and INSERT reads the partner's display text as the sender name.
        /// </summary>
        public FManage parent_form;
        /// <summary>
        /// Destination warehouse id taken from the parent's warehouse editor in Load and saved as
        /// to_wh_id.
        /// </summary>
        private Int32 i_to_wh_id = -1;

        private Int32 i_from_customer_id = -1;
        /// <summary>
        /// Partner registration number, kept only when it has at least 7 characters; otherwise it
        /// stays empty.
        /// </summary>
        private String s_from_customer_regno = String.Empty;
        /// <summary>
        /// Taxpayer code returned by the lookup dialog under POSAPI V_3. INSERT refuses a document
        /// that has a regno but an empty code here, and saves the code only when it is non-empty.
        /// </summary>
        public String VATcustomerTIN = String.Empty;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.SimpleButton btAppend;
        public DevExpress.XtraEditors.TextEdit tbZarlagaVAT_BaiguullagaName;
        /// <summary>
        /// Holds "Z" or "S" through its "values" column. Only "S" unlocks lueVAT_type and
        /// deEBarimtDate.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lueVAT_zarlaga;
        public DevExpress.XtraEditors.TextEdit tbZarlagaVAT_BaiguullagaRegno;
        public DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.SimpleButton btVatRegNoFind;
        /// <summary>
        /// Holds "PERSONAL" or "REGNO_VALIDATE". Only "REGNO_VALIDATE" unlocks the recipient name
        /// and regno boxes.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lueVAT_type;
        private DevExpress.XtraEditors.SimpleButton btSave;
        /// <summary>
        /// Confirms an unconfirmed document or reverts a confirmed one; the is_confirmed setter
        /// changes its text and image to match.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btIsActiveChange;
        private DevExpress.XtraEditors.LabelControl label3;
        /// <summary>
        /// Saved as eBarimtDate, or as NULL when empty; editable only while lueVAT_zarlaga is "S".
        /// </summary>
        public DevExpress.XtraEditors.DateEdit deEBarimtDate;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton btOpenFullId;
        /// <summary>
        /// Builds the two fixed lookup tables. Each lookup shows the "name" column and stores the
        /// "values" column as its EditValue.
        /// </summary>
        public FManageMoveHead()
        {
            InitializeComponent();
            btIsActiveChange.Image = (Image)_static.rm.GetObject("HOLD_32x32");
            btVatRegNoFind.Image = (Image)_static.rm.GetObject("FIND");
            btOpenFullId.Image = (Image)_static.rm.GetObject("openwith_32x32");

            #region lueVAT_zarlaga init
            DataTable dt_vat_zarlaga = new DataTable();
            dt_vat_zarlaga.Columns.Add("name", typeof(String));
            dt_vat_zarlaga.Columns.Add("values", typeof(String));
            dt_vat_zarlaga.Rows.Add(new object[] { "ЗАРЛАГА БИЕ ДААХ ЁСГҮЙ БАЙГУУЛЛАГА", "Z" });
            dt_vat_zarlaga.Rows.Add(new object[] { "ЗАРЛАГА БИЕ ДААН БОРЛУУЛАХ ТАТВАРТ ТООЦОХ БАЙГУУЛЛАГА", "S" });
            // InitializeComponent has already wired EditValueChanged, so setting "Z" runs
            // lueVAT_zarlaga_EditValueChanged now. That locks lueVAT_type; no regno lookup starts,
            // because s_from_customer_regno is still empty.
            lueVAT_zarlaga.Properties.DataSource = dt_vat_zarlaga;
            lueVAT_zarlaga.EditValue = "Z";
            #endregion

            #region lueVAT_type init
            DataTable dt_vat_type = new DataTable();
            dt_vat_type.Columns.Add("name", typeof(String));
            dt_vat_type.Columns.Add("values", typeof(String));
            dt_vat_type.Rows.Add(new object[] { "Хүлээн авагч нь иргэн", "PERSONAL" });
            dt_vat_type.Rows.Add(new object[] { "Хүлээн авагч нь ААМАТ байгууллага", "REGNO_VALIDATE" });
            lueVAT_type.Properties.DataSource = dt_vat_type;
            // The same applies here: lueVAT_type_EditValueChanged runs and locks the name and
            // regno boxes for "PERSONAL".
            lueVAT_type.EditValue = "PERSONAL";
            #endregion

        }


        /// <summary>
        /// Drives the bottom buttons. Confirmed means the button offers Revert and Save and Append
        /// are off; unconfirmed means it offers Confirm and Save and Append follow base.isEditable.
        /// </summary>
        public Boolean is_confirmed
        {
            set
            {
                is_torberel_confirmed = value;
                if (is_torberel_confirmed)
                {
                    // A document with no full_id cannot be confirmed, so the value falls back to
                    // false and the controls stay as they are.
                    if (full_id == String.Empty) { is_torberel_confirmed = false; return; }
                    btIsActiveChange.Text = "Буцаах";
                    btIsActiveChange.Image = (Image)_static.rm.GetObject("REVERT_32x32");
                    label3.Text = "Тооцоо хийж буй огноо";
                    btAppend.Enabled = false;
                    btSave.Enabled = false;
                }
                else
                {
                    // For an unsaved document the controls keep their designer state, which
                    // already shows the Confirm text and label.
                    if (full_id == String.Empty) { return; }
                    btIsActiveChange.Text = "Баталгаажуулах";
                    btIsActiveChange.Image = (Image)_static.rm.GetObject("HOLD_32x32");
                    label3.Text = "Баталгаажсан огноо";
                    btAppend.Enabled = base.isEditable;
                    btSave.Enabled = base.isEditable;
                }
            }
            get
            {
                return is_torberel_confirmed;
            }
        }


        private void FManageMoveHead_Load(object sender, EventArgs e)
        {
            // parent_form has to be assigned by the caller before the form is shown; a null
            // reference here would throw inside Load.
            i_torberel_id = this.parent_form.RecordId;
            i_to_wh_id = this.parent_form.WarehouseEdit._choosed_id;
            // A null partner value converts to 0 here, not -1, and gives an empty regno.
            i_from_customer_id = Convert.ToInt32(this.parent_form.lueFromPartner.EditValue);
            // A short regno is dropped. For example, a 6-character value leaves
            // s_from_customer_regno empty, so the automatic lookup never runs and sender_regno is
            // saved as an empty string.
            String regno = Convert.ToString(this.parent_form.lueFromPartner.GetColumnValue("PRTNR_REGNO"));
            if (regno.Length >= 7)
            {
                s_from_customer_regno = regno;
            }
            // New document: give it a default date, set the title and mark it as new.
            if (full_id == String.Empty)
            {
                deDate.EditValue = DateTime.Now;
                if (is_orlogo)
                {
                    deDate.EditValue = DateTime.Now;

                    DataSet temp_ds = new DataSet();
                    FormPlugin.DBRes.Fill(temp_ds, "WS_STG_REVISE_DT_LOAD", "result_get");
                    // Row 0 of result_get must exist. A null value leaves the current time as the
                    // date. A true value moves the date to today 00:01:01, and then to one minute
                    // after the time returned by S_Torberel_DateTime_Get, if any. For example, a
                    // returned 09:30 today gives 09:31.
                    if (!NULL.Contains(temp_ds.Tables["result_get"].Rows[0][0]))
                    {
                        if (Convert.ToBoolean(temp_ds.Tables["result_get"].Rows[0][0]))
                        {
                            deDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 1, 1);
                            FormPlugin.DBRes.AddParam(new SqlParameter("@event_date", SqlDbType.DateTime)).Value = deDate.EditValue;
                            FormPlugin.DBRes.Fill(temp_ds, "S_Torberel_DateTime_Get", "result_get_date");
                            if (temp_ds.Tables["result_get_date"].Rows.Count > 0 && !NULL.Contains(temp_ds.Tables["result_get_date"].Rows[0][0]))
                            {
                                DateTime from_time = Convert.ToDateTime(temp_ds.Tables["result_get_date"].Rows[0][0]);
                                deDate.EditValue = from_time.AddMinutes(1);
                            }
                        }
                    }

                }
                // full_id is empty here, so the setter stops at its guard; this only resets the
                // backing field.
                is_confirmed = false;
                if (is_orlogo)
                {
                    this.Text = "Нөхөн төлбөрийн орлогын шинэ баримт";
                }
                else
                {
                    this.Text = "Зарлагын шинэ баримт";
                }
                // Kept so that a failure after INSERT in the same transaction can clear the new
                // full_id again.
                newly = true;
                // Append links an existing document to a torberel id, so it stays disabled until the
                // document exists.
                btAppend.Enabled = false;
            }
            else
            {
                // Existing document: only the title changes; the confirmed state and the field
                // values are set by the caller.
                if (is_orlogo)
                {
                    this.Text = "Нөхөн төлбөрийн орлогын баримт засах";
                }
                else
                {
                    this.Text = "Зарлагын баримт засах";
                }
            }

            // Income documents carry no VAT recipient, so all controls for it are hidden,
            // including the e-receipt date.
            if (is_orlogo)
            {
                lueVAT_type.Visible = false;
                tbZarlagaVAT_BaiguullagaName.Visible = false;
                tbZarlagaVAT_BaiguullagaRegno.Visible = false;
                btVatRegNoFind.Visible = false;
                label2.Visible = false;
                deEBarimtDate.Visible = false;

            }
            else
            {

                // An outgoing document starts as "PERSONAL" and switches to "REGNO_VALIDATE" only
                // when a recipient regno is already filled in and the VAT kind is "S".
                lueVAT_type.EditValue = "PERSONAL";
                if (!NULL.Contains(tbZarlagaVAT_BaiguullagaRegno.EditValue) &&
                    tbZarlagaVAT_BaiguullagaRegno.EditValue.ToString() != String.Empty &&
                    !NULL.Contains(lueVAT_zarlaga.EditValue) && lueVAT_zarlaga.EditValue.ToString() == "S")
                {
                    lueVAT_type.EditValue = "REGNO_VALIDATE";
                }

                // The designer makes Save the accept button; clearing it means Enter no longer
                // saves, so Enter in the regno box runs only the taxpayer lookup.
                this.AcceptButton = null;
            }



            // Permission checks come last so they override any enabling done above.
            if (!base.isEditable)
            {
                btAppend.Enabled = false;
                btSave.Enabled = false;
            }

            // Without base.isBatlah the user can neither confirm nor revert.
            if (!base.isBatlah)
            {
                btIsActiveChange.Enabled = false;
            }

            // Handlers that check isLoading (the date revision and the automatic regno lookup) act
            // only after this point.
            isLoading = false;
        }

        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            // Revision runs only when the previously recorded value was null, loading is over and
            // the new value is not empty. Because every value is recorded below, this happens for
            // example when the field was cleared and a day is then picked from the calendar at
            // 00:00; that time is passed to ReviseDateTime with the current time and true.
            if (NULL.Contains(dt_event) && !isLoading && !NULL.Contains(deDate.EditValue))
            {
                DateTime date_edit_time = Convert.ToDateTime(deDate.EditValue);
                if (date_edit_time.Hour == 0 && date_edit_time.Minute == 0)
                {
                    deDate.EditValue = ReviseDateTime(date_edit_time, DateTime.Now, true);
                }
            }
            dt_event = deDate.EditValue;
        }

        private void tbZarlagaVAT_BaiguullagaRegno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter does nothing when the box is blank or locked; otherwise it runs the same
                // lookup as the search button.
                if (tbZarlagaVAT_BaiguullagaRegno.Text.Trim() == String.Empty) { return; }
                if (tbZarlagaVAT_BaiguullagaRegno.Properties.ReadOnly) {return;}
                btVatRegNoFind_btnClick(null, null);
            }
        }

        private void btVatRegNoFind_btnClick(object sender, EventArgs e)
        {
            // Opens the lookup dialog with the trimmed regno. On OK it copies the company name,
            // and under POSAPI V_3 also the taxpayer code; on cancel both keep their earlier
            // values. Focus moves to the name box in both cases.
            PluginForms.FGetComnameFromTatvar frm = new PluginForms.FGetComnameFromTatvar();
            frm.regno = Convert.ToString(tbZarlagaVAT_BaiguullagaRegno.EditValue).Trim();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbZarlagaVAT_BaiguullagaName.Text = frm.company_name;
                if (FormPlugin.DefaultSettings.posapi_Version == DefaultSettings.POSAPI_VERSION.V_3)
                {
                    VATcustomerTIN = frm.merchantTin;
                }
            }
            tbZarlagaVAT_BaiguullagaName.Select();
            tbZarlagaVAT_BaiguullagaName.SelectAll();
            frm.Dispose();
        }

        private void lueVAT_zarlaga_EditValueChanged(object sender, EventArgs e)
        {
            Boolean allow_edit = false;
            // Anything other than "S", including an empty value, locks the type and the e-receipt
            // date.
            if (!NULL.Contains(lueVAT_zarlaga.EditValue) && lueVAT_zarlaga.EditValue.ToString() == "S") { allow_edit = true; }
            lueVAT_type.Properties.ReadOnly = !allow_edit;
            // Run the type handler again so the name and regno locks match the type value the
            // lookup holds now.
            lueVAT_type_EditValueChanged(null, null);
            deEBarimtDate.Properties.ReadOnly = !allow_edit;
        }

        private void lueVAT_type_EditValueChanged(object sender, EventArgs e)
        {
            Boolean allow_edit = false;
            if (!NULL.Contains(lueVAT_type.EditValue) && lueVAT_type.EditValue.ToString() == "REGNO_VALIDATE") { allow_edit = true; }
            tbZarlagaVAT_BaiguullagaName.Properties.ReadOnly = !allow_edit;
            tbZarlagaVAT_BaiguullagaRegno.Properties.ReadOnly = !allow_edit;
            // Once loading is over, choosing "REGNO_VALIDATE" copies the partner's regno (7 or
            // more characters) into the box and opens the lookup dialog at once.
            if (allow_edit && s_from_customer_regno.Length >= 7 && !isLoading)
            {
                tbZarlagaVAT_BaiguullagaRegno.EditValue = s_from_customer_regno;
                btVatRegNoFind_btnClick(null, null);
            }
        }

        /// <summary>
        /// Wired to btAppend. It writes the chosen torberel id and the current is_orlogo onto the
        /// saved header and closes the dialog with OK.
        /// </summary>
        private void btAppend_btnClick(object sender, EventArgs e)
        {
            // The dialog receives this form's connection and the current torberel id.
            FTorberelHead frmTorberelHead = new FTorberelHead();
            frmTorberelHead.Conn = Conn;
            frmTorberelHead.this_torberel_id = i_torberel_id;
            if (frmTorberelHead.ShowDialog() == DialogResult.OK)
            {
                // This runs outside any transaction and matches on full_id, so it changes nothing
                // until the header has been saved.
                SqlCommand cmdSaveFullID = new SqlCommand("UPDATE NormDaliulgaHead SET torberel_id = @torberel_id, is_orlogo = @is_orlogo WHERE full_id = @full_id", Conn);
                cmdSaveFullID.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
                cmdSaveFullID.Parameters.Add("@torberel_id", SqlDbType.Int).Value = frmTorberelHead.tbTorberelID.Value;
                cmdSaveFullID.Parameters.Add("@is_orlogo", SqlDbType.Bit).Value = is_orlogo;
                try
                {
                    cmdSaveFullID.ExecuteNonQuery();
                }
                catch (SqlException q)
                {
                    // On a database error the message is shown and the dialog stays open.
                    cmdSaveFullID.Parameters.Clear();
                    cmdSaveFullID.Dispose();
                    FormPlugin.SetOrShowErrMsg("FIFO ажил үйлдэгдлийн Ид хадгалахад алдаа гарлаа : " + q.Message);
                    return;
                }
                cmdSaveFullID.Dispose();
                IsDBChanged = true;
                this.DialogResult = DialogResult.OK;
            }
            // The dialog is disposed whether the user picked a record or cancelled.
            frmTorberelHead.Dispose();
        }

        private void btSave_btnClick(object sender, EventArgs e)
        {
            // Only the header is written here; the Sales rows and the e-receipt plan are left
            // alone and the confirmed state does not change.
            SqlTransaction transaction = Conn.BeginTransaction();
            // INSERT has already rolled back on failure, so returning here leaves no transaction
            // open.
            if (!INSERT(transaction)) { return; }
            transaction.Commit();
            IsDBChanged = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btAppendOrIsActiveChange_btnClick(object sender, EventArgs e)
        {
            // Confirm path: header, Sales dates and then the optional e-receipt plan, in one
            // transaction. Each helper rolls back on its own failure, so the code only returns.
            if (!is_confirmed)
            {
                SqlTransaction transaction = Conn.BeginTransaction();
                if (!INSERT(transaction)) { return; }
                // The rollback also undoes a new document's insert, so its full_id is cleared as
                // INSERT does on its own failure.
                if (!UPDATE(transaction)) { if (newly) { full_id = String.Empty; } return; }
                if (FormPlugin.DefaultSettings.is_OF_DB)
                {
                    // The transaction passed in is still open, so INSERTEBarimt uses it and leaves
                    // the commit to this method.
                    if (!INSERTEBarimt(transaction)) { if (newly) { full_id = String.Empty; } return; }

                }
                transaction.Commit();
                IsDBChanged = true;

                // Set only after the commit, so a failed confirm leaves the button offering
                // Confirm.
                is_confirmed = true;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                #region Буцаагаад дахин оруулах
                // Revert path: the e-receipt plan is deleted first, then the Sales rows are
                // restamped. full_id stays set, because the header row remains.
                SqlTransaction transaction = Conn.BeginTransaction();
                if (FormPlugin.DefaultSettings.is_OF_DB)
                {
                    if (!DELETEEBarimt(transaction)) { return; }
                }
                if (!UPDATE_AS_REVERT(transaction)) { return; }
                transaction.Commit();
                IsDBChanged = true;
                is_confirmed = false;
                this.DialogResult = DialogResult.OK;
                #endregion
            }
        }

        private Boolean INSERT(SqlTransaction transaction)
        {
            // A missing date stops at once. The other checks below collect their messages in err,
            // so several problems are reported in one message box.
            if (NULL.Contains(deDate.EditValue))
            {
                try
                {
                    transaction.Rollback();
                }
                catch { }
                MessageBox.Show("Огноо хоосон байна.");
                return false;
            }

            String err = String.Empty;
            if (!NULL.Contains(deDate.EditValue))
            {

                // Only the calendar day counts: later today passes, tomorrow at any hour fails.
                if (deDate.DateTime.Date > DateTime.Now.Date)
                {
                    err += "Ирээдүйн огноо оруулах боломжгүй байна.";
                }
            }

            // For an outgoing document the recipient regno and name must be both filled or both
            // empty.
            if (!is_orlogo)
            {
                if ((tbZarlagaVAT_BaiguullagaRegno.Text.Trim() != String.Empty && tbZarlagaVAT_BaiguullagaName.Text.Trim() == String.Empty)
                    || (tbZarlagaVAT_BaiguullagaRegno.Text.Trim() == String.Empty && tbZarlagaVAT_BaiguullagaName.Text.Trim() != String.Empty))
                {
                    err += "Байгуллагын нэрийг бөглөнө үү.\n Эсвэл зүүн талд регистрээ дарж хайн олно уу";
                }
            }

            // These checks apply in both modes whenever a regno is typed: the company's own regno
            // is refused regardless of case, and under POSAPI V_3 a regno needs a looked-up
            // taxpayer code.
            if (tbZarlagaVAT_BaiguullagaRegno.Text.Trim().Length > 0)
            {
                if (tbZarlagaVAT_BaiguullagaRegno.Text.Trim().ToUpper() == FormPlugin.com_regno.ToString().ToUpper())
                {
                    err += "Өөрийгөө өөрт борлуулж нөхөн төлбөр авах боломжгүй!";
                }
                if (FormPlugin.DefaultSettings.posapi_Version == DefaultSettings.POSAPI_VERSION.V_3)
                {
                    if ((VATcustomerTIN == String.Empty))
                    {
                        err += "Харилцагчийн татварын төлөгчийн код шалгаагүй байна.";
                    }
                }
            }

            if (err != String.Empty)
            {
                try { transaction.Rollback(); }
                catch
                {
                }
                MessageBox.Show(err);
                return false;
            }
            SqlCommand cmd = new SqlCommand(String.Empty, Conn);
            cmd.Transaction = transaction;
            // A new document is inserted, and the trailing SELECT returns its generated full_id
            // through SCOPE_IDENTITY. An existing one is updated by full_id and keeps its
            // torberel_id and revert_date.
            if (full_id == String.Empty)
            {
                cmd.CommandText = "INSERT INTO NormDaliulgaHead(torberel_id, to_wh_id, date_year, date_month, date, revert_date,"
                    + " sender_name, sender_regno, is_tatvar, tatvar_zarlaga_vat_english, tatvar_baiguullaga_regno, tatvar_baiguullaga_name, "
                   + " to_customer_id, is_orlogo, created_by, is_table_eded, vatPercent, vatCityTax_isEnabled, vatCityTax_Percent, "
                   + " eBarimtDate, vatcustomerTin, "
                   + " eBarimtDB_Address, eBarimtDB_User, eBarimtDB_Pass "
                   + ")"
                +" VALUES(@i_torberel_id, @to_wh_id, DATEPART(YEAR, @dt_event), DATEPART(MONTH, @dt_event), @dt_event, GETDATE(),"
                             + " @sender_name, @sender_regno, 1, @is_tatvar, @tatvar_baiguullaga_regno, @tatvar_baiguullaga_name, "
                            + "@to_customer_id, @is_orlogo, @created_by, 0, @vatPercent, @vatCityTax_isEnabled, @vatCityTax_Percent, "
                          + "@eBarimtDate, @vatcustomerTin, "
                         + "@eBarimtDB_Address, @eBarimtDB_User, @eBarimtDB_Pass "
                   + ")" + " SELECT full_id FROM NormDaliulgaHead WHERE Id = SCOPE_IDENTITY()";

                cmd.Parameters.Add("@i_torberel_id", SqlDbType.Int).Value = i_torberel_id;
            }
            else
            {
                cmd.CommandText = "UPDATE NormDaliulgaHead SET to_wh_id = @to_wh_id, date_year = DATEPART(YEAR, @dt_event), date_month = DATEPART(MONTH, @dt_event), date = @dt_event, "
                        + " sender_name = @sender_name, sender_regno = @sender_regno, is_tatvar = 1, is_tatvar_zarlaga_vat = 0, is_tatvar_zarlaga_vat_english = @is_tatvar, tatvar_baiguullaga_regno = @tatvar_baiguullaga_regno, "
                        + " tatvar_baiguullaga_name = @tatvar_baiguullaga_name, to_customer_id = @to_customer_id, is_orlogo = @is_orlogo, last_modified_by = @created_by, "
                        + " vatPercent = @vatPercent, vatCityTax_isEnabled = @vatCityTax_isEnabled, vatCityTax_Percent = @vatCityTax_Percent, "
                +" eBarimtDate = @eBarimtDate, vatcustomerTin = @vatcustomerTin, "
                                + " eBarimtDB_Address = @eBarimtDB_Address, eBarimtDB_User = @eBarimtDB_User, eBarimtDB_Pass = @eBarimtDB_Pass "
                        + "WHERE full_id = @full_id";
                cmd.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
            }
            cmd.Parameters.Add("@to_wh_id", SqlDbType.Int).Value = i_to_wh_id;
            if (!NULL.Contains(deDate.EditValue))
            {
                // The stored date goes through ReviseDateTime with the current time and false; the
                // year and month columns are derived from the same value in SQL.
                cmd.Parameters.Add("@dt_event", SqlDbType.DateTime).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), DateTime.Now, false);
            }
            else
            {
                cmd.Parameters.Add("@dt_event", SqlDbType.DateTime).Value = DBNull.Value;
            }
            // "Z" stores false and any other value stores true. It fills
            // tatvar_zarlaga_vat_english on insert and is_tatvar_zarlaga_vat_english on update,
            // while is_tatvar itself is always 1.
            if (lueVAT_zarlaga.EditValue.ToString() == "Z") { cmd.Parameters.Add("@is_tatvar", SqlDbType.Bit).Value = false; }
            else { cmd.Parameters.Add("@is_tatvar", SqlDbType.Bit).Value = true; }

            if (tbZarlagaVAT_BaiguullagaName.Text.Trim() != String.Empty)
            {
                // The trimmed name goes through ConvertAsciiToUnicode before it is stored; an
                // empty name is stored as NULL, as an empty regno is below.
                cmd.Parameters.Add("@tatvar_baiguullaga_name", SqlDbType.NVarChar, 200)
                .Value = this.ConvertAsciiToUnicode(tbZarlagaVAT_BaiguullagaName.Text.Trim());
            }
            else
            {
                cmd.Parameters.Add("@tatvar_baiguullaga_name", SqlDbType.NVarChar, 200).Value = DBNull.Value;
            }

            if (tbZarlagaVAT_BaiguullagaRegno.Text.Trim() != String.Empty)
            {
                cmd.Parameters.Add("@tatvar_baiguullaga_regno", SqlDbType.NVarChar, 50).Value = tbZarlagaVAT_BaiguullagaRegno.Text.Trim();
            }
            else
            {
                cmd.Parameters.Add("@tatvar_baiguullaga_regno", SqlDbType.NVarChar, 50).Value = DBNull.Value;
            }

            if ((FormPlugin.DefaultSettings.posapi_Version == DefaultSettings.POSAPI_VERSION.V_3) && (VATcustomerTIN != String.Empty))
            {
                cmd.Parameters.Add("@vatcustomerTin", SqlDbType.NVarChar, 50).Value = VATcustomerTIN;
            }
            else
            {
                cmd.Parameters.Add("@vatcustomerTin", SqlDbType.NVarChar, 50).Value = DBNull.Value;
            }

            // The source partner id from the parent form is stored as to_customer_id.
            cmd.Parameters.Add("@to_customer_id", SqlDbType.Int).Value = i_from_customer_id;

            cmd.Parameters.Add("@is_orlogo", SqlDbType.Bit).Value = is_orlogo;

            cmd.Parameters.Add("@created_by", SqlDbType.Int).Value = FormPlugin.UserID;

            cmd.Parameters.Add("@vatPercent", SqlDbType.Decimal).Value = DefaultSettings.vat_percent;
            // The sender is the document's partner; the city tax and the e-receipt database come
            // from the host's settings.
            cmd.Parameters.Add("@sender_name", SqlDbType.NVarChar, 200).Value = this.parent_form.lueFromPartner.Text;
            cmd.Parameters.Add("@sender_regno", SqlDbType.NVarChar, 50).Value = s_from_customer_regno;
            cmd.Parameters.Add("@vatCityTax_isEnabled", SqlDbType.Bit).Value = DefaultSettings.vatCityTax_isEnabled;
            cmd.Parameters.Add("@vatCityTax_Percent", SqlDbType.Decimal).Value = DefaultSettings.vatCityTax_Percent;
            cmd.Parameters.Add("@eBarimtDB_Address", SqlDbType.NVarChar, 200).Value = DefaultSettings.eBarimtDB_Address;
            cmd.Parameters.Add("@eBarimtDB_User", SqlDbType.NVarChar, 100).Value = DefaultSettings.eBarimtDB_User;
            cmd.Parameters.Add("@eBarimtDB_Pass", SqlDbType.NVarChar, 100).Value = DefaultSettings.eBarimtDB_Pass;

            if (!NULL.Contains(deEBarimtDate.EditValue))
            {
                cmd.Parameters.Add("@eBarimtDate", SqlDbType.DateTime).Value = deEBarimtDate.EditValue;
            }
            else
            {
                cmd.Parameters.Add("@eBarimtDate", SqlDbType.DateTime).Value = DBNull.Value;
            }

            try
            {
                // The new key is set inside the uncommitted transaction; callers clear it through
                // newly if a later step rolls back.
                if (full_id == String.Empty)
                {
                    full_id = cmd.ExecuteScalar().ToString();

                }
                else
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException s)
            {
                try
                {
                    transaction.Rollback();
                }
                catch { }
                // Only a document that was new when the form opened gets its key cleared; an
                // existing document keeps its full_id.
                if (newly) { full_id = String.Empty; }
                MessageBox.Show("ФИФО явуулга үүсгэхэд алдаа гарлаа. " + s.Message);
                return false;
            }
            cmd.Dispose();
            return true;
        }

        private Boolean UPDATE(SqlTransaction transaction)
        {
            SqlCommand cmdUPDATE = new SqlCommand(String.Empty, Conn);
            cmdUPDATE.Transaction = transaction;
            // Copies the header's date, year and month onto every Sales row linked to full_id,
            // through correlated subqueries. It runs in the caller's transaction, so it sees the
            // date INSERT has just written; zero linked rows is not an error.
            cmdUPDATE.CommandText = "UPDATE Sales SET date_year = DATEPART(YEAR, (SELECT date FROM NormDaliulgaHead WHERE full_id = Sales.normDaliulgaHead_full_id)), date_month = DATEPART(MONTH, (SELECT date FROM NormDaliulgaHead WHERE full_id = Sales.normDaliulgaHead_full_id)), date = (SELECT date FROM NormDaliulgaHead WHERE full_id = Sales.normDaliulgaHead_full_id), "
                + " last_modified_by = @created_by WHERE normDaliulgaHead_full_id = @full_id";
            cmdUPDATE.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
            cmdUPDATE.Parameters.Add("@created_by", SqlDbType.Int).Value = FormPlugin.UserID;
            try
            {
                cmdUPDATE.ExecuteNonQuery();
            }
            catch (SqlException s)
            {
                try
                {
                    transaction.Rollback();
                }
                catch { }
                MessageBox.Show("ФИФО-д батлагаажуулалт хийхэд алдаа гарлаа. " + s.Message);
                return false;
            }
            cmdUPDATE.Dispose();
            return true;
        }

        private Boolean UPDATE_AS_REVERT(SqlTransaction transaction)
        {
            // Runs the same restamp as UPDATE, this time on the revert path, again inside the
            // caller's transaction.
            SqlCommand cmdUpdate = new SqlCommand("UPDATE Sales SET date_year = DATEPART(YEAR, (SELECT date FROM NormDaliulgaHead WHERE full_id = Sales.normDaliulgaHead_full_id)), date_month = DATEPART(MONTH, (SELECT date FROM NormDaliulgaHead WHERE full_id = Sales.normDaliulgaHead_full_id)), date = (SELECT date FROM NormDaliulgaHead WHERE full_id = Sales.normDaliulgaHead_full_id), "
                + " last_modified_by = @created_by WHERE normDaliulgaHead_full_id = @full_id", Conn);
            cmdUpdate.Transaction = transaction;
            cmdUpdate.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
            cmdUpdate.Parameters.Add("@created_by", SqlDbType.Int).Value = FormPlugin.UserID;
            try
            {
                cmdUpdate.ExecuteNonQuery();
            }
            catch (SqlException s)
            {
                try { transaction.Rollback(); }
                catch { }
                cmdUpdate.Parameters.Clear();
                cmdUpdate.Dispose();
                FormPlugin.SetOrShowErrMsg("ФИФО-д батлагаажилтын сууриас зловот хинах алдаа гарлаа: " + s.Message);
                return false;
            }
            cmdUpdate.Dispose();
            return true;
        }


        private Boolean INSERTEBarimt(SqlTransaction transaction)
        {
            // A committed or rolled-back SqlTransaction has a null Connection. So the caller's
            // transaction is joined only while it is still open; otherwise a private transaction
            // is started here and committed at the end.
            Boolean uses_caller_transaction = false;
            if (transaction != null)
            {
                if (transaction.Connection != null)
                {
                    uses_caller_transaction = true;
                }
            }
            if (!uses_caller_transaction) { transaction = Conn.BeginTransaction(); }

            SqlCommand cmdEBarimt = new SqlCommand(string.Empty, Conn);
            cmdEBarimt.Transaction = transaction;
            cmdEBarimt.CommandText = "EBarimtInsertForNormDaliulgaHead";
            cmdEBarimt.CommandType = CommandType.StoredProcedure;
            if (is_orlogo)
            {
                // The base id passed to the procedure depends only on is_orlogo.
                cmdEBarimt.Parameters.Add("@baseFullId", SqlDbType.NVarChar, 50).Value = "NH";
            }
            else
            {
                cmdEBarimt.Parameters.Add("@baseFullId", SqlDbType.NVarChar, 50).Value = "Sto_CustomerConsumption";

            }
            cmdEBarimt.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
            cmdEBarimt.Parameters.Add("@created_by", SqlDbType.Int).Value = FormPlugin.UserID;

            try
            {
                cmdEBarimt.ExecuteNonQuery();
            }
            catch (SqlException s)
            {
                try
                {
                    // On failure it rolls back whichever transaction it used, including the
                    // caller's, so the caller must not commit afterwards.
                    transaction.Rollback();
                }
                catch
                {
                }
                cmdEBarimt.Parameters.Clear();
                cmdEBarimt.Dispose();
                FormPlugin.SetOrShowErrMsg("ЗБ-ийн төлөвлөгөө үүсгэхэд алдаа гарлаа (ЕБарим) : " + s.Message);
                return false;
            }

            cmdEBarimt.Dispose();
            if (!uses_caller_transaction)
            {
                transaction.Commit();
            }
            return true;
        }

        private Boolean DELETEEBarimt(SqlTransaction transaction)
        {
            Boolean uses_caller_transaction = false;
            if (transaction != null)
            {
                if (transaction.Connection != null)
                {
                    uses_caller_transaction = true;
                }
            }
            // Same transaction rule as INSERTEBarimt: join the open caller transaction or run in a
            // private one and commit it here.
            if (!uses_caller_transaction) { transaction = Conn.BeginTransaction(); }

            SqlCommand cmdEBarimt = new SqlCommand(string.Empty, Conn);
            cmdEBarimt.Transaction = transaction;
            cmdEBarimt.CommandText = "EBarimtDeleteForNormDaliulgaHead";
            cmdEBarimt.CommandType = CommandType.StoredProcedure;
            cmdEBarimt.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
            if (is_orlogo)
            {
                cmdEBarimt.Parameters.Add("@baseFullId", SqlDbType.NVarChar, 50).Value = "NH";
            }
            else
            {
                cmdEBarimt.Parameters.Add("@baseFullId", SqlDbType.NVarChar, 50).Value = "Sto_CustomerConsumption";

            }
            cmdEBarimt.Parameters.Add("@created_by", SqlDbType.Int).Value = FormPlugin.UserID;

            try
            {
                cmdEBarimt.ExecuteNonQuery();
            }
            catch (SqlException s)
            {
                try
                {
                    // The rollback also undoes everything the caller did earlier in this
                    // transaction.
                    transaction.Rollback();
                }
                catch
                {
                }
                cmdEBarimt.Parameters.Clear();
                cmdEBarimt.Dispose();
                FormPlugin.SetOrShowErrMsg("ЗБ-ийн төлөвлөгөө устгахад алдаа гарлаа (ЕБарим) : " + s.Message);
                return false;
            }

            cmdEBarimt.Dispose();
            if (!uses_caller_transaction)
            {
                transaction.Commit();
            }
            return true;
        }

        /// <summary>
        /// Нөхөн төлбөрийн падаанг өөрчлөөд үзэх
        /// </summary>
        private void btOpenForm_btnClick(object sender, EventArgs e)
        {
            // Only a saved document can be opened. It passes full_id and the user id to the
            // Sto_FifoReport module; a null resultList shows an error message.
            if (full_id == String.Empty) { return; }
            object[] frm_params = {this.full_id,FormPlugin.UserID };
            if (FormPlugin.ShowModule("Sto_FifoReport", frm_params).resultList == null) { FormPlugin.SetOrShowErrMsg("Татварын алдаа шалгаагүй байна."); return; }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container; the base class then disposes the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It also wires every handler used above: the confirm/revert button to
        /// btAppendOrIsActiveChange_btnClick, Cancel to DialogResult.Cancel, Save as the accept
        /// button (cleared in Load for outgoing documents), and the change handlers of the date and
        /// both lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.btIsActiveChange = new DevExpress.XtraEditors.SimpleButton();
            this.btAppend = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tbZarlagaVAT_BaiguullagaName = new DevExpress.XtraEditors.TextEdit();
            this.lueVAT_zarlaga = new DevExpress.XtraEditors.LookUpEdit();
            this.tbZarlagaVAT_BaiguullagaRegno = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.btVatRegNoFind = new DevExpress.XtraEditors.SimpleButton();
            this.lueVAT_type = new DevExpress.XtraEditors.LookUpEdit();
            this.deEBarimtDate = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.btOpenFullId = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbZarlagaVAT_BaiguullagaName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVAT_zarlaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZarlagaVAT_BaiguullagaRegno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVAT_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEBarimtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEBarimtDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.btOpenFullId);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.btIsActiveChange);
            this.panelControl1.Controls.Add(this.btAppend);
            this.panelControl1.Controls.Add(this.btSave);
            this.panelControl1.Controls.Add(this.btCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Location = new System.Drawing.Point(0, 188);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(338, 67);
            this.panelControl1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(105, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 81;
            this.label3.Text = "Баталгаажсан огноо";
            // 
            // btIsActiveChange
            // 
            this.btIsActiveChange.Location = new System.Drawing.Point(8, 37);
            this.btIsActiveChange.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btIsActiveChange.Name = "btIsActiveChange";
            this.btIsActiveChange.Size = new System.Drawing.Size(91, 23);
            this.btIsActiveChange.TabIndex = 80;
            this.btIsActiveChange.Text = "Баталгаажуулах";
            this.btIsActiveChange.Click += new System.EventHandler(this.btAppendOrIsActiveChange_btnClick);
            // 
            // btAppend
            // 
            this.btAppend.Location = new System.Drawing.Point(8, 8);
            this.btAppend.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btAppend.Name = "btAppend";
            this.btAppend.Size = new System.Drawing.Size(91, 23);
            this.btAppend.TabIndex = 79;
            this.btAppend.Text = "Нээлттэй болгох";
            this.btAppend.ToolTip = "Баталгаажуулснаар энэхүү ФИФО-гийн улирлын нөхөн төлбөрийг дахин тооцоолох боломжгүй болно.";
            this.btAppend.Click += new System.EventHandler(this.btAppend_btnClick);
            // 
            // btSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSave.Location = new System.Drawing.Point(237, 8);
            this.btSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(96, 23);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "Хадгалах";
            this.btSave.Click += new System.EventHandler(this.btSave_btnClick);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(237, 37);
            this.btCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(96, 23);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Гарах";
            // 
            // tbZarlagaVAT_BaiguullagaName
            // 
            this.tbZarlagaVAT_BaiguullagaName.Location = new System.Drawing.Point(62, 123);
            this.tbZarlagaVAT_BaiguullagaName.Name = "tbZarlagaVAT_BaiguullagaName";
            this.tbZarlagaVAT_BaiguullagaName.Properties.NullValuePrompt = "Зөвхөн Ж байгуулагаас зарлагадсан Б байгууллагын VAT-ийг засна.";
            this.tbZarlagaVAT_BaiguullagaName.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbZarlagaVAT_BaiguullagaName.Size = new System.Drawing.Size(231, 20);
            this.tbZarlagaVAT_BaiguullagaName.TabIndex = 4;
            this.tbZarlagaVAT_BaiguullagaName.ToolTip = "Зөвхөн Ж байгуулагаас зарлагадсан Б байгууллагын VAT-ийг засна.";
            // 
            // lueVAT_zarlaga
            // 
            this.lueVAT_zarlaga.Location = new System.Drawing.Point(130, 46);
            this.lueVAT_zarlaga.Name = "lueVAT_zarlaga";
            this.lueVAT_zarlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVAT_zarlaga.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Зарлагын шалгуур")});
            this.lueVAT_zarlaga.Properties.DisplayMember = "name";
            this.lueVAT_zarlaga.Properties.NullText = "";
            this.lueVAT_zarlaga.Properties.ValueMember = "values";
            this.lueVAT_zarlaga.Size = new System.Drawing.Size(163, 20);
            this.lueVAT_zarlaga.TabIndex = 1;
            this.lueVAT_zarlaga.EditValueChanged += new System.EventHandler(this.lueVAT_zarlaga_EditValueChanged);
            // 
            // tbZarlagaVAT_BaiguullagaRegno
            // 
            this.tbZarlagaVAT_BaiguullagaRegno.Location = new System.Drawing.Point(62, 101);
            this.tbZarlagaVAT_BaiguullagaRegno.Name = "tbZarlagaVAT_BaiguullagaRegno";
            this.tbZarlagaVAT_BaiguullagaRegno.Properties.NullValuePrompt = "Хүлээн авагч байгууллагын регистерийг оруулна.";
            this.tbZarlagaVAT_BaiguullagaRegno.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbZarlagaVAT_BaiguullagaRegno.Size = new System.Drawing.Size(204, 20);
            this.tbZarlagaVAT_BaiguullagaRegno.TabIndex = 3;
            this.tbZarlagaVAT_BaiguullagaRegno.ToolTip = "Хүлээн авагч байгууллагын регистерийг оруулна.";
            this.tbZarlagaVAT_BaiguullagaRegno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbZarlagaVAT_BaiguullagaRegno_KeyDown);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(40, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 72;
            this.label8.Text = "Зарлагын шалгуур";
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(130, 24);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deDate.Size = new System.Drawing.Size(163, 20);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(29, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 76;
            this.label7.Text = "Батлагаажсан огноо";
            // 
            // btVatRegNoFind
            // 
            this.btVatRegNoFind.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btVatRegNoFind.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btVatRegNoFind.Location = new System.Drawing.Point(268, 101);
            this.btVatRegNoFind.Name = "btVatRegNoFind";
            this.btVatRegNoFind.Size = new System.Drawing.Size(25, 20);
            this.btVatRegNoFind.TabIndex = 77;
            this.btVatRegNoFind.Click += new System.EventHandler(this.btVatRegNoFind_btnClick);
            // 
            // lueVAT_type
            // 
            this.lueVAT_type.Location = new System.Drawing.Point(62, 79);
            this.lueVAT_type.Name = "lueVAT_type";
            this.lueVAT_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVAT_type.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Зарлагын шалгуур")});
            this.lueVAT_type.Properties.DisplayMember = "name";
            this.lueVAT_type.Properties.NullText = "";
            this.lueVAT_type.Properties.ValueMember = "values";
            this.lueVAT_type.Size = new System.Drawing.Size(231, 20);
            this.lueVAT_type.TabIndex = 2;
            this.lueVAT_type.EditValueChanged += new System.EventHandler(this.lueVAT_type_EditValueChanged);
            // 
            // deEBarimtDate
            // 
            this.deEBarimtDate.EditValue = null;
            this.deEBarimtDate.Location = new System.Drawing.Point(162, 145);
            this.deEBarimtDate.Name = "deEBarimtDate";
            this.deEBarimtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEBarimtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEBarimtDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deEBarimtDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEBarimtDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deEBarimtDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEBarimtDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.deEBarimtDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deEBarimtDate.Properties.NullText = "Огноо оруулах";
            this.deEBarimtDate.Size = new System.Drawing.Size(131, 20);
            this.deEBarimtDate.TabIndex = 196;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(70, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 197;
            this.label2.Text = "EBarimt ХУД огноо";
            // 
            // btOpenFullId
            // 
            this.btOpenFullId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOpenFullId.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btOpenFullId.Location = new System.Drawing.Point(206, 8);
            this.btOpenFullId.Name = "btOpenFullId";
            this.btOpenFullId.Size = new System.Drawing.Size(25, 23);
            this.btOpenFullId.TabIndex = 82;
            this.btOpenFullId.ToolTip = "Нөхөн төлбөрийн падаанг өөрчлөөд үзэх";
            this.btOpenFullId.Click += new System.EventHandler(this.btOpenForm_btnClick);
            // 
            // FManageMoveHead
            // 
            this.AcceptButton = this.btSave;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(338, 255);
            this.Controls.Add(this.deEBarimtDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lueVAT_type);
            this.Controls.Add(this.btVatRegNoFind);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.tbZarlagaVAT_BaiguullagaName);
            this.Controls.Add(this.lueVAT_zarlaga);
            this.Controls.Add(this.tbZarlagaVAT_BaiguullagaRegno);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FManageMoveHead";
            this.ShowIcon = false;
            this.Text = "VAT зарлагын шинэ баримт";
            this.Load += new System.EventHandler(this.FManageMoveHead_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbZarlagaVAT_BaiguullagaName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVAT_zarlaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZarlagaVAT_BaiguullagaRegno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVAT_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEBarimtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEBarimtDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
