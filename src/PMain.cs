/*
 * Builds the user interface of a plugin form derived from FormPlugin: two tab controls and their
 * pages for distribution, printed (daily and monthly) and issued data, each with grids, toolbars
 * or buttons and context menus. The constructor first runs InitializeComponent, which must create
 * every control field used after it. It then loads button and menu images by numeric key, gives
 * the four date editors one shared display, edit and mask format, and hooks the same cell-style
 * and key-down handlers to five grid views. Six form-name strings and an empty DataSet come from
 * field initializers, so they exist before the constructor body runs.
 */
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
        private IContainer componentContainer;
        /// <summary>
        /// mainTabControl, distributionPage and printedPage, together with printedTabControl,
        /// dailyPage, monthlyPage and issuedPage further down, are the form's tab controls and
        /// pages; the constructor sets nothing on the tabs themselves, only on controls and
        /// repository items declared alongside them.
        /// </summary>
        private XtraTabControl mainTabControl;
        private XtraTabPage distributionPage;
        private XtraTabPage printedPage;
        private SplitterControl distributionSplitter;
        /// <summary>
        /// The distribution toolbar has its own BarManager, bar, dock controls (barDockRight is
        /// declared apart, further down) and items; printedBarManager repeats this for the printed
        /// page, so each page's bar items belong to a separate manager.
        /// </summary>
        private BarManager distributionBarManager;
        private Bar distributionBar;
        private BarDockControl barDockTop;
        private BarDockControl barDockBottom;
        private BarDockControl barDockLeft;
        private BarButtonItem saveButton;
        private BarButtonItem refreshButton;
        private BarButtonItem takeButton;
        private BarButtonItem excelButton;
        /// <summary>
        /// Each date range is a BarEditItem paired with a RepositoryItemDateEdit; the constructor
        /// formats the repository items, not the bar items, so the format applies to whatever
        /// editor the bar item shows.
        /// </summary>
        private BarEditItem startDateItem;
        private RepositoryItemDateEdit startDateEdit;
        private BarEditItem endDateItem;
        private RepositoryItemDateEdit endDateEdit;
        private BarManager printedBarManager;
        private Bar printedBar;
        private BarDockControl printedDockTop;
        private BarDockControl printedDockBottom;
        private BarDockControl printedDockLeft;
        private BarDockControl printedDockRight;
        private BarEditItem printedStartItem;
        private RepositoryItemDateEdit printedStartEdit;
        private BarEditItem printedEndItem;
        private RepositoryItemDateEdit printedEndEdit;
        private BarButtonItem printedExcelButton;
        private BarDockControl barDockRight;
        /// <summary>
        /// infoView is a BandedGridView, so its columns are BandedGridColumn and can be grouped
        /// under the GridBand fields declared further down, unlike the plain GridView columns of
        /// the monthly, daily and issued grids.
        /// </summary>
        private GridControl infoGrid;
        private BandedGridView infoView;
        private BandedGridColumn infoPhoneColumn;
        private BandedGridColumn infoBillTypeColumn;
        private BandedGridColumn infoDiscountColumn;
        private BandedGridColumn infoFractionColumn;
        private BandedGridColumn infoVatColumn;
        private BandedGridColumn infoCustomerNameColumn;
        private BandedGridColumn infoBalanceColumn;
        private BandedGridColumn infoMeasureColumn;
        /// <summary>
        /// The context menu entries are ToolStripMenuItem and take their picture through Image,
        /// whereas bar items take Glyph; the constructor uses whichever property fits each control
        /// type.
        /// </summary>
        private ContextMenuStrip distributionMenu;
        private ToolStripMenuItem refreshMenuItem;
        private ToolStripMenuItem takeMenuItem;
        private BarButtonItem printButton;
        private BarButtonItem printedPrintButton;
        /// <summary>
        /// monthlyGrid uses a plain GridView whose columns are GridColumn, so code that expects
        /// bands or banded columns cannot be used on this view or on dailyView.
        /// </summary>
        private GridControl monthlyGrid;
        private GridView monthlyView;
        private GridColumn monthlyDateColumn;
        private GridColumn monthlyStatusColumn;
        private GridColumn monthlyTypeColumn;
        private GridColumn monthlyKind1Column;
        private GridColumn monthlyKind7Column;
        private GridColumn monthlyBillTypeColumn;
        private GridColumn monthlyDiscountColumn;
        private GridColumn monthlyHouseholdColumn;
        private GridColumn monthlyHospitalColumn;
        private GridColumn monthlySettManColumn;
        /// <summary>
        /// hospitalCheckItem is a BarCheckItem, so besides the glyph set in the constructor it
        /// keeps a checked state of its own.
        /// </summary>
        private BarCheckItem hospitalCheckItem;
        private BandedGridColumn infoPayAmountColumn;
        private BandedGridColumn infoAmountColumn;
        private BandedGridColumn infoHouseholdRateColumn;
        private BandedGridColumn infoPaidColumn;
        private BandedGridColumn infoHouseholdColumn;
        private GridColumn monthlyPhoneColumn;
        /// <summary>
        /// scopeComboBox and billTypeLookUp are repository items that the constructor leaves with
        /// no settings.
        /// </summary>
        private RepositoryItemComboBox scopeComboBox;
        private BandedGridColumn infoCustomerColumn;
        private BandedGridColumn infoOtherDiscountColumn;
        private BandedGridColumn infoBalanceDateColumn;
        private GridColumn monthlyCancelColumn;
        private GridColumn monthlyCustomerColumn;
        private GridColumn monthlyOtherDiscountColumn;
        private GridColumn monthlyBalanceColumn;
        private ToolStripSeparator menuSeparator;
        private ToolStripMenuItem excelMenuItem;
        private GridColumn monthlyTabNoColumn;
        private GridControl distributionGrid;
        private BandedGridView distributionView;
        private BandedGridColumn dateColumn;
        private BandedGridColumn registerNoColumn;
        private BandedGridColumn specNoColumn;
        private BandedGridColumn discountColumn;
        private BandedGridColumn amountColumn;
        private BandedGridColumn payAmountColumn;
        private BandedGridColumn balanceColumn;
        private BandedGridColumn discount2Column;
        private BandedGridColumn payAmount2Column;
        private BandedGridColumn amount2Column;
        private BandedGridColumn balance2Column;
        private BandedGridColumn customerNameColumn;
        private GroupControl infoGroup;
        private SplitterControl detailSplitter;
        private GroupControl detailGroup;
        private GridControl detailGrid;
        private BandedGridView detailView;
        private BandedGridColumn detailCustomerColumn;
        private BandedGridColumn detailPhoneColumn;
        private BandedGridColumn detailHouseholdColumn;
        private BandedGridColumn detailBillTypeColumn;
        private BandedGridColumn detailDiscountColumn;
        private BandedGridColumn detailMeasureColumn;
        private BandedGridColumn detailWeightColumn;
        private BandedGridColumn detailAmountColumn;
        private BandedGridColumn detailPurchaseColumn;
        private BandedGridColumn detailVatColumn;
        private BandedGridColumn detailPayAmountColumn;
        private BandedGridColumn detailPaidColumn;
        private BandedGridColumn detailOtherDiscountColumn;
        private BandedGridColumn detailBalanceDateColumn;
        private BandedGridColumn detailCustomerNameColumn;
        private BandedGridColumn detailBalanceColumn;
        private BandedGridColumn typeColumn;
        private GridColumn monthlyPayAmountColumn;
        private GridColumn monthlyAmountColumn;
        private XtraTabControl printedTabControl;
        private XtraTabPage dailyPage;
        private XtraTabPage monthlyPage;
        private GridControl dailyGrid;
        private GridView dailyView;
        private GridColumn dailyDateColumn;
        private GridColumn dailyStatusColumn;
        private GridColumn dailyTypeColumn;
        private GridColumn dailyTabNoColumn;
        private GridColumn dailyCancelColumn;
        private GridColumn dailyKind1Column;
        private GridColumn dailyCustomerColumn;
        private GridColumn dailyPhoneColumn;
        private GridColumn dailyKind7Column;
        private GridColumn dailyBillTypeColumn;
        private GridColumn dailyDiscountColumn;
        private GridColumn dailyHouseholdColumn;
        private GridColumn dailyHospitalColumn;
        private GridColumn dailyWeightColumn;
        private GridColumn dailyAmountColumn;
        private GridColumn dailyOtherDiscountColumn;
        private GridColumn dailyBalanceColumn;
        private GridColumn dailySettManColumn;
        /// <summary>
        /// issueButton gets no glyph in the constructor, unlike saveButton, refreshButton,
        /// takeButton and printButton, so it shows no image from this code.
        /// </summary>
        private BarButtonItem issueButton;
        private BandedGridColumn measureColumn;
        private BandedGridColumn cancelColumn;
        private GridBand detailMainBand;
        private GridBand detailPurchaseBand;
        private GridBand detailWeightBand;
        private GridBand detailCancelBand;
        private GridBand detailPastBalanceBand;
        private GridBand detailPayBand;
        private GridBand detailOtherBand;
        private XtraTabPage issuedPage;
        /// <summary>
        /// dataGrid with gridView is the plain grid holding the issued* columns; gridView is the
        /// fifth view wired to the shared handlers below.
        /// </summary>
        private GridControl dataGrid;
        private GridView gridView;
        private GridColumn issuedTypeColumn;
        private GridColumn issuedAmountColumn;
        private GridColumn issuedCustomerColumn;
        /// <summary>
        /// issuedButtonPanel and issuedMenu give the issued data SimpleButtons and menu items in
        /// place of a bar; their images are set in the constructor with the same keys as the
        /// matching bar buttons.
        /// </summary>
        private Panel issuedButtonPanel;
        private SimpleButton xmlButton;
        private SimpleButton issuedTakeButton;
        private SimpleButton issuedRefreshButton;
        private SimpleButton issuedSaveButton;
        private ContextMenuStrip issuedMenu;
        private ToolStripMenuItem issuedRefreshMenuItem;
        private ToolStripMenuItem issuedTakeMenuItem;
        private BandedGridColumn householdColumn;
        private BandedGridColumn hospital2Column;
        private GridColumn monthlySpecNoColumn;
        private GridColumn dailySpecNoColumn;
        private GridColumn issuedDateColumn;
        private BandedGridColumn hospitalColumn;
        private BandedGridColumn hospitalPercentColumn;
        private BandedGridColumn serviceColumn;
        private BandedGridColumn service2Column;
        private BandedGridColumn tabNoColumn;
        private Panel detailPanel;
        private GridBand generalBand;
        private GridBand otherDiscountBand;
        private GridBand weightBand;
        private GridBand customerBand;
        private BandedGridColumn phoneColumn;
        private BandedGridColumn systemNoColumn;
        private GridBand infoMainBand;
        private GridBand infoWeightBand;
        private GridBand infoPayBand;
        private GridBand infoHouseholdBand;
        private GridBand infoCustomerBand;
        private BarEditItem billTypeItem;
        private RepositoryItemLookUpEdit billTypeLookUp;
        /// <summary>
        /// dataSet is created by its initializer, so it is non-null before InitializeComponent
        /// runs; nothing here adds tables to it, so it starts empty.
        /// </summary>
        private DataSet dataSet = new DataSet();
        #region Variables
        /// <summary>
        /// These six instance field initializers run, as C# requires, before the base FormPlugin
        /// constructor and before InitializeComponent; each calls ResourceStrings.bu with its own
        /// number, and an exception there aborts building the form.
        /// </summary>
        string invoiceFormName = ResourceStrings.bu(-997874453);
        string invoice2FormName = ResourceStrings.bu(-997901005);
        string invoice3FormName = ResourceStrings.bu(-997901024);
        string invoice4FormName = ResourceStrings.bu(-997874470);
        string invoice5FormName = ResourceStrings.bu(-997874488);
        string invoice6FormName = ResourceStrings.bu(-997874499);
        #endregion
        /// <summary>
        /// InitializeComponent must come first: every control touched below is a field it creates,
        /// and using one before it runs would throw NullReferenceException.
        /// </summary>
        public PMain()
        {
            InitializeComponent();
            #region Forms
            // Each resource is fetched by key and cast to Image: a null result just leaves the
            // glyph empty, while an object of another type throws InvalidCastException and stops
            // the form from being built.
            saveButton.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901109));
            refreshButton.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            takeButton.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            // printButton and printedPrintButton pass the same key, so they always show the same
            // glyph.
            printButton.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            printedPrintButton.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));
            // hospitalCheckItem, excelButton and printedExcelButton share this key. Changing one
            // without the others makes their images differ.
            hospitalCheckItem.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997874515));

            // These menu items reuse the keys of refreshButton, takeButton and
            // printButton, so each shows the same image as that bar button. Keep the keys in
            // step when one of them changes.
            refreshMenuItem.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            takeMenuItem.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            excelMenuItem.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901089));

            // The buttons follow the same pairing: issuedSaveButton, issuedRefreshButton and
            // issuedTakeButton match saveButton, refreshButton and takeButton. xmlButton has a key
            // not used anywhere else in this constructor.
            issuedSaveButton.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901109));
            issuedRefreshButton.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            issuedTakeButton.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            xmlButton.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997874536));
            // issuedRefreshMenuItem and issuedTakeMenuItem repeat the keys of refreshMenuItem and
            // takeMenuItem.
            issuedRefreshMenuItem.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901135));
            issuedTakeMenuItem.Image = (Image)_static.rm.GetObject(ResourceStrings.bu(-997901122));
            // excelButton and printedExcelButton are set here, after the issued controls, but
            // reuse the key already given to hospitalCheckItem, so all three show the same image.
            excelButton.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997874515));
            printedExcelButton.Glyph = (Image)_static.rm.GetObject(ResourceStrings.bu(-997874515));
            #endregion
            #region Events

            // Display and edit formats use the same string, so a date reads the same whether or
            // not the editor has focus; the RegEx mask then limits what can be typed while
            // editing.
            startDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            startDateEdit.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            startDateEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            startDateEdit.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            startDateEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            startDateEdit.Mask.EditMask = ResourceStrings.bu(-997889618);

            // endDateEdit repeats the start editor's three strings exactly, so both ends of the
            // distribution range display and accept input alike; changing a key in one block but
            // not the other lets the pair disagree.
            endDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            endDateEdit.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            endDateEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            endDateEdit.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            endDateEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            endDateEdit.Mask.EditMask = ResourceStrings.bu(-997889618);

            // The printed page's two range editors get the same three strings again, so all four
            // date editors on the form share one format and one input mask.
            printedStartEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            printedStartEdit.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            printedStartEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            printedStartEdit.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            printedStartEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            printedStartEdit.Mask.EditMask = ResourceStrings.bu(-997889618);

            printedEndEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            printedEndEdit.DisplayFormat.FormatString = ResourceStrings.bu(-997909013);
            printedEndEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            printedEndEdit.EditFormat.FormatString = ResourceStrings.bu(-997909013);
            printedEndEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            printedEndEdit.Mask.EditMask = ResourceStrings.bu(-997889618);

            // The same two handlers serve all five views. monthlyView, dailyView and gridView are
            // plain GridView, so the handlers must treat the sender as a GridView, not a
            // BandedGridView, or a cast will fail for those views.
            this.infoView.RowCellStyle += bandedGridView_RowCellStyle;
            this.infoView.KeyDown += bandedGridView_KeyDown;

            // distributionView is not subscribed here, so its cells and keys do not go through
            // these handlers.
            this.detailView.RowCellStyle += bandedGridView_RowCellStyle;
            this.detailView.KeyDown += bandedGridView_KeyDown;

            // monthlyView and dailyView are subscribed just like the banded views, so any change
            // to either handler also changes how the printed grids style their cells and react to
            // keys.
            monthlyView.RowCellStyle += bandedGridView_RowCellStyle;
            monthlyView.KeyDown += bandedGridView_KeyDown;

            dailyView.RowCellStyle += bandedGridView_RowCellStyle;
            dailyView.KeyDown += bandedGridView_KeyDown;

            // Handlers are added with += and never removed in this code, so each of the five views
            // holds exactly one subscription per handler for each PMain instance.
            gridView.RowCellStyle += bandedGridView_RowCellStyle;
            gridView.KeyDown += bandedGridView_KeyDown;


            #endregion


        }
    }
}
