// Stand-in for the host's item-choosing module FManageNariinSoronzon (another plug-in's window,
// opened through ShowModule), written for this project from its caller FManageEhniiUld: it lists
// the active rows of Cha_Uldegdel_Niluuleh_Garah and hands back resultList = { chosen Id, false }
// (the list itself is not changed here). Closed without a choice it hands back { -1, false }.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginForms;

namespace PluginInterface
{
    public class FManageNariinSoronzon : FormPlugin
    {
        public GridControl gridItems;
        public GridView gvItems;
        public SimpleButton btnOk, btnCancel;
        readonly DataSet ds = new DataSet();

        public FManageNariinSoronzon()
        {
            Ui.Dialog(this, "Choose an item", 460, 300);
            resultList = new object[] { -1, false };
            gvItems = new GridView();
            gridItems = Ui.ListGrid(this, "gridItems", gvItems, OkClick, Ui.Column("NAME_NO", "Name", 0));
            btnOk = Ui.Button(this, "btnOk", "OK", 220, 262, OkClick);
            btnCancel = Ui.Cancel(this, 340, 262);
            Load += OnLoad;
        }

        // The item the caller holds (paramList[0]) is focused when it is in the list.
        void OnLoad(object sender, EventArgs e)
        {
            DBRes.Fill(ds, "SELECT Id, NAME_NO FROM Cha_Uldegdel_Niluuleh_Garah WHERE IsActive = 1 ORDER BY NAME_NO", "items");
            gridItems.DataSource = ds.Tables["items"];
            if (paramList != null && paramList.Length > 0)
                SetFocusNewRow_OnGrid(gvItems, ds.Tables["items"], paramList[0], "Id");
            isLoading = false;
        }

        void OkClick(object sender, EventArgs e)
        {
            DataRow row = gvItems.GetFocusedDataRow();
            if (row == null)
            {
                MessageBox.Show("Choose an item.");
                return;
            }
            resultList = new object[] { row["Id"], false };
            DialogResult = DialogResult.OK;
        }
    }
}
