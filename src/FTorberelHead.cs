/*
 * A modal dialog asks for a document ID and closes with OK only once the entered number passes
 * every check: it must be positive, differ from this_torberel_id, have a row in wh_torberel, and
 * that row's approved_amount must not read "-10". A failed check shows a message and leaves the
 * dialog open. Both this_torberel_id and tbTorberelID are public, so the opening code can preset
 * the excluded ID and read back the chosen one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PluginInterface;

namespace Sto_Move_Torberel
{
    public class FTorberelHead : FormPlugin
    {
        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btOk;
        private SimpleButton btCancel;
        private LabelControl labelControl1;
        public CalcEdit tbTorberelID;

        DataSet ds = new DataSet();
        /// <summary>
        /// The default of -1 excludes nothing, because only positive entries get past the first
        /// check.
        /// </summary>
        public int this_torberel_id = -1;

        public FTorberelHead()
        {
            InitializeComponent();
        }

        void btOkClick(object sender, EventArgs e)
        {
            // Zero and negative entries stop here, before any query runs.
            if (tbTorberelID.Value <= 0)
            {
                MessageBox.Show("ID оруулах ёстой!");
                return;
            }

            // Compares after rounding to int, so the check is against the whole number the caller
            // stored in this_torberel_id; -1 by default never matches a positive entry.
            if (Convert.ToInt32(tbTorberelID.Value) == this_torberel_id)
            {
                MessageBox.Show("Солих гэж байгаа ID одоо таны ачаалж авсан ID-тай тэнцэж байна!");
                return;
            }

            // The query text is built from the entered number; the dialog reuses one DataSet, so
            // each click refills "wh_torberel" before the row count is checked.
            DBRes.Fill(ds, "SELECT approved_amount FROM wh_torberel WHERE ID = " + tbTorberelID.Value.ToString(),
                "wh_torberel");
            // No rows means no document has this ID.
            if (ds.Tables["wh_torberel"].Rows.Count == 0)
            {
                MessageBox.Show(tbTorberelID.Value.ToString() + " ID-тай хувиргах байх ёстой баримт алга!");
                return;
            }

            //указанный torberel уже b_moved
            if (ds.Tables["wh_torberel"].Rows[0]["approved_amount"].ToString() == "-10")
            {
                MessageBox.Show(tbTorberelID.Value.ToString() + " ID-тай баримт аль хэдийнэ борлуулалт руу шилжсэн байна!");
                return;
            }

            // Setting DialogResult closes the modal form, and only a click that passed every check
            // reaches this line.
            DialogResult = DialogResult.OK;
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
        /// Cancel closes the form through btCancel.DialogResult and CancelButton with no handler,
        /// while Enter triggers btOkClick through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new PanelControl();
            btOk = new SimpleButton();
            btCancel = new SimpleButton();
            labelControl1 = new LabelControl();
            tbTorberelID = new CalcEdit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)tbTorberelID.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btOk);
            panelControl1.Controls.Add(btCancel);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 69);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(284, 40);
            panelControl1.TabIndex = 1;
            // 
            // btOk
            // 
            btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btOk.Location = new Point(95, 8);
            btOk.Name = "btOk";
            btOk.Size = new Size(100, 23);
            btOk.TabIndex = 0;
            btOk.Text = "Солих";
            btOk.Click += new EventHandler(btOkClick);
            // 
            // btCancel
            // 
            btCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancel.DialogResult = DialogResult.Cancel;
            btCancel.Location = new Point(201, 8);
            btCancel.Name = "btCancel";
            btCancel.Size = new Size(75, 23);
            btCancel.TabIndex = 1;
            btCancel.Text = "Болих";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(39, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(91, 13);
            labelControl1.TabIndex = 7;
            labelControl1.Text = "Баримтын ID:";
            // 
            // tbTorberelID
            // 
            tbTorberelID.Location = new Point(136, 26);
            tbTorberelID.Name = "tbTorberelID";
            tbTorberelID.Properties.DisplayFormat.FormatString = "n0";
            tbTorberelID.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            tbTorberelID.Properties.EditFormat.FormatString = "n0";
            tbTorberelID.Properties.EditFormat.FormatType = FormatType.Numeric;
            tbTorberelID.Properties.Mask.EditMask = "n0";
            tbTorberelID.Properties.ShowDropDown = ShowDropDown.Never;
            tbTorberelID.Size = new Size(100, 20);
            tbTorberelID.TabIndex = 0;
            // 
            // FTorberelHead
            // 
            AcceptButton = btOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btCancel;
            ClientSize = new Size(284, 109);
            Controls.Add(tbTorberelID);
            Controls.Add(labelControl1);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FTorberelHead";
            ShowIcon = false;
            Text = "Солих";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)tbTorberelID.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
