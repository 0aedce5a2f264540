#region

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PluginInterface;

#endregion

namespace Sto_Move_Torberel
{
    public partial class PMain : FormPlugin
    {
        /// <summary>
        /// Designer-style layout: every control is built, then BeginInit/SuspendLayout, configured,
        /// then EndInit/ResumeLayout so grids and bars apply settings once.
        /// </summary>
        private void InitializeComponent()
        {
            componentContainer = new Container();
            mainTabControl = new XtraTabControl();
            distributionPage = new XtraTabPage();
            distributionSplitter = new SplitterControl();
            distributionGrid = new GridControl();
            distributionMenu = new ContextMenuStrip(componentContainer);
            refreshMenuItem = new ToolStripMenuItem();
            takeMenuItem = new ToolStripMenuItem();
            menuSeparator = new ToolStripSeparator();
            excelMenuItem = new ToolStripMenuItem();
            distributionView = new BandedGridView();
            generalBand = new GridBand();
            dateColumn = new BandedGridColumn();
            specNoColumn = new BandedGridColumn();
            typeColumn = new BandedGridColumn();
            measureColumn = new BandedGridColumn();
            otherDiscountBand = new GridBand();
            householdColumn = new BandedGridColumn();
            hospitalColumn = new BandedGridColumn();
            serviceColumn = new BandedGridColumn();
            discountColumn = new BandedGridColumn();
            payAmountColumn = new BandedGridColumn();
            amountColumn = new BandedGridColumn();
            balanceColumn = new BandedGridColumn();
            cancelColumn = new BandedGridColumn();
            weightBand = new GridBand();
            hospital2Column = new BandedGridColumn();
            hospitalPercentColumn = new BandedGridColumn();
            service2Column = new BandedGridColumn();
            discount2Column = new BandedGridColumn();
            payAmount2Column = new BandedGridColumn();
            amount2Column = new BandedGridColumn();
            balance2Column = new BandedGridColumn();
            customerBand = new GridBand();
            customerNameColumn = new BandedGridColumn();
            phoneColumn = new BandedGridColumn();
            systemNoColumn = new BandedGridColumn();
            registerNoColumn = new BandedGridColumn();
            tabNoColumn = new BandedGridColumn();
            distributionBarManager = new BarManager(componentContainer);
            distributionBar = new Bar();
            saveButton = new BarButtonItem();
            refreshButton = new BarButtonItem();
            takeButton = new BarButtonItem();
            startDateItem = new BarEditItem();
            startDateEdit = new RepositoryItemDateEdit();
            endDateItem = new BarEditItem();
            endDateEdit = new RepositoryItemDateEdit();
            billTypeItem = new BarEditItem();
            billTypeLookUp = new RepositoryItemLookUpEdit();
            excelButton = new BarButtonItem();
            hospitalCheckItem = new BarCheckItem();
            printButton = new BarButtonItem();
            barDockTop = new BarDockControl();
            barDockBottom = new BarDockControl();
            barDockLeft = new BarDockControl();
            barDockRight = new BarDockControl();
            scopeComboBox = new RepositoryItemComboBox();
            detailPanel = new Panel();
            detailGroup = new GroupControl();
            detailGrid = new GridControl();
            detailView = new BandedGridView();
            detailMainBand = new GridBand();
            detailCustomerColumn = new BandedGridColumn();
            detailPhoneColumn = new BandedGridColumn();
            detailHouseholdColumn = new BandedGridColumn();
            detailBillTypeColumn = new BandedGridColumn();
            detailDiscountColumn = new BandedGridColumn();
            detailMeasureColumn = new BandedGridColumn();
            detailPurchaseBand = new GridBand();
            detailPurchaseColumn = new BandedGridColumn();
            detailVatColumn = new BandedGridColumn();
            detailWeightBand = new GridBand();
            detailWeightColumn = new BandedGridColumn();
            detailAmountColumn = new BandedGridColumn();
            detailCancelBand = new GridBand();
            detailPastBalanceBand = new GridBand();
            detailPayBand = new GridBand();
            detailPayAmountColumn = new BandedGridColumn();
            detailPaidColumn = new BandedGridColumn();
            detailOtherBand = new GridBand();
            detailOtherDiscountColumn = new BandedGridColumn();
            detailBalanceDateColumn = new BandedGridColumn();
            detailCustomerNameColumn = new BandedGridColumn();
            detailBalanceColumn = new BandedGridColumn();
            detailSplitter = new SplitterControl();
            infoGroup = new GroupControl();
            infoGrid = new GridControl();
            infoView = new BandedGridView();
            infoMainBand = new GridBand();
            infoCustomerColumn = new BandedGridColumn();
            infoPhoneColumn = new BandedGridColumn();
            infoHouseholdColumn = new BandedGridColumn();
            infoBillTypeColumn = new BandedGridColumn();
            infoDiscountColumn = new BandedGridColumn();
            infoMeasureColumn = new BandedGridColumn();
            infoWeightBand = new GridBand();
            infoFractionColumn = new BandedGridColumn();
            infoVatColumn = new BandedGridColumn();
            infoPayBand = new GridBand();
            infoPayAmountColumn = new BandedGridColumn();
            infoAmountColumn = new BandedGridColumn();
            infoHouseholdBand = new GridBand();
            infoHouseholdRateColumn = new BandedGridColumn();
            infoPaidColumn = new BandedGridColumn();
            infoCustomerBand = new GridBand();
            infoOtherDiscountColumn = new BandedGridColumn();
            infoBalanceDateColumn = new BandedGridColumn();
            infoCustomerNameColumn = new BandedGridColumn();
            infoBalanceColumn = new BandedGridColumn();
            printedPage = new XtraTabPage();
            printedTabControl = new XtraTabControl();
            monthlyPage = new XtraTabPage();
            monthlyGrid = new GridControl();
            monthlyView = new GridView();
            monthlyDateColumn = new GridColumn();
            monthlySpecNoColumn = new GridColumn();
            monthlyStatusColumn = new GridColumn();
            monthlyTypeColumn = new GridColumn();
            monthlyTabNoColumn = new GridColumn();
            monthlyCancelColumn = new GridColumn();
            monthlyKind1Column = new GridColumn();
            monthlyCustomerColumn = new GridColumn();
            monthlyPhoneColumn = new GridColumn();
            monthlyKind7Column = new GridColumn();
            monthlyBillTypeColumn = new GridColumn();
            monthlyDiscountColumn = new GridColumn();
            monthlyHouseholdColumn = new GridColumn();
            monthlyHospitalColumn = new GridColumn();
            monthlyPayAmountColumn = new GridColumn();
            monthlyAmountColumn = new GridColumn();
            monthlyOtherDiscountColumn = new GridColumn();
            monthlyBalanceColumn = new GridColumn();
            monthlySettManColumn = new GridColumn();
            dailyPage = new XtraTabPage();
            dailyGrid = new GridControl();
            dailyView = new GridView();
            dailyDateColumn = new GridColumn();
            dailySpecNoColumn = new GridColumn();
            dailyStatusColumn = new GridColumn();
            dailyTypeColumn = new GridColumn();
            dailyTabNoColumn = new GridColumn();
            dailyCancelColumn = new GridColumn();
            dailyKind1Column = new GridColumn();
            dailyCustomerColumn = new GridColumn();
            dailyPhoneColumn = new GridColumn();
            dailyKind7Column = new GridColumn();
            dailyBillTypeColumn = new GridColumn();
            dailyDiscountColumn = new GridColumn();
            dailyHouseholdColumn = new GridColumn();
            dailyHospitalColumn = new GridColumn();
            dailyWeightColumn = new GridColumn();
            dailyAmountColumn = new GridColumn();
            dailyOtherDiscountColumn = new GridColumn();
            dailyBalanceColumn = new GridColumn();
            dailySettManColumn = new GridColumn();
            printedDockLeft = new BarDockControl();
            printedDockRight = new BarDockControl();
            printedDockBottom = new BarDockControl();
            printedDockTop = new BarDockControl();
            issuedPage = new XtraTabPage();
            dataGrid = new GridControl();
            issuedMenu = new ContextMenuStrip(componentContainer);
            issuedRefreshMenuItem = new ToolStripMenuItem();
            issuedTakeMenuItem = new ToolStripMenuItem();
            gridView = new GridView();
            issuedDateColumn = new GridColumn();
            issuedTypeColumn = new GridColumn();
            issuedAmountColumn = new GridColumn();
            issuedCustomerColumn = new GridColumn();
            issuedButtonPanel = new Panel();
            xmlButton = new SimpleButton();
            issuedTakeButton = new SimpleButton();
            issuedRefreshButton = new SimpleButton();
            issuedSaveButton = new SimpleButton();
            printedBarManager = new BarManager(componentContainer);
            printedBar = new Bar();
            printedStartItem = new BarEditItem();
            printedStartEdit = new RepositoryItemDateEdit();
            printedEndItem = new BarEditItem();
            printedEndEdit = new RepositoryItemDateEdit();
            printedExcelButton = new BarButtonItem();
            printedPrintButton = new BarButtonItem();
            issueButton = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize) mainTabControl).BeginInit();
            mainTabControl.SuspendLayout();
            distributionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) distributionGrid).BeginInit();
            distributionMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) distributionView).BeginInit();
            ((System.ComponentModel.ISupportInitialize) distributionBarManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize) startDateEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize) startDateEdit.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) endDateEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize) endDateEdit.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) billTypeLookUp).BeginInit();
            ((System.ComponentModel.ISupportInitialize) scopeComboBox).BeginInit();
            detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) detailGroup).BeginInit();
            detailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) detailGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize) detailView).BeginInit();
            ((System.ComponentModel.ISupportInitialize) infoGroup).BeginInit();
            infoGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) infoGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize) infoView).BeginInit();
            printedPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) printedTabControl).BeginInit();
            printedTabControl.SuspendLayout();
            monthlyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) monthlyGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize) monthlyView).BeginInit();
            dailyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) dailyGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize) dailyView).BeginInit();
            issuedPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) dataGrid).BeginInit();
            issuedMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) gridView).BeginInit();
            issuedButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) printedBarManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize) printedStartEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize) printedStartEdit.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) printedEndEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize) printedEndEdit.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // mainTabControl
            // 
            mainTabControl.Dock = DockStyle.Fill;
            mainTabControl.Location = new System.Drawing.Point(0, 0);
            mainTabControl.Name = "uj";
            mainTabControl.SelectedTabPage = distributionPage;
            mainTabControl.Size = new System.Drawing.Size(942, 592);
            mainTabControl.TabIndex = 0;
            mainTabControl.TabPages.AddRange(new[]
            {
                distributionPage, printedPage, issuedPage
            });
            // 
            // distributionPage
            // 
            distributionPage.Controls.Add(distributionSplitter);
            distributionPage.Controls.Add(distributionGrid);
            distributionPage.Controls.Add(detailPanel);
            distributionPage.Controls.Add(barDockLeft);
            distributionPage.Controls.Add(barDockRight);
            distributionPage.Controls.Add(barDockBottom);
            distributionPage.Controls.Add(barDockTop);
            distributionPage.Name = "uk";
            distributionPage.Size = new System.Drawing.Size(936, 564);
            distributionPage.Text = "Түгээлт";
            // 
            // distributionSplitter
            // 
            distributionSplitter.Dock = DockStyle.Bottom;
            distributionSplitter.Location = new System.Drawing.Point(0, 295);
            distributionSplitter.Name = "um";
            distributionSplitter.Size = new System.Drawing.Size(936, 5);
            distributionSplitter.TabIndex = 2;
            distributionSplitter.TabStop = false;
            // 
            // distributionGrid
            // 
            distributionGrid.ContextMenuStrip = distributionMenu;
            distributionGrid.Dock = DockStyle.Fill;
            distributionGrid.Location = new System.Drawing.Point(0, 22);
            distributionGrid.MainView = distributionView;
            distributionGrid.MenuManager = distributionBarManager;
            distributionGrid.Name = "xf";
            distributionGrid.Size = new System.Drawing.Size(936, 278);
            distributionGrid.TabIndex = 22;
            distributionGrid.ViewCollection.AddRange(new BaseView[]
            {
                distributionView
            });
            distributionGrid.MouseDoubleClick += MainGridDoubleClick;
            // 
            // distributionMenu
            // 
            distributionMenu.Items.AddRange(new ToolStripItem[]
            {
                refreshMenuItem, takeMenuItem, menuSeparator, excelMenuItem
            });
            distributionMenu.Name = "vw";
            distributionMenu.Size = new System.Drawing.Size(156, 76);
            // 
            // refreshMenuItem
            // 
            refreshMenuItem.Name = "vx";
            refreshMenuItem.Size = new System.Drawing.Size(155, 22);
            refreshMenuItem.Text = "Шинэчлэх";
            refreshMenuItem.Click += RefreshMenuClick;
            // 
            // takeMenuItem
            // 
            takeMenuItem.Name = "vy";
            takeMenuItem.Size = new System.Drawing.Size(155, 22);
            takeMenuItem.Text = "Түгээлт авах";
            takeMenuItem.Click += TakeMenuClick;
            // 
            // menuSeparator
            // 
            menuSeparator.Name = "xc";
            menuSeparator.Size = new System.Drawing.Size(152, 6);
            // 
            // excelMenuItem
            // 
            excelMenuItem.Name = "xd";
            excelMenuItem.Size = new System.Drawing.Size(155, 22);
            excelMenuItem.Text = "Excel файлруу";
            excelMenuItem.Click += ExcelMenuClick;
            // 
            // distributionView
            // 
            distributionView.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            distributionView.Appearance.EvenRow.Options.UseBackColor = true;
            distributionView.Bands.AddRange(new[]
            {
                generalBand, otherDiscountBand, weightBand, customerBand
            });
            distributionView.ColumnPanelRowHeight = 35;
            distributionView.Columns.AddRange(new[]
            {
                dateColumn, registerNoColumn, specNoColumn, typeColumn, measureColumn, householdColumn, hospitalColumn,
                serviceColumn, discountColumn, amountColumn, payAmountColumn, cancelColumn, balanceColumn,
                hospital2Column, hospitalPercentColumn, service2Column, discount2Column, payAmount2Column,
                amount2Column, balance2Column, customerNameColumn, tabNoColumn, phoneColumn, systemNoColumn
            });
            distributionView.GridControl = distributionGrid;
            distributionView.Name = "xg";
            distributionView.OptionsBehavior.Editable = false;
            distributionView.OptionsPrint.AutoWidth = false;
            distributionView.OptionsSelection.MultiSelect = true;
            distributionView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            distributionView.OptionsView.ColumnAutoWidth = false;
            distributionView.OptionsView.EnableAppearanceEvenRow = true;
            distributionView.OptionsView.ShowAutoFilterRow = true;
            distributionView.OptionsView.ShowFooter = true;
            distributionView.OptionsView.ShowGroupPanel = false;
            distributionView.RowCellStyle += MainViewRowCellStyle;
            distributionView.FocusedRowChanged += MainViewFocusedRowChanged;
            distributionView.KeyDown += MainViewKeyDown;
            // 
            // generalBand
            // 
            generalBand.Columns.Add(dateColumn);
            generalBand.Columns.Add(specNoColumn);
            generalBand.Columns.Add(typeColumn);
            generalBand.Columns.Add(measureColumn);
            generalBand.MinWidth = 20;
            generalBand.Name = "aay";
            generalBand.VisibleIndex = 0;
            generalBand.Width = 395;
            // 
            // dateColumn
            // 
            dateColumn.AppearanceHeader.Options.UseTextOptions = true;
            dateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dateColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dateColumn.Caption = "Огноо";
            dateColumn.FieldName = "BegDate";
            dateColumn.Name = "xh";
            dateColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SpecNo", "{0}")
            });
            dateColumn.Visible = true;
            // 
            // specNoColumn
            // 
            specNoColumn.AppearanceHeader.Options.UseTextOptions = true;
            specNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            specNoColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            specNoColumn.Caption = "Маягтын дугаар";
            specNoColumn.FieldName = "SpecNo";
            specNoColumn.Name = "xj";
            specNoColumn.Visible = true;
            specNoColumn.Width = 120;
            // 
            // typeColumn
            // 
            typeColumn.AppearanceHeader.Options.UseTextOptions = true;
            typeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            typeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            typeColumn.Caption = "Төрөл";
            typeColumn.FieldName = "Selt_Type";
            typeColumn.Name = "yp";
            typeColumn.Visible = true;
            typeColumn.Width = 100;
            // 
            // measureColumn
            // 
            measureColumn.AppearanceHeader.Options.UseTextOptions = true;
            measureColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            measureColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            measureColumn.Caption = "Хэмжилт";
            measureColumn.DisplayFormat.FormatString = "n2";
            measureColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            measureColumn.FieldName = "DefItem_Count";
            measureColumn.Name = "zq";
            measureColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DefItem_Count", "{0:#,#0.##}")
            });
            measureColumn.ToolTip = "Их багцын төрлийн тоо";
            measureColumn.Visible = true;
            measureColumn.Width = 100;
            // 
            // otherDiscountBand
            // 
            otherDiscountBand.AppearanceHeader.Options.UseTextOptions = true;
            otherDiscountBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            otherDiscountBand.Caption = "Бусад хөнгөлөлт";
            otherDiscountBand.Columns.Add(householdColumn);
            otherDiscountBand.Columns.Add(hospitalColumn);
            otherDiscountBand.Columns.Add(serviceColumn);
            otherDiscountBand.Columns.Add(discountColumn);
            otherDiscountBand.Columns.Add(payAmountColumn);
            otherDiscountBand.Columns.Add(amountColumn);
            otherDiscountBand.Columns.Add(balanceColumn);
            otherDiscountBand.Columns.Add(cancelColumn);
            otherDiscountBand.MinWidth = 20;
            otherDiscountBand.Name = "aaz";
            otherDiscountBand.VisibleIndex = 1;
            otherDiscountBand.Width = 710;
            // 
            // householdColumn
            // 
            householdColumn.AppearanceHeader.Options.UseTextOptions = true;
            householdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            householdColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            householdColumn.Caption = "Өрх";
            householdColumn.FieldName = "HouseholdRate";
            householdColumn.Name = "aan";
            householdColumn.Visible = true;
            // 
            // hospitalColumn
            // 
            hospitalColumn.AppearanceHeader.Options.UseTextOptions = true;
            hospitalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            hospitalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            hospitalColumn.Caption = "Эмнэлэг";
            hospitalColumn.DisplayFormat.FormatString = "n2";
            hospitalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            hospitalColumn.FieldName = "HospitalRate";
            hospitalColumn.FilterMode = ColumnFilterMode.DisplayText;
            hospitalColumn.Name = "aas";
            hospitalColumn.Visible = true;
            hospitalColumn.Width = 80;
            // 
            // serviceColumn
            // 
            serviceColumn.AppearanceHeader.Options.UseTextOptions = true;
            serviceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            serviceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serviceColumn.Caption = "Үйлчилгээ";
            serviceColumn.FieldName = "SelfRate";
            serviceColumn.Name = "aau";
            serviceColumn.Visible = true;
            serviceColumn.Width = 80;
            // 
            // discountColumn
            // 
            discountColumn.AppearanceHeader.Options.UseTextOptions = true;
            discountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            discountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            discountColumn.Caption = "Нийт";
            discountColumn.DisplayFormat.FormatString = "{0:n2}";
            discountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            discountColumn.FieldName = "Discount";
            discountColumn.Name = "xk";
            discountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount", "{0:n2}")
            });
            discountColumn.Visible = true;
            // 
            // payAmountColumn
            // 
            payAmountColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            payAmountColumn.AppearanceCell.Options.UseBackColor = true;
            payAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            payAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            payAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            payAmountColumn.Caption = "Төлөх дүн";
            payAmountColumn.DisplayFormat.FormatString = "n2";
            payAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            payAmountColumn.FieldName = "ThisPayAmount";
            payAmountColumn.Name = "xm";
            payAmountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThisPayAmount", "{0:#,#0.##}")
            });
            payAmountColumn.Visible = true;
            payAmountColumn.Width = 100;
            // 
            // amountColumn
            // 
            amountColumn.AppearanceHeader.Options.UseTextOptions = true;
            amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            amountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            amountColumn.Caption = "Нийт үнэ";
            amountColumn.DisplayFormat.FormatString = "n2";
            amountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            amountColumn.FieldName = "Amount";
            amountColumn.Name = "xl";
            amountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:#,#0.##}")
            });
            amountColumn.Visible = true;
            amountColumn.Width = 100;
            // 
            // balanceColumn
            // 
            balanceColumn.AppearanceHeader.Options.UseTextOptions = true;
            balanceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            balanceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            balanceColumn.Caption = "Өр үлдэгдэл";
            balanceColumn.DisplayFormat.FormatString = "n2";
            balanceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            balanceColumn.FieldName = "BegBalance";
            balanceColumn.Name = "xn";
            balanceColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BegBalance", "{0:#,#0.##}")
            });
            balanceColumn.Visible = true;
            balanceColumn.Width = 100;
            // 
            // cancelColumn
            // 
            cancelColumn.AppearanceHeader.Options.UseTextOptions = true;
            cancelColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cancelColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            cancelColumn.Caption = "Нийт үнэ";
            cancelColumn.DisplayFormat.FormatString = "n2";
            cancelColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            cancelColumn.FieldName = "CancelVal";
            cancelColumn.Name = "zr";
            cancelColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CancelVal", "{0:#,#0.##}")
            });
            cancelColumn.Visible = true;
            cancelColumn.Width = 100;
            // 
            // weightBand
            // 
            weightBand.AppearanceHeader.Options.UseTextOptions = true;
            weightBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            weightBand.Caption = "Жин ялгаа тооцоо";
            weightBand.Columns.Add(hospital2Column);
            weightBand.Columns.Add(hospitalPercentColumn);
            weightBand.Columns.Add(service2Column);
            weightBand.Columns.Add(discount2Column);
            weightBand.Columns.Add(payAmount2Column);
            weightBand.Columns.Add(amount2Column);
            weightBand.Columns.Add(balance2Column);
            weightBand.MinWidth = 20;
            weightBand.Name = "aba";
            weightBand.VisibleIndex = 2;
            weightBand.Width = 610;
            // 
            // hospital2Column
            // 
            hospital2Column.AppearanceHeader.Options.UseTextOptions = true;
            hospital2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            hospital2Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            hospital2Column.Caption = "Эмнэлэг";
            hospital2Column.FieldName = "HospitalRate2";
            hospital2Column.Name = "aao";
            hospital2Column.Visible = true;
            // 
            // hospitalPercentColumn
            // 
            hospitalPercentColumn.AppearanceHeader.Options.UseTextOptions = true;
            hospitalPercentColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            hospitalPercentColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            hospitalPercentColumn.Caption = "Эмнэлэг %";
            hospitalPercentColumn.DisplayFormat.FormatString = "n2";
            hospitalPercentColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            hospitalPercentColumn.FieldName = "HospitalRate1";
            hospitalPercentColumn.FilterMode = ColumnFilterMode.DisplayText;
            hospitalPercentColumn.Name = "aat";
            hospitalPercentColumn.Visible = true;
            hospitalPercentColumn.Width = 80;
            // 
            // service2Column
            // 
            service2Column.AppearanceHeader.Options.UseTextOptions = true;
            service2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            service2Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            service2Column.Caption = "Үйлчилгээ";
            service2Column.FieldName = "SelfRate1";
            service2Column.Name = "aav";
            service2Column.Visible = true;
            service2Column.Width = 80;
            // 
            // discount2Column
            // 
            discount2Column.AppearanceHeader.Options.UseTextOptions = true;
            discount2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            discount2Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            discount2Column.Caption = "Нийт";
            discount2Column.DisplayFormat.FormatString = "n2";
            discount2Column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            discount2Column.FieldName = "Discount2";
            discount2Column.Name = "xo";
            discount2Column.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount2", "{0:n2}")
            });
            discount2Column.Visible = true;
            // 
            // payAmount2Column
            // 
            payAmount2Column.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            payAmount2Column.AppearanceCell.Options.UseBackColor = true;
            payAmount2Column.AppearanceHeader.Options.UseTextOptions = true;
            payAmount2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            payAmount2Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            payAmount2Column.Caption = "Төлөх дүн";
            payAmount2Column.DisplayFormat.FormatString = "n2";
            payAmount2Column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            payAmount2Column.FieldName = "ThisPayAmount2";
            payAmount2Column.Name = "xp";
            payAmount2Column.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThisPayAmount2", "{0:#,#0.##}")
            });
            payAmount2Column.Visible = true;
            payAmount2Column.Width = 100;
            // 
            // amount2Column
            // 
            amount2Column.AppearanceHeader.Options.UseTextOptions = true;
            amount2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            amount2Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            amount2Column.Caption = "Нийт үнэ";
            amount2Column.DisplayFormat.FormatString = "n2";
            amount2Column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            amount2Column.FieldName = "Amount2";
            amount2Column.Name = "xq";
            amount2Column.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount2", "{0:#,#0.##}")
            });
            amount2Column.Visible = true;
            amount2Column.Width = 100;
            // 
            // balance2Column
            // 
            balance2Column.AppearanceHeader.Options.UseTextOptions = true;
            balance2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            balance2Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            balance2Column.Caption = "Өр үлдэгдэл";
            balance2Column.DisplayFormat.FormatString = "n2";
            balance2Column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            balance2Column.FieldName = "BegBalance2";
            balance2Column.Name = "xr";
            balance2Column.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BegBalance2", "{0:#,#0.##}")
            });
            balance2Column.Visible = true;
            balance2Column.Width = 100;
            // 
            // customerBand
            // 
            customerBand.AppearanceHeader.Options.UseTextOptions = true;
            customerBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            customerBand.Columns.Add(customerNameColumn);
            customerBand.Columns.Add(phoneColumn);
            customerBand.Columns.Add(systemNoColumn);
            customerBand.Columns.Add(registerNoColumn);
            customerBand.Columns.Add(tabNoColumn);
            customerBand.MinWidth = 20;
            customerBand.Name = "abb";
            customerBand.VisibleIndex = 3;
            customerBand.Width = 550;
            // 
            // customerNameColumn
            // 
            customerNameColumn.AppearanceHeader.Options.UseTextOptions = true;
            customerNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            customerNameColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            customerNameColumn.Caption = "Байгууллагын нэр";
            customerNameColumn.FieldName = "CustomerName";
            customerNameColumn.Name = "xt";
            customerNameColumn.Visible = true;
            customerNameColumn.Width = 150;
            // 
            // phoneColumn
            // 
            phoneColumn.AppearanceHeader.Options.UseTextOptions = true;
            phoneColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            phoneColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            phoneColumn.Caption = "Утас";
            phoneColumn.FieldName = "TelNo";
            phoneColumn.Name = "abc";
            phoneColumn.Visible = true;
            phoneColumn.Width = 100;
            // 
            // systemNoColumn
            // 
            systemNoColumn.AppearanceHeader.Options.UseTextOptions = true;
            systemNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            systemNoColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            systemNoColumn.Caption = "Системийн дугаар";
            systemNoColumn.DisplayFormat.FormatString = "yyyy-MM-dd";
            systemNoColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            systemNoColumn.FieldName = "BranchNo";
            systemNoColumn.FilterMode = ColumnFilterMode.DisplayText;
            systemNoColumn.Name = "abd";
            systemNoColumn.Visible = true;
            systemNoColumn.Width = 100;
            // 
            // registerNoColumn
            // 
            registerNoColumn.AppearanceHeader.Options.UseTextOptions = true;
            registerNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            registerNoColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            registerNoColumn.Caption = "Регистрийн дугаар";
            registerNoColumn.DisplayFormat.FormatString = "#######";
            registerNoColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            registerNoColumn.FieldName = "RegNo";
            registerNoColumn.FilterMode = ColumnFilterMode.DisplayText;
            registerNoColumn.Name = "xi";
            registerNoColumn.Visible = true;
            registerNoColumn.Width = 100;
            // 
            // tabNoColumn
            // 
            tabNoColumn.AppearanceHeader.Options.UseTextOptions = true;
            tabNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tabNoColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tabNoColumn.Caption = "ТабДугаар";
            tabNoColumn.FieldName = "TabNo";
            tabNoColumn.Name = "aaw";
            tabNoColumn.Visible = true;
            tabNoColumn.Width = 100;
            // 
            // distributionBarManager
            // 
            distributionBarManager.Bars.AddRange(new[]
            {
                distributionBar
            });
            distributionBarManager.DockControls.Add(barDockTop);
            distributionBarManager.DockControls.Add(barDockBottom);
            distributionBarManager.DockControls.Add(barDockLeft);
            distributionBarManager.DockControls.Add(barDockRight);
            distributionBarManager.Form = distributionPage;
            distributionBarManager.Items.AddRange(new BarItem[]
            {
                saveButton, refreshButton, takeButton, excelButton, startDateItem, endDateItem, printButton,
                hospitalCheckItem, billTypeItem
            });
            distributionBarManager.MainMenu = distributionBar;
            distributionBarManager.MaxItemId = 12;
            distributionBarManager.RepositoryItems.AddRange(new RepositoryItem[]
            {
                startDateEdit, endDateEdit, scopeComboBox, billTypeLookUp
            });
            // 
            // distributionBar
            // 
            distributionBar.BarName = "Main menu";
            distributionBar.DockCol = 0;
            distributionBar.DockRow = 0;
            distributionBar.DockStyle = BarDockStyle.Top;
            distributionBar.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(saveButton),
                new LinkPersistInfo(refreshButton),
                new LinkPersistInfo(takeButton),
                new LinkPersistInfo(startDateItem, true),
                new LinkPersistInfo(endDateItem),
                new LinkPersistInfo(billTypeItem),
                new LinkPersistInfo(excelButton),
                new LinkPersistInfo(hospitalCheckItem),
                new LinkPersistInfo(printButton)
            });
            distributionBar.OptionsBar.AllowQuickCustomization = false;
            distributionBar.OptionsBar.DisableClose = true;
            distributionBar.OptionsBar.DisableCustomization = true;
            distributionBar.OptionsBar.DrawDragBorder = false;
            distributionBar.OptionsBar.MultiLine = true;
            distributionBar.OptionsBar.UseWholeRow = true;
            distributionBar.Text = "Main menu";
            // 
            // saveButton
            // 
            saveButton.Caption = "Хадгалах";
            saveButton.Id = 0;
            saveButton.Name = "us";
            saveButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            saveButton.ItemClick += SaveItemClick;
            // 
            // refreshButton
            // 
            refreshButton.Caption = "Шинэчлэх";
            refreshButton.Id = 1;
            refreshButton.Name = "ut";
            refreshButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            refreshButton.ItemClick += RefreshItemClick;
            // 
            // takeButton
            // 
            takeButton.Caption = "Түгээлт авах";
            takeButton.Id = 2;
            takeButton.Name = "uu";
            takeButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            takeButton.ItemClick += TakeItemClick;
            // 
            // startDateItem
            // 
            startDateItem.Caption = "Эхлэх";
            startDateItem.Edit = startDateEdit;
            startDateItem.EditWidth = 200;
            startDateItem.Id = 4;
            startDateItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            startDateItem.ItemAppearance.Normal.Options.UseFont = true;
            startDateItem.Name = "uw";
            startDateItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // startDateEdit
            // 
            startDateEdit.AutoHeight = false;
            startDateEdit.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            startDateEdit.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new EditorButton()
            });
            startDateEdit.DisplayFormat.FormatString = "yyyy-MM-dd";
            startDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            startDateEdit.EditFormat.FormatString = "yyyy-MM-dd";
            startDateEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            startDateEdit.Mask.EditMask = "yyyy-MM-dd";
            startDateEdit.Name = "ux";
            // 
            // endDateItem
            // 
            endDateItem.Edit = endDateEdit;
            endDateItem.EditWidth = 100;
            endDateItem.Id = 5;
            endDateItem.Name = "BegBalance";
            // 
            // endDateEdit
            // 
            endDateEdit.AutoHeight = false;
            endDateEdit.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            endDateEdit.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new EditorButton()
            });
            endDateEdit.DisplayFormat.FormatString = "yyyy-MM-dd";
            endDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            endDateEdit.EditFormat.FormatString = "yyyy-MM-dd";
            endDateEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            endDateEdit.Mask.EditMask = "yyyy-MM-dd";
            endDateEdit.Name = "uz";
            // 
            // billTypeItem
            // 
            billTypeItem.Edit = billTypeLookUp;
            billTypeItem.EditWidth = 120;
            billTypeItem.Id = 11;
            billTypeItem.Name = "abj";
            // 
            // billTypeLookUp
            // 
            billTypeLookUp.AutoHeight = false;
            billTypeLookUp.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            billTypeLookUp.Columns.AddRange(new[]
            {
                new LookUpColumnInfo("BillType", "Төрөл")
            });
            billTypeLookUp.DisplayMember = "BillType";
            billTypeLookUp.Name = "abk";
            billTypeLookUp.NullText = string.Empty;
            billTypeLookUp.ValueMember = "BillTypeID";
            // 
            // excelButton
            // 
            excelButton.Caption = "Excel файлруу";
            excelButton.Id = 3;
            excelButton.Name = "uv";
            excelButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            excelButton.ItemClick += ExcelItemClick;
            // 
            // hospitalCheckItem
            // 
            hospitalCheckItem.Caption = "Эмнэлэгт очсон";
            hospitalCheckItem.Id = 7;
            hospitalCheckItem.Name = "wn";
            hospitalCheckItem.CheckedChanged += RefreshAll;
            // 
            // printButton
            // 
            printButton.Alignment = BarItemLinkAlignment.Right;
            printButton.Caption = "Хэвлэх";
            printButton.Id = 6;
            printButton.Name = "vz";
            printButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            printButton.ItemClick += PrintItemClick;
            // 
            // barDockTop
            // 
            barDockTop.CausesValidation = false;
            barDockTop.Dock = DockStyle.Top;
            barDockTop.Location = new System.Drawing.Point(0, 0);
            barDockTop.Size = new System.Drawing.Size(936, 22);
            // 
            // barDockBottom
            // 
            barDockBottom.CausesValidation = false;
            barDockBottom.Dock = DockStyle.Bottom;
            barDockBottom.Location = new System.Drawing.Point(0, 564);
            barDockBottom.Size = new System.Drawing.Size(936, 0);
            // 
            // barDockLeft
            // 
            barDockLeft.CausesValidation = false;
            barDockLeft.Dock = DockStyle.Left;
            barDockLeft.Location = new System.Drawing.Point(0, 22);
            barDockLeft.Size = new System.Drawing.Size(0, 542);
            // 
            // barDockRight
            // 
            barDockRight.CausesValidation = false;
            barDockRight.Dock = DockStyle.Right;
            barDockRight.Location = new System.Drawing.Point(936, 22);
            barDockRight.Size = new System.Drawing.Size(0, 542);
            // 
            // scopeComboBox
            // 
            scopeComboBox.AutoHeight = false;
            scopeComboBox.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            scopeComboBox.Items.AddRange(new object[]
            {
                "БҮГД", "НЭГДАСАН"
            });
            scopeComboBox.Name = "wu";
            scopeComboBox.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // detailPanel
            // 
            detailPanel.Controls.Add(detailGroup);
            detailPanel.Controls.Add(detailSplitter);
            detailPanel.Controls.Add(infoGroup);
            detailPanel.Dock = DockStyle.Bottom;
            detailPanel.Location = new System.Drawing.Point(0, 300);
            detailPanel.Name = "aax";
            detailPanel.Size = new System.Drawing.Size(936, 264);
            detailPanel.TabIndex = 1;
            // 
            // detailGroup
            // 
            detailGroup.AppearanceCaption.Options.UseTextOptions = true;
            detailGroup.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailGroup.Controls.Add(detailGrid);
            detailGroup.Dock = DockStyle.Fill;
            detailGroup.Location = new System.Drawing.Point(507, 0);
            detailGroup.Name = "xw";
            detailGroup.Size = new System.Drawing.Size(429, 264);
            detailGroup.TabIndex = 15;
            detailGroup.Text = "Дэлгэрэнгүй";
            // 
            // detailGrid
            // 
            detailGrid.Dock = DockStyle.Fill;
            detailGrid.Location = new System.Drawing.Point(2, 20);
            detailGrid.MainView = detailView;
            detailGrid.MenuManager = distributionBarManager;
            detailGrid.Name = "xx";
            detailGrid.Size = new System.Drawing.Size(425, 242);
            detailGrid.TabIndex = 12;
            detailGrid.ViewCollection.AddRange(new BaseView[]
            {
                detailView
            });
            // 
            // detailView
            // 
            detailView.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            detailView.Appearance.EvenRow.Options.UseBackColor = true;
            detailView.Bands.AddRange(new[]
            {
                detailMainBand, detailPurchaseBand, detailWeightBand, detailCancelBand, detailPastBalanceBand,
                detailPayBand, detailOtherBand
            });
            detailView.ColumnPanelRowHeight = 35;
            detailView.Columns.AddRange(new[]
            {
                detailCustomerColumn, detailPhoneColumn, detailHouseholdColumn, detailBillTypeColumn,
                detailDiscountColumn, detailMeasureColumn, detailWeightColumn, detailAmountColumn,
                detailPurchaseColumn, detailVatColumn, detailPayAmountColumn, detailPaidColumn,
                detailCustomerNameColumn, detailBalanceColumn, detailOtherDiscountColumn, detailBalanceDateColumn
            });
            detailView.GridControl = detailGrid;
            detailView.Name = "xy";
            detailView.OptionsBehavior.Editable = false;
            detailView.OptionsPrint.AutoWidth = false;
            detailView.OptionsSelection.MultiSelect = true;
            detailView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            detailView.OptionsView.ColumnAutoWidth = false;
            detailView.OptionsView.EnableAppearanceEvenRow = true;
            detailView.OptionsView.ShowAutoFilterRow = true;
            detailView.OptionsView.ShowFooter = true;
            detailView.OptionsView.ShowGroupPanel = false;
            // 
            // detailMainBand
            // 
            detailMainBand.Columns.Add(detailCustomerColumn);
            detailMainBand.Columns.Add(detailPhoneColumn);
            detailMainBand.Columns.Add(detailHouseholdColumn);
            detailMainBand.Columns.Add(detailBillTypeColumn);
            detailMainBand.Columns.Add(detailDiscountColumn);
            detailMainBand.Columns.Add(detailMeasureColumn);
            detailMainBand.MinWidth = 20;
            detailMainBand.Name = "zs";
            detailMainBand.VisibleIndex = 0;
            detailMainBand.Width = 480;
            // 
            // detailCustomerColumn
            // 
            detailCustomerColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailCustomerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailCustomerColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailCustomerColumn.Caption = "Байгууллагын нэр";
            detailCustomerColumn.FieldName = "CustomerName";
            detailCustomerColumn.Name = "xz";
            detailCustomerColumn.Visible = true;
            // 
            // detailPhoneColumn
            // 
            detailPhoneColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailPhoneColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailPhoneColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailPhoneColumn.Caption = "Утас";
            detailPhoneColumn.FieldName = "TelNo";
            detailPhoneColumn.Name = "ya";
            detailPhoneColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProdType", "{0}")
            });
            detailPhoneColumn.Visible = true;
            detailPhoneColumn.Width = 80;
            // 
            // detailHouseholdColumn
            // 
            detailHouseholdColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailHouseholdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailHouseholdColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailHouseholdColumn.Caption = "Өрх";
            detailHouseholdColumn.FieldName = "Kind7";
            detailHouseholdColumn.Name = "yb";
            detailHouseholdColumn.Visible = true;
            detailHouseholdColumn.Width = 100;
            // 
            // detailBillTypeColumn
            // 
            detailBillTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailBillTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailBillTypeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailBillTypeColumn.Caption = "Цугалбар";
            detailBillTypeColumn.FieldName = "BillType";
            detailBillTypeColumn.Name = "yc";
            detailBillTypeColumn.Visible = true;
            detailBillTypeColumn.Width = 100;
            // 
            // detailDiscountColumn
            // 
            detailDiscountColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailDiscountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailDiscountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailDiscountColumn.Caption = "Хямдрал";
            detailDiscountColumn.DisplayFormat.FormatString = "{0:n2}";
            detailDiscountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            detailDiscountColumn.FieldName = "Discount2";
            detailDiscountColumn.Name = "yd";
            detailDiscountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount2", "{0:n2}")
            });
            detailDiscountColumn.Visible = true;
            // 
            // detailMeasureColumn
            // 
            detailMeasureColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailMeasureColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailMeasureColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailMeasureColumn.Caption = "Хэмжилт";
            detailMeasureColumn.FieldName = "DefItem_Count";
            detailMeasureColumn.Name = "ye";
            detailMeasureColumn.Visible = true;
            detailMeasureColumn.Width = 50;
            // 
            // detailPurchaseBand
            // 
            detailPurchaseBand.AppearanceHeader.Options.UseTextOptions = true;
            detailPurchaseBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailPurchaseBand.Caption = "Худалдан авалт";
            detailPurchaseBand.Columns.Add(detailPurchaseColumn);
            detailPurchaseBand.Columns.Add(detailVatColumn);
            detailPurchaseBand.MinWidth = 20;
            detailPurchaseBand.Name = "zt";
            detailPurchaseBand.VisibleIndex = 1;
            detailPurchaseBand.Width = 175;
            // 
            // detailPurchaseColumn
            // 
            detailPurchaseColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            detailPurchaseColumn.AppearanceCell.Options.UseBackColor = true;
            detailPurchaseColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailPurchaseColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailPurchaseColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailPurchaseColumn.Caption = "Худалдан авалт";
            detailPurchaseColumn.DisplayFormat.FormatString = "n2";
            detailPurchaseColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            detailPurchaseColumn.FieldName = "HouseholdRate2";
            detailPurchaseColumn.Name = "yh";
            detailPurchaseColumn.Visible = true;
            // 
            // detailVatColumn
            // 
            detailVatColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            detailVatColumn.AppearanceCell.Options.UseBackColor = true;
            detailVatColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailVatColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailVatColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailVatColumn.Caption = "НӨАТ-тэй";
            detailVatColumn.DisplayFormat.FormatString = "n2";
            detailVatColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            detailVatColumn.FieldName = "HospitalRate2";
            detailVatColumn.Name = "yi";
            detailVatColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HospitalRate2", "{0:#,#0.##}")
            });
            detailVatColumn.Visible = true;
            detailVatColumn.Width = 100;
            // 
            // detailWeightBand
            // 
            detailWeightBand.AppearanceHeader.Options.UseTextOptions = true;
            detailWeightBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailWeightBand.Caption = "Жин ялгаа";
            detailWeightBand.Columns.Add(detailWeightColumn);
            detailWeightBand.Columns.Add(detailAmountColumn);
            detailWeightBand.MinWidth = 20;
            detailWeightBand.Name = "zu";
            detailWeightBand.VisibleIndex = 2;
            detailWeightBand.Width = 175;
            // 
            // detailWeightColumn
            // 
            detailWeightColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailWeightColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailWeightColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailWeightColumn.Caption = "Жин ялгаа";
            detailWeightColumn.DisplayFormat.FormatString = "n2";
            detailWeightColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            detailWeightColumn.FieldName = "Discount2";
            detailWeightColumn.Name = "yf";
            detailWeightColumn.Visible = true;
            // 
            // detailAmountColumn
            // 
            detailAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailAmountColumn.Caption = "Нийт үнэ";
            detailAmountColumn.DisplayFormat.FormatString = "n2";
            detailAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            detailAmountColumn.FieldName = "Amount2";
            detailAmountColumn.Name = "yg";
            detailAmountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount2", "{0:#,#0.##}")
            });
            detailAmountColumn.Visible = true;
            detailAmountColumn.Width = 100;
            // 
            // detailCancelBand
            // 
            detailCancelBand.AppearanceHeader.Options.UseTextOptions = true;
            detailCancelBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailCancelBand.Caption = "Жин ялгаа";
            detailCancelBand.MinWidth = 20;
            detailCancelBand.Name = "zv";
            detailCancelBand.Visible = false;
            detailCancelBand.VisibleIndex = -1;
            detailCancelBand.Width = 300;
            // 
            // detailPastBalanceBand
            // 
            detailPastBalanceBand.AppearanceHeader.Options.UseTextOptions = true;
            detailPastBalanceBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailPastBalanceBand.Caption = "Өнгөрсөн үлдэгдэл";
            detailPastBalanceBand.MinWidth = 20;
            detailPastBalanceBand.Name = "zw";
            detailPastBalanceBand.Visible = false;
            detailPastBalanceBand.VisibleIndex = -1;
            detailPastBalanceBand.Width = 330;
            // 
            // detailPayBand
            // 
            detailPayBand.AppearanceHeader.Options.UseTextOptions = true;
            detailPayBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailPayBand.Caption = "Төлөх дүн";
            detailPayBand.Columns.Add(detailPayAmountColumn);
            detailPayBand.Columns.Add(detailPaidColumn);
            detailPayBand.MinWidth = 20;
            detailPayBand.Name = "zx";
            detailPayBand.VisibleIndex = 3;
            detailPayBand.Width = 110;
            // 
            // detailPayAmountColumn
            // 
            detailPayAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailPayAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailPayAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailPayAmountColumn.Caption = "Төлөх дүн";
            detailPayAmountColumn.DisplayFormat.FormatString = "n2";
            detailPayAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            detailPayAmountColumn.FieldName = "ThisPayAmount";
            detailPayAmountColumn.Name = "yj";
            detailPayAmountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThisPayAmount", "{0:#,#0.##}")
            });
            detailPayAmountColumn.Visible = true;
            detailPayAmountColumn.Width = 70;
            // 
            // detailPaidColumn
            // 
            detailPaidColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailPaidColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailPaidColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailPaidColumn.Caption = "Төлсөн";
            detailPaidColumn.DisplayFormat.FormatString = "{0:#,#0.##}";
            detailPaidColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            detailPaidColumn.FieldName = "TotalPayAmount";
            detailPaidColumn.Name = "yk";
            detailPaidColumn.Visible = true;
            detailPaidColumn.Width = 40;
            // 
            // detailOtherBand
            // 
            detailOtherBand.AppearanceHeader.Options.UseTextOptions = true;
            detailOtherBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailOtherBand.Columns.Add(detailOtherDiscountColumn);
            detailOtherBand.Columns.Add(detailBalanceDateColumn);
            detailOtherBand.Columns.Add(detailCustomerNameColumn);
            detailOtherBand.Columns.Add(detailBalanceColumn);
            detailOtherBand.MinWidth = 20;
            detailOtherBand.Name = "zy";
            detailOtherBand.VisibleIndex = 4;
            detailOtherBand.Width = 400;
            // 
            // detailOtherDiscountColumn
            // 
            detailOtherDiscountColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailOtherDiscountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailOtherDiscountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailOtherDiscountColumn.Caption = "Бусад хөнгөлөлт";
            detailOtherDiscountColumn.FieldName = "Discount";
            detailOtherDiscountColumn.Name = "yl";
            detailOtherDiscountColumn.Visible = true;
            // 
            // detailBalanceDateColumn
            // 
            detailBalanceDateColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailBalanceDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailBalanceDateColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailBalanceDateColumn.Caption = "Өр үлдэгдэл";
            detailBalanceDateColumn.DisplayFormat.FormatString = "n2";
            detailBalanceDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            detailBalanceDateColumn.FieldName = "BegBalance";
            detailBalanceDateColumn.Name = "ym";
            detailBalanceDateColumn.Visible = true;
            // 
            // detailCustomerNameColumn
            // 
            detailCustomerNameColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailCustomerNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailCustomerNameColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailCustomerNameColumn.Caption = "Байгууллагын нэр";
            detailCustomerNameColumn.FieldName = "CustomerName";
            detailCustomerNameColumn.Name = "yn";
            detailCustomerNameColumn.Visible = true;
            detailCustomerNameColumn.Width = 150;
            // 
            // detailBalanceColumn
            // 
            detailBalanceColumn.AppearanceHeader.Options.UseTextOptions = true;
            detailBalanceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            detailBalanceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            detailBalanceColumn.Caption = "Өр үлдэгдэл";
            detailBalanceColumn.FieldName = "BegBalance";
            detailBalanceColumn.Name = "yo";
            detailBalanceColumn.Visible = true;
            detailBalanceColumn.Width = 100;
            // 
            // detailSplitter
            // 
            detailSplitter.Location = new System.Drawing.Point(502, 0);
            detailSplitter.Name = "xv";
            detailSplitter.Size = new System.Drawing.Size(5, 264);
            detailSplitter.TabIndex = 14;
            detailSplitter.TabStop = false;
            // 
            // infoGroup
            // 
            infoGroup.AppearanceCaption.Options.UseTextOptions = true;
            infoGroup.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoGroup.Controls.Add(infoGrid);
            infoGroup.Dock = DockStyle.Left;
            infoGroup.Location = new System.Drawing.Point(0, 0);
            infoGroup.Name = "xu";
            infoGroup.Size = new System.Drawing.Size(502, 264);
            infoGroup.TabIndex = 13;
            infoGroup.Text = "Мэдээлэл";
            // 
            // infoGrid
            // 
            infoGrid.Dock = DockStyle.Fill;
            infoGrid.Location = new System.Drawing.Point(2, 20);
            infoGrid.MainView = infoView;
            infoGrid.MenuManager = distributionBarManager;
            infoGrid.Name = "vm";
            infoGrid.Size = new System.Drawing.Size(498, 242);
            infoGrid.TabIndex = 12;
            infoGrid.ViewCollection.AddRange(new BaseView[]
            {
                infoView
            });
            // 
            // infoView
            // 
            infoView.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            infoView.Appearance.EvenRow.Options.UseBackColor = true;
            infoView.Bands.AddRange(new[]
            {
                infoMainBand, infoWeightBand, infoPayBand, infoHouseholdBand, infoCustomerBand
            });
            infoView.ColumnPanelRowHeight = 35;
            infoView.Columns.AddRange(new[]
            {
                infoCustomerColumn, infoPhoneColumn, infoHouseholdColumn, infoBillTypeColumn, infoDiscountColumn,
                infoMeasureColumn, infoFractionColumn, infoVatColumn, infoPayAmountColumn, infoAmountColumn,
                infoHouseholdRateColumn, infoPaidColumn, infoCustomerNameColumn, infoBalanceColumn,
                infoOtherDiscountColumn, infoBalanceDateColumn
            });
            infoView.GridControl = infoGrid;
            infoView.Name = "vn";
            infoView.OptionsBehavior.Editable = false;
            infoView.OptionsPrint.AutoWidth = false;
            infoView.OptionsSelection.MultiSelect = true;
            infoView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            infoView.OptionsView.ColumnAutoWidth = false;
            infoView.OptionsView.EnableAppearanceEvenRow = true;
            infoView.OptionsView.ShowAutoFilterRow = true;
            infoView.OptionsView.ShowFooter = true;
            infoView.OptionsView.ShowGroupPanel = false;
            // 
            // infoMainBand
            // 
            infoMainBand.Columns.Add(infoCustomerColumn);
            infoMainBand.Columns.Add(infoPhoneColumn);
            infoMainBand.Columns.Add(infoHouseholdColumn);
            infoMainBand.Columns.Add(infoBillTypeColumn);
            infoMainBand.Columns.Add(infoDiscountColumn);
            infoMainBand.Columns.Add(infoMeasureColumn);
            infoMainBand.MinWidth = 20;
            infoMainBand.Name = "abe";
            infoMainBand.VisibleIndex = 0;
            infoMainBand.Width = 480;
            // 
            // infoCustomerColumn
            // 
            infoCustomerColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoCustomerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoCustomerColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoCustomerColumn.Caption = "Байгууллагын нэр";
            infoCustomerColumn.FieldName = "CustomerName";
            infoCustomerColumn.Name = "wv";
            infoCustomerColumn.Visible = true;
            // 
            // infoPhoneColumn
            // 
            infoPhoneColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoPhoneColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoPhoneColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoPhoneColumn.Caption = "Утас";
            infoPhoneColumn.FieldName = "TelNo";
            infoPhoneColumn.Name = "vo";
            infoPhoneColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProdType", "{0}")
            });
            infoPhoneColumn.Visible = true;
            infoPhoneColumn.Width = 80;
            // 
            // infoHouseholdColumn
            // 
            infoHouseholdColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoHouseholdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoHouseholdColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoHouseholdColumn.Caption = "Өрх";
            infoHouseholdColumn.FieldName = "Kind7";
            infoHouseholdColumn.Name = "ws";
            infoHouseholdColumn.Visible = true;
            infoHouseholdColumn.Width = 100;
            // 
            // infoBillTypeColumn
            // 
            infoBillTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoBillTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoBillTypeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoBillTypeColumn.Caption = "Цугалбар";
            infoBillTypeColumn.FieldName = "BillType";
            infoBillTypeColumn.Name = "vp";
            infoBillTypeColumn.Visible = true;
            infoBillTypeColumn.Width = 100;
            // 
            // infoDiscountColumn
            // 
            infoDiscountColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoDiscountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoDiscountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoDiscountColumn.Caption = "Хямдрал";
            infoDiscountColumn.DisplayFormat.FormatString = "{0:n2}";
            infoDiscountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            infoDiscountColumn.FieldName = "Discount2";
            infoDiscountColumn.Name = "vq";
            infoDiscountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount2", "{0:n2}")
            });
            infoDiscountColumn.Visible = true;
            // 
            // infoMeasureColumn
            // 
            infoMeasureColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoMeasureColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoMeasureColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoMeasureColumn.Caption = "Хэмжилт";
            infoMeasureColumn.FieldName = "DefItem_Count";
            infoMeasureColumn.Name = "vv";
            infoMeasureColumn.Visible = true;
            infoMeasureColumn.Width = 50;
            // 
            // infoWeightBand
            // 
            infoWeightBand.AppearanceHeader.Options.UseTextOptions = true;
            infoWeightBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoWeightBand.Caption = "Жин ялгаа тооцоо";
            infoWeightBand.Columns.Add(infoFractionColumn);
            infoWeightBand.Columns.Add(infoVatColumn);
            infoWeightBand.MinWidth = 20;
            infoWeightBand.Name = "abf";
            infoWeightBand.VisibleIndex = 1;
            infoWeightBand.Width = 175;
            // 
            // infoFractionColumn
            // 
            infoFractionColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            infoFractionColumn.AppearanceCell.Options.UseBackColor = true;
            infoFractionColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoFractionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoFractionColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoFractionColumn.Caption = "Цугалбар";
            infoFractionColumn.DisplayFormat.FormatString = "n2";
            infoFractionColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            infoFractionColumn.FieldName = "HouseholdRate2";
            infoFractionColumn.Name = "vr";
            infoFractionColumn.Visible = true;
            // 
            // infoVatColumn
            // 
            infoVatColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            infoVatColumn.AppearanceCell.Options.UseBackColor = true;
            infoVatColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoVatColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoVatColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoVatColumn.Caption = "НӨАТ-тэй";
            infoVatColumn.DisplayFormat.FormatString = "n2";
            infoVatColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            infoVatColumn.FieldName = "HospitalRate2";
            infoVatColumn.Name = "vs";
            infoVatColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HospitalRate2", "{0:#,#0.##}")
            });
            infoVatColumn.Visible = true;
            infoVatColumn.Width = 100;
            // 
            // infoPayBand
            // 
            infoPayBand.AppearanceHeader.Options.UseTextOptions = true;
            infoPayBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoPayBand.Caption = "Төлөх дүн";
            infoPayBand.Columns.Add(infoPayAmountColumn);
            infoPayBand.Columns.Add(infoAmountColumn);
            infoPayBand.MinWidth = 20;
            infoPayBand.Name = "abg";
            infoPayBand.VisibleIndex = 2;
            infoPayBand.Width = 175;
            // 
            // infoPayAmountColumn
            // 
            infoPayAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoPayAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoPayAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoPayAmountColumn.Caption = "Төлөх дүн";
            infoPayAmountColumn.DisplayFormat.FormatString = "n2";
            infoPayAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            infoPayAmountColumn.FieldName = "ThisPayAmount";
            infoPayAmountColumn.Name = "wo";
            infoPayAmountColumn.Visible = true;
            // 
            // infoAmountColumn
            // 
            infoAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoAmountColumn.Caption = "НӨАТ-тэй";
            infoAmountColumn.DisplayFormat.FormatString = "n2";
            infoAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            infoAmountColumn.FieldName = "Amount2";
            infoAmountColumn.Name = "wp";
            infoAmountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount2", "{0:#,#0.##}")
            });
            infoAmountColumn.Visible = true;
            infoAmountColumn.Width = 100;
            // 
            // infoHouseholdBand
            // 
            infoHouseholdBand.AppearanceHeader.Options.UseTextOptions = true;
            infoHouseholdBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoHouseholdBand.Caption = "Төлөх дүн";
            infoHouseholdBand.Columns.Add(infoHouseholdRateColumn);
            infoHouseholdBand.Columns.Add(infoPaidColumn);
            infoHouseholdBand.MinWidth = 20;
            infoHouseholdBand.Name = "abh";
            infoHouseholdBand.VisibleIndex = 3;
            infoHouseholdBand.Width = 110;
            // 
            // infoHouseholdRateColumn
            // 
            infoHouseholdRateColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoHouseholdRateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoHouseholdRateColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoHouseholdRateColumn.Caption = "Төлөх дүн";
            infoHouseholdRateColumn.DisplayFormat.FormatString = "n2";
            infoHouseholdRateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            infoHouseholdRateColumn.FieldName = "HouseholdRate";
            infoHouseholdRateColumn.Name = "wq";
            infoHouseholdRateColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HouseholdRate", "{0:#,#0.##}")
            });
            infoHouseholdRateColumn.Visible = true;
            infoHouseholdRateColumn.Width = 70;
            // 
            // infoPaidColumn
            // 
            infoPaidColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoPaidColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoPaidColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoPaidColumn.Caption = "Төлсөн";
            infoPaidColumn.DisplayFormat.FormatString = "{0:#,#0.##}";
            infoPaidColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            infoPaidColumn.FieldName = "HouseholdRate2";
            infoPaidColumn.Name = "wr";
            infoPaidColumn.Visible = true;
            infoPaidColumn.Width = 40;
            // 
            // infoCustomerBand
            // 
            infoCustomerBand.AppearanceHeader.Options.UseTextOptions = true;
            infoCustomerBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoCustomerBand.Columns.Add(infoOtherDiscountColumn);
            infoCustomerBand.Columns.Add(infoBalanceDateColumn);
            infoCustomerBand.Columns.Add(infoCustomerNameColumn);
            infoCustomerBand.Columns.Add(infoBalanceColumn);
            infoCustomerBand.MinWidth = 20;
            infoCustomerBand.Name = "abi";
            infoCustomerBand.VisibleIndex = 4;
            infoCustomerBand.Width = 400;
            // 
            // infoOtherDiscountColumn
            // 
            infoOtherDiscountColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoOtherDiscountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoOtherDiscountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoOtherDiscountColumn.Caption = "Бусад хөнгөлөлт";
            infoOtherDiscountColumn.FieldName = "Discount";
            infoOtherDiscountColumn.Name = "ww";
            infoOtherDiscountColumn.Visible = true;
            // 
            // infoBalanceDateColumn
            // 
            infoBalanceDateColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoBalanceDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoBalanceDateColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoBalanceDateColumn.Caption = "Өр үлдэгдэл";
            infoBalanceDateColumn.DisplayFormat.FormatString = "n2";
            infoBalanceDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            infoBalanceDateColumn.FieldName = "BegBalance";
            infoBalanceDateColumn.Name = "wx";
            infoBalanceDateColumn.Visible = true;
            // 
            // infoCustomerNameColumn
            // 
            infoCustomerNameColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoCustomerNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoCustomerNameColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoCustomerNameColumn.Caption = "Байгууллагын нэр";
            infoCustomerNameColumn.FieldName = "CustomerName";
            infoCustomerNameColumn.Name = "vt";
            infoCustomerNameColumn.Visible = true;
            infoCustomerNameColumn.Width = 150;
            // 
            // infoBalanceColumn
            // 
            infoBalanceColumn.AppearanceHeader.Options.UseTextOptions = true;
            infoBalanceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            infoBalanceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            infoBalanceColumn.Caption = "Өр үлдэгдэл";
            infoBalanceColumn.FieldName = "BegBalance";
            infoBalanceColumn.Name = "vu";
            infoBalanceColumn.Visible = true;
            infoBalanceColumn.Width = 100;
            // 
            // printedPage
            // 
            printedPage.Controls.Add(printedTabControl);
            printedPage.Controls.Add(printedDockLeft);
            printedPage.Controls.Add(printedDockRight);
            printedPage.Controls.Add(printedDockBottom);
            printedPage.Controls.Add(printedDockTop);
            printedPage.Name = "ul";
            printedPage.Size = new System.Drawing.Size(936, 564);
            printedPage.Text = "Хэвлэсэн жагсаалт";
            // 
            // printedTabControl
            // 
            printedTabControl.Dock = DockStyle.Fill;
            printedTabControl.Location = new System.Drawing.Point(0, 22);
            printedTabControl.Name = "ys";
            printedTabControl.SelectedTabPage = monthlyPage;
            printedTabControl.Size = new System.Drawing.Size(936, 542);
            printedTabControl.TabIndex = 14;
            printedTabControl.TabPages.AddRange(new[]
            {
                monthlyPage, dailyPage
            });
            // 
            // monthlyPage
            // 
            monthlyPage.Controls.Add(monthlyGrid);
            monthlyPage.Name = "yu";
            monthlyPage.Size = new System.Drawing.Size(930, 514);
            monthlyPage.Text = "Сар тус бүрээр";
            // 
            // monthlyGrid
            // 
            monthlyGrid.Dock = DockStyle.Fill;
            monthlyGrid.Location = new System.Drawing.Point(0, 0);
            monthlyGrid.MainView = monthlyView;
            monthlyGrid.MenuManager = distributionBarManager;
            monthlyGrid.Name = "wb";
            monthlyGrid.Size = new System.Drawing.Size(930, 514);
            monthlyGrid.TabIndex = 9;
            monthlyGrid.ViewCollection.AddRange(new BaseView[]
            {
                monthlyView
            });
            // 
            // monthlyView
            // 
            monthlyView.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            monthlyView.Appearance.OddRow.Options.UseBackColor = true;
            monthlyView.ColumnPanelRowHeight = 35;
            monthlyView.Columns.AddRange(new[]
            {
                monthlyDateColumn, monthlySpecNoColumn, monthlyStatusColumn, monthlyTypeColumn, monthlyTabNoColumn,
                monthlyCancelColumn, monthlyKind1Column, monthlyCustomerColumn, monthlyPhoneColumn,
                monthlyKind7Column, monthlyBillTypeColumn, monthlyDiscountColumn, monthlyHouseholdColumn,
                monthlyHospitalColumn, monthlyPayAmountColumn, monthlyAmountColumn, monthlyOtherDiscountColumn,
                monthlyBalanceColumn, monthlySettManColumn
            });
            monthlyView.GridControl = monthlyGrid;
            monthlyView.Name = "wc";
            monthlyView.OptionsBehavior.Editable = false;
            monthlyView.OptionsMenu.EnableColumnMenu = false;
            monthlyView.OptionsMenu.EnableFooterMenu = false;
            monthlyView.OptionsMenu.EnableGroupPanelMenu = false;
            monthlyView.OptionsPrint.AutoWidth = false;
            monthlyView.OptionsSelection.MultiSelect = true;
            monthlyView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            monthlyView.OptionsView.ColumnAutoWidth = false;
            monthlyView.OptionsView.EnableAppearanceOddRow = true;
            monthlyView.OptionsView.ShowAutoFilterRow = true;
            monthlyView.OptionsView.ShowFooter = true;
            monthlyView.OptionsView.ShowGroupPanel = false;
            // 
            // monthlyDateColumn
            // 
            monthlyDateColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            monthlyDateColumn.AppearanceCell.Options.UseBackColor = true;
            monthlyDateColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyDateColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyDateColumn.Caption = "Огноо";
            monthlyDateColumn.FieldName = "BegDate";
            monthlyDateColumn.Name = "wd";
            monthlyDateColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyDateColumn.Visible = true;
            monthlyDateColumn.VisibleIndex = 0;
            monthlyDateColumn.Width = 70;
            // 
            // monthlySpecNoColumn
            // 
            monthlySpecNoColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            monthlySpecNoColumn.AppearanceCell.Options.UseBackColor = true;
            monthlySpecNoColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlySpecNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlySpecNoColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlySpecNoColumn.Caption = "Маягтын дугаар";
            monthlySpecNoColumn.FieldName = "SpecNo";
            monthlySpecNoColumn.Name = "aap";
            monthlySpecNoColumn.Visible = true;
            monthlySpecNoColumn.VisibleIndex = 1;
            // 
            // monthlyStatusColumn
            // 
            monthlyStatusColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            monthlyStatusColumn.AppearanceCell.Options.UseBackColor = true;
            monthlyStatusColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyStatusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyStatusColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyStatusColumn.Caption = "Төлөв";
            monthlyStatusColumn.DisplayFormat.FormatString = "#######";
            monthlyStatusColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            monthlyStatusColumn.FieldName = "IsValid";
            monthlyStatusColumn.FilterMode = ColumnFilterMode.DisplayText;
            monthlyStatusColumn.Name = "we";
            monthlyStatusColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyStatusColumn.Visible = true;
            monthlyStatusColumn.VisibleIndex = 2;
            monthlyStatusColumn.Width = 100;
            // 
            // monthlyTypeColumn
            // 
            monthlyTypeColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            monthlyTypeColumn.AppearanceCell.Options.UseBackColor = true;
            monthlyTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyTypeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyTypeColumn.Caption = "Төрөл";
            monthlyTypeColumn.FieldName = "Selt_Type";
            monthlyTypeColumn.Name = "wf";
            monthlyTypeColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyTypeColumn.Visible = true;
            monthlyTypeColumn.VisibleIndex = 3;
            monthlyTypeColumn.Width = 100;
            // 
            // monthlyTabNoColumn
            // 
            monthlyTabNoColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            monthlyTabNoColumn.AppearanceCell.Options.UseBackColor = true;
            monthlyTabNoColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyTabNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyTabNoColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyTabNoColumn.Caption = "Маягтын дугаар";
            monthlyTabNoColumn.FieldName = "TabNo";
            monthlyTabNoColumn.Name = "xe";
            monthlyTabNoColumn.Visible = true;
            monthlyTabNoColumn.VisibleIndex = 4;
            monthlyTabNoColumn.Width = 100;
            // 
            // monthlyCancelColumn
            // 
            monthlyCancelColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            monthlyCancelColumn.AppearanceCell.Options.UseBackColor = true;
            monthlyCancelColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyCancelColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyCancelColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyCancelColumn.Caption = "Байгууллагын нэр";
            monthlyCancelColumn.FieldName = "CancelVal";
            monthlyCancelColumn.Name = "wy";
            monthlyCancelColumn.Visible = true;
            monthlyCancelColumn.VisibleIndex = 5;
            monthlyCancelColumn.Width = 100;
            // 
            // monthlyKind1Column
            // 
            monthlyKind1Column.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            monthlyKind1Column.AppearanceCell.Options.UseBackColor = true;
            monthlyKind1Column.AppearanceHeader.Options.UseTextOptions = true;
            monthlyKind1Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyKind1Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyKind1Column.Caption = "Үйлчилгээ";
            monthlyKind1Column.FieldName = "Kind1";
            monthlyKind1Column.Name = "wg";
            monthlyKind1Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyKind1Column.Visible = true;
            monthlyKind1Column.VisibleIndex = 6;
            monthlyKind1Column.Width = 80;
            // 
            // monthlyCustomerColumn
            // 
            monthlyCustomerColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyCustomerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyCustomerColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyCustomerColumn.Caption = "Байгууллагын нэр";
            monthlyCustomerColumn.FieldName = "CustomerName";
            monthlyCustomerColumn.Name = "wz";
            monthlyCustomerColumn.Visible = true;
            monthlyCustomerColumn.VisibleIndex = 7;
            monthlyCustomerColumn.Width = 100;
            // 
            // monthlyPhoneColumn
            // 
            monthlyPhoneColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyPhoneColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyPhoneColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyPhoneColumn.Caption = "Утас";
            monthlyPhoneColumn.FieldName = "TelNo";
            monthlyPhoneColumn.Name = "wt";
            monthlyPhoneColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TelNo", "{0}")
            });
            monthlyPhoneColumn.Visible = true;
            monthlyPhoneColumn.VisibleIndex = 8;
            monthlyPhoneColumn.Width = 80;
            // 
            // monthlyKind7Column
            // 
            monthlyKind7Column.AppearanceHeader.Options.UseTextOptions = true;
            monthlyKind7Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyKind7Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyKind7Column.Caption = "Өрх";
            monthlyKind7Column.FieldName = "Kind7";
            monthlyKind7Column.Name = "wh";
            monthlyKind7Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyKind7Column.Visible = true;
            monthlyKind7Column.VisibleIndex = 9;
            monthlyKind7Column.Width = 100;
            // 
            // monthlyBillTypeColumn
            // 
            monthlyBillTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyBillTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyBillTypeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyBillTypeColumn.Caption = "Цугалбар";
            monthlyBillTypeColumn.FieldName = "BillType";
            monthlyBillTypeColumn.Name = "wi";
            monthlyBillTypeColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyBillTypeColumn.Visible = true;
            monthlyBillTypeColumn.VisibleIndex = 10;
            monthlyBillTypeColumn.Width = 100;
            // 
            // monthlyDiscountColumn
            // 
            monthlyDiscountColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyDiscountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyDiscountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyDiscountColumn.Caption = "Хямдрал";
            monthlyDiscountColumn.DisplayFormat.FormatString = "{0:n2}";
            monthlyDiscountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            monthlyDiscountColumn.FieldName = "Discount2";
            monthlyDiscountColumn.Name = "wj";
            monthlyDiscountColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyDiscountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount2", "{0:n2}", string.Empty)
            });
            monthlyDiscountColumn.Visible = true;
            monthlyDiscountColumn.VisibleIndex = 11;
            // 
            // monthlyHouseholdColumn
            // 
            monthlyHouseholdColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyHouseholdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyHouseholdColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyHouseholdColumn.Caption = "Цугалбар";
            monthlyHouseholdColumn.DisplayFormat.FormatString = "p0";
            monthlyHouseholdColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            monthlyHouseholdColumn.FieldName = "HouseholdRate2";
            monthlyHouseholdColumn.Name = "wk";
            monthlyHouseholdColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyHouseholdColumn.Visible = true;
            monthlyHouseholdColumn.VisibleIndex = 12;
            monthlyHouseholdColumn.Width = 80;
            // 
            // monthlyHospitalColumn
            // 
            monthlyHospitalColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyHospitalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyHospitalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyHospitalColumn.Caption = "Төлөх дүн";
            monthlyHospitalColumn.DisplayFormat.FormatString = "p0";
            monthlyHospitalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            monthlyHospitalColumn.FieldName = "HospitalRate2";
            monthlyHospitalColumn.Name = "wl";
            monthlyHospitalColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlyHospitalColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HospitalRate2", "{0:#,#0.##}", string.Empty)
            });
            monthlyHospitalColumn.Visible = true;
            monthlyHospitalColumn.VisibleIndex = 13;
            monthlyHospitalColumn.Width = 80;
            // 
            // monthlyPayAmountColumn
            // 
            monthlyPayAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyPayAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyPayAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyPayAmountColumn.Caption = "Төлөх дүн";
            monthlyPayAmountColumn.DisplayFormat.FormatString = "n2";
            monthlyPayAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            monthlyPayAmountColumn.FieldName = "ThisPayAmount";
            monthlyPayAmountColumn.Name = "yq";
            monthlyPayAmountColumn.Visible = true;
            monthlyPayAmountColumn.VisibleIndex = 14;
            monthlyPayAmountColumn.Width = 80;
            // 
            // monthlyAmountColumn
            // 
            monthlyAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyAmountColumn.Caption = "Нийт үнэ";
            monthlyAmountColumn.DisplayFormat.FormatString = "n2";
            monthlyAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            monthlyAmountColumn.FieldName = "Amount2";
            monthlyAmountColumn.Name = "yr";
            monthlyAmountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount2", "{0:#,#0.##}")
            });
            monthlyAmountColumn.Visible = true;
            monthlyAmountColumn.VisibleIndex = 15;
            monthlyAmountColumn.Width = 80;
            // 
            // monthlyOtherDiscountColumn
            // 
            monthlyOtherDiscountColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyOtherDiscountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyOtherDiscountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyOtherDiscountColumn.Caption = "Бусад хөнгөлөлт";
            monthlyOtherDiscountColumn.FieldName = "Discount";
            monthlyOtherDiscountColumn.Name = "xa";
            monthlyOtherDiscountColumn.Visible = true;
            monthlyOtherDiscountColumn.VisibleIndex = 16;
            // 
            // monthlyBalanceColumn
            // 
            monthlyBalanceColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlyBalanceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlyBalanceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlyBalanceColumn.Caption = "Өр үлдэгдэл";
            monthlyBalanceColumn.DisplayFormat.FormatString = "n2";
            monthlyBalanceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            monthlyBalanceColumn.FieldName = "BegBalance";
            monthlyBalanceColumn.Name = "xb";
            monthlyBalanceColumn.Visible = true;
            monthlyBalanceColumn.VisibleIndex = 17;
            // 
            // monthlySettManColumn
            // 
            monthlySettManColumn.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            monthlySettManColumn.AppearanceCell.Options.UseBackColor = true;
            monthlySettManColumn.AppearanceHeader.Options.UseTextOptions = true;
            monthlySettManColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            monthlySettManColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            monthlySettManColumn.Caption = "Түгээгч /Settman/";
            monthlySettManColumn.FieldName = "SettManName";
            monthlySettManColumn.Name = "wm";
            monthlySettManColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            monthlySettManColumn.Visible = true;
            monthlySettManColumn.VisibleIndex = 18;
            monthlySettManColumn.Width = 60;
            // 
            // dailyPage
            // 
            dailyPage.Controls.Add(dailyGrid);
            dailyPage.Name = "yt";
            dailyPage.Size = new System.Drawing.Size(930, 536);
            dailyPage.Text = "Тухайн өдрөөр";
            // 
            // dailyGrid
            // 
            dailyGrid.Dock = DockStyle.Fill;
            dailyGrid.Location = new System.Drawing.Point(0, 0);
            dailyGrid.MainView = dailyView;
            dailyGrid.MenuManager = distributionBarManager;
            dailyGrid.Name = "yv";
            dailyGrid.Size = new System.Drawing.Size(930, 536);
            dailyGrid.TabIndex = 10;
            dailyGrid.ViewCollection.AddRange(new BaseView[]
            {
                dailyView
            });
            // 
            // dailyView
            // 
            dailyView.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            dailyView.Appearance.OddRow.Options.UseBackColor = true;
            dailyView.ColumnPanelRowHeight = 35;
            dailyView.Columns.AddRange(new[]
            {
                dailyDateColumn, dailySpecNoColumn, dailyStatusColumn, dailyTypeColumn, dailyTabNoColumn,
                dailyCancelColumn, dailyKind1Column, dailyCustomerColumn, dailyPhoneColumn, dailyKind7Column,
                dailyBillTypeColumn, dailyDiscountColumn, dailyHouseholdColumn, dailyHospitalColumn,
                dailyWeightColumn, dailyAmountColumn, dailyOtherDiscountColumn, dailyBalanceColumn,
                dailySettManColumn
            });
            dailyView.GridControl = dailyGrid;
            dailyView.Name = "yw";
            dailyView.OptionsBehavior.Editable = false;
            dailyView.OptionsMenu.EnableColumnMenu = false;
            dailyView.OptionsMenu.EnableFooterMenu = false;
            dailyView.OptionsMenu.EnableGroupPanelMenu = false;
            dailyView.OptionsPrint.AutoWidth = false;
            dailyView.OptionsSelection.MultiSelect = true;
            dailyView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            dailyView.OptionsView.ColumnAutoWidth = false;
            dailyView.OptionsView.EnableAppearanceOddRow = true;
            dailyView.OptionsView.ShowAutoFilterRow = true;
            dailyView.OptionsView.ShowFooter = true;
            dailyView.OptionsView.ShowGroupPanel = false;
            // 
            // dailyDateColumn
            // 
            dailyDateColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dailyDateColumn.AppearanceCell.Options.UseBackColor = true;
            dailyDateColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyDateColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyDateColumn.Caption = "Огноо";
            dailyDateColumn.FieldName = "BegDate";
            dailyDateColumn.Name = "yx";
            dailyDateColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyDateColumn.Visible = true;
            dailyDateColumn.VisibleIndex = 0;
            dailyDateColumn.Width = 70;
            // 
            // dailySpecNoColumn
            // 
            dailySpecNoColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dailySpecNoColumn.AppearanceCell.Options.UseBackColor = true;
            dailySpecNoColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailySpecNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailySpecNoColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailySpecNoColumn.Caption = "Маягтын дугаар";
            dailySpecNoColumn.FieldName = "SpecNo";
            dailySpecNoColumn.Name = "aaq";
            dailySpecNoColumn.Visible = true;
            dailySpecNoColumn.VisibleIndex = 1;
            // 
            // dailyStatusColumn
            // 
            dailyStatusColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dailyStatusColumn.AppearanceCell.Options.UseBackColor = true;
            dailyStatusColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyStatusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyStatusColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyStatusColumn.Caption = "Төлөв";
            dailyStatusColumn.DisplayFormat.FormatString = "#######";
            dailyStatusColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dailyStatusColumn.FieldName = "IsValid";
            dailyStatusColumn.FilterMode = ColumnFilterMode.DisplayText;
            dailyStatusColumn.Name = "yy";
            dailyStatusColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyStatusColumn.Visible = true;
            dailyStatusColumn.VisibleIndex = 2;
            dailyStatusColumn.Width = 100;
            // 
            // dailyTypeColumn
            // 
            dailyTypeColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dailyTypeColumn.AppearanceCell.Options.UseBackColor = true;
            dailyTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyTypeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyTypeColumn.Caption = "Төрөл";
            dailyTypeColumn.FieldName = "Selt_Type";
            dailyTypeColumn.Name = "yz";
            dailyTypeColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyTypeColumn.Visible = true;
            dailyTypeColumn.VisibleIndex = 3;
            dailyTypeColumn.Width = 100;
            // 
            // dailyTabNoColumn
            // 
            dailyTabNoColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dailyTabNoColumn.AppearanceCell.Options.UseBackColor = true;
            dailyTabNoColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyTabNoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyTabNoColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyTabNoColumn.Caption = "ТабДугаар";
            dailyTabNoColumn.FieldName = "TabNo";
            dailyTabNoColumn.Name = "za";
            dailyTabNoColumn.Visible = true;
            dailyTabNoColumn.VisibleIndex = 4;
            dailyTabNoColumn.Width = 100;
            // 
            // dailyCancelColumn
            // 
            dailyCancelColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dailyCancelColumn.AppearanceCell.Options.UseBackColor = true;
            dailyCancelColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyCancelColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyCancelColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyCancelColumn.Caption = "Байгууллагын нэр";
            dailyCancelColumn.FieldName = "CancelVal";
            dailyCancelColumn.Name = "zb";
            dailyCancelColumn.Visible = true;
            dailyCancelColumn.VisibleIndex = 5;
            dailyCancelColumn.Width = 100;
            // 
            // dailyKind1Column
            // 
            dailyKind1Column.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dailyKind1Column.AppearanceCell.Options.UseBackColor = true;
            dailyKind1Column.AppearanceHeader.Options.UseTextOptions = true;
            dailyKind1Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyKind1Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyKind1Column.Caption = "Үйлчилгээ";
            dailyKind1Column.FieldName = "Kind1";
            dailyKind1Column.Name = "zc";
            dailyKind1Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyKind1Column.Visible = true;
            dailyKind1Column.VisibleIndex = 6;
            dailyKind1Column.Width = 80;
            // 
            // dailyCustomerColumn
            // 
            dailyCustomerColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyCustomerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyCustomerColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyCustomerColumn.Caption = "Байгууллагын нэр";
            dailyCustomerColumn.FieldName = "CustomerName";
            dailyCustomerColumn.Name = "zd";
            dailyCustomerColumn.Visible = true;
            dailyCustomerColumn.VisibleIndex = 7;
            dailyCustomerColumn.Width = 100;
            // 
            // dailyPhoneColumn
            // 
            dailyPhoneColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyPhoneColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyPhoneColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyPhoneColumn.Caption = "Утас";
            dailyPhoneColumn.FieldName = "TelNo";
            dailyPhoneColumn.Name = "ze";
            dailyPhoneColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TelNo", "{0}")
            });
            dailyPhoneColumn.Visible = true;
            dailyPhoneColumn.VisibleIndex = 8;
            dailyPhoneColumn.Width = 80;
            // 
            // dailyKind7Column
            // 
            dailyKind7Column.AppearanceHeader.Options.UseTextOptions = true;
            dailyKind7Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyKind7Column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyKind7Column.Caption = "Өрх";
            dailyKind7Column.FieldName = "Kind7";
            dailyKind7Column.Name = "zf";
            dailyKind7Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyKind7Column.Visible = true;
            dailyKind7Column.VisibleIndex = 9;
            dailyKind7Column.Width = 100;
            // 
            // dailyBillTypeColumn
            // 
            dailyBillTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyBillTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyBillTypeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyBillTypeColumn.Caption = "Цугалбар";
            dailyBillTypeColumn.FieldName = "BillType";
            dailyBillTypeColumn.Name = "zg";
            dailyBillTypeColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyBillTypeColumn.Visible = true;
            dailyBillTypeColumn.VisibleIndex = 10;
            dailyBillTypeColumn.Width = 100;
            // 
            // dailyDiscountColumn
            // 
            dailyDiscountColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyDiscountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyDiscountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyDiscountColumn.Caption = "Хямдрал";
            dailyDiscountColumn.DisplayFormat.FormatString = "{0:n2}";
            dailyDiscountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dailyDiscountColumn.FieldName = "Discount2";
            dailyDiscountColumn.Name = "zh";
            dailyDiscountColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyDiscountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount2", "{0:n2}", string.Empty)
            });
            dailyDiscountColumn.Visible = true;
            dailyDiscountColumn.VisibleIndex = 11;
            // 
            // dailyHouseholdColumn
            // 
            dailyHouseholdColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyHouseholdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyHouseholdColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyHouseholdColumn.Caption = "Худалдан авалт";
            dailyHouseholdColumn.DisplayFormat.FormatString = "p0";
            dailyHouseholdColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dailyHouseholdColumn.FieldName = "HouseholdRate2";
            dailyHouseholdColumn.Name = "zi";
            dailyHouseholdColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyHouseholdColumn.Visible = true;
            dailyHouseholdColumn.VisibleIndex = 12;
            dailyHouseholdColumn.Width = 80;
            // 
            // dailyHospitalColumn
            // 
            dailyHospitalColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyHospitalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyHospitalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyHospitalColumn.Caption = "Төлөх дүн";
            dailyHospitalColumn.DisplayFormat.FormatString = "p0";
            dailyHospitalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dailyHospitalColumn.FieldName = "HospitalRate2";
            dailyHospitalColumn.Name = "zj";
            dailyHospitalColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailyHospitalColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HospitalRate2", "{0:#,#0.##}", string.Empty)
            });
            dailyHospitalColumn.Visible = true;
            dailyHospitalColumn.VisibleIndex = 13;
            dailyHospitalColumn.Width = 80;
            // 
            // dailyWeightColumn
            // 
            dailyWeightColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyWeightColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyWeightColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyWeightColumn.Caption = "Жин ялгаа";
            dailyWeightColumn.DisplayFormat.FormatString = "n2";
            dailyWeightColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dailyWeightColumn.FieldName = "Discount2";
            dailyWeightColumn.Name = "zk";
            dailyWeightColumn.Visible = true;
            dailyWeightColumn.VisibleIndex = 14;
            dailyWeightColumn.Width = 80;
            // 
            // dailyAmountColumn
            // 
            dailyAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyAmountColumn.Caption = "Нийт үнэ";
            dailyAmountColumn.DisplayFormat.FormatString = "n2";
            dailyAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dailyAmountColumn.FieldName = "Amount2";
            dailyAmountColumn.Name = "zl";
            dailyAmountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount2", "{0:#,#0.##}")
            });
            dailyAmountColumn.Visible = true;
            dailyAmountColumn.VisibleIndex = 15;
            dailyAmountColumn.Width = 80;
            // 
            // dailyOtherDiscountColumn
            // 
            dailyOtherDiscountColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyOtherDiscountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyOtherDiscountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyOtherDiscountColumn.Caption = "Бусад хөнгөлөлт";
            dailyOtherDiscountColumn.FieldName = "Discount";
            dailyOtherDiscountColumn.Name = "zm";
            dailyOtherDiscountColumn.Visible = true;
            dailyOtherDiscountColumn.VisibleIndex = 16;
            // 
            // dailyBalanceColumn
            // 
            dailyBalanceColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailyBalanceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailyBalanceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailyBalanceColumn.Caption = "Өр үлдэгдэл";
            dailyBalanceColumn.DisplayFormat.FormatString = "n2";
            dailyBalanceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dailyBalanceColumn.FieldName = "BegBalance";
            dailyBalanceColumn.Name = "zn";
            dailyBalanceColumn.Visible = true;
            dailyBalanceColumn.VisibleIndex = 17;
            // 
            // dailySettManColumn
            // 
            dailySettManColumn.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            dailySettManColumn.AppearanceCell.Options.UseBackColor = true;
            dailySettManColumn.AppearanceHeader.Options.UseTextOptions = true;
            dailySettManColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dailySettManColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dailySettManColumn.Caption = "Түгээгч /Settman/";
            dailySettManColumn.FieldName = "SettManName";
            dailySettManColumn.Name = "zo";
            dailySettManColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            dailySettManColumn.Visible = true;
            dailySettManColumn.VisibleIndex = 18;
            dailySettManColumn.Width = 60;
            // 
            // printedDockLeft
            // 
            printedDockLeft.CausesValidation = false;
            printedDockLeft.Dock = DockStyle.Left;
            printedDockLeft.Location = new System.Drawing.Point(0, 22);
            printedDockLeft.Size = new System.Drawing.Size(0, 542);
            // 
            // printedDockRight
            // 
            printedDockRight.CausesValidation = false;
            printedDockRight.Dock = DockStyle.Right;
            printedDockRight.Location = new System.Drawing.Point(936, 22);
            printedDockRight.Size = new System.Drawing.Size(0, 542);
            // 
            // printedDockBottom
            // 
            printedDockBottom.CausesValidation = false;
            printedDockBottom.Dock = DockStyle.Bottom;
            printedDockBottom.Location = new System.Drawing.Point(0, 564);
            printedDockBottom.Size = new System.Drawing.Size(936, 0);
            // 
            // printedDockTop
            // 
            printedDockTop.CausesValidation = false;
            printedDockTop.Dock = DockStyle.Top;
            printedDockTop.Location = new System.Drawing.Point(0, 0);
            printedDockTop.Size = new System.Drawing.Size(936, 22);
            // 
            // issuedPage
            // 
            issuedPage.Controls.Add(dataGrid);
            issuedPage.Controls.Add(issuedButtonPanel);
            issuedPage.Name = "zz";
            issuedPage.Size = new System.Drawing.Size(936, 564);
            issuedPage.Text = "Олголтын жагсаалт";
            // 
            // dataGrid
            // 
            dataGrid.ContextMenuStrip = issuedMenu;
            dataGrid.Dock = DockStyle.Fill;
            dataGrid.Location = new System.Drawing.Point(0, 39);
            dataGrid.MainView = gridView;
            dataGrid.MenuManager = distributionBarManager;
            dataGrid.Name = "aaa";
            dataGrid.Size = new System.Drawing.Size(936, 525);
            dataGrid.TabIndex = 12;
            dataGrid.ViewCollection.AddRange(new BaseView[]
            {
                gridView
            });
            dataGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridDoubleClick);
            // 
            // issuedMenu
            // 
            issuedMenu.Items.AddRange(new ToolStripItem[]
            {
                issuedRefreshMenuItem, issuedTakeMenuItem
            });
            issuedMenu.Name = "vw";
            issuedMenu.Size = new System.Drawing.Size(110, 48);
            // 
            // issuedRefreshMenuItem
            // 
            issuedRefreshMenuItem.Name = "aal";
            issuedRefreshMenuItem.Size = new System.Drawing.Size(109, 22);
            issuedRefreshMenuItem.Text = "Шинэчлэх";
            issuedRefreshMenuItem.Click += new System.EventHandler(this.EditRecordClick);
            // 
            // issuedTakeMenuItem
            // 
            issuedTakeMenuItem.Name = "aam";
            issuedTakeMenuItem.Size = new System.Drawing.Size(109, 22);
            issuedTakeMenuItem.Text = "Түгээлт авах";
            issuedTakeMenuItem.Click += new System.EventHandler(this.DeleteRecordClick);
            // 
            // gridView
            // 
            gridView.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            gridView.Appearance.OddRow.Options.UseBackColor = true;
            gridView.ColumnPanelRowHeight = 35;
            gridView.Columns.AddRange(new[]
            {
                issuedDateColumn, issuedTypeColumn, issuedAmountColumn, issuedCustomerColumn
            });
            gridView.GridControl = dataGrid;
            gridView.Name = "aab";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsPrint.AutoWidth = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // issuedDateColumn
            // 
            issuedDateColumn.AppearanceHeader.Options.UseTextOptions = true;
            issuedDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            issuedDateColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            issuedDateColumn.Caption = "Огноо";
            issuedDateColumn.FieldName = "BegDate";
            issuedDateColumn.Name = "aar";
            issuedDateColumn.Visible = true;
            issuedDateColumn.VisibleIndex = 0;
            issuedDateColumn.Width = 150;
            // 
            // issuedTypeColumn
            // 
            issuedTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
            issuedTypeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            issuedTypeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            issuedTypeColumn.Caption = "Төрөл";
            issuedTypeColumn.FieldName = "TabNo";
            issuedTypeColumn.Name = "aac";
            issuedTypeColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TabNo", "{0}")
            });
            issuedTypeColumn.Visible = true;
            issuedTypeColumn.VisibleIndex = 1;
            issuedTypeColumn.Width = 100;
            // 
            // issuedAmountColumn
            // 
            issuedAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
            issuedAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            issuedAmountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            issuedAmountColumn.Caption = "Нийт";
            issuedAmountColumn.DisplayFormat.FormatString = "n2";
            issuedAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            issuedAmountColumn.FieldName = "Amount";
            issuedAmountColumn.Name = "aad";
            issuedAmountColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            issuedAmountColumn.Summary.AddRange(new[]
            {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:#,#0.##}")
            });
            issuedAmountColumn.Visible = true;
            issuedAmountColumn.VisibleIndex = 2;
            issuedAmountColumn.Width = 100;
            // 
            // issuedCustomerColumn
            // 
            issuedCustomerColumn.AppearanceHeader.Options.UseTextOptions = true;
            issuedCustomerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            issuedCustomerColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            issuedCustomerColumn.Caption = "Байгууллагын нэр";
            issuedCustomerColumn.FieldName = "BegBalance";
            issuedCustomerColumn.Name = "aae";
            issuedCustomerColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            issuedCustomerColumn.Visible = true;
            issuedCustomerColumn.VisibleIndex = 3;
            issuedCustomerColumn.Width = 100;
            // 
            // issuedButtonPanel
            // 
            issuedButtonPanel.Controls.Add(xmlButton);
            issuedButtonPanel.Controls.Add(issuedTakeButton);
            issuedButtonPanel.Controls.Add(issuedRefreshButton);
            issuedButtonPanel.Controls.Add(issuedSaveButton);
            issuedButtonPanel.Dock = DockStyle.Top;
            issuedButtonPanel.Location = new System.Drawing.Point(0, 0);
            issuedButtonPanel.Name = "aaf";
            issuedButtonPanel.Size = new System.Drawing.Size(936, 39);
            issuedButtonPanel.TabIndex = 11;
            // 
            // xmlButton
            // 
            xmlButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xmlButton.Location = new System.Drawing.Point(800, 8);
            xmlButton.Name = "aag";
            xmlButton.Size = new System.Drawing.Size(128, 23);
            xmlButton.TabIndex = 3;
            xmlButton.Text = "Xml уншуулах /f3/";
            xmlButton.Click += new System.EventHandler(this.ExportToExcel);
            // 
            // issuedTakeButton
            // 
            issuedTakeButton.Location = new System.Drawing.Point(150, 8);
            issuedTakeButton.Name = "aah";
            issuedTakeButton.Size = new System.Drawing.Size(65, 23);
            issuedTakeButton.TabIndex = 2;
            issuedTakeButton.Text = "Түгээлт авах";
            issuedTakeButton.Click += new System.EventHandler(this.DeleteRecord);
            // 
            // issuedRefreshButton
            // 
            issuedRefreshButton.Location = new System.Drawing.Point(79, 8);
            issuedRefreshButton.Name = "aai";
            issuedRefreshButton.Size = new System.Drawing.Size(65, 23);
            issuedRefreshButton.TabIndex = 1;
            issuedRefreshButton.Text = "Шинэчлэх";
            issuedRefreshButton.Click += new System.EventHandler(this.EditRecord);
            // 
            // issuedSaveButton
            // 
            issuedSaveButton.Location = new System.Drawing.Point(8, 8);
            issuedSaveButton.Name = "aaj";
            issuedSaveButton.Size = new System.Drawing.Size(65, 23);
            issuedSaveButton.TabIndex = 0;
            issuedSaveButton.Text = "Хадгалах";
            issuedSaveButton.Click += new System.EventHandler(this.AddRecord);
            // 
            // printedBarManager
            // 
            printedBarManager.Bars.AddRange(new[]
            {
                printedBar
            });
            printedBarManager.DockControls.Add(printedDockTop);
            printedBarManager.DockControls.Add(printedDockBottom);
            printedBarManager.DockControls.Add(printedDockLeft);
            printedBarManager.DockControls.Add(printedDockRight);
            printedBarManager.Form = printedPage;
            printedBarManager.Items.AddRange(new BarItem[]
            {
                printedStartItem, printedExcelButton, printedEndItem, printedPrintButton, issueButton
            });
            printedBarManager.MainMenu = printedBar;
            printedBarManager.MaxItemId = 5;
            printedBarManager.RepositoryItems.AddRange(new RepositoryItem[]
            {
                printedStartEdit, printedEndEdit
            });
            // 
            // printedBar
            // 
            printedBar.BarName = "Main menu";
            printedBar.DockCol = 0;
            printedBar.DockRow = 0;
            printedBar.DockStyle = BarDockStyle.Top;
            printedBar.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(printedStartItem),
                new LinkPersistInfo(printedEndItem),
                new LinkPersistInfo(printedExcelButton),
                new LinkPersistInfo(printedPrintButton),
                new LinkPersistInfo(issueButton)
            });
            printedBar.OptionsBar.AllowQuickCustomization = false;
            printedBar.OptionsBar.DisableClose = true;
            printedBar.OptionsBar.DisableCustomization = true;
            printedBar.OptionsBar.DrawDragBorder = false;
            printedBar.OptionsBar.MultiLine = true;
            printedBar.OptionsBar.UseWholeRow = true;
            printedBar.Text = "Main menu";
            // 
            // printedStartItem
            // 
            printedStartItem.Caption = "Эхлэх";
            printedStartItem.Edit = printedStartEdit;
            printedStartItem.EditWidth = 200;
            printedStartItem.Id = 0;
            printedStartItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            printedStartItem.ItemAppearance.Normal.Options.UseFont = true;
            printedStartItem.Name = "vg";
            printedStartItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // printedStartEdit
            // 
            printedStartEdit.AutoHeight = false;
            printedStartEdit.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            printedStartEdit.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new EditorButton()
            });
            printedStartEdit.DisplayFormat.FormatString = "yyyy-MM-dd";
            printedStartEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            printedStartEdit.EditFormat.FormatString = "yyyy-MM-dd";
            printedStartEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            printedStartEdit.Mask.EditMask = "yyyy-MM-dd";
            printedStartEdit.Name = "vh";
            // 
            // printedEndItem
            // 
            printedEndItem.Edit = printedEndEdit;
            printedEndItem.EditWidth = 100;
            printedEndItem.Id = 2;
            printedEndItem.Name = "vi";
            // 
            // printedEndEdit
            // 
            printedEndEdit.AutoHeight = false;
            printedEndEdit.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            printedEndEdit.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new EditorButton()
            });
            printedEndEdit.DisplayFormat.FormatString = "yyyy-MM-dd";
            printedEndEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            printedEndEdit.EditFormat.FormatString = "yyyy-MM-dd";
            printedEndEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            printedEndEdit.Mask.EditMask = "yyyy-MM-dd";
            printedEndEdit.Name = "vj";
            // 
            // printedExcelButton
            // 
            printedExcelButton.Caption = "Excel файлруу";
            printedExcelButton.Id = 1;
            printedExcelButton.Name = "vk";
            printedExcelButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            printedExcelButton.ItemClick += new ItemClickEventHandler(this.PrintedExcelItemClick);
            // 
            // printedPrintButton
            // 
            printedPrintButton.Alignment = BarItemLinkAlignment.Right;
            printedPrintButton.Caption = "Хэвлэх";
            printedPrintButton.Id = 3;
            printedPrintButton.Name = "wa";
            printedPrintButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            printedPrintButton.ItemClick += new ItemClickEventHandler(this.PrintedPrintItemClick);
            // 
            // issueButton
            // 
            issueButton.Alignment = BarItemLinkAlignment.Right;
            issueButton.Caption = "Олгох";
            issueButton.Id = 4;
            issueButton.Name = "zp";
            issueButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            issueButton.ItemClick += new ItemClickEventHandler(this.PrintGrid);
            // 
            // PMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(942, 592);
            Controls.Add(mainTabControl);
            Name = "PMain";
            ShowIcon = false;
            Text = "Олголтын жагсаалт / Body tsag/";
            FormClosed += new FormClosedEventHandler(this.PMainFormClosed);
            Load += new System.EventHandler(this.PMainLoad);
            ((System.ComponentModel.ISupportInitialize) mainTabControl).EndInit();
            mainTabControl.ResumeLayout(false);
            distributionPage.ResumeLayout(false);
            distributionPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) distributionGrid).EndInit();
            distributionMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) distributionView).EndInit();
            ((System.ComponentModel.ISupportInitialize) distributionBarManager).EndInit();
            ((System.ComponentModel.ISupportInitialize) startDateEdit.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) startDateEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize) endDateEdit.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) endDateEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize) billTypeLookUp).EndInit();
            ((System.ComponentModel.ISupportInitialize) scopeComboBox).EndInit();
            detailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) detailGroup).EndInit();
            detailGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) detailGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize) detailView).EndInit();
            ((System.ComponentModel.ISupportInitialize) infoGroup).EndInit();
            infoGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) infoGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize) infoView).EndInit();
            printedPage.ResumeLayout(false);
            printedPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) printedTabControl).EndInit();
            printedTabControl.ResumeLayout(false);
            monthlyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) monthlyGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize) monthlyView).EndInit();
            dailyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) dailyGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize) dailyView).EndInit();
            issuedPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) dataGrid).EndInit();
            issuedMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) gridView).EndInit();
            issuedButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) printedBarManager).EndInit();
            ((System.ComponentModel.ISupportInitialize) printedStartEdit.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) printedStartEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize) printedEndEdit.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) printedEndEdit).EndInit();
            ResumeLayout(false);
        }
    }
}
