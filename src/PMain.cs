using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PluginInterface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Selection;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace Sto_Move_Torberel
{
    public partial class PMain : FormPlugin
    {
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private SplitterControl splitterControl1;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarEditItem barEditItem1;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem barEditItem2;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarManager barManager2;
        private Bar bar2;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarEditItem barEditItem3;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private BarEditItem barEditItem4;
        private RepositoryItemDateEdit repositoryItemDateEdit4;
        private BarButtonItem barButtonItem21;
        private BarDockControl barDockControlRight;
        private GridControl gridControl1;
        private BandedGridView bandedGridView1;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn8;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private GridControl gridControl2;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private BarCheckItem barCheckItem2;
        private BandedGridColumn bandedGridColumn9;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn12;
        private BandedGridColumn bandedGridColumn13;
        private GridColumn gridColumn11;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BandedGridColumn bandedGridColumn14;
        private BandedGridColumn bandedGridColumn15;
        private BandedGridColumn bandedGridColumn16;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem5;
        private GridColumn gridColumn16;
        private GridControl gridControl3;
        private BandedGridView bandedGridView2;
        private BandedGridColumn bandedGridColumn17;
        private BandedGridColumn bandedGridColumn18;
        private BandedGridColumn bandedGridColumn19;
        private BandedGridColumn bandedGridColumn20;
        private BandedGridColumn bandedGridColumn21;
        private BandedGridColumn bandedGridColumn22;
        private BandedGridColumn bandedGridColumn23;
        private BandedGridColumn bandedGridColumn24;
        private BandedGridColumn bandedGridColumn25;
        private BandedGridColumn bandedGridColumn26;
        private BandedGridColumn bandedGridColumn27;
        private BandedGridColumn bandedGridColumn28;
        private GroupControl groupControl1;
        private SplitterControl splitterControl2;
        private GroupControl groupControl2;
        private GridControl gridControl4;
        private BandedGridView bandedGridView3;
        private BandedGridColumn bandedGridColumn29;
        private BandedGridColumn bandedGridColumn30;
        private BandedGridColumn bandedGridColumn31;
        private BandedGridColumn bandedGridColumn32;
        private BandedGridColumn bandedGridColumn33;
        private BandedGridColumn bandedGridColumn34;
        private BandedGridColumn bandedGridColumn35;
        private BandedGridColumn bandedGridColumn36;
        private BandedGridColumn bandedGridColumn37;
        private BandedGridColumn bandedGridColumn38;
        private BandedGridColumn bandedGridColumn39;
        private BandedGridColumn bandedGridColumn40;
        private BandedGridColumn bandedGridColumn41;
        private BandedGridColumn bandedGridColumn42;
        private BandedGridColumn bandedGridColumn43;
        private BandedGridColumn bandedGridColumn44;
        private BandedGridColumn bandedGridColumn45;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private GridControl gridControl5;
        private GridView gridView2;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private BarButtonItem barButtonItem22;
        private BandedGridColumn bandedGridColumn46;
        private BandedGridColumn bandedGridColumn47;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private XtraTabPage xtraTabPage5;
        private GridControl gridControl6;
        private GridView gridView4;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private Panel panel1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private BandedGridColumn bandedGridColumn48;
        private BandedGridColumn bandedGridColumn49;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private BandedGridColumn bandedGridColumn50;
        private BandedGridColumn bandedGridColumn51;
        private BandedGridColumn bandedGridColumn52;
        private BandedGridColumn bandedGridColumn53;
        private BandedGridColumn bandedGridColumn54;
        private Panel panel2;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private BandedGridColumn bandedGridColumn55;
        private BandedGridColumn bandedGridColumn56;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private GridBand gridBand15;
        private GridBand gridBand16;
        private BarEditItem barEditItem5;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// One DataSet per window instance, created with the object, so it is never null in the
        /// constructor or in later handlers.
        /// </summary>
        private DataSet ds = new DataSet();
        #region Variables
        /// <summary>
        /// These are field initializers, so each instance resolves them once, before any
        /// constructor code runs, including the base FormPlugin constructor. They must not touch
        /// controls, which are still null at that point.
        /// </summary>
        string invoiceFormName = ResourceStrings.bu(-997874453);
        string invoice2FormName = ResourceStrings.bu(-997901005);
        string invoice3FormName = ResourceStrings.bu(-997901024);
        string invoice4FormName = ResourceStrings.bu(-997874470);
        string invoice5FormName = ResourceStrings.bu(-997874488);
        string invoice6FormName = ResourceStrings.bu(-997874499);
        #endregion
        /// <summary>
        /// Builds the window. The controls exist only after InitializeComponent, so every
        /// assignment below depends on it running first. Moving any of them above it would throw
        /// NullReferenceException on a null field.
        /// </summary>
        public PMain()
        {
            InitializeComponent();
            #region Forms
            // Each lookup result is cast straight to Image. A null result leaves the glyph empty
            // without error. An object of another type throws InvalidCastException and aborts
            // construction of the whole window.
            barButtonItem4.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901109));
            barButtonItem5.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            barButtonItem6.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            // barButtonItem18 and barButtonItem19 pass the same key, so they always show the same
            // glyph.
            barButtonItem18.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            barButtonItem19.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            // barCheckItem2, barButtonItem7 and barButtonItem21 share this key. Changing one
            // without the others makes their images differ.
            barCheckItem2.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997874515));

            // These menu items reuse the keys of barButtonItem5, barButtonItem6 and
            // barButtonItem18, so each shows the same image as that bar button. Keep the keys in
            // step when one of them changes.
            toolStripMenuItem2.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            toolStripMenuItem1.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            toolStripMenuItem5.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));

            // The buttons follow the same pairing: simpleButton4, 3 and 2 match barButtonItem4, 5
            // and 6. simpleButton1 has a key not used anywhere else in this constructor.
            simpleButton4.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901109));
            simpleButton3.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            simpleButton2.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            simpleButton1.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997874536));
            // toolStripMenuItem3 and toolStripMenuItem4 repeat the keys of toolStripMenuItem2 and
            // toolStripMenuItem1.
            toolStripMenuItem3.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            toolStripMenuItem4.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            barButtonItem7.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997874515));
            barButtonItem21.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997874515));
            #endregion
            #region Events

            // All four date editors get identical settings: one format string for both display and
            // edit, and one regular-expression mask. Display and edit formats match, so a value
            // looks the same whether or not the editor is active. A change here must be copied to
            // the other three, or the date filters will show or accept dates differently.
            repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            // A RegEx mask checks typed text against the pattern, not against a date format. The
            // mask and the format string must therefore describe the same layout, or text the mask
            // accepts may fail to parse as a date.
            repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemDateEdit1.Mask.EditMask = ResourceStrings.bu(-997889618);

            repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            repositoryItemDateEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemDateEdit2.Mask.EditMask = ResourceStrings.bu(-997889618);

            repositoryItemDateEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit3.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            repositoryItemDateEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit3.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            repositoryItemDateEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemDateEdit3.Mask.EditMask = ResourceStrings.bu(-997889618);

            repositoryItemDateEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit4.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            repositoryItemDateEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit4.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            repositoryItemDateEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemDateEdit4.Mask.EditMask = ResourceStrings.bu(-997889618);

            // The same two handlers serve all five views. gridView1, gridView2 and gridView4 are
            // plain GridView, so the handlers must treat the sender as a GridView, not a
            // BandedGridView, or a cast will fail for those views.
            this.bandedGridView1.RowCellStyle += bandedGridView_RowCellStyle;
            this.bandedGridView1.KeyDown += bandedGridView_KeyDown;

            // bandedGridView2 is not subscribed here, so its cells and keys do not go through
            // these handlers.
            this.bandedGridView3.RowCellStyle += bandedGridView_RowCellStyle;
            this.bandedGridView3.KeyDown += bandedGridView_KeyDown;

            gridView1.RowCellStyle += bandedGridView_RowCellStyle;
            gridView1.KeyDown += bandedGridView_KeyDown;

            gridView2.RowCellStyle += bandedGridView_RowCellStyle;
            gridView2.KeyDown += bandedGridView_KeyDown;

            gridView4.RowCellStyle += bandedGridView_RowCellStyle;
            gridView4.KeyDown += bandedGridView_KeyDown;


            #endregion


        }
    }
}
