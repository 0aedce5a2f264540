/*
 * Shows a modal dialog that adds or edits one Cha_Uldegdel row holding an item, an amount and a
 * warehouse. Load fills the item lookup from active Cha_Uldegdel_Niluuleh_Garah rows and sets up
 * the warehouse picker. When RecordId is not -1, Load also copies the existing row into the
 * editors. Save checks the fields, runs an INSERT or UPDATE, sets IsDBChanged and closes with OK.
 * The item editor's ellipsis button opens another module whose result can reload the list and pick
 * an item.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using PluginInterface;

namespace Sto_Move_Torberel
{
    public class FManageEhniiUld : FormPlugin
    {
        private IContainer components;
        private PanelControl panelButtons;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private LookUpEdit lue_Npos;
        private LabelControl lblName;
        private CalcEdit calcAmount;
        private LabelControl lblAmount;
        public _btnEdit bteWarehouse;
        private LabelControl lblWarehouse;

        /// <summary>
        /// Load and the item button handler share this set: "dt" is the item list bound to
        /// lue_Npos, and "dt2" holds the row being edited.
        /// </summary>
        private DataSet DS = new DataSet();

        /// <summary>
        /// A value of -1 means add mode, and any other value is the Id of the row to edit. After a
        /// successful insert it holds the new row's Id.
        /// </summary>
        public int RecordId = -1;

        public FManageEhniiUld()
        {
            InitializeComponent();

            btnSave.Image = (System.Drawing.Image)_static.rm.GetObject("btnSave.Image");
            btnClose.Image = (System.Drawing.Image)_static.rm.GetObject("btnClose.Image");
        }

        /// <summary>
        /// Load subscribes this to the warehouse picker's _topmost event, and it turns off the
        /// form's TopMost.
        /// </summary>
        private void FManageEhniiUld_topmost()
        {
            this.TopMost = false;
        }

        private void FManageEhniiUld_Load(object sender, EventArgs e)
        {
            // The item list holds every active item, in add and edit mode alike.
            DBRes.Fill(DS, "SELECT * FROM Cha_Uldegdel_Niluuleh_Garah WHERE IsActive=1", "dt");
            lue_Npos.Properties.DataSource = DS.Tables["dt"];

            // The picker lists active warehouses whose Report_Name is null and shows their NAME_NO
            // column.
            bteWarehouse._moduleName = "FFindWarehouse";
            bteWarehouse._sSQL = "SELECT * FROM Ware WHERE Report_Name IS NULL AND IsActive = 1";
            bteWarehouse._sViewValue = "NAME_NO";

            bteWarehouse._topmost += new _btnEdit.topmost(FManageEhniiUld_topmost);

            if (RecordId == -1)
            {
                this.Text = "Эхний үлдэгдэл нэмэх";

                // A new record starts on the warehouse set as active in DefaultSettings.
                bteWarehouse._choosed_id = DefaultSettings.active_warehouse_id;
            }
            else
            {
                this.Text = "Эхний үлдэгдэл засах";

                DBRes.Fill(DS, "SELECT * FROM Cha_Uldegdel WHERE Id=" + RecordId.ToString(), "dt2");
                // Rows[0] expects the Id to match a row, and an empty result throws
                // IndexOutOfRangeException.
                DataRow row = DS.Tables["dt2"].Rows[0];

                lue_Npos.EditValue = row["Nari_Id"];
                calcAmount.EditValue = row["Urtug"];
                bteWarehouse._choosed_id = Convert.ToInt32(row["Ware_Id"]);
            }

            if (!isEditable)
            {
                // Without edit rights the values still show, but nothing can be saved.
                btnSave.Enabled = false;
            }

            isLoading = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string sErr = string.Empty;
            // Errors are added to one string so that every empty field shows in a single message
            // box.
            if (NULL.Contains(lue_Npos.EditValue))
            {
                sErr += "Нэр заавал бөглөнө үү!\n";
            }

            // A zero amount counts as missing: 0 is rejected, but -5 passes this check.
            if (NULL.Contains(calcAmount.EditValue) || calcAmount.Value == 0)
            {
                sErr += "Урттуг талбар заавал бөглөнө үү!\n";
            }

            if (sErr != string.Empty)
            {
                MessageBox.Show(sErr);
                return;
            }
            SqlCommand Command = new SqlCommand(string.Empty, Conn);

            if (RecordId == -1)
            {
                // The batch returns SCOPE_IDENTITY() cast to int, and ExecuteScalar below reads
                // it.
                Command.CommandText = "INSERT INTO Cha_Uldegdel (Nari_Id, Urtug, User_Id, Ware_Id) VALUES (@Nari_Id, @Urtug, @User_Id, @Ware_Id); SELECT CAST(SCOPE_IDENTITY() as int) as rtnID";
            }
            else
            {
                Command.CommandText = "UPDATE Cha_Uldegdel SET Nari_Id = @Nari_Id , Urtug = @Urtug, User_Id = @User_Id, Ware_Id=@Ware_Id WHERE Id=@Id";
                // @Id is added only for the UPDATE, and the four parameters below serve both
                // statements.
                Command.Parameters.Add("@Id", SqlDbType.Int).Value = RecordId;
            }
            Command.Parameters.Add("@Nari_Id", SqlDbType.Int).Value = lue_Npos.EditValue;
            Command.Parameters.Add("@Urtug", SqlDbType.Decimal).Value = calcAmount.EditValue;
            Command.Parameters.Add("@User_Id", SqlDbType.Int).Value = UserID;
            Command.Parameters.Add("@Ware_Id", SqlDbType.Int).Value = bteWarehouse._choosed_id;

            try
            {
                if (RecordId == -1)
                {
                    // The new Id stays in RecordId, so the caller can read it after the dialog
                    // closes.
                    RecordId = Convert.ToInt32(Command.ExecuteScalar());
                }
                else
                {
                    Command.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlEx)
            {
                // On a SQL error the form stays open with RecordId and IsDBChanged unchanged, so
                // the user can retry.
                Command.Parameters.Clear();
                Command.Dispose();
                SetOrShowErrMsg("База SQL үйлдэл дээр алдаа илэрлээ:" + sqlEx.Message);
                return;
            }
            Command.Dispose();
            IsDBChanged = true;
            // Setting DialogResult closes the modal form, and the caller checks IsDBChanged.
            this.DialogResult = DialogResult.OK;
        }

        private void lue_Npos_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The second button of lue_Npos is built with the default EditorButton kind, Ellipsis,
            // so it lands here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                int id = -1;
                try
                {
                    // Convert.ToInt32 returns 0 for null, so an empty selection passes 0. Only a
                    // value that fails to convert leaves -1.
                    id = Convert.ToInt32(lue_Npos.EditValue);
                }
                catch
                {
                }
                // The module gets the current item id and UserID. It should return at least two
                // elements: [1] true asks for a list reload, and [0] > 0 is the item to select.
                object[] result = ShowModule("FManageNariinSoronzon", new object[2] { id, UserID }).resultList;

                if (result != null)
                {
                    if (result.Length > 1)
                    {
                        if (!NULL.Contains(result[1]))
                        {
                            if (Convert.ToBoolean(result[1]))
                            {
                                // The lookup is bound again to table "dt" after the reload.
                                DBRes.Fill(DS, "SELECT * FROM Cha_Uldegdel_Niluuleh_Garah WHERE Id=" + RecordId.ToString() + " AND IsActive=1", "dt");
                                lue_Npos.Properties.DataSource = DS.Tables["dt"];
                            }
                        }

                        if (!NULL.Contains(result[0]))
                        {
                            if (Convert.ToInt32(result[0]) > 0)
                            {
                                lue_Npos.EditValue = Convert.ToInt32(result[0]);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Нэрсийн сонгох модулд алдаа гарлаа дахин сонгоно уу!");
                }
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                // Clearing the item makes Save reject the form until an item is chosen again.
                lue_Npos.EditValue = null;
            }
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
        /// These are the designer layout settings. AcceptButton makes Enter run btnSave_Click, and
        /// CancelButton closes the form with a Cancel result. Both pickers get Combo, Ellipsis and
        /// Close buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelButtons = new PanelControl();
            this.btnClose = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.lue_Npos = new LookUpEdit();
            this.lblName = new LabelControl();
            this.calcAmount = new CalcEdit();
            this.lblAmount = new LabelControl();
            this.bteWarehouse = new _btnEdit();
            this.lblWarehouse = new LabelControl();
            ((ISupportInitialize)this.panelButtons).BeginInit();
            this.panelButtons.SuspendLayout();
            ((ISupportInitialize)this.lue_Npos.Properties).BeginInit();
            ((ISupportInitialize)this.calcAmount.Properties).BeginInit();
            ((ISupportInitialize)this.bteWarehouse.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 112);
            this.panelButtons.Name = ResourceStrings.Get(-997911536);
            this.panelButtons.Size = new Size(345, 46);
            this.panelButtons.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(244, 11);
            this.btnClose.Name = ResourceStrings.Get(-997911585);
            this.btnClose.Size = new Size(91, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = ResourceStrings.Get(-997911608);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new Point(147, 11);
            this.btnSave.Name = ResourceStrings.Get(-997911617);
            this.btnSave.Size = new Size(91, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = ResourceStrings.Get(-997911638);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lue_Npos
            // 
            this.lue_Npos.Location = new Point(124, 48);
            this.lue_Npos.Name = ResourceStrings.Get(-997887072);
            this.lue_Npos.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(),
                new EditorButton(ButtonPredefines.Close)});
            this.lue_Npos.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("NAME_NO", 150, ResourceStrings.Get(-997913618)),
                new LookUpColumnInfo(ResourceStrings.Get(-997913639), 100, ResourceStrings.Get(-997913659)),
                new LookUpColumnInfo(ResourceStrings.Get(-997907028), 100, ResourceStrings.Get(-997887081)),
                new LookUpColumnInfo(ResourceStrings.Get(-997913672), 100, ResourceStrings.Get(-997913687))});
            this.lue_Npos.Properties.DisplayMember = "NAME_NO";
            this.lue_Npos.Properties.NullText = string.Empty;
            this.lue_Npos.Properties.PopupWidth = 450;
            this.lue_Npos.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.lue_Npos.Properties.ValueMember = ResourceStrings.Get(-997907598);
            this.lue_Npos.Size = new Size(194, 20);
            this.lue_Npos.TabIndex = 1;
            this.lue_Npos.ButtonClick += new ButtonPressedEventHandler(this.lue_Npos_ButtonClick);
            // 
            // lblName
            // 
            this.lblName.Location = new Point(28, 51);
            this.lblName.Name = ResourceStrings.Get(-997913786);
            this.lblName.Size = new Size(60, 13);
            this.lblName.TabIndex = 30;
            this.lblName.Text = ResourceStrings.Get(-997887102);
            // 
            // calcAmount
            // 
            this.calcAmount.Location = new Point(173, 70);
            this.calcAmount.Name = ResourceStrings.Get(-997913553);
            this.calcAmount.Properties.DisplayFormat.FormatString = ResourceStrings.Get(-997912484);
            this.calcAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.calcAmount.Properties.EditFormat.FormatString = ResourceStrings.Get(-997912484);
            this.calcAmount.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.calcAmount.Properties.Mask.EditMask = ResourceStrings.Get(-997912484);
            this.calcAmount.Properties.ShowDropDown = ShowDropDown.Never;
            this.calcAmount.Size = new Size(145, 20);
            this.calcAmount.TabIndex = 2;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new Point(28, 73);
            this.lblAmount.Name = ResourceStrings.Get(-997913399);
            this.lblAmount.Size = new Size(134, 13);
            this.lblAmount.TabIndex = 64;
            this.lblAmount.Text = ResourceStrings.Get(-997887107);
            // 
            // bteWarehouse
            // 
            this.bteWarehouse._choosed_id = -1;
            this.bteWarehouse._moduleName = string.Empty;
            this.bteWarehouse._sSQL = string.Empty;
            this.bteWarehouse._sViewValue = string.Empty;
            this.bteWarehouse._user_id = -1;
            this.bteWarehouse.IsForBarcode = false;
            this.bteWarehouse.Location = new Point(124, 26);
            this.bteWarehouse.Name = ResourceStrings.Get(-997887180);
            this.bteWarehouse.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(),
                new EditorButton(ButtonPredefines.Close)});
            this.bteWarehouse.Properties.NullText = string.Empty;
            this.bteWarehouse.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.bteWarehouse.Properties.ShowHeader = false;
            this.bteWarehouse.Size = new Size(194, 20);
            this.bteWarehouse.TabIndex = 0;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new Point(28, 29);
            this.lblWarehouse.Name = ResourceStrings.Get(-997913810);
            this.lblWarehouse.Size = new Size(90, 13);
            this.lblWarehouse.TabIndex = 66;
            this.lblWarehouse.Text = ResourceStrings.Get(-997913829);
            // 
            // FManageEhniiUld
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(345, 158);
            this.Controls.Add(this.bteWarehouse);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.calcAmount);
            this.Controls.Add(this.lue_Npos);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStrings.Get(-997887191);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FManageEhniiUld_Load);
            ((ISupportInitialize)this.panelButtons).EndInit();
            this.panelButtons.ResumeLayout(false);
            ((ISupportInitialize)this.lue_Npos.Properties).EndInit();
            ((ISupportInitialize)this.calcAmount.Properties).EndInit();
            ((ISupportInitialize)this.bteWarehouse.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
