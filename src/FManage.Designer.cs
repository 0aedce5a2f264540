using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Data;
using PluginInterface;

namespace Sto_Move_Torberel
{
    public partial class FManage : FormPlugin
    {
        private void InitializeComponent()
        {
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tabDetails = new DevExpress.XtraTab.XtraTabControl();
            this.pageNotes = new DevExpress.XtraTab.XtraTabPage();
            this.panelMovesHeader = new DevExpress.XtraEditors.PanelControl();
            this.panelMovesBody = new DevExpress.XtraEditors.PanelControl();
            this.tabLinesZarlaga = new DevExpress.XtraTab.XtraTabControl();
            this.pageLinesOrlogo = new DevExpress.XtraTab.XtraTabPage();
            this.gridZarlaga = new DevExpress.XtraGrid.GridControl();
            this.menuZarlagaLines = new System.Windows.Forms.ContextMenuStrip();
            this.menuItemZarlagaLineEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemZarlagaLineDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gvGridLines_z = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandOrlogo01 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colZarlaga01 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga02 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga03 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga04 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga05 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga06 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandOrlogo02 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colZarlaga07 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga08 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandOrlogo03 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandOrlogo04 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandOrlogo05 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colZarlaga09 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandOrlogo06 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colZarlaga11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandOrlogo07 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colZarlaga13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colZarlaga16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManagerLines = new DevExpress.XtraBars.BarManager();
            this.barLines = new DevExpress.XtraBars.Bar();
            this.addOrlogoItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnLinesEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnLinesDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barEditDate = new DevExpress.XtraBars.BarEditItem();
            this.repDateOrlogo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cbHasVAT_orlogo = new DevExpress.XtraBars.BarEditItem();
            this.repHasVAT_orlogo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnPrintList = new DevExpress.XtraBars.BarButtonItem();
            this.dockControlBottomSecondary = new DevExpress.XtraBars.BarDockControl();
            this.dockControlTopSecondary = new DevExpress.XtraBars.BarDockControl();
            this.dockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockControlFloat = new DevExpress.XtraBars.BarDockControl();
            this.pageOrlogo = new DevExpress.XtraTab.XtraTabPage();
            this.gridOrlogo = new DevExpress.XtraGrid.GridControl();
            this.menuOrlogoLines = new System.Windows.Forms.ContextMenuStrip();
            this.menuItemOrlogoLineEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOrlogoLineDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gvGridLines_o = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colOrlogo01 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo02 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo03 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo04 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo05 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo06 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo07 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo08 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo09 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrlogo16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelLinesZ = new System.Windows.Forms.Panel();
            this.lueHasVAT_zarlaga = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPartnerCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPartnerLookup = new DevExpress.XtraEditors.LabelControl();
            this.txtPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.dockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.dockControlSide = new DevExpress.XtraBars.BarDockControl();
            this.dockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.dockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.pageLinesZarlaga = new DevExpress.XtraTab.XtraTabPage();
            this.allZarlagaGrid = new DevExpress.XtraGrid.GridControl();
            this.gvGridLinesAll_z = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandLinesAllZ1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLinesAllZ01 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ02 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ03 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ04 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ05 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ06 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandLinesAllZ2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLinesAllZ07 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ08 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandLinesAllZ3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandLinesAllZ4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandLinesAllZ5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLinesAllZ09 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandLinesAllZ6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLinesAllZ11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandLinesAllZ7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLinesAllZ13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllZ16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.splitterLinesZ = new System.Windows.Forms.Splitter();
            this.panelLinesZGrid = new System.Windows.Forms.Panel();
            this.gridMovesZarlaga = new DevExpress.XtraGrid.GridControl();
            this.menuZarlagaMoves = new System.Windows.Forms.ContextMenuStrip();
            this.menuItemZarlagaMoveEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemZarlagaMovePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemZarlagaResult = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMovesZarlaga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinesZarlaga01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinesZarlaga02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinesZarlaga03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelLinesZButtons = new System.Windows.Forms.Panel();
            this.btnMoveZPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveZEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lblLinesZ = new DevExpress.XtraEditors.LabelControl();
            this.btnMoveZDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveZAdd = new DevExpress.XtraEditors.SimpleButton();
            this.splitterMain = new System.Windows.Forms.Splitter();
            this.panelLines = new DevExpress.XtraEditors.PanelControl();
            this.tabLines = new DevExpress.XtraTab.XtraTabControl();
            this.pageZarlaga = new DevExpress.XtraTab.XtraTabPage();
            this.allOrlogoGrid = new DevExpress.XtraGrid.GridControl();
            this.gvGridLinesAll_o = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colLinesAllOrlogo01 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo02 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo03 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo04 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo05 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo06 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo07 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo08 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo09 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLinesAllOrlogo16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.splitterLines = new System.Windows.Forms.Splitter();
            this.panelLinesGrid = new System.Windows.Forms.Panel();
            this.gridMovesOrlogo = new DevExpress.XtraGrid.GridControl();
            this.menuOrlogoMoves = new System.Windows.Forms.ContextMenuStrip();
            this.menuItemOrlogoMoveEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOrlogoMovePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOrlogoDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.movesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinesOrlogo01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinesOrlogo02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinesOrlogo03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelLinesButtons = new System.Windows.Forms.Panel();
            this.btnMovePrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lblLines = new DevExpress.XtraEditors.LabelControl();
            this.btnMoveDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.calcAmount = new DevExpress.XtraEditors.CalcEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lueFromPartner = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.docNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.lblPartner = new DevExpress.XtraEditors.LabelControl();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.WarehouseEdit = new PluginInterface._btnEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.addZarlagaItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditLine = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteLine = new DevExpress.XtraBars.BarButtonItem();
            this.date_zarlaga = new DevExpress.XtraBars.BarEditItem();
            this.repDateZarlaga = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.bandSummary01 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary02 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary03 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary04 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary05 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary06 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary07 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary08 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary09 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandSummary10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            this.tabDetails.SuspendLayout();
            this.pageNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMovesHeader)).BeginInit();
            this.panelMovesHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMovesBody)).BeginInit();
            this.panelMovesBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabLinesZarlaga)).BeginInit();
            this.tabLinesZarlaga.SuspendLayout();
            this.pageLinesOrlogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZarlaga)).BeginInit();
            this.menuZarlagaLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines_z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateOrlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateOrlogo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHasVAT_orlogo)).BeginInit();
            this.pageOrlogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrlogo)).BeginInit();
            this.menuOrlogoLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines_o)).BeginInit();
            this.panelLinesZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueHasVAT_zarlaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerName.Properties)).BeginInit();
            this.pageLinesZarlaga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allZarlagaGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLinesAll_z)).BeginInit();
            this.panelLinesZGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovesZarlaga)).BeginInit();
            this.menuZarlagaMoves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewMovesZarlaga)).BeginInit();
            this.panelLinesZButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLines)).BeginInit();
            this.panelLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabLines)).BeginInit();
            this.tabLines.SuspendLayout();
            this.pageZarlaga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allOrlogoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLinesAll_o)).BeginInit();
            this.panelLinesGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovesOrlogo)).BeginInit();
            this.menuOrlogoMoves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movesView)).BeginInit();
            this.panelLinesButtons.SuspendLayout();
            this.panelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFromPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateZarlaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateZarlaga.CalendarTimeProperties)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanel.Controls.Add(this.btnPrintPreview);
            this.topPanel.Controls.Add(this.btnClose);
            this.topPanel.Controls.Add(this.btnSave);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.topPanel.Location = new System.Drawing.Point(0, 607);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(986, 40);
            this.topPanel.TabIndex = 0;
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintPreview.Location = new System.Drawing.Point(656, 9);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(128, 23);
            this.btnPrintPreview.TabIndex = 48;
            this.btnPrintPreview.Text = "Баримт цувралын тохиргоо";
            this.btnPrintPreview.Click += new System.EventHandler(PrintDifferenceReport);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(887, 9);
            this.btnClose.Name = "btnRefresh";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Хаах(Esc)";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(790, 9);
            this.btnSave.Name = "btnSearch";
            this.btnSave.Size = new System.Drawing.Size(91, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Хэвлэх(F2)";
            this.btnSave.Click += new System.EventHandler(SaveDocument);
            // 
            // tabDetails
            // 
            this.tabDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetails.Location = new System.Drawing.Point(0, 62);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedTabPage = this.pageNotes;
            this.tabDetails.Size = new System.Drawing.Size(986, 545);
            this.tabDetails.TabIndex = 0;
            this.tabDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageNotes});
            // 
            // pageNotes
            // 
            this.pageNotes.Controls.Add(this.panelMovesHeader);
            this.pageNotes.Controls.Add(this.panelDetail);
            this.pageNotes.Name = "pageNotes";
            this.pageNotes.Size = new System.Drawing.Size(980, 517);
            this.pageNotes.Text = "Хөдөлгөөн";
            // 
            // panelMovesHeader
            // 
            this.panelMovesHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMovesHeader.Controls.Add(this.panelMovesBody);
            this.panelMovesHeader.Controls.Add(this.splitterMain);
            this.panelMovesHeader.Controls.Add(this.panelLines);
            this.panelMovesHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMovesHeader.Location = new System.Drawing.Point(0, 0);
            this.panelMovesHeader.Name = "panelMovesHeader";
            this.panelMovesHeader.Size = new System.Drawing.Size(980, 486);
            this.panelMovesHeader.TabIndex = 64;
            // 
            // panelMovesBody
            // 
            this.panelMovesBody.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMovesBody.Controls.Add(this.tabLinesZarlaga);
            this.panelMovesBody.Controls.Add(this.splitterLinesZ);
            this.panelMovesBody.Controls.Add(this.panelLinesZGrid);
            this.panelMovesBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMovesBody.Location = new System.Drawing.Point(0, 228);
            this.panelMovesBody.Name = "panelMovesBody";
            this.panelMovesBody.Size = new System.Drawing.Size(980, 258);
            this.panelMovesBody.TabIndex = 13;
            // 
            // tabLinesZarlaga
            // 
            this.tabLinesZarlaga.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabLinesZarlaga.AppearancePage.Header.Options.UseFont = true;
            this.tabLinesZarlaga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLinesZarlaga.Location = new System.Drawing.Point(359, 0);
            this.tabLinesZarlaga.Name = "tabLinesZarlaga";
            this.tabLinesZarlaga.SelectedTabPage = this.pageLinesOrlogo;
            this.tabLinesZarlaga.Size = new System.Drawing.Size(621, 258);
            this.tabLinesZarlaga.TabIndex = 18;
            this.tabLinesZarlaga.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageLinesOrlogo,
            this.pageLinesZarlaga});
            // 
            // pageLinesOrlogo
            // 
            this.pageLinesOrlogo.Controls.Add(this.gridZarlaga);
            this.pageLinesOrlogo.Controls.Add(this.panelLinesZ);
            this.pageLinesOrlogo.Controls.Add(this.dockControlLeft);
            this.pageLinesOrlogo.Controls.Add(this.dockControlSide);
            this.pageLinesOrlogo.Controls.Add(this.dockControlBottom);
            this.pageLinesOrlogo.Controls.Add(this.dockControlTop);
            this.pageLinesOrlogo.Name = "pageLinesOrlogo";
            this.pageLinesOrlogo.Size = new System.Drawing.Size(615, 230);
            this.pageLinesOrlogo.Text = "Агуулахын үлдэгдэл";
            // 
            // gridZarlaga
            // 
            this.gridZarlaga.ContextMenuStrip = this.menuZarlagaLines;
            this.gridZarlaga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridZarlaga.Location = new System.Drawing.Point(0, 22);
            this.gridZarlaga.MainView = this.gvGridLines_z;
            this.gridZarlaga.MenuManager = this.barManagerLines;
            this.gridZarlaga.Name = "allLinesGrid";
            this.gridZarlaga.Size = new System.Drawing.Size(615, 180);
            this.gridZarlaga.TabIndex = 13;
            this.gridZarlaga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLines_z});
            this.gridZarlaga.MouseDoubleClick += EditZarlagaLineOnMouse;
            // 
            // menuZarlagaLines
            // 
            this.menuZarlagaLines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemZarlagaLineEdit,
            this.menuItemZarlagaLineDelete});
            this.menuZarlagaLines.Name = "contextMenuStrip1";
            this.menuZarlagaLines.Size = new System.Drawing.Size(110, 48);
            // 
            // menuItemZarlagaLineEdit
            // 
            this.menuItemZarlagaLineEdit.Name = "menuItemOrlogoCopy";
            this.menuItemZarlagaLineEdit.Size = new System.Drawing.Size(109, 22);
            this.menuItemZarlagaLineEdit.Text = "Боловсруулах";
            this.menuItemZarlagaLineEdit.Click += new System.EventHandler(EditZarlagaLineClick);
            // 
            // menuItemZarlagaLineDelete
            // 
            this.menuItemZarlagaLineDelete.Name = "menuItemOrlogoDelete";
            this.menuItemZarlagaLineDelete.Size = new System.Drawing.Size(109, 22);
            this.menuItemZarlagaLineDelete.Text = "Хэвлэх";
            this.menuItemZarlagaLineDelete.Click += new System.EventHandler(DeleteZarlagaLineClick);
            // 
            // gvGridLines_z
            // 
            this.gvGridLines_z.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLines_z.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLines_z.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandOrlogo01,
            this.bandOrlogo02,
            this.bandOrlogo03,
            this.bandOrlogo04,
            this.bandOrlogo05,
            this.bandOrlogo06,
            this.bandOrlogo07});
            this.gvGridLines_z.ColumnPanelRowHeight = 35;
            this.gvGridLines_z.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colZarlaga01,
            this.colZarlaga02,
            this.colZarlaga03,
            this.colZarlaga04,
            this.colZarlaga05,
            this.colZarlaga06,
            this.colZarlaga07,
            this.colZarlaga08,
            this.colZarlaga09,
            this.colZarlaga10,
            this.colZarlaga11,
            this.colZarlaga12,
            this.colZarlaga15,
            this.colZarlaga16,
            this.colZarlaga13,
            this.colZarlaga14});
            this.gvGridLines_z.GridControl = this.gridZarlaga;
            this.gvGridLines_z.Name = "gvGridLines_z";
            this.gvGridLines_z.OptionsBehavior.Editable = false;
            this.gvGridLines_z.OptionsPrint.AutoWidth = false;
            this.gvGridLines_z.OptionsSelection.MultiSelect = true;
            this.gvGridLines_z.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLines_z.OptionsView.ColumnAutoWidth = false;
            this.gvGridLines_z.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLines_z.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLines_z.OptionsView.ShowFooter = true;
            this.gvGridLines_z.OptionsView.ShowGroupPanel = false;
            this.gvGridLines_z.FocusedRowChanged += OnLinesRowChanged;
            // 
            // bandOrlogo01
            // 
            this.bandOrlogo01.Columns.Add(this.colZarlaga01);
            this.bandOrlogo01.Columns.Add(this.colZarlaga02);
            this.bandOrlogo01.Columns.Add(this.colZarlaga03);
            this.bandOrlogo01.Columns.Add(this.colZarlaga04);
            this.bandOrlogo01.Columns.Add(this.colZarlaga05);
            this.bandOrlogo01.Columns.Add(this.colZarlaga06);
            this.bandOrlogo01.MinWidth = 20;
            this.bandOrlogo01.Name = "bandOrlogo01";
            this.bandOrlogo01.VisibleIndex = 0;
            this.bandOrlogo01.Width = 480;
            // 
            // colZarlaga01
            // 
            this.colZarlaga01.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga01.Caption = "Код";
            this.colZarlaga01.FieldName = "product_code";
            this.colZarlaga01.Name = "colZarlaga01";
            this.colZarlaga01.Visible = true;
            // 
            // colZarlaga02
            // 
            this.colZarlaga02.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga02.Caption = "Нэр";
            this.colZarlaga02.FieldName = "product_name";
            this.colZarlaga02.Name = "colZarlaga02";
            this.colZarlaga02.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Count, "product_name", "Нийт:{0}")});
            this.colZarlaga02.Visible = true;
            this.colZarlaga02.Width = 80;
            // 
            // colZarlaga03
            // 
            this.colZarlaga03.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga03.Caption = "Барааны төрөл";
            this.colZarlaga03.FieldName = "kind_name";
            this.colZarlaga03.Name = "colZarlaga03";
            this.colZarlaga03.Visible = true;
            this.colZarlaga03.Width = 100;
            // 
            // colZarlaga04
            // 
            this.colZarlaga04.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga04.Caption = "Үйлдвэрлэгч";
            this.colZarlaga04.FieldName = "maker_name";
            this.colZarlaga04.Name = "colZarlaga04";
            this.colZarlaga04.Visible = true;
            this.colZarlaga04.Width = 100;
            // 
            // colZarlaga05
            // 
            this.colZarlaga05.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colZarlaga05.AppearanceCell.Options.UseBackColor = true;
            this.colZarlaga05.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga05.Caption = "Тоо";
            this.colZarlaga05.DisplayFormat.FormatString = "n2";
            this.colZarlaga05.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZarlaga05.FieldName = "stock_qty";
            this.colZarlaga05.Name = "colZarlaga05";
            this.colZarlaga05.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "stock_qty", "{0:n2}")});
            this.colZarlaga05.Visible = true;
            // 
            // colZarlaga06
            // 
            this.colZarlaga06.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga06.Caption = "Хэмжих нэгж";
            this.colZarlaga06.FieldName = "measure_name";
            this.colZarlaga06.Name = "colZarlaga06";
            this.colZarlaga06.Visible = true;
            this.colZarlaga06.Width = 50;
            // 
            // bandOrlogo02
            // 
            this.bandOrlogo02.AppearanceHeader.Options.UseTextOptions = true;
            this.bandOrlogo02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandOrlogo02.Caption = "Хүлээн авсан";
            this.bandOrlogo02.Columns.Add(this.colZarlaga07);
            this.bandOrlogo02.Columns.Add(this.colZarlaga08);
            this.bandOrlogo02.MinWidth = 20;
            this.bandOrlogo02.Name = "bandOrlogo02";
            this.bandOrlogo02.VisibleIndex = 1;
            this.bandOrlogo02.Width = 175;
            // 
            // colZarlaga07
            // 
            this.colZarlaga07.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colZarlaga07.AppearanceCell.Options.UseBackColor = true;
            this.colZarlaga07.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga07.Caption = "Тоо";
            this.colZarlaga07.DisplayFormat.FormatString = "n2";
            this.colZarlaga07.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZarlaga07.FieldName = "fromaa_qty";
            this.colZarlaga07.Name = "colZarlaga07";
            this.colZarlaga07.Visible = true;
            // 
            // colZarlaga08
            // 
            this.colZarlaga08.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colZarlaga08.AppearanceCell.Options.UseBackColor = true;
            this.colZarlaga08.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga08.Caption = "Үнэ";
            this.colZarlaga08.DisplayFormat.FormatString = "n2";
            this.colZarlaga08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZarlaga08.FieldName = "fromaa_price";
            this.colZarlaga08.Name = "colZarlaga08";
            this.colZarlaga08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fromaa_price", "{0:n2}")});
            this.colZarlaga08.Visible = true;
            this.colZarlaga08.Width = 100;
            // 
            // bandOrlogo03
            // 
            this.bandOrlogo03.AppearanceHeader.Options.UseTextOptions = true;
            this.bandOrlogo03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandOrlogo03.Caption = "Нэхэмжлэсэн";
            this.bandOrlogo03.MinWidth = 20;
            this.bandOrlogo03.Name = "bandOrlogo03";
            this.bandOrlogo03.Visible = false;
            this.bandOrlogo03.VisibleIndex = -1;
            this.bandOrlogo03.Width = 300;
            // 
            // bandOrlogo04
            // 
            this.bandOrlogo04.AppearanceHeader.Options.UseTextOptions = true;
            this.bandOrlogo04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandOrlogo04.Caption = "Гарсан";
            this.bandOrlogo04.MinWidth = 20;
            this.bandOrlogo04.Name = "bandOrlogo04";
            this.bandOrlogo04.Visible = false;
            this.bandOrlogo04.VisibleIndex = -1;
            this.bandOrlogo04.Width = 330;
            // 
            // bandOrlogo05
            // 
            this.bandOrlogo05.AppearanceHeader.Options.UseTextOptions = true;
            this.bandOrlogo05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandOrlogo05.Caption = "Агуулахад байгаа";
            this.bandOrlogo05.Columns.Add(this.colZarlaga09);
            this.bandOrlogo05.Columns.Add(this.colZarlaga10);
            this.bandOrlogo05.MinWidth = 20;
            this.bandOrlogo05.Name = "bandOrlogo05";
            this.bandOrlogo05.VisibleIndex = 2;
            this.bandOrlogo05.Width = 175;
            // 
            // colZarlaga09
            // 
            this.colZarlaga09.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga09.Caption = "Тоо";
            this.colZarlaga09.DisplayFormat.FormatString = "n2";
            this.colZarlaga09.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZarlaga09.FieldName = "in_stock_qty";
            this.colZarlaga09.Name = "colZarlaga09";
            this.colZarlaga09.Visible = true;
            // 
            // colZarlaga10
            // 
            this.colZarlaga10.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga10.Caption = "Үнэ";
            this.colZarlaga10.DisplayFormat.FormatString = "n2";
            this.colZarlaga10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZarlaga10.FieldName = "in_stock_price";
            this.colZarlaga10.Name = "colZarlaga10";
            this.colZarlaga10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_stock_price", "{0:n2}")});
            this.colZarlaga10.Visible = true;
            this.colZarlaga10.Width = 100;
            // 
            // bandOrlogo06
            // 
            this.bandOrlogo06.AppearanceHeader.Options.UseTextOptions = true;
            this.bandOrlogo06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandOrlogo06.Caption = "Хэрэгцээ";
            this.bandOrlogo06.Columns.Add(this.colZarlaga11);
            this.bandOrlogo06.Columns.Add(this.colZarlaga12);
            this.bandOrlogo06.MinWidth = 20;
            this.bandOrlogo06.Name = "bandOrlogo06";
            this.bandOrlogo06.VisibleIndex = 3;
            this.bandOrlogo06.Width = 110;
            // 
            // colZarlaga11
            // 
            this.colZarlaga11.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga11.Caption = "Хэрэгцээ";
            this.colZarlaga11.DisplayFormat.FormatString = "n2";
            this.colZarlaga11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZarlaga11.FieldName = "residue_qty";
            this.colZarlaga11.Name = "colZarlaga11";
            this.colZarlaga11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "residue_qty", "{0:n2}")});
            this.colZarlaga11.Visible = true;
            this.colZarlaga11.Width = 70;
            // 
            // colZarlaga12
            // 
            this.colZarlaga12.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga12.Caption = "Огноо";
            this.colZarlaga12.DisplayFormat.FormatString = "yyyy.MM.dd";
            this.colZarlaga12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZarlaga12.FieldName = "residue_date";
            this.colZarlaga12.Name = "colZarlaga12";
            this.colZarlaga12.Visible = true;
            this.colZarlaga12.Width = 40;
            // 
            // bandOrlogo07
            // 
            this.bandOrlogo07.AppearanceHeader.Options.UseTextOptions = true;
            this.bandOrlogo07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandOrlogo07.Columns.Add(this.colZarlaga13);
            this.bandOrlogo07.Columns.Add(this.colZarlaga14);
            this.bandOrlogo07.Columns.Add(this.colZarlaga15);
            this.bandOrlogo07.Columns.Add(this.colZarlaga16);
            this.bandOrlogo07.MinWidth = 20;
            this.bandOrlogo07.Name = "bandOrlogo07";
            this.bandOrlogo07.VisibleIndex = 4;
            this.bandOrlogo07.Width = 400;
            // 
            // colZarlaga13
            // 
            this.colZarlaga13.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga13.Caption = "Агуулах";
            this.colZarlaga13.FieldName = "warehouse_name";
            this.colZarlaga13.Name = "colZarlaga13";
            this.colZarlaga13.Visible = true;
            // 
            // colZarlaga14
            // 
            this.colZarlaga14.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga14.Caption = "Хангагч";
            this.colZarlaga14.DisplayFormat.FormatString = "c2";
            this.colZarlaga14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colZarlaga14.FieldName = "partner_name";
            this.colZarlaga14.Name = "colZarlaga14";
            this.colZarlaga14.Visible = true;
            // 
            // colZarlaga15
            // 
            this.colZarlaga15.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga15.Caption = "Төрөл";
            this.colZarlaga15.FieldName = "description";
            this.colZarlaga15.Name = "colZarlaga15";
            this.colZarlaga15.Visible = true;
            this.colZarlaga15.Width = 150;
            // 
            // colZarlaga16
            // 
            this.colZarlaga16.AppearanceHeader.Options.UseTextOptions = true;
            this.colZarlaga16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZarlaga16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colZarlaga16.Caption = "Агуулагч";
            this.colZarlaga16.FieldName = "tbltolgoy_name";
            this.colZarlaga16.Name = "colZarlaga16";
            this.colZarlaga16.Visible = true;
            this.colZarlaga16.Width = 100;
            // 
            // barManagerLines
            // 
            this.barManagerLines.AllowCustomization = false;
            this.barManagerLines.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barLines});
            this.barManagerLines.DockControls.Add(this.dockControlBottomSecondary);
            this.barManagerLines.DockControls.Add(this.dockControlTopSecondary);
            this.barManagerLines.DockControls.Add(this.dockControlRight);
            this.barManagerLines.DockControls.Add(this.dockControlFloat);
            this.barManagerLines.Form = this.pageOrlogo;
            this.barManagerLines.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addOrlogoItem,
            this.btnLinesEdit,
            this.btnLinesDelete,
            this.btnPrintList,
            this.barEditDate,
            this.cbHasVAT_orlogo});
            this.barManagerLines.MainMenu = this.barLines;
            this.barManagerLines.MaxItemId = 13;
            this.barManagerLines.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManagerLines.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDateOrlogo,
            this.repHasVAT_orlogo});
            this.barManagerLines.ShowFullMenus = true;
            // 
            // barLines
            // 
            this.barLines.BarName = "Main menu";
            this.barLines.DockCol = 0;
            this.barLines.DockRow = 0;
            this.barLines.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barLines.FloatSize = new System.Drawing.Size(0, 40);
            this.barLines.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addOrlogoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLinesEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLinesDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditDate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cbHasVAT_orlogo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintList)});
            this.barLines.OptionsBar.AllowQuickCustomization = false;
            this.barLines.OptionsBar.DisableClose = true;
            this.barLines.OptionsBar.DisableCustomization = true;
            this.barLines.OptionsBar.DrawDragBorder = false;
            this.barLines.OptionsBar.MultiLine = true;
            this.barLines.OptionsBar.UseWholeRow = true;
            this.barLines.Text = "Main menu";
            // 
            // addOrlogoItem
            // 
            this.addOrlogoItem.Caption = "Хэвлэх";
            this.addOrlogoItem.Id = 0;
            this.addOrlogoItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.addOrlogoItem.Name = "addOrlogoItem";
            this.addOrlogoItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.addOrlogoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(AddOrlogoLine);
            // 
            // btnLinesEdit
            // 
            this.btnLinesEdit.Caption = "Боловсруулах(F2)";
            this.btnLinesEdit.Id = 1;
            this.btnLinesEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.btnLinesEdit.Name = "btnLinesEdit";
            this.btnLinesEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLinesEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(EditOrlogoLine);
            // 
            // btnLinesDelete
            // 
            this.btnLinesDelete.Caption = "Хэвлэх";
            this.btnLinesDelete.Id = 2;
            this.btnLinesDelete.Name = "btnLinesDelete";
            this.btnLinesDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLinesDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(DeleteOrlogoLine);
            // 
            // barEditDate
            // 
            this.barEditDate.Caption = "Захиалга огноо:";
            this.barEditDate.Edit = this.repDateOrlogo;
            this.barEditDate.EditWidth = 245;
            this.barEditDate.Id = 11;
            this.barEditDate.Name = "barEditDate";
            this.barEditDate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repDateOrlogo
            // 
            this.repDateOrlogo.AutoHeight = false;
            this.repDateOrlogo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateOrlogo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repDateOrlogo.DisplayFormat.FormatString = "yyyy.MM.dd HH:mm";
            this.repDateOrlogo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repDateOrlogo.EditFormat.FormatString = "yyyy.MM.dd HH:mm";
            this.repDateOrlogo.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repDateOrlogo.Mask.EditMask = "yyyy.MM.dd HH:mm";
            this.repDateOrlogo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repDateOrlogo.Name = "repDateOrlogo";
            this.repDateOrlogo.ReadOnly = true;
            // 
            // cbHasVAT_orlogo
            // 
            this.cbHasVAT_orlogo.Edit = this.repHasVAT_orlogo;
            this.cbHasVAT_orlogo.EditWidth = 100;
            this.cbHasVAT_orlogo.Id = 12;
            this.cbHasVAT_orlogo.Name = "cbHasVAT_orlogo";
            // 
            // repHasVAT_orlogo
            // 
            this.repHasVAT_orlogo.AutoHeight = false;
            this.repHasVAT_orlogo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repHasVAT_orlogo.Items.AddRange(new object[] {
            "Тийм",
            "Үгүй"});
            this.repHasVAT_orlogo.Name = "repHasVAT_orlogo";
            this.repHasVAT_orlogo.ReadOnly = true;
            this.repHasVAT_orlogo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnPrintList
            // 
            this.btnPrintList.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnPrintList.Caption = "Захиалга татах";
            this.btnPrintList.Id = 10;
            this.btnPrintList.Name = "btnPrintList";
            this.btnPrintList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintMovesGrid);
            // 
            // dockControlBottomSecondary
            // 
            this.dockControlBottomSecondary.CausesValidation = false;
            this.dockControlBottomSecondary.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockControlBottomSecondary.Location = new System.Drawing.Point(0, 0);
            this.dockControlBottomSecondary.Size = new System.Drawing.Size(615, 22);
            // 
            // dockControlTopSecondary
            // 
            this.dockControlTopSecondary.CausesValidation = false;
            this.dockControlTopSecondary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockControlTopSecondary.Location = new System.Drawing.Point(0, 196);
            this.dockControlTopSecondary.Size = new System.Drawing.Size(615, 0);
            // 
            // dockControlRight
            // 
            this.dockControlRight.CausesValidation = false;
            this.dockControlRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockControlRight.Location = new System.Drawing.Point(0, 22);
            this.dockControlRight.Size = new System.Drawing.Size(0, 174);
            // 
            // dockControlFloat
            // 
            this.dockControlFloat.CausesValidation = false;
            this.dockControlFloat.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockControlFloat.Location = new System.Drawing.Point(615, 22);
            this.dockControlFloat.Size = new System.Drawing.Size(0, 174);
            // 
            // pageOrlogo
            // 
            this.pageOrlogo.Controls.Add(this.gridOrlogo);
            this.pageOrlogo.Controls.Add(this.dockControlRight);
            this.pageOrlogo.Controls.Add(this.dockControlFloat);
            this.pageOrlogo.Controls.Add(this.dockControlTopSecondary);
            this.pageOrlogo.Controls.Add(this.dockControlBottomSecondary);
            this.pageOrlogo.Name = "pageOrlogo";
            this.pageOrlogo.Size = new System.Drawing.Size(615, 196);
            this.pageOrlogo.Text = "Захиалгын төлөвлөгөө";
            // 
            // gridOrlogo
            // 
            this.gridOrlogo.ContextMenuStrip = this.menuOrlogoLines;
            this.gridOrlogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrlogo.Location = new System.Drawing.Point(0, 22);
            this.gridOrlogo.MainView = this.gvGridLines_o;
            this.gridOrlogo.MenuManager = this.barManagerLines;
            this.gridOrlogo.Name = "gridOrlogo";
            this.gridOrlogo.Size = new System.Drawing.Size(615, 174);
            this.gridOrlogo.TabIndex = 13;
            this.gridOrlogo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLines_o});
            this.gridOrlogo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(EditOrlogoLineOnMouse);
            // 
            // menuOrlogoLines
            // 
            this.menuOrlogoLines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOrlogoLineEdit,
            this.menuItemOrlogoLineDelete});
            this.menuOrlogoLines.Name = "contextMenuStrip1";
            this.menuOrlogoLines.Size = new System.Drawing.Size(110, 48);
            // 
            // menuItemOrlogoLineEdit
            // 
            this.menuItemOrlogoLineEdit.Name = "menuItemZarlagaCopy";
            this.menuItemOrlogoLineEdit.Size = new System.Drawing.Size(109, 22);
            this.menuItemOrlogoLineEdit.Text = "Боловсруулах";
            this.menuItemOrlogoLineEdit.Click += new System.EventHandler(EditOrlogoLineClick);
            // 
            // menuItemOrlogoLineDelete
            // 
            this.menuItemOrlogoLineDelete.Name = "menuItemZarlagaDelete";
            this.menuItemOrlogoLineDelete.Size = new System.Drawing.Size(109, 22);
            this.menuItemOrlogoLineDelete.Text = "Хэвлэх";
            this.menuItemOrlogoLineDelete.Click += new System.EventHandler(DeleteOrlogoLineClick);
            // 
            // gvGridLines_o
            // 
            this.gvGridLines_o.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLines_o.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLines_o.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandSummary01,
            this.bandSummary02,
            this.bandSummary03,
            this.bandSummary04,
            this.bandSummary05});
            this.gvGridLines_o.ColumnPanelRowHeight = 35;
            this.gvGridLines_o.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colOrlogo01,
            this.colOrlogo02,
            this.colOrlogo03,
            this.colOrlogo04,
            this.colOrlogo05,
            this.colOrlogo06,
            this.colOrlogo07,
            this.colOrlogo08,
            this.colOrlogo09,
            this.colOrlogo10,
            this.colOrlogo11,
            this.colOrlogo12,
            this.colOrlogo15,
            this.colOrlogo16,
            this.colOrlogo13,
            this.colOrlogo14});
            this.gvGridLines_o.GridControl = this.gridOrlogo;
            this.gvGridLines_o.Name = "gvGridLines_o";
            this.gvGridLines_o.OptionsBehavior.Editable = false;
            this.gvGridLines_o.OptionsPrint.AutoWidth = false;
            this.gvGridLines_o.OptionsSelection.MultiSelect = true;
            this.gvGridLines_o.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLines_o.OptionsView.ColumnAutoWidth = false;
            this.gvGridLines_o.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLines_o.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLines_o.OptionsView.ShowFooter = true;
            this.gvGridLines_o.OptionsView.ShowGroupPanel = false;
            this.gvGridLines_o.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnOrlogoRowChanged);
            // 
            // colOrlogo01
            // 
            this.colOrlogo01.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo01.Caption = "Код";
            this.colOrlogo01.FieldName = "product_code";
            this.colOrlogo01.Name = "colOrlogo01";
            this.colOrlogo01.Visible = true;
            // 
            // colOrlogo02
            // 
            this.colOrlogo02.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo02.Caption = "Нэр";
            this.colOrlogo02.FieldName = "product_name";
            this.colOrlogo02.Name = "colOrlogo02";
            this.colOrlogo02.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Count, "product_name", "Нийт:{0}")});
            this.colOrlogo02.Visible = true;
            this.colOrlogo02.Width = 80;
            // 
            // colOrlogo03
            // 
            this.colOrlogo03.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo03.Caption = "Барааны төрөл";
            this.colOrlogo03.FieldName = "kind_name";
            this.colOrlogo03.Name = "colOrlogo03";
            this.colOrlogo03.Visible = true;
            this.colOrlogo03.Width = 100;
            // 
            // colOrlogo04
            // 
            this.colOrlogo04.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo04.Caption = "Үйлдвэрлэгч";
            this.colOrlogo04.FieldName = "maker_name";
            this.colOrlogo04.Name = "colOrlogo04";
            this.colOrlogo04.Visible = true;
            this.colOrlogo04.Width = 100;
            // 
            // colOrlogo05
            // 
            this.colOrlogo05.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colOrlogo05.AppearanceCell.Options.UseBackColor = true;
            this.colOrlogo05.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo05.Caption = "Тоо";
            this.colOrlogo05.DisplayFormat.FormatString = "n2";
            this.colOrlogo05.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrlogo05.FieldName = "stock_qty";
            this.colOrlogo05.Name = "colOrlogo05";
            this.colOrlogo05.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "stock_qty", "{0:n2}")});
            this.colOrlogo05.Visible = true;
            // 
            // colOrlogo06
            // 
            this.colOrlogo06.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo06.Caption = "Хэмжих нэгж";
            this.colOrlogo06.FieldName = "measure_name";
            this.colOrlogo06.Name = "colOrlogo06";
            this.colOrlogo06.Visible = true;
            this.colOrlogo06.Width = 50;
            // 
            // colOrlogo07
            // 
            this.colOrlogo07.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colOrlogo07.AppearanceCell.Options.UseBackColor = true;
            this.colOrlogo07.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo07.Caption = "Тоо";
            this.colOrlogo07.DisplayFormat.FormatString = "n2";
            this.colOrlogo07.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrlogo07.FieldName = "fromaa_qty";
            this.colOrlogo07.Name = "colOrlogo07";
            this.colOrlogo07.Visible = true;
            // 
            // colOrlogo08
            // 
            this.colOrlogo08.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colOrlogo08.AppearanceCell.Options.UseBackColor = true;
            this.colOrlogo08.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo08.Caption = "Үнэ";
            this.colOrlogo08.DisplayFormat.FormatString = "n2";
            this.colOrlogo08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrlogo08.FieldName = "fromaa_price";
            this.colOrlogo08.Name = "colOrlogo08";
            this.colOrlogo08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fromaa_price", "{0:n2}")});
            this.colOrlogo08.Visible = true;
            this.colOrlogo08.Width = 100;
            // 
            // colOrlogo09
            // 
            this.colOrlogo09.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo09.Caption = "Агуулахад байгаа";
            this.colOrlogo09.DisplayFormat.FormatString = "n2";
            this.colOrlogo09.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrlogo09.FieldName = "in_stock_qty";
            this.colOrlogo09.Name = "colOrlogo09";
            this.colOrlogo09.Visible = true;
            // 
            // colOrlogo10
            // 
            this.colOrlogo10.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo10.Caption = "Үнэ";
            this.colOrlogo10.DisplayFormat.FormatString = "n2";
            this.colOrlogo10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrlogo10.FieldName = "in_stock_price";
            this.colOrlogo10.Name = "colOrlogo10";
            this.colOrlogo10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_stock_price", "{0:n2}")});
            this.colOrlogo10.Visible = true;
            this.colOrlogo10.Width = 100;
            // 
            // colOrlogo11
            // 
            this.colOrlogo11.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo11.Caption = "Тоо";
            this.colOrlogo11.DisplayFormat.FormatString = "n2";
            this.colOrlogo11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrlogo11.FieldName = "residue_qty";
            this.colOrlogo11.Name = "colOrlogo11";
            this.colOrlogo11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "residue_qty", "{0:n2}")});
            this.colOrlogo11.Visible = true;
            this.colOrlogo11.Width = 70;
            // 
            // colOrlogo12
            // 
            this.colOrlogo12.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo12.Caption = "Огноо";
            this.colOrlogo12.DisplayFormat.FormatString = "yyyy.MM.dd";
            this.colOrlogo12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrlogo12.FieldName = "residue_date";
            this.colOrlogo12.Name = "colOrlogo12";
            this.colOrlogo12.Visible = true;
            this.colOrlogo12.Width = 40;
            // 
            // colOrlogo13
            // 
            this.colOrlogo13.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo13.Caption = "Агуулах";
            this.colOrlogo13.FieldName = "warehouse_name";
            this.colOrlogo13.Name = "colOrlogo13";
            this.colOrlogo13.Visible = true;
            // 
            // colOrlogo14
            // 
            this.colOrlogo14.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo14.Caption = "Хангагч";
            this.colOrlogo14.DisplayFormat.FormatString = "c2";
            this.colOrlogo14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrlogo14.FieldName = "partner_name";
            this.colOrlogo14.Name = "colOrlogo14";
            this.colOrlogo14.Visible = true;
            // 
            // colOrlogo15
            // 
            this.colOrlogo15.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo15.Caption = "Төрөл";
            this.colOrlogo15.FieldName = "description";
            this.colOrlogo15.Name = "colOrlogo15";
            this.colOrlogo15.Visible = true;
            this.colOrlogo15.Width = 150;
            // 
            // colOrlogo16
            // 
            this.colOrlogo16.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrlogo16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrlogo16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrlogo16.Caption = "Агуулагч";
            this.colOrlogo16.FieldName = "tbltolgoy_name";
            this.colOrlogo16.Name = "colOrlogo16";
            this.colOrlogo16.Visible = true;
            this.colOrlogo16.Width = 100;
            // 
            // panelLinesZ
            // 
            this.panelLinesZ.Controls.Add(this.lueHasVAT_zarlaga);
            this.panelLinesZ.Controls.Add(this.txtPartnerCode);
            this.panelLinesZ.Controls.Add(this.lblPartnerLookup);
            this.panelLinesZ.Controls.Add(this.txtPartnerName);
            this.panelLinesZ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLinesZ.Location = new System.Drawing.Point(0, 202);
            this.panelLinesZ.Name = "panelLinesZ";
            this.panelLinesZ.Size = new System.Drawing.Size(615, 28);
            this.panelLinesZ.TabIndex = 23;
            // 
            // lueHasVAT_zarlaga
            // 
            this.lueHasVAT_zarlaga.Location = new System.Drawing.Point(99, 3);
            this.lueHasVAT_zarlaga.MenuManager = this.barManagerLines;
            this.lueHasVAT_zarlaga.Name = "lookupPartner";
            this.lueHasVAT_zarlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueHasVAT_zarlaga.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Хэмжих нэгж")});
            this.lueHasVAT_zarlaga.Properties.DisplayMember = "Name";
            this.lueHasVAT_zarlaga.Properties.NullText = "";
            this.lueHasVAT_zarlaga.Properties.ReadOnly = true;
            this.lueHasVAT_zarlaga.Properties.ValueMember = "Name";
            this.lueHasVAT_zarlaga.Size = new System.Drawing.Size(80, 20);
            this.lueHasVAT_zarlaga.TabIndex = 67;
            // 
            // txtPartnerCode
            // 
            this.txtPartnerCode.Location = new System.Drawing.Point(354, 3);
            this.txtPartnerCode.MenuManager = this.barManagerLines;
            this.txtPartnerCode.Name = "txtPartnerCode";
            this.txtPartnerCode.Properties.NullValuePrompt = "Нэр";
            this.txtPartnerCode.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPartnerCode.Properties.ReadOnly = true;
            this.txtPartnerCode.Size = new System.Drawing.Size(235, 20);
            this.txtPartnerCode.TabIndex = 70;
            this.txtPartnerCode.ToolTip = "Барааны нэр";
            // 
            // lblPartnerLookup
            // 
            this.lblPartnerLookup.Location = new System.Drawing.Point(6, 6);
            this.lblPartnerLookup.Name = "lblPartnerLookup";
            this.lblPartnerLookup.Size = new System.Drawing.Size(87, 13);
            this.lblPartnerLookup.TabIndex = 68;
            this.lblPartnerLookup.Text = "Барааны код:";
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.Location = new System.Drawing.Point(185, 3);
            this.txtPartnerName.MenuManager = this.barManagerLines;
            this.txtPartnerName.Name = "txtPartnerName";
            this.txtPartnerName.Properties.NullValuePrompt = "Барааны код";
            this.txtPartnerName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPartnerName.Properties.ReadOnly = true;
            this.txtPartnerName.Size = new System.Drawing.Size(163, 20);
            this.txtPartnerName.TabIndex = 69;
            this.txtPartnerName.ToolTip = "Барааны код";
            // 
            // dockControlLeft
            // 
            this.dockControlLeft.CausesValidation = false;
            this.dockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.dockControlLeft.Size = new System.Drawing.Size(0, 208);
            // 
            // dockControlSide
            // 
            this.dockControlSide.CausesValidation = false;
            this.dockControlSide.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockControlSide.Location = new System.Drawing.Point(615, 22);
            this.dockControlSide.Size = new System.Drawing.Size(0, 208);
            // 
            // dockControlBottom
            // 
            this.dockControlBottom.CausesValidation = false;
            this.dockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockControlBottom.Location = new System.Drawing.Point(0, 230);
            this.dockControlBottom.Size = new System.Drawing.Size(615, 0);
            // 
            // dockControlTop
            // 
            this.dockControlTop.CausesValidation = false;
            this.dockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockControlTop.Location = new System.Drawing.Point(0, 0);
            this.dockControlTop.Size = new System.Drawing.Size(615, 22);
            // 
            // pageLinesZarlaga
            // 
            this.pageLinesZarlaga.Controls.Add(this.allZarlagaGrid);
            this.pageLinesZarlaga.Name = "pageLinesZarlaga";
            this.pageLinesZarlaga.Size = new System.Drawing.Size(615, 230);
            this.pageLinesZarlaga.Text = "Нийт үлдэгдэл";
            // 
            // allZarlagaGrid
            // 
            this.allZarlagaGrid.ContextMenuStrip = this.menuZarlagaLines;
            this.allZarlagaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allZarlagaGrid.Location = new System.Drawing.Point(0, 0);
            this.allZarlagaGrid.MainView = this.gvGridLinesAll_z;
            this.allZarlagaGrid.MenuManager = this.barManagerLines;
            this.allZarlagaGrid.Name = "allZarlagaGrid";
            this.allZarlagaGrid.Size = new System.Drawing.Size(615, 230);
            this.allZarlagaGrid.TabIndex = 15;
            this.allZarlagaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLinesAll_z});
            // 
            // gvGridLinesAll_z
            // 
            this.gvGridLinesAll_z.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLinesAll_z.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLinesAll_z.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandLinesAllZ1,
            this.bandLinesAllZ2,
            this.bandLinesAllZ3,
            this.bandLinesAllZ4,
            this.bandLinesAllZ5,
            this.bandLinesAllZ6,
            this.bandLinesAllZ7});
            this.gvGridLinesAll_z.ColumnPanelRowHeight = 35;
            this.gvGridLinesAll_z.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colLinesAllZ01,
            this.colLinesAllZ02,
            this.colLinesAllZ03,
            this.colLinesAllZ04,
            this.colLinesAllZ05,
            this.colLinesAllZ06,
            this.colLinesAllZ07,
            this.colLinesAllZ08,
            this.colLinesAllZ09,
            this.colLinesAllZ10,
            this.colLinesAllZ11,
            this.colLinesAllZ12,
            this.colLinesAllZ15,
            this.colLinesAllZ16,
            this.colLinesAllZ13,
            this.colLinesAllZ14});
            this.gvGridLinesAll_z.GridControl = this.allZarlagaGrid;
            this.gvGridLinesAll_z.Name = "gvGridLinesAll_z";
            this.gvGridLinesAll_z.OptionsBehavior.Editable = false;
            this.gvGridLinesAll_z.OptionsSelection.MultiSelect = true;
            this.gvGridLinesAll_z.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLinesAll_z.OptionsView.ColumnAutoWidth = false;
            this.gvGridLinesAll_z.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLinesAll_z.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLinesAll_z.OptionsView.ShowFooter = true;
            this.gvGridLinesAll_z.OptionsView.ShowGroupPanel = false;
            // 
            // bandLinesAllZ1
            // 
            this.bandLinesAllZ1.Columns.Add(this.colLinesAllZ01);
            this.bandLinesAllZ1.Columns.Add(this.colLinesAllZ02);
            this.bandLinesAllZ1.Columns.Add(this.colLinesAllZ03);
            this.bandLinesAllZ1.Columns.Add(this.colLinesAllZ04);
            this.bandLinesAllZ1.Columns.Add(this.colLinesAllZ05);
            this.bandLinesAllZ1.Columns.Add(this.colLinesAllZ06);
            this.bandLinesAllZ1.MinWidth = 20;
            this.bandLinesAllZ1.Name = "bandLinesAllZ1";
            this.bandLinesAllZ1.VisibleIndex = 0;
            this.bandLinesAllZ1.Width = 480;
            // 
            // colLinesAllZ01
            // 
            this.colLinesAllZ01.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ01.Caption = "Код";
            this.colLinesAllZ01.FieldName = "product_code";
            this.colLinesAllZ01.Name = "colLinesAllZ01";
            this.colLinesAllZ01.Visible = true;
            // 
            // colLinesAllZ02
            // 
            this.colLinesAllZ02.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ02.Caption = "Нэр";
            this.colLinesAllZ02.FieldName = "product_name";
            this.colLinesAllZ02.Name = "colLinesAllZ02";
            this.colLinesAllZ02.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Count, "product_name", "Нийт:{0}")});
            this.colLinesAllZ02.Visible = true;
            this.colLinesAllZ02.Width = 80;
            // 
            // colLinesAllZ03
            // 
            this.colLinesAllZ03.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ03.Caption = "Барааны төрөл";
            this.colLinesAllZ03.FieldName = "kind_name";
            this.colLinesAllZ03.Name = "colLinesAllZ03";
            this.colLinesAllZ03.Visible = true;
            this.colLinesAllZ03.Width = 100;
            // 
            // colLinesAllZ04
            // 
            this.colLinesAllZ04.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ04.Caption = "Үйлдвэрлэгч";
            this.colLinesAllZ04.FieldName = "maker_name";
            this.colLinesAllZ04.Name = "colLinesAllZ04";
            this.colLinesAllZ04.Visible = true;
            this.colLinesAllZ04.Width = 100;
            // 
            // colLinesAllZ05
            // 
            this.colLinesAllZ05.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colLinesAllZ05.AppearanceCell.Options.UseBackColor = true;
            this.colLinesAllZ05.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ05.Caption = "Тоо";
            this.colLinesAllZ05.DisplayFormat.FormatString = "n2";
            this.colLinesAllZ05.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllZ05.FieldName = "stock_qty";
            this.colLinesAllZ05.Name = "colLinesAllZ05";
            this.colLinesAllZ05.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "stock_qty", "{0:n2}")});
            this.colLinesAllZ05.Visible = true;
            // 
            // colLinesAllZ06
            // 
            this.colLinesAllZ06.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ06.Caption = "Хэмжих нэгж";
            this.colLinesAllZ06.FieldName = "measure_name";
            this.colLinesAllZ06.Name = "colLinesAllZ06";
            this.colLinesAllZ06.Visible = true;
            this.colLinesAllZ06.Width = 50;
            // 
            // bandLinesAllZ2
            // 
            this.bandLinesAllZ2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandLinesAllZ2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandLinesAllZ2.Caption = "Хүлээн авсан";
            this.bandLinesAllZ2.Columns.Add(this.colLinesAllZ07);
            this.bandLinesAllZ2.Columns.Add(this.colLinesAllZ08);
            this.bandLinesAllZ2.MinWidth = 20;
            this.bandLinesAllZ2.Name = "bandLinesAllZ2";
            this.bandLinesAllZ2.VisibleIndex = 1;
            this.bandLinesAllZ2.Width = 175;
            // 
            // colLinesAllZ07
            // 
            this.colLinesAllZ07.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colLinesAllZ07.AppearanceCell.Options.UseBackColor = true;
            this.colLinesAllZ07.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ07.Caption = "Тоо";
            this.colLinesAllZ07.DisplayFormat.FormatString = "n2";
            this.colLinesAllZ07.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllZ07.FieldName = "fromaa_qty";
            this.colLinesAllZ07.Name = "colLinesAllZ07";
            this.colLinesAllZ07.Visible = true;
            // 
            // colLinesAllZ08
            // 
            this.colLinesAllZ08.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colLinesAllZ08.AppearanceCell.Options.UseBackColor = true;
            this.colLinesAllZ08.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ08.Caption = "Үнэ";
            this.colLinesAllZ08.DisplayFormat.FormatString = "n2";
            this.colLinesAllZ08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllZ08.FieldName = "fromaa_price";
            this.colLinesAllZ08.Name = "colLinesAllZ08";
            this.colLinesAllZ08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fromaa_price", "{0:n2}")});
            this.colLinesAllZ08.Visible = true;
            this.colLinesAllZ08.Width = 100;
            // 
            // bandLinesAllZ3
            // 
            this.bandLinesAllZ3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandLinesAllZ3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandLinesAllZ3.Caption = "Нэхэмжлэсэн";
            this.bandLinesAllZ3.MinWidth = 20;
            this.bandLinesAllZ3.Name = "bandLinesAllZ3";
            this.bandLinesAllZ3.Visible = false;
            this.bandLinesAllZ3.VisibleIndex = -1;
            this.bandLinesAllZ3.Width = 300;
            // 
            // bandLinesAllZ4
            // 
            this.bandLinesAllZ4.AppearanceHeader.Options.UseTextOptions = true;
            this.bandLinesAllZ4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandLinesAllZ4.Caption = "Гарсан";
            this.bandLinesAllZ4.MinWidth = 20;
            this.bandLinesAllZ4.Name = "bandLinesAllZ4";
            this.bandLinesAllZ4.Visible = false;
            this.bandLinesAllZ4.VisibleIndex = -1;
            this.bandLinesAllZ4.Width = 330;
            // 
            // bandLinesAllZ5
            // 
            this.bandLinesAllZ5.AppearanceHeader.Options.UseTextOptions = true;
            this.bandLinesAllZ5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandLinesAllZ5.Caption = "Агуулахад байгаа";
            this.bandLinesAllZ5.Columns.Add(this.colLinesAllZ09);
            this.bandLinesAllZ5.Columns.Add(this.colLinesAllZ10);
            this.bandLinesAllZ5.MinWidth = 20;
            this.bandLinesAllZ5.Name = "bandLinesAllZ5";
            this.bandLinesAllZ5.VisibleIndex = 2;
            this.bandLinesAllZ5.Width = 175;
            // 
            // colLinesAllZ09
            // 
            this.colLinesAllZ09.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ09.Caption = "Тоо";
            this.colLinesAllZ09.DisplayFormat.FormatString = "n2";
            this.colLinesAllZ09.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllZ09.FieldName = "in_stock_qty";
            this.colLinesAllZ09.Name = "colLinesAllZ09";
            this.colLinesAllZ09.Visible = true;
            // 
            // colLinesAllZ10
            // 
            this.colLinesAllZ10.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ10.Caption = "Үнэ";
            this.colLinesAllZ10.DisplayFormat.FormatString = "n2";
            this.colLinesAllZ10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllZ10.FieldName = "in_stock_price";
            this.colLinesAllZ10.Name = "colLinesAllZ10";
            this.colLinesAllZ10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_stock_price", "{0:n2}")});
            this.colLinesAllZ10.Visible = true;
            this.colLinesAllZ10.Width = 100;
            // 
            // bandLinesAllZ6
            // 
            this.bandLinesAllZ6.AppearanceHeader.Options.UseTextOptions = true;
            this.bandLinesAllZ6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandLinesAllZ6.Caption = "Хэрэгцээ";
            this.bandLinesAllZ6.Columns.Add(this.colLinesAllZ11);
            this.bandLinesAllZ6.Columns.Add(this.colLinesAllZ12);
            this.bandLinesAllZ6.MinWidth = 20;
            this.bandLinesAllZ6.Name = "bandLinesAllZ6";
            this.bandLinesAllZ6.VisibleIndex = 3;
            this.bandLinesAllZ6.Width = 110;
            // 
            // colLinesAllZ11
            // 
            this.colLinesAllZ11.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ11.Caption = "Хэрэгцээ";
            this.colLinesAllZ11.DisplayFormat.FormatString = "n2";
            this.colLinesAllZ11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllZ11.FieldName = "residue_qty";
            this.colLinesAllZ11.Name = "colLinesAllZ11";
            this.colLinesAllZ11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "residue_qty", "{0:n2}")});
            this.colLinesAllZ11.Visible = true;
            this.colLinesAllZ11.Width = 70;
            // 
            // colLinesAllZ12
            // 
            this.colLinesAllZ12.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ12.Caption = "Огноо";
            this.colLinesAllZ12.DisplayFormat.FormatString = "yyyy.MM.dd";
            this.colLinesAllZ12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllZ12.FieldName = "residue_date";
            this.colLinesAllZ12.Name = "colLinesAllZ12";
            this.colLinesAllZ12.Visible = true;
            this.colLinesAllZ12.Width = 40;
            // 
            // bandLinesAllZ7
            // 
            this.bandLinesAllZ7.AppearanceHeader.Options.UseTextOptions = true;
            this.bandLinesAllZ7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandLinesAllZ7.Columns.Add(this.colLinesAllZ13);
            this.bandLinesAllZ7.Columns.Add(this.colLinesAllZ14);
            this.bandLinesAllZ7.Columns.Add(this.colLinesAllZ15);
            this.bandLinesAllZ7.Columns.Add(this.colLinesAllZ16);
            this.bandLinesAllZ7.MinWidth = 20;
            this.bandLinesAllZ7.Name = "bandLinesAllZ7";
            this.bandLinesAllZ7.VisibleIndex = 4;
            this.bandLinesAllZ7.Width = 400;
            // 
            // colLinesAllZ13
            // 
            this.colLinesAllZ13.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ13.Caption = "Агуулах";
            this.colLinesAllZ13.FieldName = "warehouse_name";
            this.colLinesAllZ13.Name = "colLinesAllZ13";
            this.colLinesAllZ13.Visible = true;
            // 
            // colLinesAllZ14
            // 
            this.colLinesAllZ14.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ14.Caption = "Хангагч";
            this.colLinesAllZ14.DisplayFormat.FormatString = "c2";
            this.colLinesAllZ14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLinesAllZ14.FieldName = "partner_name";
            this.colLinesAllZ14.Name = "colLinesAllZ14";
            this.colLinesAllZ14.Visible = true;
            // 
            // colLinesAllZ15
            // 
            this.colLinesAllZ15.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ15.Caption = "Төрөл";
            this.colLinesAllZ15.FieldName = "description";
            this.colLinesAllZ15.Name = "colLinesAllZ15";
            this.colLinesAllZ15.Visible = true;
            this.colLinesAllZ15.Width = 150;
            // 
            // colLinesAllZ16
            // 
            this.colLinesAllZ16.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllZ16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllZ16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllZ16.Caption = "Агуулагч";
            this.colLinesAllZ16.FieldName = "tbltolgoy_name";
            this.colLinesAllZ16.Name = "colLinesAllZ16";
            this.colLinesAllZ16.Visible = true;
            this.colLinesAllZ16.Width = 100;
            // 
            // splitterLinesZ
            // 
            this.splitterLinesZ.Location = new System.Drawing.Point(356, 0);
            this.splitterLinesZ.Name = "splitterLinesZ";
            this.splitterLinesZ.Size = new System.Drawing.Size(3, 258);
            this.splitterLinesZ.TabIndex = 29;
            this.splitterLinesZ.TabStop = false;
            // 
            // panelLinesZGrid
            // 
            this.panelLinesZGrid.Controls.Add(this.gridMovesZarlaga);
            this.panelLinesZGrid.Controls.Add(this.panelLinesZButtons);
            this.panelLinesZGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLinesZGrid.Location = new System.Drawing.Point(0, 0);
            this.panelLinesZGrid.Name = "panelLinesZGrid";
            this.panelLinesZGrid.Size = new System.Drawing.Size(356, 258);
            this.panelLinesZGrid.TabIndex = 28;
            // 
            // gridMovesZarlaga
            // 
            this.gridMovesZarlaga.ContextMenuStrip = this.menuZarlagaMoves;
            this.gridMovesZarlaga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMovesZarlaga.Location = new System.Drawing.Point(0, 35);
            this.gridMovesZarlaga.MainView = this.viewMovesZarlaga;
            this.gridMovesZarlaga.MenuManager = this.barManagerLines;
            this.gridMovesZarlaga.Name = "gridLinesZarlaga";
            this.gridMovesZarlaga.Size = new System.Drawing.Size(356, 223);
            this.gridMovesZarlaga.TabIndex = 20;
            this.gridMovesZarlaga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMovesZarlaga});
            this.gridMovesZarlaga.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(EditZarlagaMoveOnMouse);
            // 
            // menuZarlagaMoves
            // 
            this.menuZarlagaMoves.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemZarlagaMoveEdit,
            this.menuItemZarlagaMovePrint,
            this.menuItemZarlagaResult});
            this.menuZarlagaMoves.Name = "contextMenuStrip1";
            this.menuZarlagaMoves.Size = new System.Drawing.Size(212, 70);
            // 
            // menuItemZarlagaMoveEdit
            // 
            this.menuItemZarlagaMoveEdit.Name = "menuItemPrintZ";
            this.menuItemZarlagaMoveEdit.Size = new System.Drawing.Size(211, 22);
            this.menuItemZarlagaMoveEdit.Text = "Баримт үүсгэх";
            this.menuItemZarlagaMoveEdit.Click += new System.EventHandler(EditZarlagaMoveClick);
            // 
            // menuItemZarlagaMovePrint
            // 
            this.menuItemZarlagaMovePrint.Name = "menuItemLinesCopy";
            this.menuItemZarlagaMovePrint.Size = new System.Drawing.Size(211, 22);
            this.menuItemZarlagaMovePrint.Text = "Боловсруулах";
            this.menuItemZarlagaMovePrint.Click += new System.EventHandler(PrintZarlagaReportClick);
            // 
            // menuItemZarlagaResult
            // 
            this.menuItemZarlagaResult.Name = "menuItemLinesZDelete";
            this.menuItemZarlagaResult.Size = new System.Drawing.Size(211, 22);
            this.menuItemZarlagaResult.Text = "Баримтруу очих";
            this.menuItemZarlagaResult.Click += new System.EventHandler(ShowZarlagaResult);
            // 
            // viewMovesZarlaga
            // 
            this.viewMovesZarlaga.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLinesZarlaga01,
            this.colLinesZarlaga02,
            this.colLinesZarlaga03,
            this.colSummary01,
            this.colSummary03,
            this.colSummary04});
            this.viewMovesZarlaga.GridControl = this.gridMovesZarlaga;
            this.viewMovesZarlaga.Name = "viewLinesZarlaga";
            this.viewMovesZarlaga.OptionsBehavior.Editable = false;
            this.viewMovesZarlaga.OptionsSelection.MultiSelect = true;
            this.viewMovesZarlaga.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.viewMovesZarlaga.OptionsView.ColumnAutoWidth = false;
            this.viewMovesZarlaga.OptionsView.ShowFooter = true;
            this.viewMovesZarlaga.OptionsView.ShowGroupPanel = false;
            this.viewMovesZarlaga.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnZarlagaRowChanged);
            // 
            // colLinesZarlaga01
            // 
            this.colLinesZarlaga01.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesZarlaga01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesZarlaga01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesZarlaga01.Caption = "Төрөл";
            this.colLinesZarlaga01.FieldName = "rec_view";
            this.colLinesZarlaga01.Name = "colLinesZarlaga01";
            this.colLinesZarlaga01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "rec_view", "Нийт:{0}")});
            this.colLinesZarlaga01.Visible = true;
            this.colLinesZarlaga01.VisibleIndex = 0;
            this.colLinesZarlaga01.Width = 60;
            // 
            // colLinesZarlaga02
            // 
            this.colLinesZarlaga02.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesZarlaga02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesZarlaga02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesZarlaga02.Caption = "Огноо";
            this.colLinesZarlaga02.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colLinesZarlaga02.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLinesZarlaga02.FieldName = "rec_date";
            this.colLinesZarlaga02.Name = "colLinesZarlaga02";
            this.colLinesZarlaga02.Visible = true;
            this.colLinesZarlaga02.VisibleIndex = 1;
            this.colLinesZarlaga02.Width = 100;
            // 
            // colLinesZarlaga03
            // 
            this.colLinesZarlaga03.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesZarlaga03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesZarlaga03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesZarlaga03.Caption = "Үнийн дүн";
            this.colLinesZarlaga03.DisplayFormat.FormatString = "n2";
            this.colLinesZarlaga03.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLinesZarlaga03.FieldName = "total_amount";
            this.colLinesZarlaga03.Name = "colLinesZarlaga03";
            this.colLinesZarlaga03.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total_amount", "{0:n2}")});
            this.colLinesZarlaga03.Visible = true;
            this.colLinesZarlaga03.VisibleIndex = 2;
            this.colLinesZarlaga03.Width = 80;
            // 
            // colSummary01
            // 
            this.colSummary01.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummary01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSummary01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummary01.Caption = "Баримт №";
            this.colSummary01.FieldName = "rec_no";
            this.colSummary01.Name = "colSummary01";
            this.colSummary01.Visible = true;
            this.colSummary01.VisibleIndex = 3;
            this.colSummary01.Width = 80;
            // 
            // colSummary03
            // 
            this.colSummary03.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummary03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSummary03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummary03.Caption = "Харилцагч";
            this.colSummary03.FieldName = "rec_tolgoy_name";
            this.colSummary03.Name = "colSummary03";
            this.colSummary03.Visible = true;
            this.colSummary03.VisibleIndex = 4;
            this.colSummary03.Width = 100;
            // 
            // colSummary04
            // 
            this.colSummary04.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummary04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSummary04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSummary04.Caption = "Огноо";
            this.colSummary04.DisplayFormat.FormatString = "yyyy.MM.dd HH:mm";
            this.colSummary04.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSummary04.FieldName = "firstlog";
            this.colSummary04.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colSummary04.Name = "colSummary04";
            this.colSummary04.Visible = true;
            this.colSummary04.VisibleIndex = 5;
            this.colSummary04.Width = 80;
            // 
            // panelLinesZButtons
            // 
            this.panelLinesZButtons.BackColor = System.Drawing.SystemColors.Control;
            this.panelLinesZButtons.Controls.Add(this.btnMoveZPrint);
            this.panelLinesZButtons.Controls.Add(this.btnMoveZEdit);
            this.panelLinesZButtons.Controls.Add(this.lblLinesZ);
            this.panelLinesZButtons.Controls.Add(this.btnMoveZDelete);
            this.panelLinesZButtons.Controls.Add(this.btnMoveZAdd);
            this.panelLinesZButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLinesZButtons.Location = new System.Drawing.Point(0, 0);
            this.panelLinesZButtons.Name = "panelLinesZButtons";
            this.panelLinesZButtons.Size = new System.Drawing.Size(356, 35);
            this.panelLinesZButtons.TabIndex = 21;
            // 
            // btnMoveZPrint
            // 
            this.btnMoveZPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveZPrint.Location = new System.Drawing.Point(325, 6);
            this.btnMoveZPrint.Name = "btnPrintLines";
            this.btnMoveZPrint.Size = new System.Drawing.Size(25, 23);
            this.btnMoveZPrint.TabIndex = 77;
            this.btnMoveZPrint.ToolTip = "Дээр*";
            this.btnMoveZPrint.Click += new System.EventHandler(PrintZarlagaReport);
            // 
            // btnMoveZEdit
            // 
            this.btnMoveZEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveZEdit.Location = new System.Drawing.Point(263, 6);
            this.btnMoveZEdit.Name = "btnLinesZAdd";
            this.btnMoveZEdit.Size = new System.Drawing.Size(25, 23);
            this.btnMoveZEdit.TabIndex = 74;
            this.btnMoveZEdit.ToolTip = "Хэвлэх";
            this.btnMoveZEdit.Click += new System.EventHandler(EditZarlagaMove);
            // 
            // lblLinesZ
            // 
            this.lblLinesZ.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLinesZ.Location = new System.Drawing.Point(3, 11);
            this.lblLinesZ.Name = "lblLinesZ";
            this.lblLinesZ.Size = new System.Drawing.Size(129, 13);
            this.lblLinesZ.TabIndex = 73;
            this.lblLinesZ.Text = "Холбогдох баримтууд:";
            // 
            // btnMoveZDelete
            // 
            this.btnMoveZDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveZDelete.Location = new System.Drawing.Point(294, 6);
            this.btnMoveZDelete.Name = "btnLinesZDelete";
            this.btnMoveZDelete.Size = new System.Drawing.Size(25, 23);
            this.btnMoveZDelete.TabIndex = 72;
            this.btnMoveZDelete.ToolTip = "Дэлгэрэнгүй";
            this.btnMoveZDelete.Click += new System.EventHandler(DeleteZarlagaMove);
            // 
            // btnMoveZAdd
            // 
            this.btnMoveZAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveZAdd.Location = new System.Drawing.Point(232, 6);
            this.btnMoveZAdd.Name = "btnMoveZAdd";
            this.btnMoveZAdd.Size = new System.Drawing.Size(25, 23);
            this.btnMoveZAdd.TabIndex = 71;
            this.btnMoveZAdd.ToolTip = "Санхүүгийн баримт үүсгэх";
            this.btnMoveZAdd.Click += new System.EventHandler(AddZarlagaMove);
            // 
            // splitterMain
            // 
            this.splitterMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterMain.Location = new System.Drawing.Point(0, 224);
            this.splitterMain.Name = "splitterMain";
            this.splitterMain.Size = new System.Drawing.Size(980, 4);
            this.splitterMain.TabIndex = 12;
            this.splitterMain.TabStop = false;
            // 
            // panelLines
            // 
            this.panelLines.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLines.Controls.Add(this.tabLines);
            this.panelLines.Controls.Add(this.splitterLines);
            this.panelLines.Controls.Add(this.panelLinesGrid);
            this.panelLines.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLines.Location = new System.Drawing.Point(0, 0);
            this.panelLines.Name = "panelLines";
            this.panelLines.Size = new System.Drawing.Size(980, 224);
            this.panelLines.TabIndex = 0;
            // 
            // tabLines
            // 
            this.tabLines.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabLines.AppearancePage.Header.Options.UseFont = true;
            this.tabLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLines.Location = new System.Drawing.Point(359, 0);
            this.tabLines.Name = "tabLines";
            this.tabLines.SelectedTabPage = this.pageOrlogo;
            this.tabLines.Size = new System.Drawing.Size(621, 224);
            this.tabLines.TabIndex = 18;
            this.tabLines.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageOrlogo,
            this.pageZarlaga});
            // 
            // pageZarlaga
            // 
            this.pageZarlaga.Controls.Add(this.allOrlogoGrid);
            this.pageZarlaga.Name = "pageZarlaga";
            this.pageZarlaga.Size = new System.Drawing.Size(615, 196);
            this.pageZarlaga.Text = "Захиалгын бүрдэл төлөвлөгөө";
            // 
            // allOrlogoGrid
            // 
            this.allOrlogoGrid.ContextMenuStrip = this.menuOrlogoLines;
            this.allOrlogoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allOrlogoGrid.Location = new System.Drawing.Point(0, 0);
            this.allOrlogoGrid.MainView = this.gvGridLinesAll_o;
            this.allOrlogoGrid.MenuManager = this.barManagerLines;
            this.allOrlogoGrid.Name = "allOrlogoGrid";
            this.allOrlogoGrid.Size = new System.Drawing.Size(615, 196);
            this.allOrlogoGrid.TabIndex = 15;
            this.allOrlogoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLinesAll_o});
            // 
            // gvGridLinesAll_o
            // 
            this.gvGridLinesAll_o.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLinesAll_o.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLinesAll_o.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandSummary06,
            this.bandSummary07,
            this.bandSummary08,
            this.bandSummary09,
            this.bandSummary10});
            this.gvGridLinesAll_o.ColumnPanelRowHeight = 35;
            this.gvGridLinesAll_o.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colLinesAllOrlogo01,
            this.colLinesAllOrlogo02,
            this.colLinesAllOrlogo03,
            this.colLinesAllOrlogo04,
            this.colLinesAllOrlogo05,
            this.colLinesAllOrlogo06,
            this.colLinesAllOrlogo07,
            this.colLinesAllOrlogo08,
            this.colLinesAllOrlogo09,
            this.colLinesAllOrlogo10,
            this.colLinesAllOrlogo11,
            this.colLinesAllOrlogo12,
            this.colLinesAllOrlogo15,
            this.colLinesAllOrlogo16,
            this.colLinesAllOrlogo13,
            this.colLinesAllOrlogo14});
            this.gvGridLinesAll_o.GridControl = this.allOrlogoGrid;
            this.gvGridLinesAll_o.Name = "gvGridLinesAll_o";
            this.gvGridLinesAll_o.OptionsBehavior.Editable = false;
            this.gvGridLinesAll_o.OptionsSelection.MultiSelect = true;
            this.gvGridLinesAll_o.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLinesAll_o.OptionsView.ColumnAutoWidth = false;
            this.gvGridLinesAll_o.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLinesAll_o.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLinesAll_o.OptionsView.ShowFooter = true;
            this.gvGridLinesAll_o.OptionsView.ShowGroupPanel = false;
            // 
            // colLinesAllOrlogo01
            // 
            this.colLinesAllOrlogo01.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo01.Caption = "Код";
            this.colLinesAllOrlogo01.FieldName = "product_code";
            this.colLinesAllOrlogo01.Name = "colLinesAllOrlogo01";
            this.colLinesAllOrlogo01.Visible = true;
            // 
            // colLinesAllOrlogo02
            // 
            this.colLinesAllOrlogo02.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo02.Caption = "Нэр";
            this.colLinesAllOrlogo02.FieldName = "product_name";
            this.colLinesAllOrlogo02.Name = "colLinesAllOrlogo02";
            this.colLinesAllOrlogo02.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Count, "product_name", "Нийт:{0}")});
            this.colLinesAllOrlogo02.Visible = true;
            this.colLinesAllOrlogo02.Width = 80;
            // 
            // colLinesAllOrlogo03
            // 
            this.colLinesAllOrlogo03.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo03.Caption = "Барааны төрөл";
            this.colLinesAllOrlogo03.FieldName = "kind_name";
            this.colLinesAllOrlogo03.Name = "colLinesAllOrlogo03";
            this.colLinesAllOrlogo03.Visible = true;
            this.colLinesAllOrlogo03.Width = 100;
            // 
            // colLinesAllOrlogo04
            // 
            this.colLinesAllOrlogo04.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo04.Caption = "Үйлдвэрлэгч";
            this.colLinesAllOrlogo04.FieldName = "maker_name";
            this.colLinesAllOrlogo04.Name = "colLinesAllOrlogo04";
            this.colLinesAllOrlogo04.Visible = true;
            this.colLinesAllOrlogo04.Width = 100;
            // 
            // colLinesAllOrlogo05
            // 
            this.colLinesAllOrlogo05.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colLinesAllOrlogo05.AppearanceCell.Options.UseBackColor = true;
            this.colLinesAllOrlogo05.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo05.Caption = "Тоо";
            this.colLinesAllOrlogo05.DisplayFormat.FormatString = "n2";
            this.colLinesAllOrlogo05.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllOrlogo05.FieldName = "stock_qty";
            this.colLinesAllOrlogo05.Name = "colLinesAllOrlogo05";
            this.colLinesAllOrlogo05.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "stock_qty", "{0:n2}")});
            this.colLinesAllOrlogo05.Visible = true;
            // 
            // colLinesAllOrlogo06
            // 
            this.colLinesAllOrlogo06.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo06.Caption = "Хэмжих нэгж";
            this.colLinesAllOrlogo06.FieldName = "measure_name";
            this.colLinesAllOrlogo06.Name = "colLinesAllOrlogo06";
            this.colLinesAllOrlogo06.Visible = true;
            this.colLinesAllOrlogo06.Width = 50;
            // 
            // colLinesAllOrlogo07
            // 
            this.colLinesAllOrlogo07.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colLinesAllOrlogo07.AppearanceCell.Options.UseBackColor = true;
            this.colLinesAllOrlogo07.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo07.Caption = "Тоо";
            this.colLinesAllOrlogo07.DisplayFormat.FormatString = "n2";
            this.colLinesAllOrlogo07.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllOrlogo07.FieldName = "fromaa_qty";
            this.colLinesAllOrlogo07.Name = "colLinesAllOrlogo07";
            this.colLinesAllOrlogo07.Visible = true;
            // 
            // colLinesAllOrlogo08
            // 
            this.colLinesAllOrlogo08.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colLinesAllOrlogo08.AppearanceCell.Options.UseBackColor = true;
            this.colLinesAllOrlogo08.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo08.Caption = "Үнэ";
            this.colLinesAllOrlogo08.DisplayFormat.FormatString = "n2";
            this.colLinesAllOrlogo08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllOrlogo08.FieldName = "fromaa_price";
            this.colLinesAllOrlogo08.Name = "colLinesAllOrlogo08";
            this.colLinesAllOrlogo08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fromaa_price", "{0:n2}")});
            this.colLinesAllOrlogo08.Visible = true;
            this.colLinesAllOrlogo08.Width = 100;
            // 
            // colLinesAllOrlogo09
            // 
            this.colLinesAllOrlogo09.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo09.Caption = "Тоо";
            this.colLinesAllOrlogo09.DisplayFormat.FormatString = "n2";
            this.colLinesAllOrlogo09.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllOrlogo09.FieldName = "in_stock_qty";
            this.colLinesAllOrlogo09.Name = "colLinesAllOrlogo09";
            this.colLinesAllOrlogo09.Visible = true;
            // 
            // colLinesAllOrlogo10
            // 
            this.colLinesAllOrlogo10.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo10.Caption = "Үнэ";
            this.colLinesAllOrlogo10.DisplayFormat.FormatString = "n2";
            this.colLinesAllOrlogo10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllOrlogo10.FieldName = "in_stock_price";
            this.colLinesAllOrlogo10.Name = "colLinesAllOrlogo10";
            this.colLinesAllOrlogo10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_stock_price", "{0:n2}")});
            this.colLinesAllOrlogo10.Visible = true;
            this.colLinesAllOrlogo10.Width = 100;
            // 
            // colLinesAllOrlogo11
            // 
            this.colLinesAllOrlogo11.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo11.Caption = "Тоо";
            this.colLinesAllOrlogo11.DisplayFormat.FormatString = "n2";
            this.colLinesAllOrlogo11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllOrlogo11.FieldName = "residue_qty";
            this.colLinesAllOrlogo11.Name = "colLinesAllOrlogo11";
            this.colLinesAllOrlogo11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "residue_qty", "{0:n2}")});
            this.colLinesAllOrlogo11.Visible = true;
            this.colLinesAllOrlogo11.Width = 70;
            // 
            // colLinesAllOrlogo12
            // 
            this.colLinesAllOrlogo12.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo12.Caption = "Огноо";
            this.colLinesAllOrlogo12.DisplayFormat.FormatString = "yyyy.MM.dd";
            this.colLinesAllOrlogo12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLinesAllOrlogo12.FieldName = "residue_date";
            this.colLinesAllOrlogo12.Name = "colLinesAllOrlogo12";
            this.colLinesAllOrlogo12.Visible = true;
            this.colLinesAllOrlogo12.Width = 40;
            // 
            // colLinesAllOrlogo13
            // 
            this.colLinesAllOrlogo13.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo13.Caption = "Агуулах";
            this.colLinesAllOrlogo13.FieldName = "warehouse_name";
            this.colLinesAllOrlogo13.Name = "colLinesAllOrlogo13";
            this.colLinesAllOrlogo13.Visible = true;
            // 
            // colLinesAllOrlogo14
            // 
            this.colLinesAllOrlogo14.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo14.Caption = "Хангагч";
            this.colLinesAllOrlogo14.DisplayFormat.FormatString = "c2";
            this.colLinesAllOrlogo14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLinesAllOrlogo14.FieldName = "partner_name";
            this.colLinesAllOrlogo14.Name = "colLinesAllOrlogo14";
            this.colLinesAllOrlogo14.Visible = true;
            // 
            // colLinesAllOrlogo15
            // 
            this.colLinesAllOrlogo15.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo15.Caption = "Төрөл";
            this.colLinesAllOrlogo15.FieldName = "description";
            this.colLinesAllOrlogo15.Name = "colLinesAllOrlogo15";
            this.colLinesAllOrlogo15.Visible = true;
            this.colLinesAllOrlogo15.Width = 150;
            // 
            // colLinesAllOrlogo16
            // 
            this.colLinesAllOrlogo16.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesAllOrlogo16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesAllOrlogo16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesAllOrlogo16.Caption = "Агуулагч";
            this.colLinesAllOrlogo16.FieldName = "tbltolgoy_name";
            this.colLinesAllOrlogo16.Name = "colLinesAllOrlogo16";
            this.colLinesAllOrlogo16.Visible = true;
            this.colLinesAllOrlogo16.Width = 100;
            // 
            // splitterLines
            // 
            this.splitterLines.Location = new System.Drawing.Point(356, 0);
            this.splitterLines.Name = "splitterLines";
            this.splitterLines.Size = new System.Drawing.Size(3, 224);
            this.splitterLines.TabIndex = 19;
            this.splitterLines.TabStop = false;
            // 
            // panelLinesGrid
            // 
            this.panelLinesGrid.Controls.Add(this.gridMovesOrlogo);
            this.panelLinesGrid.Controls.Add(this.panelLinesButtons);
            this.panelLinesGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLinesGrid.Location = new System.Drawing.Point(0, 0);
            this.panelLinesGrid.Name = "panelLinesGrid";
            this.panelLinesGrid.Size = new System.Drawing.Size(356, 224);
            this.panelLinesGrid.TabIndex = 18;
            // 
            // gridMovesOrlogo
            // 
            this.gridMovesOrlogo.ContextMenuStrip = this.menuOrlogoMoves;
            this.gridMovesOrlogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMovesOrlogo.Location = new System.Drawing.Point(0, 35);
            this.gridMovesOrlogo.MainView = this.movesView;
            this.gridMovesOrlogo.MenuManager = this.barManagerLines;
            this.gridMovesOrlogo.Name = "gridLinesOrlogo";
            this.gridMovesOrlogo.Size = new System.Drawing.Size(356, 189);
            this.gridMovesOrlogo.TabIndex = 20;
            this.gridMovesOrlogo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.movesView});
            this.gridMovesOrlogo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(OnGridMouseDown);
            // 
            // menuOrlogoMoves
            // 
            this.menuOrlogoMoves.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOrlogoMoveEdit,
            this.menuItemOrlogoMovePrint,
            this.menuItemOrlogoDetails});
            this.menuOrlogoMoves.Name = "contextMenuStrip1";
            this.menuOrlogoMoves.Size = new System.Drawing.Size(212, 70);
            // 
            // menuItemOrlogoMoveEdit
            // 
            this.menuItemOrlogoMoveEdit.Name = "menuItemPrint";
            this.menuItemOrlogoMoveEdit.Size = new System.Drawing.Size(211, 22);
            this.menuItemOrlogoMoveEdit.Text = "Баримт үүсгэх";
            this.menuItemOrlogoMoveEdit.Click += new System.EventHandler(EditOrlogoMoveClick);
            // 
            // menuItemOrlogoMovePrint
            // 
            this.menuItemOrlogoMovePrint.Name = "menuItemLinesZCopy";
            this.menuItemOrlogoMovePrint.Size = new System.Drawing.Size(211, 22);
            this.menuItemOrlogoMovePrint.Text = "Боловсруулах";
            this.menuItemOrlogoMovePrint.Click += new System.EventHandler(PrintOrlogoMoveClick);
            // 
            // menuItemOrlogoDetails
            // 
            this.menuItemOrlogoDetails.Name = "menuItemLinesZPrint";
            this.menuItemOrlogoDetails.Size = new System.Drawing.Size(211, 22);
            this.menuItemOrlogoDetails.Text = "Баримтруу очих";
            this.menuItemOrlogoDetails.Click += new System.EventHandler(ShowOrlogoDetails);
            // 
            // movesView
            // 
            this.movesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLinesOrlogo01,
            this.colLinesOrlogo02,
            this.colLinesOrlogo03,
            this.colSummary02});
            this.movesView.GridControl = this.gridMovesOrlogo;
            this.movesView.Name = "movesView";
            this.movesView.OptionsBehavior.Editable = false;
            this.movesView.OptionsSelection.MultiSelect = true;
            this.movesView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.movesView.OptionsView.ColumnAutoWidth = false;
            this.movesView.OptionsView.ShowFooter = true;
            this.movesView.OptionsView.ShowGroupPanel = false;
            this.movesView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnOrlogoFocusedRowChanged);
            // 
            // colLinesOrlogo01
            // 
            this.colLinesOrlogo01.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesOrlogo01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesOrlogo01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesOrlogo01.Caption = "Төрөл";
            this.colLinesOrlogo01.FieldName = "rec_view";
            this.colLinesOrlogo01.Name = "colLinesOrlogo01";
            this.colLinesOrlogo01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "rec_view", "Нийт:{0}")});
            this.colLinesOrlogo01.Visible = true;
            this.colLinesOrlogo01.VisibleIndex = 0;
            this.colLinesOrlogo01.Width = 60;
            // 
            // colLinesOrlogo02
            // 
            this.colLinesOrlogo02.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesOrlogo02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesOrlogo02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesOrlogo02.Caption = "Огноо";
            this.colLinesOrlogo02.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colLinesOrlogo02.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLinesOrlogo02.FieldName = "rec_date";
            this.colLinesOrlogo02.Name = "colLinesOrlogo02";
            this.colLinesOrlogo02.Visible = true;
            this.colLinesOrlogo02.VisibleIndex = 1;
            this.colLinesOrlogo02.Width = 100;
            // 
            // colLinesOrlogo03
            // 
            this.colLinesOrlogo03.AppearanceHeader.Options.UseTextOptions = true;
            this.colLinesOrlogo03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinesOrlogo03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLinesOrlogo03.Caption = "Үнийн дүн";
            this.colLinesOrlogo03.DisplayFormat.FormatString = "n2";
            this.colLinesOrlogo03.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLinesOrlogo03.FieldName = "total_amount";
            this.colLinesOrlogo03.Name = "colLinesOrlogo03";
            this.colLinesOrlogo03.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total_amount", "{0:n2}")});
            this.colLinesOrlogo03.Visible = true;
            this.colLinesOrlogo03.VisibleIndex = 2;
            this.colLinesOrlogo03.Width = 80;
            // 
            // colSummary02
            // 
            this.colSummary02.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummary02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSummary02.Caption = "Баримт №";
            this.colSummary02.FieldName = "rec_no";
            this.colSummary02.Name = "colSummary02";
            this.colSummary02.Visible = true;
            this.colSummary02.VisibleIndex = 3;
            this.colSummary02.Width = 80;
            // 
            // panelLinesButtons
            // 
            this.panelLinesButtons.BackColor = System.Drawing.SystemColors.Control;
            this.panelLinesButtons.Controls.Add(this.btnMovePrint);
            this.panelLinesButtons.Controls.Add(this.btnMoveEdit);
            this.panelLinesButtons.Controls.Add(this.lblLines);
            this.panelLinesButtons.Controls.Add(this.btnMoveDelete);
            this.panelLinesButtons.Controls.Add(this.btnMoveAdd);
            this.panelLinesButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLinesButtons.Location = new System.Drawing.Point(0, 0);
            this.panelLinesButtons.Name = "panelLinesButtons";
            this.panelLinesButtons.Size = new System.Drawing.Size(356, 35);
            this.panelLinesButtons.TabIndex = 21;
            // 
            // btnMovePrint
            // 
            this.btnMovePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMovePrint.Location = new System.Drawing.Point(325, 6);
            this.btnMovePrint.Name = "btnPrintLinesZ";
            this.btnMovePrint.Size = new System.Drawing.Size(25, 23);
            this.btnMovePrint.TabIndex = 76;
            this.btnMovePrint.ToolTip = "Дээр*";
            this.btnMovePrint.Click += new System.EventHandler(PrintOrlogoMove);
            // 
            // btnMoveEdit
            // 
            this.btnMoveEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveEdit.Location = new System.Drawing.Point(263, 6);
            this.btnMoveEdit.Name = "btnLineAdd";
            this.btnMoveEdit.Size = new System.Drawing.Size(25, 23);
            this.btnMoveEdit.TabIndex = 74;
            this.btnMoveEdit.ToolTip = "Хэвлэх";
            this.btnMoveEdit.Click += new System.EventHandler(EditOrlogoMove);
            // 
            // lblLines
            // 
            this.lblLines.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLines.Location = new System.Drawing.Point(3, 11);
            this.lblLines.Name = "lblLines";
            this.lblLines.Size = new System.Drawing.Size(123, 13);
            this.lblLines.TabIndex = 73;
            this.lblLines.Text = "Залгаж бүрдэх баримт:";
            // 
            // btnMoveDelete
            // 
            this.btnMoveDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveDelete.Location = new System.Drawing.Point(294, 6);
            this.btnMoveDelete.Name = "btnLineDelete";
            this.btnMoveDelete.Size = new System.Drawing.Size(25, 23);
            this.btnMoveDelete.TabIndex = 72;
            this.btnMoveDelete.ToolTip = "Дэлгэрэнгүй";
            this.btnMoveDelete.Click += new System.EventHandler(DeleteOrlogoMove);
            // 
            // btnMoveAdd
            // 
            this.btnMoveAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveAdd.Location = new System.Drawing.Point(232, 6);
            this.btnMoveAdd.Name = "btnMoveAdd";
            this.btnMoveAdd.Size = new System.Drawing.Size(25, 23);
            this.btnMoveAdd.TabIndex = 71;
            this.btnMoveAdd.ToolTip = "Санхүүгийн баримт үүсгэх";
            this.btnMoveAdd.Click += new System.EventHandler(AddOrlogoMove);
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.lblDate);
            this.panelDetail.Controls.Add(this.memoNotes);
            this.panelDetail.Controls.Add(this.lblNotes);
            this.panelDetail.Controls.Add(this.calcAmount);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetail.Location = new System.Drawing.Point(0, 486);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(980, 31);
            this.panelDetail.TabIndex = 71;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(3, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(213, 13);
            this.lblDate.TabIndex = 63;
            this.lblDate.Text = "Уул уурхайн баяжуулагчийн гадна үлдэгдэл";
            // 
            // memoNotes
            // 
            this.memoNotes.EditValue = "";
            this.memoNotes.Location = new System.Drawing.Point(435, 6);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new System.Drawing.Size(431, 20);
            this.memoNotes.TabIndex = 10;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(371, 9);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(58, 13);
            this.lblNotes.TabIndex = 5;
            this.lblNotes.Text = "Тайлбар:";
            // 
            // calcAmount
            // 
            this.calcAmount.Location = new System.Drawing.Point(222, 6);
            this.calcAmount.Name = "calcAmount";
            this.calcAmount.Properties.DisplayFormat.FormatString = "n2";
            this.calcAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmount.Properties.EditFormat.FormatString = "n2";
            this.calcAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmount.Properties.Mask.EditMask = "n2";
            this.calcAmount.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcAmount.Size = new System.Drawing.Size(134, 20);
            this.calcAmount.TabIndex = 62;
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(306, 8);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Properties.DisplayFormat.FormatString = "yyyy.MM.dd HH:mm";
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = "yyyy.MM.dd HH:mm";
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = "yyyy.MM.dd HH:mm";
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deDate.Size = new System.Drawing.Size(122, 20);
            this.deDate.TabIndex = 1;
            // 
            // lueFromPartner
            // 
            this.lueFromPartner.Location = new System.Drawing.Point(109, 34);
            this.lueFromPartner.Name = "lueFromPartner";
            this.lueFromPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueFromPartner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRTNR_NAME", 150, "Нэр"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tbl_staff_name", 100, "Захирал"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tbl_district_code", 100, "Код")});
            this.lueFromPartner.Properties.DisplayMember = "PRTNR_NAME";
            this.lueFromPartner.Properties.NullText = "";
            this.lueFromPartner.Properties.PopupWidth = 350;
            this.lueFromPartner.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueFromPartner.Properties.ValueMember = "id";
            this.lueFromPartner.Size = new System.Drawing.Size(319, 20);
            this.lueFromPartner.TabIndex = 3;
            this.lueFromPartner.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnPartnerButtonPressed);
            this.lueFromPartner.EditValueChanged += new System.EventHandler(SaveFromPartner);
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(10, 11);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(93, 13);
            this.lblNumber.TabIndex = 58;
            this.lblNumber.Text = "Баримтын дугаар:";
            // 
            // docNumberEdit
            // 
            this.docNumberEdit.Location = new System.Drawing.Point(109, 8);
            this.docNumberEdit.Name = "docNumberEdit";
            this.docNumberEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.docNumberEdit.Properties.Appearance.Options.UseFont = true;
            this.docNumberEdit.Properties.ReadOnly = true;
            this.docNumberEdit.Size = new System.Drawing.Size(71, 20);
            this.docNumberEdit.TabIndex = 0;
            // 
            // lblPartner
            // 
            this.lblPartner.Location = new System.Drawing.Point(46, 37);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(57, 13);
            this.lblPartner.TabIndex = 28;
            this.lblPartner.Text = "Хүлээн авах:";
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(446, 11);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(90, 13);
            this.lblToDate.TabIndex = 30;
            this.lblToDate.Text = "Нэмэлт агуулах:";
            // 
            // WarehouseEdit
            // 
            this.WarehouseEdit._choosed_id = -1;
            this.WarehouseEdit._moduleName = "";
            this.WarehouseEdit._sSQL = "";
            this.WarehouseEdit._sViewValue = "";
            this.WarehouseEdit._user_id = -1;
            this.WarehouseEdit.IsForBarcode = false;
            this.WarehouseEdit.Location = new System.Drawing.Point(542, 8);
            this.WarehouseEdit.Name = "WarehouseEdit";
            this.WarehouseEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.WarehouseEdit.Properties.NullText = "";
            this.WarehouseEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.WarehouseEdit.Properties.ShowHeader = false;
            this.WarehouseEdit.Size = new System.Drawing.Size(219, 20);
            this.WarehouseEdit.TabIndex = 2;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(186, 11);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(114, 13);
            this.lblFromDate.TabIndex = 8;
            this.lblFromDate.Text = "Баримтын огноо, цаг:";
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.DockControls.Add(this.dockControlTop);
            this.barManager.DockControls.Add(this.dockControlBottom);
            this.barManager.DockControls.Add(this.dockControlLeft);
            this.barManager.DockControls.Add(this.dockControlSide);
            this.barManager.Form = this.pageLinesOrlogo;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addZarlagaItem,
            this.btnEditLine,
            this.btnDeleteLine,
            this.btnPrint,
            this.date_zarlaga});
            this.barManager.MainMenu = this.mainBar;
            this.barManager.MaxItemId = 7;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDateZarlaga});
            // 
            // mainBar
            // 
            this.mainBar.BarName = "Main menu";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addZarlagaItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.date_zarlaga, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.MultiLine = true;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Main menu";
            // 
            // addZarlagaItem
            // 
            this.addZarlagaItem.Caption = "Хэвлэх";
            this.addZarlagaItem.Id = 1;
            this.addZarlagaItem.Name = "addZarlagaItem";
            this.addZarlagaItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.addZarlagaItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(AddZarlagaLine);
            // 
            // btnEditLine
            // 
            this.btnEditLine.Caption = "Боловсруулах(F2)";
            this.btnEditLine.Id = 2;
            this.btnEditLine.Name = "btnEditLine";
            this.btnEditLine.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnEditLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(EditZarlagaLine);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Caption = "Хэвлэх";
            this.btnDeleteLine.Id = 3;
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDeleteLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(DeleteZarlagaLine);
            // 
            // date_zarlaga
            // 
            this.date_zarlaga.Caption = "Зарлага огноо:";
            this.date_zarlaga.Edit = this.repDateZarlaga;
            this.date_zarlaga.EditWidth = 245;
            this.date_zarlaga.Id = 6;
            this.date_zarlaga.Name = "date_zarlaga";
            this.date_zarlaga.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repDateZarlaga
            // 
            this.repDateZarlaga.AutoHeight = false;
            this.repDateZarlaga.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateZarlaga.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repDateZarlaga.DisplayFormat.FormatString = "yyyy.MM.dd HH:mm";
            this.repDateZarlaga.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repDateZarlaga.EditFormat.FormatString = "yyyy.MM.dd HH:mm";
            this.repDateZarlaga.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repDateZarlaga.Mask.EditMask = "yyyy.MM.dd HH:mm";
            this.repDateZarlaga.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repDateZarlaga.Name = "repDateZarlaga";
            this.repDateZarlaga.ReadOnly = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnPrint.Caption = "Талбацуулах";
            this.btnPrint.Id = 5;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintAllLinesGrid);
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.lblNumber);
            this.panelFilter.Controls.Add(this.lblFromDate);
            this.panelFilter.Controls.Add(this.WarehouseEdit);
            this.panelFilter.Controls.Add(this.lblToDate);
            this.panelFilter.Controls.Add(this.lblPartner);
            this.panelFilter.Controls.Add(this.docNumberEdit);
            this.panelFilter.Controls.Add(this.lueFromPartner);
            this.panelFilter.Controls.Add(this.deDate);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(986, 62);
            this.panelFilter.TabIndex = 71;
            // 
            // bandSummary01
            // 
            this.bandSummary01.Columns.Add(this.colOrlogo01);
            this.bandSummary01.Columns.Add(this.colOrlogo02);
            this.bandSummary01.Columns.Add(this.colOrlogo03);
            this.bandSummary01.Columns.Add(this.colOrlogo04);
            this.bandSummary01.Columns.Add(this.colOrlogo05);
            this.bandSummary01.Columns.Add(this.colOrlogo06);
            this.bandSummary01.MinWidth = 20;
            this.bandSummary01.Name = "bandSummary01";
            this.bandSummary01.VisibleIndex = 0;
            this.bandSummary01.Width = 480;
            // 
            // bandSummary02
            // 
            this.bandSummary02.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSummary02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSummary02.Caption = "Хүлээн авсан";
            this.bandSummary02.Columns.Add(this.colOrlogo07);
            this.bandSummary02.Columns.Add(this.colOrlogo08);
            this.bandSummary02.MinWidth = 20;
            this.bandSummary02.Name = "bandSummary02";
            this.bandSummary02.VisibleIndex = 1;
            this.bandSummary02.Width = 175;
            // 
            // bandSummary03
            // 
            this.bandSummary03.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSummary03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSummary03.Caption = "Агуулахад байгаа";
            this.bandSummary03.Columns.Add(this.colOrlogo09);
            this.bandSummary03.Columns.Add(this.colOrlogo10);
            this.bandSummary03.MinWidth = 20;
            this.bandSummary03.Name = "bandSummary03";
            this.bandSummary03.VisibleIndex = 2;
            this.bandSummary03.Width = 175;
            // 
            // bandSummary04
            // 
            this.bandSummary04.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSummary04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSummary04.Caption = "Хэрэгцээ";
            this.bandSummary04.Columns.Add(this.colOrlogo11);
            this.bandSummary04.Columns.Add(this.colOrlogo12);
            this.bandSummary04.MinWidth = 20;
            this.bandSummary04.Name = "bandSummary04";
            this.bandSummary04.VisibleIndex = 3;
            this.bandSummary04.Width = 110;
            // 
            // bandSummary05
            // 
            this.bandSummary05.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSummary05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSummary05.Columns.Add(this.colOrlogo13);
            this.bandSummary05.Columns.Add(this.colOrlogo14);
            this.bandSummary05.Columns.Add(this.colOrlogo15);
            this.bandSummary05.Columns.Add(this.colOrlogo16);
            this.bandSummary05.MinWidth = 20;
            this.bandSummary05.Name = "bandSummary05";
            this.bandSummary05.VisibleIndex = 4;
            this.bandSummary05.Width = 400;
            // 
            // bandSummary06
            // 
            this.bandSummary06.Columns.Add(this.colLinesAllOrlogo01);
            this.bandSummary06.Columns.Add(this.colLinesAllOrlogo02);
            this.bandSummary06.Columns.Add(this.colLinesAllOrlogo03);
            this.bandSummary06.Columns.Add(this.colLinesAllOrlogo04);
            this.bandSummary06.Columns.Add(this.colLinesAllOrlogo05);
            this.bandSummary06.Columns.Add(this.colLinesAllOrlogo06);
            this.bandSummary06.MinWidth = 20;
            this.bandSummary06.Name = "bandSummary06";
            this.bandSummary06.VisibleIndex = 0;
            this.bandSummary06.Width = 480;
            // 
            // bandSummary07
            // 
            this.bandSummary07.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSummary07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSummary07.Caption = "Хүлээн авсан";
            this.bandSummary07.Columns.Add(this.colLinesAllOrlogo07);
            this.bandSummary07.Columns.Add(this.colLinesAllOrlogo08);
            this.bandSummary07.MinWidth = 20;
            this.bandSummary07.Name = "bandSummary07";
            this.bandSummary07.VisibleIndex = 1;
            this.bandSummary07.Width = 175;
            // 
            // bandSummary08
            // 
            this.bandSummary08.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSummary08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSummary08.Caption = "Агуулахад байгаа";
            this.bandSummary08.Columns.Add(this.colLinesAllOrlogo09);
            this.bandSummary08.Columns.Add(this.colLinesAllOrlogo10);
            this.bandSummary08.MinWidth = 20;
            this.bandSummary08.Name = "bandSummary08";
            this.bandSummary08.VisibleIndex = 2;
            this.bandSummary08.Width = 175;
            // 
            // bandSummary09
            // 
            this.bandSummary09.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSummary09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSummary09.Caption = "Хэрэгцээ";
            this.bandSummary09.Columns.Add(this.colLinesAllOrlogo11);
            this.bandSummary09.Columns.Add(this.colLinesAllOrlogo12);
            this.bandSummary09.MinWidth = 20;
            this.bandSummary09.Name = "bandSummary09";
            this.bandSummary09.VisibleIndex = 3;
            this.bandSummary09.Width = 110;
            // 
            // bandSummary10
            // 
            this.bandSummary10.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSummary10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSummary10.Columns.Add(this.colLinesAllOrlogo13);
            this.bandSummary10.Columns.Add(this.colLinesAllOrlogo14);
            this.bandSummary10.Columns.Add(this.colLinesAllOrlogo15);
            this.bandSummary10.Columns.Add(this.colLinesAllOrlogo16);
            this.bandSummary10.MinWidth = 20;
            this.bandSummary10.Name = "bandSummary10";
            this.bandSummary10.VisibleIndex = 4;
            this.bandSummary10.Width = 400;
            // 
            // FManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(986, 647);
            this.Controls.Add(this.tabDetails);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.topPanel);
            this.Name = "FManage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FOrder";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(OnFormClosed);
            this.Load += new System.EventHandler(InitializeForm);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            this.tabDetails.ResumeLayout(false);
            this.pageNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMovesHeader)).EndInit();
            this.panelMovesHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMovesBody)).EndInit();
            this.panelMovesBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabLinesZarlaga)).EndInit();
            this.tabLinesZarlaga.ResumeLayout(false);
            this.pageLinesOrlogo.ResumeLayout(false);
            this.pageLinesOrlogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZarlaga)).EndInit();
            this.menuZarlagaLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines_z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateOrlogo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateOrlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHasVAT_orlogo)).EndInit();
            this.pageOrlogo.ResumeLayout(false);
            this.pageOrlogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrlogo)).EndInit();
            this.menuOrlogoLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines_o)).EndInit();
            this.panelLinesZ.ResumeLayout(false);
            this.panelLinesZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueHasVAT_zarlaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerName.Properties)).EndInit();
            this.pageLinesZarlaga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allZarlagaGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLinesAll_z)).EndInit();
            this.panelLinesZGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovesZarlaga)).EndInit();
            this.menuZarlagaMoves.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewMovesZarlaga)).EndInit();
            this.panelLinesZButtons.ResumeLayout(false);
            this.panelLinesZButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLines)).EndInit();
            this.panelLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabLines)).EndInit();
            this.tabLines.ResumeLayout(false);
            this.pageZarlaga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allOrlogoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLinesAll_o)).EndInit();
            this.panelLinesGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovesOrlogo)).EndInit();
            this.menuOrlogoMoves.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.movesView)).EndInit();
            this.panelLinesButtons.ResumeLayout(false);
            this.panelLinesButtons.PerformLayout();
            this.panelDetail.ResumeLayout(false);
            this.panelDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFromPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateZarlaga.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateZarlaga)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
