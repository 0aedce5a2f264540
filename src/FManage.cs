/*
 * Hosts a plugin form for one record, identified by RecordId, that shows its orlogo and zarlaga
 * moves and their lines in DevExpress grids. The constructor sets button and menu images, points
 * the warehouse lookup at a query built around the current UserID, and attaches one shared
 * cell-styling handler and one copy-key handler to each of the six grid views. LoadMovesOrlogo
 * fills the shared Data set with the record's orlogo moves, rebinds the grid, restores the focused
 * row, and locks the partner and warehouse editors depending on the rows returned.
 * UpdateOrlogoButtons and UpdateZarlagaButtons then switch actions on or off from the focused
 * move's link and status columns, combined with isEditable and warehouseCanEdit.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using PluginInterface;
using System.Data;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using System.Drawing;

namespace Sto_Move_Torberel
{
    public partial class FManage : PluginInterface.FormPlugin
    {
        public bool is_use_series;
        /// <summary>
        /// Sent as the bit parameter of the orlogo moves query in LoadMovesOrlogo, so it changes
        /// which rows the server returns, not how the grid filters them.
        /// </summary>
        public bool is_show_deleted;

        private IContainer components;
        private PanelControl topPanel;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private XtraTabControl tabDetails;
        private XtraTabPage pageNotes;
        private LabelControl lblNotes;
        private MemoEdit memoNotes;
        private LabelControl lblFromDate;
        private LabelControl lblToDate;
        private LabelControl lblPartner;
        private LabelControl lblNumber;
        private TextEdit docNumberEdit;
        /// <summary>
        /// Configured in the constructor with a module name, SQL text and view value.
        /// LoadMovesOrlogo makes it read-only as soon as the record has any orlogo move.
        /// </summary>
        public PluginInterface._btnEdit WarehouseEdit;
        public DateEdit deDate;
        private LabelControl lblDate;
        private CalcEdit calcAmount;
        private BarManager barManager;
        private Bar mainBar;
        private BarButtonItem addZarlagaItem;
        private BarButtonItem btnEditLine;
        private BarButtonItem btnDeleteLine;
        private BarButtonItem btnPrint;
        private BarDockControl dockControlTop;
        private BarDockControl dockControlBottom;
        private BarDockControl dockControlLeft;
        private BarDockControl dockControlRight;
        private BarDockControl dockControlFloat;
        private BarDockControl dockControlTopSecondary;
        private BarDockControl dockControlBottomSecondary;
        private BarManager barManagerLines;
        private Bar barLines;
        private BarButtonItem addOrlogoItem;
        private BarButtonItem btnLinesEdit;
        private BarButtonItem btnLinesDelete;
        private PanelControl panelMovesHeader;
        private PanelControl panelMovesBody;
        private Splitter splitterMain;
        private PanelControl panelLines;
        private GridControl gridOrlogo;
        private BandedGridColumn colOrlogo01;
        private BandedGridColumn colOrlogo02;
        private BandedGridColumn colOrlogo03;
        private BandedGridColumn colOrlogo04;
        private BandedGridColumn colOrlogo05;
        private BandedGridColumn colOrlogo06;
        private BandedGridColumn colOrlogo07;
        private BandedGridColumn colOrlogo08;
        private BandedGridColumn colOrlogo09;
        private BandedGridColumn colOrlogo10;
        private BandedGridColumn colOrlogo11;
        private BandedGridColumn colOrlogo12;
        private BandedGridColumn colOrlogo13;
        private BandedGridColumn colOrlogo14;
        private BandedGridColumn colOrlogo15;
        private BandedGridColumn colOrlogo16;
        private GridControl gridZarlaga;
        private BandedGridColumn colZarlaga01;
        private BandedGridColumn colZarlaga02;
        private BandedGridColumn colZarlaga03;
        private BandedGridColumn colZarlaga04;
        private BandedGridColumn colZarlaga05;
        private BandedGridColumn colZarlaga06;
        private BandedGridColumn colZarlaga07;
        private BandedGridColumn colZarlaga08;
        private BandedGridColumn colZarlaga09;
        private BandedGridColumn colZarlaga10;
        private BandedGridColumn colZarlaga11;
        private BandedGridColumn colZarlaga12;
        private BandedGridColumn colZarlaga13;
        private BandedGridColumn colZarlaga14;
        private BandedGridColumn colZarlaga15;
        private BandedGridColumn colZarlaga16;
        private ContextMenuStrip menuZarlagaLines;
        private ToolStripMenuItem menuItemZarlagaLineEdit;
        private ToolStripMenuItem menuItemZarlagaLineDelete;
        private ContextMenuStrip menuOrlogoLines;
        private ToolStripMenuItem menuItemOrlogoLineEdit;
        private ToolStripMenuItem menuItemOrlogoLineDelete;
        private SimpleButton btnPrintPreview;
        private BarButtonItem btnPrintList;
        public BandedGridView gvGridLines_o;
        public BandedGridView gvGridLines_z;
        private BarEditItem barEditDate;
        private RepositoryItemDateEdit repDateOrlogo;
        private RepositoryItemDateEdit repDateZarlaga;
        public BarEditItem cbHasVAT_orlogo;
        public RepositoryItemComboBox repHasVAT_orlogo;
        public BarEditItem date_zarlaga;
        private GridBand bandOrlogo01;
        private GridBand bandOrlogo02;
        private GridBand bandOrlogo03;
        private GridBand bandOrlogo04;
        private GridBand bandOrlogo05;
        private GridBand bandOrlogo06;
        private GridBand bandOrlogo07;
        private TextEdit txtPartnerCode;
        private TextEdit txtPartnerName;
        private LabelControl lblPartnerLookup;
        private LookUpEdit lueHasVAT_zarlaga;
        private Panel panelFilter;
        private Panel panelDetail;
        private BarDockControl dockControlSide;
        private XtraTabPage pageOrlogo;
        private XtraTabControl tabLines;
        private XtraTabPage pageZarlaga;
        private Splitter splitterLines;
        private Panel panelLinesGrid;
        private GridControl gridMovesOrlogo;
        private GridView movesView;
        private GridColumn colLinesOrlogo01;
        private GridColumn colLinesOrlogo02;
        private GridColumn colLinesOrlogo03;
        private Panel panelLinesButtons;
        private SimpleButton btnMoveEdit;
        private LabelControl lblLines;
        private SimpleButton btnMoveDelete;
        private SimpleButton btnMoveAdd;
        private GridControl allOrlogoGrid;
        public BandedGridView gvGridLinesAll_o;
        private BandedGridColumn colLinesAllOrlogo01;
        private BandedGridColumn colLinesAllOrlogo02;
        private BandedGridColumn colLinesAllOrlogo03;
        private BandedGridColumn colLinesAllOrlogo04;
        private BandedGridColumn colLinesAllOrlogo05;
        private BandedGridColumn colLinesAllOrlogo06;
        private BandedGridColumn colLinesAllOrlogo07;
        private BandedGridColumn colLinesAllOrlogo08;
        private BandedGridColumn colLinesAllOrlogo09;
        private BandedGridColumn colLinesAllOrlogo10;
        private BandedGridColumn colLinesAllOrlogo11;
        private BandedGridColumn colLinesAllOrlogo12;
        private BandedGridColumn colLinesAllOrlogo13;
        private BandedGridColumn colLinesAllOrlogo14;
        private BandedGridColumn colLinesAllOrlogo15;
        private BandedGridColumn colLinesAllOrlogo16;
        private XtraTabControl tabLinesZarlaga;
        private XtraTabPage pageLinesOrlogo;
        private XtraTabPage pageLinesZarlaga;
        private Panel panelLinesZ;
        private Splitter splitterLinesZ;
        private Panel panelLinesZGrid;
        private GridControl gridMovesZarlaga;
        private GridView viewMovesZarlaga;
        private GridColumn colLinesZarlaga01;
        private GridColumn colLinesZarlaga02;
        private GridColumn colLinesZarlaga03;
        private Panel panelLinesZButtons;
        private SimpleButton btnMoveZEdit;
        private LabelControl lblLinesZ;
        private SimpleButton btnMoveZDelete;
        private SimpleButton btnMoveZAdd;
        private GridControl allZarlagaGrid;
        public BandedGridView gvGridLinesAll_z;
        private GridBand bandLinesAllZ1;
        private BandedGridColumn colLinesAllZ01;
        private BandedGridColumn colLinesAllZ02;
        private BandedGridColumn colLinesAllZ03;
        private BandedGridColumn colLinesAllZ04;
        private BandedGridColumn colLinesAllZ05;
        private BandedGridColumn colLinesAllZ06;
        private GridBand bandLinesAllZ2;
        private BandedGridColumn colLinesAllZ07;
        private BandedGridColumn colLinesAllZ08;
        private GridBand bandLinesAllZ3;
        private GridBand bandLinesAllZ4;
        private GridBand bandLinesAllZ5;
        private BandedGridColumn colLinesAllZ09;
        private BandedGridColumn colLinesAllZ10;
        private GridBand bandLinesAllZ6;
        private BandedGridColumn colLinesAllZ11;
        private BandedGridColumn colLinesAllZ12;
        private GridBand bandLinesAllZ7;
        private BandedGridColumn colLinesAllZ13;
        private BandedGridColumn colLinesAllZ14;
        private BandedGridColumn colLinesAllZ15;
        private BandedGridColumn colLinesAllZ16;
        private ContextMenuStrip menuZarlagaMoves;
        private ToolStripMenuItem menuItemZarlagaMovePrint;
        private ContextMenuStrip menuOrlogoMoves;
        private ToolStripMenuItem menuItemOrlogoMovePrint;
        private SimpleButton btnMoveZPrint;
        private SimpleButton btnMovePrint;
        private ToolStripMenuItem menuItemZarlagaResult;
        private ToolStripMenuItem menuItemOrlogoDetails;
        private GridColumn colSummary01;
        private GridColumn colSummary02;
        /// <summary>
        /// LoadMovesOrlogo sets this editor read-only when any loaded orlogo move matches a fixed
        /// filter expression, and editable again otherwise.
        /// </summary>
        public LookUpEdit lueFromPartner;
        private ToolStripMenuItem menuItemOrlogoMoveEdit;
        private ToolStripMenuItem menuItemZarlagaMoveEdit;
        private GridColumn colSummary03;
        private GridColumn colSummary04;
        private GridBand bandSummary01;
        private GridBand bandSummary02;
        private GridBand bandSummary03;
        private GridBand bandSummary04;
        private GridBand bandSummary05;
        private GridBand bandSummary06;
        private GridBand bandSummary07;
        private GridBand bandSummary08;
        private GridBand bandSummary09;
        private GridBand bandSummary10;

        /// <summary>
        /// One DataSet shared by all grids. Each query fills a table named by one of the tMoves or
        /// tLines strings, and the grid for that table binds to it directly.
        /// </summary>
        public DataSet Data = new DataSet();
        /// <summary>
        /// Starts at -1 and is passed unchanged as the Int parameter of the moves query, so it must
        /// be set before LoadMovesOrlogo runs to load a real record.
        /// </summary>
        public int RecordId = -1;
        /// <summary>
        /// A field initializer, so it holds the UserID in effect when the form is constructed.
        /// Later changes to FormPlugin.UserID do not reach it.
        /// </summary>
        public int CreatedUserID = PluginInterface.FormPlugin.UserID;

        #region tMoves
        /// <summary>
        /// Table names inside Data. The same string is used to fill a table and to look it up
        /// again, so changing it moves where the rows land and where the grid reads them.
        /// </summary>
        public string tMovesOrlogo = ResourceStrings.bu(-997900950);
        public string tMovesZarlaga = ResourceStrings.bu(-997900961);
        #endregion

        #region tLines
        /// <summary>
        /// Table names for the line grids of each move side, kept in the same Data set as the
        /// moves.
        /// </summary>
        public string tLinesOrlogo = ResourceStrings.bu(-997901005);
        public string tLinesZarlaga = ResourceStrings.bu(-997901024);

        /// <summary>
        /// Table names for the grids that show all lines of a side at once rather than those of one
        /// move.
        /// </summary>
        public string tLinesAllOrlogo = ResourceStrings.bu(-997901036);
        public string tLinesAllZarlaga = ResourceStrings.bu(-997901042);
        #endregion

        private string isClosedText = string.Empty;
        /// <summary>
        /// Starts true. Both button updaters AND it with isEditable before enabling move delete,
        /// line add and line delete on an unlinked move.
        /// </summary>
        private bool warehouseCanEdit = true;
        private bool isEBarimtReg = true;
        private bool isNewDocument;

        public FManage()
        {
            // Must run first: every statement below touches controls that InitializeComponent
            // creates.
            InitializeComponent();

            // Each image is looked up by a key from ResourceStrings.bu and cast to Image. Buttons
            // with the same role on both sides share the same key, so add, edit, delete and print
            // look alike on both tabs.
            btnSave.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901081));
            btnClose.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901076));
            btnPrintPreview.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            btnMoveAdd.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901109));
            btnMoveEdit.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            btnMoveDelete.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            btnMovePrint.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            menuItemOrlogoMoveEdit.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901143));
            menuItemOrlogoMovePrint.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            menuItemOrlogoDetails.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901157));
            this.addOrlogoItem.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901109));
            this.btnLinesEdit.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            this.btnLinesDelete.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            btnMoveZAdd.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901109));
            btnMoveZEdit.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            btnMoveZDelete.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            btnMoveZPrint.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            menuItemZarlagaMoveEdit.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901143));
            menuItemZarlagaMovePrint.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            menuItemZarlagaResult.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901157));
            this.addZarlagaItem.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901109));
            this.btnEditLine.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            this.btnDeleteLine.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            this.btnPrintList.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            this.btnPrint.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            this.menuItemOrlogoLineEdit.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            this.menuItemOrlogoLineDelete.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            this.menuItemZarlagaLineEdit.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            this.menuItemZarlagaLineDelete.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));

            // The lookup's SQL is assembled here once, with the numeric UserID placed between two
            // fixed fragments, so it reflects the user at construction time.
            this.WarehouseEdit._moduleName = ResourceStrings.bu(-997901179);
            this.WarehouseEdit._sSQL = ResourceStrings.bu(-997901191) + FormPlugin.UserID.ToString() + ResourceStrings.bu(-997901387);
            this.WarehouseEdit._sViewValue = ResourceStrings.bu(-997902801);

            // When the lookup raises its topmost event, ResetTopMost clears this form's TopMost
            // flag.
            WarehouseEdit._topmost += new PluginInterface._btnEdit.topmost(ResetTopMost);
            // Any change of warehouse value runs LoadFlags.
            WarehouseEdit.EditValueChanged += new EventHandler(LoadFlags);

            // All six views share the same two handlers, so selection colouring, status colouring
            // and clipboard copy behave the same in every grid. A new grid needs both lines to
            // match.
            movesView.RowCellStyle += new RowCellStyleEventHandler(OnRowCellStyle);
            movesView.KeyDown += new KeyEventHandler(OnGridKeyDown);

            viewMovesZarlaga.RowCellStyle += new RowCellStyleEventHandler(OnRowCellStyle);
            viewMovesZarlaga.KeyDown += new KeyEventHandler(OnGridKeyDown);

            gvGridLines_o.RowCellStyle += new RowCellStyleEventHandler(OnRowCellStyle);
            gvGridLines_o.KeyDown += new KeyEventHandler(OnGridKeyDown);

            gvGridLines_z.RowCellStyle += new RowCellStyleEventHandler(OnRowCellStyle);
            gvGridLines_z.KeyDown += new KeyEventHandler(OnGridKeyDown);

            gvGridLinesAll_o.RowCellStyle += new RowCellStyleEventHandler(OnRowCellStyle);
            gvGridLinesAll_o.KeyDown += new KeyEventHandler(OnGridKeyDown);

            gvGridLinesAll_z.RowCellStyle += new RowCellStyleEventHandler(OnRowCellStyle);
            gvGridLinesAll_z.KeyDown += new KeyEventHandler(OnGridKeyDown);
        }

        #region DevGrid Control global
        /// <summary>
        /// Runs for every painted cell. A selected cell is drawn blue on white and returns first,
        /// so selection colour overrides the status colours below. Row handles below zero are
        /// skipped before any cell value is read.
        /// </summary>
        private void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
            }
            else
            {
                if (e.RowHandle < 0)
                    return;

                // Only one column, named by a fixed field name, is coloured. Its colour comes from
                // the trimmed text of a second status column: one value gives red, another gives
                // light green, and any other value keeps the default look.
                if (e.Column.FieldName == ResourceStrings.bu(-997901498))
                {
                    if ((gv.GetRowCellValue(e.RowHandle, ResourceStrings.bu(-997901514))).ToString().Trim() == ResourceStrings.bu(-997901530))
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    if ((gv.GetRowCellValue(e.RowHandle, ResourceStrings.bu(-997901514))).ToString().Trim() == ResourceStrings.bu(-997901550))
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }
        /// <summary>
        /// Joins the display text, with grid formatting applied, of each selected cell: Cols
        /// between cells of a row and Rows between rows. For example, row 1 with cells A and B and
        /// row 2 with cell C give A, Cols, B, Rows, C.
        /// </summary>
        internal static string BuildSelectedText(GridView gv)
        {
            string Cols = ResourceStrings.bu(-997901566);
            string Rows = ResourceStrings.bu(-997901558);

            string s = string.Empty;
            for (int i = 0; i < gv.SelectedRowsCount; i++)
            {
                int iRow = gv.GetSelectedRows()[i];
                string s_temp = string.Empty;
                foreach (GridColumn iCol in gv.GetSelectedCells(iRow))
                    s_temp = s_temp + (s_temp != string.Empty ? Cols : string.Empty) + gv.GetRowCellDisplayText(iRow, iCol);
                s = s + (s != string.Empty ? Rows : string.Empty) + s_temp;
            }
            return s;
        }
        /// <summary>
        /// Static and internal, so any GridView can hook it. Ctrl+C and Ctrl+Insert copy the
        /// selection as built by BuildSelectedText.
        /// </summary>
        internal static void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            GridView gv = sender as GridView;
            if (e.Control)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    // While a cell editor is open the key is left alone, so the editor's own copy
                    // of its text still works.
                    if (!gv.IsEditing)
                    {
                        Clipboard.SetDataObject(BuildSelectedText(gv));
                        // Marking the key handled stops the grid from also running its own copy
                        // over this text.
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion
        private void ResetTopMost()
        {
            this.TopMost = false;
        }
        #region event

        /// <summary>
        /// Sets the orlogo side's move and line actions from the focused move. It reads isEditable
        /// and warehouseCanEdit, so call it again after either changes or after the focus moves.
        /// </summary>
        private void UpdateOrlogoButtons()
        {
            // With no focused move only adding a move can be allowed, and only if isEditable;
            // every action that needs a move is turned off.
            if (movesView.FocusedRowHandle < 0)
            {
                this.btnMoveAdd.Enabled = isEditable;
                this.btnMoveEdit.Enabled = false;
                this.btnMoveDelete.Enabled = false;
                this.menuItemOrlogoMovePrint.Enabled = false;
                this.menuItemOrlogoDetails.Enabled = false;
                this.addOrlogoItem.Enabled = false;
                this.btnLinesEdit.Enabled = false;
                this.btnLinesDelete.Enabled = false;
                this.menuItemOrlogoLineDelete.Enabled = false;
                return;
            }
            // These four stay enabled for any focused move, linked or not, because the branches
            // below never turn them off.
            this.menuItemOrlogoMovePrint.Enabled = true;
            this.menuItemOrlogoDetails.Enabled = true;
            this.btnMoveEdit.Enabled = true;
            this.btnLinesEdit.Enabled = true;

            // An empty link column means the move is not linked, so its actions follow the editing
            // flags.
            if (movesView.GetFocusedDataRow()[ResourceStrings.bu(-997901583)].ToString().Length == 0)
            {
                this.btnMoveAdd.Enabled = isEditable;
                // Deleting and adding lines also require warehouseCanEdit, not just isEditable.
                this.btnMoveDelete.Enabled = isEditable && warehouseCanEdit;
                this.addOrlogoItem.Enabled = isEditable && warehouseCanEdit;
                this.btnLinesDelete.Enabled = isEditable && warehouseCanEdit;
                this.menuItemOrlogoLineDelete.Enabled = isEditable && warehouseCanEdit;
                // The status column is lowercased and compared with the same value that paints the
                // cell light green. On a match, deleting the move and adding or deleting lines are
                // turned off even when the form is editable. Adding a new move keeps the value set
                // just above.
                if (movesView.GetFocusedDataRow()[ResourceStrings.bu(-997901514)].ToString().ToLower() == ResourceStrings.bu(-997901550))
                {
                    this.btnMoveDelete.Enabled = false;
                    this.addOrlogoItem.Enabled = false;
                    this.btnLinesDelete.Enabled = false;
                    this.menuItemOrlogoLineDelete.Enabled = false;
                    return;
                }
            }
            else
            {
                // A linked move locks every change action, whatever isEditable says. Printing the
                // move, its details and editing the move or a line stay enabled, as set above.
                this.btnMoveAdd.Enabled = false;
                this.btnMoveDelete.Enabled = false;
                this.addOrlogoItem.Enabled = false;
                this.btnLinesDelete.Enabled = false;
                this.menuItemOrlogoLineDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Mirrors UpdateOrlogoButtons for the outgoing moves grid, using the same link and status
        /// columns. It toggles the outgoing side's buttons and items in the same pairs, so a
        /// pairing change here must be matched there.
        /// </summary>
        private void UpdateZarlagaButtons()
        {
            // With no focused zarlaga move, adding a move depends only on isEditable, and all
            // actions on an existing move or its lines are off.
            if (viewMovesZarlaga.FocusedRowHandle < 0)
            {
                this.btnMoveZAdd.Enabled = isEditable;
                this.btnMoveZEdit.Enabled = false;
                this.btnMoveZDelete.Enabled = false;
                this.menuItemZarlagaMovePrint.Enabled = false;
                this.menuItemZarlagaResult.Enabled = false;
                this.addZarlagaItem.Enabled = false;
                this.btnEditLine.Enabled = false;
                this.btnDeleteLine.Enabled = false;
                this.menuItemZarlagaLineDelete.Enabled = false;
                return;
            }
            // Printing, the result view and editing the move or a line stay enabled for any
            // focused zarlaga move.
            this.menuItemZarlagaMovePrint.Enabled = true;
            this.menuItemZarlagaResult.Enabled = true;
            this.btnMoveZEdit.Enabled = true;
            this.btnEditLine.Enabled = true;

            // An empty link column means the move is not linked yet, so changes follow isEditable
            // and warehouseCanEdit.
            if (viewMovesZarlaga.GetFocusedDataRow()[ResourceStrings.bu(-997901583)].ToString().Length == 0)
            {
                this.btnMoveZAdd.Enabled = isEditable;
                this.btnMoveZDelete.Enabled = isEditable && warehouseCanEdit;
                this.addZarlagaItem.Enabled = isEditable && warehouseCanEdit;
                this.btnDeleteLine.Enabled = isEditable && warehouseCanEdit;
                this.menuItemZarlagaLineDelete.Enabled = isEditable && warehouseCanEdit;
                // Status matched in lowercase against the light-green value: such a move keeps its
                // add button but loses delete and line add or delete.
                if (viewMovesZarlaga.GetFocusedDataRow()[ResourceStrings.bu(-997901514)].ToString().ToLower() == ResourceStrings.bu(-997901550))
                {
                    this.btnMoveZDelete.Enabled = false;
                    this.addZarlagaItem.Enabled = false;
                    this.btnDeleteLine.Enabled = false;
                    this.menuItemZarlagaLineDelete.Enabled = false;
                    return;
                }
            }
            else
            {
                this.btnMoveZAdd.Enabled = false;
                this.btnMoveZDelete.Enabled = false;
                this.addZarlagaItem.Enabled = false;
                this.btnDeleteLine.Enabled = false;
                this.menuItemZarlagaLineDelete.Enabled = false;
            }
        }
        #endregion

        #region Manage
        /// <summary>
        /// Reloads the orlogo moves of RecordId into Data and rebinds the grid, then resets the
        /// partner and warehouse locks from the new rows. Both parameters must be added to DBRes
        /// before Fill runs, since Fill executes the named command with them.
        /// </summary>
        public void LoadMovesOrlogo()
        {
            // The focus is saved first because rebinding the grid can move it.
            int focusedRow = movesView.FocusedRowHandle;
            #region set moves info
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter(ResourceStrings.bu(-997901593), SqlDbType.Int)).Value = RecordId;
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter(ResourceStrings.bu(-997901587), SqlDbType.Bit)).Value = is_show_deleted;
            PluginInterface.FormPlugin.DBRes.Fill(Data, ResourceStrings.bu(-997901626), tMovesOrlogo);
            gridMovesOrlogo.DataSource = Data.Tables[tMovesOrlogo];
            // Restores the old position, capped at the last row. For example, focus on row 5 with
            // only 3 rows loaded gives row 2. With no previous focus (-1) nothing is restored, and
            // an empty grid gets RowCount - 1, which is -1.
            if (focusedRow > -1)
            {
                if (movesView.RowCount > focusedRow)
                    movesView.FocusedRowHandle = focusedRow;
                else
                    movesView.FocusedRowHandle = movesView.RowCount - 1;
            }
            #endregion
            #region set sub
            // Cleared first so the partner editor unlocks again when a reload returns no row
            // matching the filter.
            this.lueFromPartner.Properties.ReadOnly = false;
            // DataTable.Select takes a filter expression and returns the matching rows. Any match
            // locks the partner editor.
            if (Data.Tables[tMovesOrlogo].Select(ResourceStrings.bu(-997902162)).Length != 0)
            {
                this.lueFromPartner.Properties.ReadOnly = true;
            }
            #endregion

            #region WHhas sub

            // Any orlogo move at all locks the warehouse; only an empty table unlocks it.
            if (Data.Tables[tMovesOrlogo].Rows.Count > 0)
            {
                this.WarehouseEdit.Properties.ReadOnly = true;
            }
            else
            {
                this.WarehouseEdit.Properties.ReadOnly = false;
            }
            #endregion
        }
        #endregion
    }
}
