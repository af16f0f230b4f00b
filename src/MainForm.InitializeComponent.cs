/*
 * Builds the main window: docked panels, dataset-bound grids, ribbon and context menus.
 */
namespace OlivePress
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Janus.Windows.Ribbon.SeparatorCommand separatorCommand2, separatorCommand3, separatorCommand4, separatorCommand5, separatorCommand6, separatorCommand7, separatorCommand8;
			Janus.Windows.Common.JanusColorScheme office2003ColorScheme = new Janus.Windows.Common.JanusColorScheme();
			Janus.Windows.Common.JanusColorScheme standardColorScheme = new Janus.Windows.Common.JanusColorScheme();
			Janus.Windows.Common.JanusColorScheme office2007ColorScheme = new Janus.Windows.Common.JanusColorScheme();
			Janus.Windows.Common.JanusColorScheme office2010BlueColorScheme = new Janus.Windows.Common.JanusColorScheme();
			Janus.Windows.ExplorerBar.ExplorerBarGroup contactsReportsGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem contactReportItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarItem contactsReportItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup recordsGeneralGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem originPlacesItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup recordsViewsGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem simpleRecordsViewItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarItem recordsGroupedByYearMonthViewItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup recordsReportsGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem recordReportItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarItem canceledRecordReportItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup expensesViewsGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem simpleExpensesViewItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarItem expensesGroupedByYearMonthViewItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Janus.Windows.GridEX.GridEXLayout recordsGridSimpleLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout recordsGridGroupByYearMonthLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.Common.SuperTipSettings expensesPanelSuperTipSettings = new Janus.Windows.Common.SuperTipSettings();
			Janus.Windows.GridEX.GridEXLayout expensesGridSimpleLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout expensesGridGroupByYearMonthLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout contactsGridDesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.recordsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.olivePressDataSet = new OlivePressDataSet();
			this.expensesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.panelManager = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
			this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
			this.navigationPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.introNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.introNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.contactsNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.contactsNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.contactsExplorerBar = new Janus.Windows.ExplorerBar.ExplorerBar();
			this.recordsNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.recordsNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.recordsExplorerBar = new Janus.Windows.ExplorerBar.ExplorerBar();
			this.expensesNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.expensesNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.expensesExplorerBar = new Janus.Windows.ExplorerBar.ExplorerBar();
			this.reportsNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.reportsNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.reportsPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.reportsPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
			this.expensesReportLnk = new System.Windows.Forms.LinkLabel();
			this.label9 = new System.Windows.Forms.Label();
			this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.montlyOilProductionReportLnk = new System.Windows.Forms.LinkLabel();
			this.recordsReportLnk = new System.Windows.Forms.LinkLabel();
			this.label6 = new System.Windows.Forms.Label();
			this.totalAmountsReportLnk = new System.Windows.Forms.LinkLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.contactsRecordStatusReportLnk = new System.Windows.Forms.LinkLabel();
			this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			this.contactsReportLnk = new System.Windows.Forms.LinkLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.introPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.introPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.totalsCaptionPane = new SteepValley.Windows.Forms.XPCaptionPane();
			this.totalOilCoreFpaLbl = new System.Windows.Forms.Label();
			this.totalOilCoreLbl = new System.Windows.Forms.Label();
			this.totalOilLbl = new System.Windows.Forms.Label();
			this.totalWristLbl = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.applicationTitleLbl = new System.Windows.Forms.Label();
			this.recordsPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.recordsFilterPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.recordsFilterPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.recordsFilterEditor = new Janus.Windows.FilterEditor.FilterEditor();
			this.recordsGrid = new Janus.Windows.GridEX.GridEX();
			this.recordsDataPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.recordsDataPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.expensesPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.expensesFilterPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.expensesFilterPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.expensesFilterEditor = new Janus.Windows.FilterEditor.FilterEditor();
			this.expensesGrid = new Janus.Windows.GridEX.GridEX();
			this.expensesDataPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.expensesDataPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.contactsPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.contactsFilterPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.contactsFilterPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.contactsFilterEditor = new Janus.Windows.FilterEditor.FilterEditor();
			this.contactsGrid = new Janus.Windows.GridEX.GridEX();
			this.contactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.contactsDataPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.contactsDataPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.ribbon = new Janus.Windows.Ribbon.Ribbon();
			this.exitCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.settingsCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.companyLogoCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.changeDatabaseCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.labelCommand1 = new Janus.Windows.Ribbon.LabelCommand();
			this.aboutAppCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.generalRibbonTab = new Janus.Windows.Ribbon.RibbonTab();
			this.newRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.newContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.newRecordCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.newExpenseCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.contactsRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.editContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.recordsRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.deleteRecordCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.expensesRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.editExpenseCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteExpenseCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.filtersRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.advancedFilterCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.clearFiltersCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.othersRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.refreshDataCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.recordReportCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.infoSBPanel = new Janus.Windows.Ribbon.StatusBarPanel();
			this.statusBar = new Janus.Windows.Ribbon.RibbonStatusBar();
			this.serialNumberCommand = new Janus.Windows.Ribbon.TextBoxCommand();
			this.dateTimeSBPanel = new Janus.Windows.Ribbon.StatusBarPanel();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.conctactsContextMenu = new Janus.Windows.Ribbon.RibbonContextMenu(this.components);
			this.editContactCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteContactCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand1 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.contactReportCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.collapseContactsGridCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.expandContactsGridCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.editContactsColumnsCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.superTip = new Janus.Windows.Common.JanusSuperTip(this.components);
			this.expensesContextMenu = new Janus.Windows.Ribbon.RibbonContextMenu(this.components);
			this.editExpenseCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteExpenseCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.collapseExpensesGridCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.expandExpensesGridCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.editExpensesColumnsCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.recordsContextMenu = new Janus.Windows.Ribbon.RibbonContextMenu(this.components);
			this.editRecordCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteRecordCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.recordReportCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.canceledRecordReportCtxCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.collapseRecordsGridCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.expandRecordsGridCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.editRecordsColumnsCommand = new Janus.Windows.Ribbon.ButtonCommand();
			separatorCommand2 = new Janus.Windows.Ribbon.SeparatorCommand();
			separatorCommand3 = new Janus.Windows.Ribbon.SeparatorCommand();
			separatorCommand4 = new Janus.Windows.Ribbon.SeparatorCommand();
			separatorCommand5 = new Janus.Windows.Ribbon.SeparatorCommand();
			separatorCommand6 = new Janus.Windows.Ribbon.SeparatorCommand();
			separatorCommand7 = new Janus.Windows.Ribbon.SeparatorCommand();
			separatorCommand8 = new Janus.Windows.Ribbon.SeparatorCommand();
			((System.ComponentModel.ISupportInitialize)(this.recordsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.olivePressDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.expensesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.navigationPanel)).BeginInit();
			this.navigationPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.introNavigationPanel)).BeginInit();
			this.introNavigationPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contactsNavigationPanel)).BeginInit();
			this.contactsNavigationPanel.SuspendLayout();
			this.contactsNavigationPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contactsExplorerBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recordsNavigationPanel)).BeginInit();
			this.recordsNavigationPanel.SuspendLayout();
			this.recordsNavigationPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recordsExplorerBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.expensesNavigationPanel)).BeginInit();
			this.expensesNavigationPanel.SuspendLayout();
			this.expensesNavigationPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expensesExplorerBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportsNavigationPanel)).BeginInit();
			this.reportsNavigationPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportsPanel)).BeginInit();
			this.reportsPanel.SuspendLayout();
			this.reportsPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
			this.uiGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
			this.uiGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.introPanel)).BeginInit();
			this.introPanel.SuspendLayout();
			this.introPanelContainer.SuspendLayout();
			this.totalsCaptionPane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recordsPanel)).BeginInit();
			this.recordsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recordsFilterPanel)).BeginInit();
			this.recordsFilterPanel.SuspendLayout();
			this.recordsFilterPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recordsDataPanel)).BeginInit();
			this.recordsDataPanel.SuspendLayout();
			this.recordsDataPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expensesPanel)).BeginInit();
			this.expensesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expensesFilterPanel)).BeginInit();
			this.expensesFilterPanel.SuspendLayout();
			this.expensesFilterPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expensesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.expensesDataPanel)).BeginInit();
			this.expensesDataPanel.SuspendLayout();
			this.expensesDataPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contactsPanel)).BeginInit();
			this.contactsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contactsFilterPanel)).BeginInit();
			this.contactsFilterPanel.SuspendLayout();
			this.contactsFilterPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contactsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contactsDataPanel)).BeginInit();
			this.contactsDataPanel.SuspendLayout();
			this.contactsDataPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			this.SuspendLayout();
			// 
			// separatorCommand2 .. separatorCommand8
			// 
			separatorCommand2.Key = "separatorCommand2";
			separatorCommand2.Name = "separatorCommand2";
			separatorCommand3.Key = "separatorCommand3";
			separatorCommand3.Name = "separatorCommand3";
			separatorCommand4.Key = "separatorCommand4";
			separatorCommand4.Name = "separatorCommand4";
			separatorCommand5.Key = "separatorCommand5";
			separatorCommand5.Name = "separatorCommand5";
			separatorCommand6.Key = "separatorCommand6";
			separatorCommand6.Name = "separatorCommand6";
			separatorCommand7.Key = "separatorCommand7";
			separatorCommand7.Name = "separatorCommand7";
			separatorCommand8.Key = "separatorCommand8";
			separatorCommand8.Name = "separatorCommand8";
			// 
			// recordsBindingSource
			// 
			this.recordsBindingSource.DataMember = "Records";
			this.recordsBindingSource.DataSource = this.olivePressDataSet;
			// 
			// olivePressDataSet
			// 
			this.olivePressDataSet.DataSetName = "OlivePressDataSet";
			this.olivePressDataSet.Locale = new System.Globalization.CultureInfo("");
			this.olivePressDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// expensesBindingSource
			// 
			this.expensesBindingSource.DataMember = "Expenses";
			this.expensesBindingSource.DataSource = this.olivePressDataSet;
			// 
			// panelManager
			// 
			this.panelManager.AllowPanelDrag = false;
			this.panelManager.ContainerControl = this;
			this.panelManager.DefaultPanelSettings.ActiveCaptionMode = Janus.Windows.UI.Dock.ActiveCaptionMode.Never;
			this.panelManager.DefaultPanelSettings.AutoHideButtonVisible = false;
			this.panelManager.DefaultPanelSettings.CaptionDisplayMode = Janus.Windows.UI.Dock.PanelCaptionDisplayMode.Text;
			this.panelManager.DefaultPanelSettings.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.None;
			this.panelManager.DefaultPanelSettings.CaptionFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.panelManager.DefaultPanelSettings.CaptionHeight = 24;
			this.panelManager.DefaultPanelSettings.CloseButtonVisible = false;
			this.panelManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
			this.panelManager.UseCompatibleTextRendering = true;
			this.panelManager.VisualStyleManager = this.visualStyleManager;
			this.panelManager.GroupSelectedPanelChanged += new Janus.Windows.UI.Dock.GroupSelectedPanelChangedEventHandler(this.panelManager_GroupSelectedPanelChanged);
			this.navigationPanel.Id = new System.Guid("028a6b15-4963-4570-91a3-214f50276c5f");
			this.navigationPanel.StaticGroup = true;
			this.introNavigationPanel.Id = new System.Guid("8c069697-d9f8-4731-afd6-84386d05c203");
			this.navigationPanel.Panels.Add(this.introNavigationPanel);
			this.contactsNavigationPanel.Id = new System.Guid("d14be37d-032e-4c22-afce-e4f4368a103d");
			this.navigationPanel.Panels.Add(this.contactsNavigationPanel);
			this.recordsNavigationPanel.Id = new System.Guid("0dde5cad-45ba-423e-b929-b122b24859f8");
			this.navigationPanel.Panels.Add(this.recordsNavigationPanel);
			this.expensesNavigationPanel.Id = new System.Guid("b050e3b2-6860-4b5a-a82c-fb3eeb7cc1a3");
			this.navigationPanel.Panels.Add(this.expensesNavigationPanel);
			this.reportsNavigationPanel.Id = new System.Guid("abaaf984-f53e-4c5d-93b9-d51ed20b79e1");
			this.navigationPanel.Panels.Add(this.reportsNavigationPanel);
			this.panelManager.Panels.Add(this.navigationPanel);
			this.contactsPanel.Id = new System.Guid("58abd96e-7615-462c-b809-5aa2955392b3");
			this.contactsPanel.StaticGroup = true;
			this.contactsFilterPanel.Id = new System.Guid("27f47f6b-d6d0-4f08-934b-836f1e9dae78");
			this.contactsPanel.Panels.Add(this.contactsFilterPanel);
			this.contactsDataPanel.Id = new System.Guid("061cf7d6-f187-44ad-ab61-4da84fa3af8b");
			this.contactsPanel.Panels.Add(this.contactsDataPanel);
			this.panelManager.Panels.Add(this.contactsPanel);
			this.expensesPanel.Id = new System.Guid("5e43319f-f318-4767-b7ca-50e370674b8e");
			this.expensesPanel.StaticGroup = true;
			this.expensesFilterPanel.Id = new System.Guid("ba0be40e-2033-4657-b55f-4e870992be60");
			this.expensesPanel.Panels.Add(this.expensesFilterPanel);
			this.expensesDataPanel.Id = new System.Guid("964fedd2-29e8-44bc-8e2a-a8665d5c066f");
			this.expensesPanel.Panels.Add(this.expensesDataPanel);
			this.panelManager.Panels.Add(this.expensesPanel);
			this.recordsPanel.Id = new System.Guid("5cf7474d-2ca8-45d0-a622-bc9850557680");
			this.recordsPanel.StaticGroup = true;
			this.recordsFilterPanel.Id = new System.Guid("f18d707e-5202-41f0-b2a4-f10ed2eb77de");
			this.recordsPanel.Panels.Add(this.recordsFilterPanel);
			this.recordsDataPanel.Id = new System.Guid("8a9ec157-5774-4fe7-a999-93acede59b7f");
			this.recordsPanel.Panels.Add(this.recordsDataPanel);
			this.panelManager.Panels.Add(this.recordsPanel);
			this.introPanel.Id = new System.Guid("2e3233c6-e559-40cd-8015-4ebe7398ddf7");
			this.panelManager.Panels.Add(this.introPanel);
			this.reportsPanel.Id = new System.Guid("d9b41096-af58-4349-a354-d87f7bae9d61");
			this.panelManager.Panels.Add(this.reportsPanel);
			// 
			// Design Time Panel Info:
			// 
			this.panelManager.BeginPanelInfo();
			this.panelManager.AddDockPanelInfo(new System.Guid("028a6b15-4963-4570-91a3-214f50276c5f"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, Janus.Windows.UI.Dock.PanelDockStyle.Left, true, new System.Drawing.Size(200, 555), true);
			this.panelManager.AddDockPanelInfo(new System.Guid("8c069697-d9f8-4731-afd6-84386d05c203"), new System.Guid("028a6b15-4963-4570-91a3-214f50276c5f"), -1, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("d14be37d-032e-4c22-afce-e4f4368a103d"), new System.Guid("028a6b15-4963-4570-91a3-214f50276c5f"), -1, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("0dde5cad-45ba-423e-b929-b122b24859f8"), new System.Guid("028a6b15-4963-4570-91a3-214f50276c5f"), -1, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("b050e3b2-6860-4b5a-a82c-fb3eeb7cc1a3"), new System.Guid("028a6b15-4963-4570-91a3-214f50276c5f"), -1, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("abaaf984-f53e-4c5d-93b9-d51ed20b79e1"), new System.Guid("028a6b15-4963-4570-91a3-214f50276c5f"), -1, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("d9b41096-af58-4349-a354-d87f7bae9d61"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(671, 546), true);
			this.panelManager.AddDockPanelInfo(new System.Guid("2e3233c6-e559-40cd-8015-4ebe7398ddf7"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(671, 549), true);
			this.panelManager.AddDockPanelInfo(new System.Guid("5cf7474d-2ca8-45d0-a622-bc9850557680"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(671, 555), true);
			this.panelManager.AddDockPanelInfo(new System.Guid("f18d707e-5202-41f0-b2a4-f10ed2eb77de"), new System.Guid("5cf7474d-2ca8-45d0-a622-bc9850557680"), 160, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("8a9ec157-5774-4fe7-a999-93acede59b7f"), new System.Guid("5cf7474d-2ca8-45d0-a622-bc9850557680"), 323, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("5e43319f-f318-4767-b7ca-50e370674b8e"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(671, 555), true);
			this.panelManager.AddDockPanelInfo(new System.Guid("ba0be40e-2033-4657-b55f-4e870992be60"), new System.Guid("5e43319f-f318-4767-b7ca-50e370674b8e"), 160, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("964fedd2-29e8-44bc-8e2a-a8665d5c066f"), new System.Guid("5e43319f-f318-4767-b7ca-50e370674b8e"), 323, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("58abd96e-7615-462c-b809-5aa2955392b3"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(671, 555), true);
			this.panelManager.AddDockPanelInfo(new System.Guid("27f47f6b-d6d0-4f08-934b-836f1e9dae78"), new System.Guid("58abd96e-7615-462c-b809-5aa2955392b3"), 183, true);
			this.panelManager.AddDockPanelInfo(new System.Guid("061cf7d6-f187-44ad-ab61-4da84fa3af8b"), new System.Guid("58abd96e-7615-462c-b809-5aa2955392b3"), 498, true);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("028a6b15-4963-4570-91a3-214f50276c5f"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("d14be37d-032e-4c22-afce-e4f4368a103d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("0dde5cad-45ba-423e-b929-b122b24859f8"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("bbeb1fbd-4e9d-4c8f-b9b1-956bdac5c867"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("d9de536f-d099-4d7e-a997-84bda12a96d8"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("8c069697-d9f8-4731-afd6-84386d05c203"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("58abd96e-7615-462c-b809-5aa2955392b3"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("27f47f6b-d6d0-4f08-934b-836f1e9dae78"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("061cf7d6-f187-44ad-ab61-4da84fa3af8b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("2e3233c6-e559-40cd-8015-4ebe7398ddf7"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("5cf7474d-2ca8-45d0-a622-bc9850557680"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("f18d707e-5202-41f0-b2a4-f10ed2eb77de"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("8a9ec157-5774-4fe7-a999-93acede59b7f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("abaaf984-f53e-4c5d-93b9-d51ed20b79e1"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("d9b41096-af58-4349-a354-d87f7bae9d61"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("b050e3b2-6860-4b5a-a82c-fb3eeb7cc1a3"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("5e43319f-f318-4767-b7ca-50e370674b8e"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("ba0be40e-2033-4657-b55f-4e870992be60"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.AddFloatingPanelInfo(new System.Guid("964fedd2-29e8-44bc-8e2a-a8665d5c066f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.panelManager.EndPanelInfo();
			// 
			// visualStyleManager
			// 
			office2003ColorScheme.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
			office2003ColorScheme.Name = "Office2003";
			office2003ColorScheme.OfficeCustomColor = System.Drawing.Color.Empty;
			standardColorScheme.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
			standardColorScheme.Name = "Standard";
			standardColorScheme.OfficeCustomColor = System.Drawing.Color.Empty;
			standardColorScheme.VisualStyle = Janus.Windows.Common.VisualStyle.Standard;
			office2007ColorScheme.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
			office2007ColorScheme.Name = "Office2007";
			office2007ColorScheme.OfficeCustomColor = System.Drawing.Color.Empty;
			office2007ColorScheme.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
			office2010BlueColorScheme.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
			office2010BlueColorScheme.Name = "Office2010Blue";
			office2010BlueColorScheme.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
			office2010BlueColorScheme.OfficeCustomColor = System.Drawing.Color.Empty;
			office2010BlueColorScheme.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
			this.visualStyleManager.ColorSchemes.Add(office2003ColorScheme);
			this.visualStyleManager.ColorSchemes.Add(standardColorScheme);
			this.visualStyleManager.ColorSchemes.Add(office2007ColorScheme);
			this.visualStyleManager.ColorSchemes.Add(office2010BlueColorScheme);
			this.visualStyleManager.DefaultColorScheme = "Office2010Blue";
			// 
			// navigationPanel
			// 
			this.navigationPanel.AllowOutlookButtonsResize = false;
			this.navigationPanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
			this.navigationPanel.Location = new System.Drawing.Point(3, 147);
			this.navigationPanel.Name = "navigationPanel";
			this.navigationPanel.SelectedPanel = this.expensesNavigationPanel;
			this.navigationPanel.ShowOutlookNavigatorConfigureMenu = false;
			this.navigationPanel.Size = new System.Drawing.Size(200, 555);
			this.navigationPanel.TabIndex = 4;
			this.navigationPanel.Text = "Πλοήγηση";
			// 
			// introNavigationPanel
			// 
			this.introNavigationPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("introNavigationPanel.Icon")));
			this.introNavigationPanel.InnerContainer = this.introNavigationPanelContainer;
			this.introNavigationPanel.Location = new System.Drawing.Point(0, 0);
			this.introNavigationPanel.Name = "introNavigationPanel";
			this.introNavigationPanel.Size = new System.Drawing.Size(196, 395);
			this.introNavigationPanel.TabIndex = 4;
			this.introNavigationPanel.Text = "Εισαγωγή (F2)";
			// 
			// introNavigationPanelContainer
			// 
			this.introNavigationPanelContainer.Location = new System.Drawing.Point(1, 25);
			this.introNavigationPanelContainer.Name = "introNavigationPanelContainer";
			this.introNavigationPanelContainer.Size = new System.Drawing.Size(194, 370);
			this.introNavigationPanelContainer.TabIndex = 0;
			// 
			// contactsNavigationPanel
			// 
			this.contactsNavigationPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("contactsNavigationPanel.Icon")));
			this.contactsNavigationPanel.InnerContainer = this.contactsNavigationPanelContainer;
			this.contactsNavigationPanel.Location = new System.Drawing.Point(0, 0);
			this.contactsNavigationPanel.Name = "contactsNavigationPanel";
			this.contactsNavigationPanel.Size = new System.Drawing.Size(196, 395);
			this.contactsNavigationPanel.TabIndex = 4;
			this.contactsNavigationPanel.Text = "Πελάτες (F3)";
			// 
			// contactsNavigationPanelContainer
			// 
			this.contactsNavigationPanelContainer.Controls.Add(this.contactsExplorerBar);
			this.contactsNavigationPanelContainer.Location = new System.Drawing.Point(1, 25);
			this.contactsNavigationPanelContainer.Name = "contactsNavigationPanelContainer";
			this.contactsNavigationPanelContainer.Size = new System.Drawing.Size(194, 370);
			this.contactsNavigationPanelContainer.TabIndex = 0;
			// 
			// contactsExplorerBar
			// 
			this.contactsExplorerBar.BorderStyle = Janus.Windows.ExplorerBar.BorderStyle.None;
			this.contactsExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			contactsReportsGroup.Image = ((System.Drawing.Image)(resources.GetObject("explorerBarGroup2.Image")));
			contactReportItem.Key = "ContactReport";
			contactReportItem.Text = "Εκτύπωση Καρτέλας Πελάτη";
			contactReportItem.ToolTipText = "Εκτυπώνει αναλυτικά τα στοιχεία και τα παραστατικά του πελάτη που έχετε επιλέξει.";
			contactsReportItem.Key = "ContactsReport";
			contactsReportItem.Text = "Εκτύπωση Πελατών";
			contactsReportItem.ToolTipText = "Εκτυπώνει συνοπτικά τα στοιχεία των πελατών που έχετε επιλέξει.";
			contactsReportsGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
				contactReportItem,
				contactsReportItem});
			contactsReportsGroup.Key = "Reports";
			contactsReportsGroup.Text = "Εκτυπώσεις";
			this.contactsExplorerBar.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
				contactsReportsGroup});
			this.contactsExplorerBar.Location = new System.Drawing.Point(0, 0);
			this.contactsExplorerBar.Name = "contactsExplorerBar";
			this.contactsExplorerBar.OfficeColorScheme = Janus.Windows.ExplorerBar.OfficeColorScheme.Blue;
			this.contactsExplorerBar.Size = new System.Drawing.Size(194, 370);
			this.contactsExplorerBar.TabIndex = 0;
			this.contactsExplorerBar.VisualStyleManager = this.visualStyleManager;
			this.contactsExplorerBar.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.contactsExplorerBar_ItemClick);
			// 
			// recordsNavigationPanel
			// 
			this.recordsNavigationPanel.Image = ((System.Drawing.Image)(resources.GetObject("recordsNavigationPanel.Image")));
			this.recordsNavigationPanel.InnerContainer = this.recordsNavigationPanelContainer;
			this.recordsNavigationPanel.Location = new System.Drawing.Point(0, 0);
			this.recordsNavigationPanel.Name = "recordsNavigationPanel";
			this.recordsNavigationPanel.Size = new System.Drawing.Size(196, 395);
			this.recordsNavigationPanel.TabIndex = 4;
			this.recordsNavigationPanel.Text = "Παραστατικά (F4)";
			// 
			// recordsNavigationPanelContainer
			// 
			this.recordsNavigationPanelContainer.Controls.Add(this.recordsExplorerBar);
			this.recordsNavigationPanelContainer.Location = new System.Drawing.Point(1, 25);
			this.recordsNavigationPanelContainer.Name = "recordsNavigationPanelContainer";
			this.recordsNavigationPanelContainer.Size = new System.Drawing.Size(194, 370);
			this.recordsNavigationPanelContainer.TabIndex = 0;
			// 
			// recordsExplorerBar
			// 
			this.recordsExplorerBar.BorderStyle = Janus.Windows.ExplorerBar.BorderStyle.None;
			this.recordsExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			originPlacesItem.Key = "OriginPlaces";
			originPlacesItem.Text = "Περιοχές Προέλευσης Ελαιοκάρπου";
			originPlacesItem.ToolTipText = "Εμφανίζει τη φόρμα επεξεργασίας των περιοχών προέλευσης ελαιοκάρπου.";
			recordsGeneralGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
				originPlacesItem});
			recordsGeneralGroup.Key = "General";
			recordsGeneralGroup.ShowGroupBorder = Janus.Windows.ExplorerBar.TriState.False;
			recordsGeneralGroup.ShowGroupCaption = false;
			simpleRecordsViewItem.Key = "SimpleRecordsView";
			simpleRecordsViewItem.Text = "Απλή λίστα";
			recordsGroupedByYearMonthViewItem.Key = "RecordsGroupedByYearMonthView";
			recordsGroupedByYearMonthViewItem.Text = "Ομαδοποίηση ανά έτος/μήνα";
			recordsGroupedByYearMonthViewItem.ToolTipText = "Εμφανίζει τα παραστατικά ομαδοποιημένα ανά έτος και μήνα.";
			recordsViewsGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
				simpleRecordsViewItem,
				recordsGroupedByYearMonthViewItem});
			recordsViewsGroup.Key = "Views";
			recordsViewsGroup.Text = "Όψεις";
			recordsReportsGroup.Image = ((System.Drawing.Image)(resources.GetObject("explorerBarGroup5.Image")));
			recordReportItem.Key = "RecordReport";
			recordReportItem.Text = "Εκτύπωση Παραστατικού";
			recordReportItem.ToolTipText = "Εκτυπώνει το παραστατικό που έχετε επιλέξει.";
			canceledRecordReportItem.Key = "CanceledRecordReport";
			canceledRecordReportItem.Text = "Εκτύπωση Ακυρωμένου Παραστατικού";
			canceledRecordReportItem.ToolTipText = "Εκτυπώνει το ακυρωμένο παραστατικό που έχετε επιλέξει.";
			canceledRecordReportItem.Visible = false;
			recordsReportsGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
				recordReportItem,
				canceledRecordReportItem});
			recordsReportsGroup.Key = "Reports";
			recordsReportsGroup.Text = "Εκτυπώσεις";
			this.recordsExplorerBar.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
				recordsGeneralGroup,
				recordsViewsGroup,
				recordsReportsGroup});
			this.recordsExplorerBar.Location = new System.Drawing.Point(0, 0);
			this.recordsExplorerBar.Name = "recordsExplorerBar";
			this.recordsExplorerBar.OfficeColorScheme = Janus.Windows.ExplorerBar.OfficeColorScheme.Blue;
			this.recordsExplorerBar.Size = new System.Drawing.Size(194, 370);
			this.recordsExplorerBar.TabIndex = 1;
			this.recordsExplorerBar.VisualStyleManager = this.visualStyleManager;
			this.recordsExplorerBar.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.recordsExplorerBar_ItemClick);
			// 
			// expensesNavigationPanel
			// 
			this.expensesNavigationPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("expensesNavigationPanel.Icon")));
			this.expensesNavigationPanel.InnerContainer = this.expensesNavigationPanelContainer;
			this.expensesNavigationPanel.Location = new System.Drawing.Point(0, 0);
			this.expensesNavigationPanel.Name = "expensesNavigationPanel";
			this.expensesNavigationPanel.Size = new System.Drawing.Size(196, 395);
			this.expensesNavigationPanel.TabIndex = 4;
			this.expensesNavigationPanel.Text = "Έξοδα (F5)";
			// 
			// expensesNavigationPanelContainer
			// 
			this.expensesNavigationPanelContainer.Controls.Add(this.expensesExplorerBar);
			this.expensesNavigationPanelContainer.Location = new System.Drawing.Point(1, 25);
			this.expensesNavigationPanelContainer.Name = "expensesNavigationPanelContainer";
			this.expensesNavigationPanelContainer.Size = new System.Drawing.Size(194, 370);
			this.expensesNavigationPanelContainer.TabIndex = 0;
			// 
			// expensesExplorerBar
			// 
			this.expensesExplorerBar.BorderStyle = Janus.Windows.ExplorerBar.BorderStyle.None;
			this.expensesExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			simpleExpensesViewItem.Key = "SimpleExpensesView";
			simpleExpensesViewItem.Text = "Απλή λίστα";
			expensesGroupedByYearMonthViewItem.Key = "ExpensesGroupedByYearMonthView";
			expensesGroupedByYearMonthViewItem.Text = "Ομαδοποίηση ανά μήνα/έτος";
			expensesViewsGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
				simpleExpensesViewItem,
				expensesGroupedByYearMonthViewItem});
			expensesViewsGroup.Key = "Views";
			expensesViewsGroup.Text = "Όψεις";
			this.expensesExplorerBar.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
				expensesViewsGroup});
			this.expensesExplorerBar.Location = new System.Drawing.Point(0, 0);
			this.expensesExplorerBar.Name = "expensesExplorerBar";
			this.expensesExplorerBar.OfficeColorScheme = Janus.Windows.ExplorerBar.OfficeColorScheme.Blue;
			this.expensesExplorerBar.Size = new System.Drawing.Size(194, 370);
			this.expensesExplorerBar.TabIndex = 1;
			this.expensesExplorerBar.VisualStyleManager = this.visualStyleManager;
			this.expensesExplorerBar.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.expensesExplorerBar_ItemClick);
			// 
			// reportsNavigationPanel
			// 
			this.reportsNavigationPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("reportsNavigationPanel.Icon")));
			this.reportsNavigationPanel.InnerContainer = this.reportsNavigationPanelContainer;
			this.reportsNavigationPanel.Location = new System.Drawing.Point(0, 0);
			this.reportsNavigationPanel.Name = "reportsNavigationPanel";
			this.reportsNavigationPanel.Size = new System.Drawing.Size(196, 395);
			this.reportsNavigationPanel.TabIndex = 4;
			this.reportsNavigationPanel.Text = "Εκτυπώσεις (F6)";
			// 
			// reportsNavigationPanelContainer
			// 
			this.reportsNavigationPanelContainer.Location = new System.Drawing.Point(1, 25);
			this.reportsNavigationPanelContainer.Name = "reportsNavigationPanelContainer";
			this.reportsNavigationPanelContainer.Size = new System.Drawing.Size(194, 370);
			this.reportsNavigationPanelContainer.TabIndex = 0;
			// 
			// reportsPanel
			// 
			this.reportsPanel.Closed = true;
			this.reportsPanel.InnerContainer = this.reportsPanelContainer;
			this.reportsPanel.Location = new System.Drawing.Point(203, 147);
			this.reportsPanel.Name = "reportsPanel";
			this.reportsPanel.Size = new System.Drawing.Size(671, 546);
			this.reportsPanel.TabIndex = 4;
			this.reportsPanel.Text = "Εκτυπώσεις";
			// 
			// reportsPanelContainer
			// 
			this.reportsPanelContainer.BackColor = System.Drawing.SystemColors.Window;
			this.reportsPanelContainer.Controls.Add(this.uiGroupBox2);
			this.reportsPanelContainer.Controls.Add(this.uiGroupBox3);
			this.reportsPanelContainer.Controls.Add(this.uiGroupBox1);
			this.reportsPanelContainer.Controls.Add(this.panel1);
			this.reportsPanelContainer.Location = new System.Drawing.Point(0, 0);
			this.reportsPanelContainer.Name = "reportsPanelContainer";
			this.reportsPanelContainer.Size = new System.Drawing.Size(671, 546);
			this.reportsPanelContainer.TabIndex = 0;
			// 
			// uiGroupBox2
			// 
			this.uiGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.uiGroupBox2.Controls.Add(this.expensesReportLnk);
			this.uiGroupBox2.Controls.Add(this.label9);
			this.uiGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.uiGroupBox2.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
			this.uiGroupBox2.Location = new System.Drawing.Point(3, 428);
			this.uiGroupBox2.Name = "uiGroupBox2";
			this.uiGroupBox2.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
			this.uiGroupBox2.Size = new System.Drawing.Size(660, 83);
			this.uiGroupBox2.TabIndex = 2;
			this.uiGroupBox2.Text = "Έξοδα ";
			this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
			this.uiGroupBox2.VisualStyleManager = this.visualStyleManager;
			// 
			// expensesReportLnk
			// 
			this.expensesReportLnk.AutoSize = true;
			this.expensesReportLnk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.expensesReportLnk.Location = new System.Drawing.Point(35, 32);
			this.expensesReportLnk.Name = "expensesReportLnk";
			this.expensesReportLnk.Size = new System.Drawing.Size(44, 13);
			this.expensesReportLnk.TabIndex = 0;
			this.expensesReportLnk.TabStop = true;
			this.expensesReportLnk.Text = "Έξοδα";
			this.expensesReportLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.expensesReportLnk_LinkClicked);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.label9.Location = new System.Drawing.Point(38, 54);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(366, 13);
			this.label9.TabIndex = 9;
			this.label9.Text = "Εμφανίζει την κατάσταση των εξόδων για επιλεγμένη χρονική περίοδο.";
			// 
			// uiGroupBox3
			// 
			this.uiGroupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.uiGroupBox3.Controls.Add(this.label10);
			this.uiGroupBox3.Controls.Add(this.montlyOilProductionReportLnk);
			this.uiGroupBox3.Controls.Add(this.recordsReportLnk);
			this.uiGroupBox3.Controls.Add(this.label6);
			this.uiGroupBox3.Controls.Add(this.totalAmountsReportLnk);
			this.uiGroupBox3.Controls.Add(this.label7);
			this.uiGroupBox3.Controls.Add(this.label8);
			this.uiGroupBox3.Controls.Add(this.contactsRecordStatusReportLnk);
			this.uiGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
			this.uiGroupBox3.Location = new System.Drawing.Point(3, 112);
			this.uiGroupBox3.Name = "uiGroupBox3";
			this.uiGroupBox3.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
			this.uiGroupBox3.Size = new System.Drawing.Size(660, 310);
			this.uiGroupBox3.TabIndex = 1;
			this.uiGroupBox3.Text = "Παραστατικά ";
			this.uiGroupBox3.VisualStyleManager = this.visualStyleManager;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.label10.Location = new System.Drawing.Point(35, 262);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(448, 13);
			this.label10.TabIndex = 9;
			this.label10.Text = "Εμφανίζει τα συνολικά ποσά της μηνιαίας παραγωγής ελαιολάδου για επιλεγμένο μήνα.";
			// 
			// montlyOilProductionReportLnk
			// 
			this.montlyOilProductionReportLnk.AutoSize = true;
			this.montlyOilProductionReportLnk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.montlyOilProductionReportLnk.Location = new System.Drawing.Point(32, 240);
			this.montlyOilProductionReportLnk.Name = "montlyOilProductionReportLnk";
			this.montlyOilProductionReportLnk.Size = new System.Drawing.Size(246, 13);
			this.montlyOilProductionReportLnk.TabIndex = 8;
			this.montlyOilProductionReportLnk.TabStop = true;
			this.montlyOilProductionReportLnk.Text = "Μηνιαία Δήλωση Παραγωγής Ελαιολάδου";
			this.montlyOilProductionReportLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.montlyOilProductionReportLnk_LinkClicked);
			// 
			// recordsReportLnk
			// 
			this.recordsReportLnk.AutoSize = true;
			this.recordsReportLnk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.recordsReportLnk.Location = new System.Drawing.Point(32, 26);
			this.recordsReportLnk.Name = "recordsReportLnk";
			this.recordsReportLnk.Size = new System.Drawing.Size(86, 13);
			this.recordsReportLnk.TabIndex = 0;
			this.recordsReportLnk.TabStop = true;
			this.recordsReportLnk.Text = "Παραστατικά";
			this.recordsReportLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.recordsReportLnk_LinkClicked);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.label6.Location = new System.Drawing.Point(35, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(403, 13);
			this.label6.TabIndex = 3;
			this.label6.Text = "Εμφανίζει την κατάσταση των παραστατικών για επιλεγμένη χρονική περίοδο.";
			// 
			// totalAmountsReportLnk
			// 
			this.totalAmountsReportLnk.AutoSize = true;
			this.totalAmountsReportLnk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.totalAmountsReportLnk.Location = new System.Drawing.Point(32, 99);
			this.totalAmountsReportLnk.Name = "totalAmountsReportLnk";
			this.totalAmountsReportLnk.Size = new System.Drawing.Size(95, 13);
			this.totalAmountsReportLnk.TabIndex = 1;
			this.totalAmountsReportLnk.TabStop = true;
			this.totalAmountsReportLnk.Text = "Συνολικά Ποσά";
			this.totalAmountsReportLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.totalAmountsReportLnk_LinkClicked);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.label7.Location = new System.Drawing.Point(35, 121);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(277, 13);
			this.label7.TabIndex = 5;
			this.label7.Text = "Εμφανίζει τα σύνολα για επιλεγμένη χρονική περίοδο.";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.label8.Location = new System.Drawing.Point(35, 192);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(380, 13);
			this.label8.TabIndex = 7;
			this.label8.Text = "Εμφανίζει τα συνολικά ποσά κάθε πελάτη για επιλεγμένη χρονική περίοδο.";
			// 
			// contactsRecordStatusReportLnk
			// 
			this.contactsRecordStatusReportLnk.AutoSize = true;
			this.contactsRecordStatusReportLnk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.contactsRecordStatusReportLnk.Location = new System.Drawing.Point(32, 170);
			this.contactsRecordStatusReportLnk.Name = "contactsRecordStatusReportLnk";
			this.contactsRecordStatusReportLnk.Size = new System.Drawing.Size(191, 13);
			this.contactsRecordStatusReportLnk.TabIndex = 2;
			this.contactsRecordStatusReportLnk.TabStop = true;
			this.contactsRecordStatusReportLnk.Text = "Συνολικές Ποσότητες Πελατών";
			this.contactsRecordStatusReportLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.contactsRecordStatusReportLnk_LinkClicked);
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.uiGroupBox1.Controls.Add(this.contactsReportLnk);
			this.uiGroupBox1.Controls.Add(this.label5);
			this.uiGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.uiGroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
			this.uiGroupBox1.Location = new System.Drawing.Point(2, 13);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
			this.uiGroupBox1.Size = new System.Drawing.Size(661, 93);
			this.uiGroupBox1.TabIndex = 0;
			this.uiGroupBox1.Text = "Πελάτες ";
			this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
			this.uiGroupBox1.VisualStyleManager = this.visualStyleManager;
			// 
			// contactsReportLnk
			// 
			this.contactsReportLnk.AutoSize = true;
			this.contactsReportLnk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.contactsReportLnk.Location = new System.Drawing.Point(32, 27);
			this.contactsReportLnk.Name = "contactsReportLnk";
			this.contactsReportLnk.Size = new System.Drawing.Size(57, 13);
			this.contactsReportLnk.TabIndex = 0;
			this.contactsReportLnk.TabStop = true;
			this.contactsReportLnk.Text = "Πελάτες";
			this.contactsReportLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.contactsReportLnk_LinkClicked);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.label5.Location = new System.Drawing.Point(35, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(240, 13);
			this.label5.TabIndex = 1;
			this.label5.Text = "Εμφανίζει την πλήρη λίστα όλων των πελάτες.";
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(671, 546);
			this.panel1.TabIndex = 14;
			// 
			// introPanel
			// 
			this.introPanel.Closed = true;
			this.introPanel.InnerContainer = this.introPanelContainer;
			this.introPanel.Location = new System.Drawing.Point(203, 147);
			this.introPanel.Name = "introPanel";
			this.introPanel.Size = new System.Drawing.Size(671, 549);
			this.introPanel.TabIndex = 4;
			this.introPanel.Text = "Εισαγωγή";
			// 
			// introPanelContainer
			// 
			this.introPanelContainer.Controls.Add(this.totalsCaptionPane);
			this.introPanelContainer.Controls.Add(this.logoPictureBox);
			this.introPanelContainer.Controls.Add(this.applicationTitleLbl);
			this.introPanelContainer.ForeColor = System.Drawing.Color.DimGray;
			this.introPanelContainer.Location = new System.Drawing.Point(0, 0);
			this.introPanelContainer.Name = "introPanelContainer";
			this.introPanelContainer.Size = new System.Drawing.Size(671, 549);
			this.introPanelContainer.TabIndex = 0;
			// 
			// totalsCaptionPane
			// 
			this.totalsCaptionPane.CaptionControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.totalsCaptionPane.CaptionControl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.totalsCaptionPane.CaptionControl.InactiveGradientHighColor = System.Drawing.Color.SteelBlue;
			this.totalsCaptionPane.CaptionControl.InactiveGradientLowColor = System.Drawing.Color.SteelBlue;
			this.totalsCaptionPane.CaptionControl.Location = new System.Drawing.Point(1, 1);
			this.totalsCaptionPane.CaptionControl.Name = "caption";
			this.totalsCaptionPane.CaptionControl.Size = new System.Drawing.Size(263, 20);
			this.totalsCaptionPane.CaptionControl.TabIndex = 0;
			this.totalsCaptionPane.CaptionControl.Text = "Σύνολα Ελαιοκομικής Περιόδου";
			this.totalsCaptionPane.CaptionText = "Σύνολα Ελαιοκομικής Περιόδου";
			this.totalsCaptionPane.Controls.Add(this.totalOilCoreFpaLbl);
			this.totalsCaptionPane.Controls.Add(this.totalOilCoreLbl);
			this.totalsCaptionPane.Controls.Add(this.totalOilLbl);
			this.totalsCaptionPane.Controls.Add(this.totalWristLbl);
			this.totalsCaptionPane.Controls.Add(this.label4);
			this.totalsCaptionPane.Controls.Add(this.label3);
			this.totalsCaptionPane.Controls.Add(this.label2);
			this.totalsCaptionPane.Controls.Add(this.label1);
			this.totalsCaptionPane.ForeColor = System.Drawing.SystemColors.ControlText;
			this.totalsCaptionPane.Location = new System.Drawing.Point(25, 27);
			this.totalsCaptionPane.Name = "totalsCaptionPane";
			this.totalsCaptionPane.Padding = new System.Windows.Forms.Padding(1);
			this.totalsCaptionPane.Size = new System.Drawing.Size(265, 149);
			this.totalsCaptionPane.TabIndex = 2;
			this.totalsCaptionPane.Visible = false;
			// 
			// totalOilCoreFpaLbl
			// 
			this.totalOilCoreFpaLbl.AutoSize = true;
			this.totalOilCoreFpaLbl.Location = new System.Drawing.Point(106, 116);
			this.totalOilCoreFpaLbl.Name = "totalOilCoreFpaLbl";
			this.totalOilCoreFpaLbl.Size = new System.Drawing.Size(69, 13);
			this.totalOilCoreFpaLbl.TabIndex = 8;
			this.totalOilCoreFpaLbl.Text = "<oilCoreFpa>";
			// 
			// totalOilCoreLbl
			// 
			this.totalOilCoreLbl.AutoSize = true;
			this.totalOilCoreLbl.Location = new System.Drawing.Point(106, 89);
			this.totalOilCoreLbl.Name = "totalOilCoreLbl";
			this.totalOilCoreLbl.Size = new System.Drawing.Size(51, 13);
			this.totalOilCoreLbl.TabIndex = 7;
			this.totalOilCoreLbl.Text = "<oilCore>";
			// 
			// totalOilLbl
			// 
			this.totalOilLbl.AutoSize = true;
			this.totalOilLbl.Location = new System.Drawing.Point(106, 62);
			this.totalOilLbl.Name = "totalOilLbl";
			this.totalOilLbl.Size = new System.Drawing.Size(29, 13);
			this.totalOilLbl.TabIndex = 6;
			this.totalOilLbl.Text = "<oil>";
			// 
			// totalWristLbl
			// 
			this.totalWristLbl.AutoSize = true;
			this.totalWristLbl.Location = new System.Drawing.Point(106, 35);
			this.totalWristLbl.Name = "totalWristLbl";
			this.totalWristLbl.Size = new System.Drawing.Size(40, 13);
			this.totalWristLbl.TabIndex = 5;
			this.totalWristLbl.Text = "<wrist>";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(87, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Φ.Π.Α. Ελ/ρήνα:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 89);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Ελαιοπυρήνας:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(39, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Ελαιόλαδο:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(27, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Ελαιόκαρπος:";
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
			this.logoPictureBox.Location = new System.Drawing.Point(21, 315);
			this.logoPictureBox.Name = "logoPictureBox";
			this.logoPictureBox.Size = new System.Drawing.Size(226, 204);
			this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.logoPictureBox.TabIndex = 3;
			this.logoPictureBox.TabStop = false;
			// 
			// applicationTitleLbl
			// 
			this.applicationTitleLbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.applicationTitleLbl.AutoSize = true;
			this.applicationTitleLbl.Font = new System.Drawing.Font("Segoe UI", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.applicationTitleLbl.ForeColor = System.Drawing.Color.DarkSeaGreen;
			this.applicationTitleLbl.Location = new System.Drawing.Point(249, 361);
			this.applicationTitleLbl.Name = "applicationTitleLbl";
			this.applicationTitleLbl.Size = new System.Drawing.Size(479, 143);
			this.applicationTitleLbl.TabIndex = 0;
			this.applicationTitleLbl.Text = "OlivePress";
			this.applicationTitleLbl.UseCompatibleTextRendering = true;
			// 
			// recordsPanel
			// 
			this.recordsPanel.Location = new System.Drawing.Point(203, 147);
			this.recordsPanel.Name = "recordsPanel";
			this.recordsPanel.Size = new System.Drawing.Size(671, 555);
			this.recordsPanel.TabIndex = 4;
			this.recordsPanel.Text = "Παραστατικά";
			// 
			// recordsFilterPanel
			// 
			this.recordsFilterPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.recordsFilterPanel.InnerContainer = this.recordsFilterPanelContainer;
			this.recordsFilterPanel.Location = new System.Drawing.Point(0, 23);
			this.recordsFilterPanel.Name = "recordsFilterPanel";
			this.recordsFilterPanel.Size = new System.Drawing.Size(671, 175);
			this.recordsFilterPanel.TabIndex = 4;
			this.recordsFilterPanel.Text = "Φίλτρο";
			// 
			// recordsFilterPanelContainer
			// 
			this.recordsFilterPanelContainer.Controls.Add(this.recordsFilterEditor);
			this.recordsFilterPanelContainer.Location = new System.Drawing.Point(1, 1);
			this.recordsFilterPanelContainer.Name = "recordsFilterPanelContainer";
			this.recordsFilterPanelContainer.Size = new System.Drawing.Size(669, 173);
			this.recordsFilterPanelContainer.TabIndex = 0;
			// 
			// recordsFilterEditor
			// 
			this.recordsFilterEditor.AutoApply = true;
			this.recordsFilterEditor.BackColor = System.Drawing.Color.Transparent;
			this.recordsFilterEditor.BuiltInTextsData = resources.GetString("recordsFilterEditor.BuiltInTextsData");
			this.recordsFilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.recordsFilterEditor.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
			this.recordsFilterEditor.Location = new System.Drawing.Point(0, 0);
			this.recordsFilterEditor.MinSize = new System.Drawing.Size(16, 45);
			this.recordsFilterEditor.Name = "recordsFilterEditor";
			this.recordsFilterEditor.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
			this.recordsFilterEditor.ScrollMode = Janus.Windows.UI.Dock.ScrollMode.Both;
			this.recordsFilterEditor.ScrollStep = 15;
			this.recordsFilterEditor.Size = new System.Drawing.Size(669, 173);
			this.recordsFilterEditor.SourceControl = this.recordsGrid;
			this.recordsFilterEditor.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
			this.recordsFilterEditor.VisualStyleManager = this.visualStyleManager;
			// 
			// recordsGrid
			// 
			this.recordsGrid.AcceptsEscape = false;
			this.recordsGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.recordsGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.recordsContextMenu.SetContextMenu(this.recordsGrid, true);
			this.recordsGrid.DataSource = this.recordsBindingSource;
			this.recordsGrid.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
			this.recordsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.recordsGrid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
			this.recordsGrid.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
			this.recordsGrid.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
			this.recordsGrid.FocusCellFormatStyle.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.recordsGrid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.recordsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.recordsGrid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.recordsGrid.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.recordsGrid.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
			this.recordsGrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			recordsGridSimpleLayout.DataSource = this.recordsBindingSource;
			recordsGridSimpleLayout.Key = "Simple";
			recordsGridSimpleLayout.LayoutString = resources.GetString("recordsGrid_Layout_0.LayoutString");
			recordsGridGroupByYearMonthLayout.DataSource = this.recordsBindingSource;
			recordsGridGroupByYearMonthLayout.IsCurrentLayout = true;
			recordsGridGroupByYearMonthLayout.Key = "GroupByYearMonth";
			recordsGridGroupByYearMonthLayout.LayoutString = resources.GetString("recordsGrid_Layout_1.LayoutString");
			this.recordsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
				recordsGridSimpleLayout,
				recordsGridGroupByYearMonthLayout});
			this.recordsGrid.Location = new System.Drawing.Point(0, 0);
			this.recordsGrid.Name = "recordsGrid";
			this.recordsGrid.OfficeColorScheme = Janus.Windows.GridEX.OfficeColorScheme.Blue;
			this.recordsGrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			this.recordsGrid.SaveSettings = true;
			this.recordsGrid.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
			this.recordsGrid.SettingsKey = "RecordsGrid";
			this.recordsGrid.Size = new System.Drawing.Size(669, 351);
			this.recordsGrid.TabIndex = 0;
			this.recordsGrid.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.recordsGrid.TotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.recordsGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
			this.recordsGrid.VisualStyleManager = this.visualStyleManager;
			this.recordsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			this.recordsGrid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			this.recordsGrid.CurrentLayoutChanged += new System.EventHandler(this.recordsGrid_CurrentLayoutChanged);
			this.recordsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.recordsGrid_CurrentLayoutChanging);
			// 
			// recordsDataPanel
			// 
			this.recordsDataPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.recordsDataPanel.InnerContainer = this.recordsDataPanelContainer;
			this.recordsDataPanel.Location = new System.Drawing.Point(0, 202);
			this.recordsDataPanel.Name = "recordsDataPanel";
			this.recordsDataPanel.Size = new System.Drawing.Size(671, 353);
			this.recordsDataPanel.TabIndex = 4;
			this.recordsDataPanel.Text = "Παραστατικά";
			// 
			// recordsDataPanelContainer
			// 
			this.recordsDataPanelContainer.Controls.Add(this.recordsGrid);
			this.recordsDataPanelContainer.Location = new System.Drawing.Point(1, 1);
			this.recordsDataPanelContainer.Name = "recordsDataPanelContainer";
			this.recordsDataPanelContainer.Size = new System.Drawing.Size(669, 351);
			this.recordsDataPanelContainer.TabIndex = 0;
			// 
			// expensesPanel
			// 
			this.expensesPanel.Closed = true;
			this.expensesPanel.Location = new System.Drawing.Point(203, 147);
			this.expensesPanel.Name = "expensesPanel";
			this.expensesPanel.Size = new System.Drawing.Size(671, 555);
			expensesPanelSuperTipSettings.HeaderText = "Έξοδα";
			expensesPanelSuperTipSettings.ImageListProvider = null;
			expensesPanelSuperTipSettings.Text = "Επιλέξτε στο ημερολόγια (στα αριστερά) το χρονικό διάστημα για το οποίο θέλετε να εμφανιστούν τα έξοδα.";
			this.superTip.SetSuperTip(this.expensesPanel, expensesPanelSuperTipSettings);
			this.expensesPanel.TabIndex = 4;
			this.expensesPanel.Text = "Έξοδα";
			// 
			// expensesFilterPanel
			// 
			this.expensesFilterPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.expensesFilterPanel.Closed = true;
			this.expensesFilterPanel.InnerContainer = this.expensesFilterPanelContainer;
			this.expensesFilterPanel.Location = new System.Drawing.Point(0, 23);
			this.expensesFilterPanel.Name = "expensesFilterPanel";
			this.expensesFilterPanel.Size = new System.Drawing.Size(671, 175);
			this.expensesFilterPanel.TabIndex = 4;
			this.expensesFilterPanel.Text = "Φίλτρο";
			// 
			// expensesFilterPanelContainer
			// 
			this.expensesFilterPanelContainer.Controls.Add(this.expensesFilterEditor);
			this.expensesFilterPanelContainer.Location = new System.Drawing.Point(1, 1);
			this.expensesFilterPanelContainer.Name = "expensesFilterPanelContainer";
			this.expensesFilterPanelContainer.Size = new System.Drawing.Size(669, 173);
			this.expensesFilterPanelContainer.TabIndex = 0;
			// 
			// expensesFilterEditor
			// 
			this.expensesFilterEditor.AutoApply = true;
			this.expensesFilterEditor.BackColor = System.Drawing.Color.Transparent;
			this.expensesFilterEditor.BuiltInTextsData = resources.GetString("expensesFilterEditor.BuiltInTextsData");
			this.expensesFilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.expensesFilterEditor.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
			this.expensesFilterEditor.Location = new System.Drawing.Point(0, 0);
			this.expensesFilterEditor.MinSize = new System.Drawing.Size(16, 45);
			this.expensesFilterEditor.Name = "expensesFilterEditor";
			this.expensesFilterEditor.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
			this.expensesFilterEditor.ScrollMode = Janus.Windows.UI.Dock.ScrollMode.Both;
			this.expensesFilterEditor.ScrollStep = 15;
			this.expensesFilterEditor.Size = new System.Drawing.Size(669, 173);
			this.expensesFilterEditor.SourceControl = this.expensesGrid;
			this.expensesFilterEditor.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
			this.expensesFilterEditor.VisualStyleManager = this.visualStyleManager;
			// 
			// expensesGrid
			// 
			this.expensesGrid.AcceptsEscape = false;
			this.expensesGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.expensesGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.expensesContextMenu.SetContextMenu(this.expensesGrid, true);
			this.expensesGrid.DataSource = this.expensesBindingSource;
			this.expensesGrid.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
			this.expensesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.expensesGrid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
			this.expensesGrid.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
			this.expensesGrid.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
			this.expensesGrid.FocusCellFormatStyle.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.expensesGrid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.expensesGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.expensesGrid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.expensesGrid.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.expensesGrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			expensesGridSimpleLayout.DataSource = this.expensesBindingSource;
			expensesGridSimpleLayout.IsCurrentLayout = true;
			expensesGridSimpleLayout.Key = "Simple";
			expensesGridSimpleLayout.LayoutString = resources.GetString("expensesGrid_Layout_0.LayoutString");
			expensesGridGroupByYearMonthLayout.DataSource = this.expensesBindingSource;
			expensesGridGroupByYearMonthLayout.Key = "GroupByYearMonth";
			expensesGridGroupByYearMonthLayout.LayoutString = resources.GetString("expensesGrid_Layout_1.LayoutString");
			this.expensesGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
				expensesGridSimpleLayout,
				expensesGridGroupByYearMonthLayout});
			this.expensesGrid.Location = new System.Drawing.Point(0, 0);
			this.expensesGrid.Name = "expensesGrid";
			this.expensesGrid.OfficeColorScheme = Janus.Windows.GridEX.OfficeColorScheme.Blue;
			this.expensesGrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			this.expensesGrid.SaveSettings = true;
			this.expensesGrid.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
			this.expensesGrid.SettingsKey = "ExpensesGrid";
			this.expensesGrid.Size = new System.Drawing.Size(669, 530);
			this.expensesGrid.TabIndex = 1;
			this.expensesGrid.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.expensesGrid.TotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.expensesGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
			this.expensesGrid.VisualStyleManager = this.visualStyleManager;
			this.expensesGrid.WatermarkImage.WashMode = Janus.Windows.GridEX.WashMode.UseWashColor;
			this.expensesGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			this.expensesGrid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			this.expensesGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.expensesGrid_CurrentLayoutChanging);
			// 
			// expensesDataPanel
			// 
			this.expensesDataPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.expensesDataPanel.Closed = true;
			this.expensesDataPanel.InnerContainer = this.expensesDataPanelContainer;
			this.expensesDataPanel.Location = new System.Drawing.Point(0, 23);
			this.expensesDataPanel.Name = "expensesDataPanel";
			this.expensesDataPanel.Size = new System.Drawing.Size(671, 532);
			this.expensesDataPanel.TabIndex = 4;
			this.expensesDataPanel.Text = "Έξοδα";
			// 
			// expensesDataPanelContainer
			// 
			this.expensesDataPanelContainer.Controls.Add(this.expensesGrid);
			this.expensesDataPanelContainer.Location = new System.Drawing.Point(1, 1);
			this.expensesDataPanelContainer.Name = "expensesDataPanelContainer";
			this.expensesDataPanelContainer.Size = new System.Drawing.Size(669, 530);
			this.expensesDataPanelContainer.TabIndex = 0;
			// 
			// contactsPanel
			// 
			this.contactsPanel.Closed = true;
			this.contactsPanel.Location = new System.Drawing.Point(203, 147);
			this.contactsPanel.Name = "contactsPanel";
			this.contactsPanel.Size = new System.Drawing.Size(671, 555);
			this.contactsPanel.TabIndex = 4;
			this.contactsPanel.Text = "Πελάτες";
			// 
			// contactsFilterPanel
			// 
			this.contactsFilterPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.contactsFilterPanel.Closed = true;
			this.contactsFilterPanel.InnerContainer = this.contactsFilterPanelContainer;
			this.contactsFilterPanel.Location = new System.Drawing.Point(0, 23);
			this.contactsFilterPanel.Name = "contactsFilterPanel";
			this.contactsFilterPanel.Size = new System.Drawing.Size(671, 142);
			this.contactsFilterPanel.TabIndex = 4;
			this.contactsFilterPanel.Text = "Φίλτρο";
			// 
			// contactsFilterPanelContainer
			// 
			this.contactsFilterPanelContainer.Controls.Add(this.contactsFilterEditor);
			this.contactsFilterPanelContainer.Location = new System.Drawing.Point(1, 1);
			this.contactsFilterPanelContainer.Name = "contactsFilterPanelContainer";
			this.contactsFilterPanelContainer.Size = new System.Drawing.Size(669, 140);
			this.contactsFilterPanelContainer.TabIndex = 0;
			// 
			// contactsFilterEditor
			// 
			this.contactsFilterEditor.AutoApply = true;
			this.contactsFilterEditor.BackColor = System.Drawing.Color.Transparent;
			this.contactsFilterEditor.BuiltInTextsData = resources.GetString("contactsFilterEditor.BuiltInTextsData");
			this.contactsFilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contactsFilterEditor.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
			this.contactsFilterEditor.Location = new System.Drawing.Point(0, 0);
			this.contactsFilterEditor.MinSize = new System.Drawing.Size(16, 45);
			this.contactsFilterEditor.Name = "contactsFilterEditor";
			this.contactsFilterEditor.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
			this.contactsFilterEditor.ScrollMode = Janus.Windows.UI.Dock.ScrollMode.Both;
			this.contactsFilterEditor.ScrollStep = 15;
			this.contactsFilterEditor.Size = new System.Drawing.Size(669, 140);
			this.contactsFilterEditor.SourceControl = this.contactsGrid;
			this.contactsFilterEditor.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
			this.contactsFilterEditor.VisualStyleManager = this.visualStyleManager;
			// 
			// contactsGrid
			// 
			this.contactsGrid.AcceptsEscape = false;
			this.contactsGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.contactsGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.contactsGrid.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Σύρετε μια στήλη εδώ για να ταξινομήσετε κατά αυτή τη στήλη.</GroupByBoxInfo></LocalizableData>";
			this.contactsGrid.DataSource = this.contactsBindingSource;
			this.contactsGrid.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
			contactsGridDesignTimeLayout.LayoutString = resources.GetString("contactsGrid_DesignTimeLayout.LayoutString");
			this.contactsGrid.DesignTimeLayout = contactsGridDesignTimeLayout;
			this.contactsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contactsGrid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
			this.contactsGrid.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
			this.contactsGrid.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
			this.contactsGrid.FocusCellFormatStyle.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.contactsGrid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.contactsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.contactsGrid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.contactsGrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			this.contactsGrid.Location = new System.Drawing.Point(0, 0);
			this.contactsGrid.Name = "contactsGrid";
			this.contactsGrid.OfficeColorScheme = Janus.Windows.GridEX.OfficeColorScheme.Blue;
			this.contactsGrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			this.contactsGrid.SaveSettings = true;
			this.contactsGrid.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
			this.contactsGrid.SettingsKey = "ContactsGrid";
			this.contactsGrid.Size = new System.Drawing.Size(669, 530);
			this.contactsGrid.TabIndex = 0;
			this.contactsGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
			this.contactsGrid.VisualStyleManager = this.visualStyleManager;
			this.contactsGrid.WatermarkImage.Alpha = 70;
			this.contactsGrid.WatermarkImage.WashMode = Janus.Windows.GridEX.WashMode.UseWashColor;
			this.contactsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			this.contactsGrid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			this.contactsGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.contactsGrid_KeyPress);
			this.contactsGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.contactsGrid_MouseClick);
			// 
			// contactsBindingSource
			// 
			this.contactsBindingSource.DataMember = "Contacts";
			this.contactsBindingSource.DataSource = this.olivePressDataSet;
			// 
			// contactsDataPanel
			// 
			this.contactsDataPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.contactsDataPanel.Closed = true;
			this.contactsDataPanel.InnerContainer = this.contactsDataPanelContainer;
			this.contactsDataPanel.Location = new System.Drawing.Point(0, 23);
			this.contactsDataPanel.Name = "contactsDataPanel";
			this.contactsDataPanel.Size = new System.Drawing.Size(671, 532);
			this.contactsDataPanel.TabIndex = 4;
			this.contactsDataPanel.Text = "Πελάτες";
			// 
			// contactsDataPanelContainer
			// 
			this.contactsDataPanelContainer.Controls.Add(this.contactsGrid);
			this.contactsDataPanelContainer.Location = new System.Drawing.Point(1, 1);
			this.contactsDataPanelContainer.Name = "contactsDataPanelContainer";
			this.contactsDataPanelContainer.Size = new System.Drawing.Size(669, 530);
			this.contactsDataPanelContainer.TabIndex = 0;
			// 
			// ribbon
			// 
			this.ribbon.AllowMinimize = false;
			this.ribbon.BackstageMenuData = "<?xml version=\"1.0\" encoding=\"utf-8\"?><BackstageMenu><ImageKey /><Key /><Text>Αρχείο</Text></BackstageMenu>";
			this.ribbon.ControlBoxMenu.BottomCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.exitCommand});
			this.ribbon.ControlBoxMenu.LeftCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.settingsCommand,
				this.companyLogoCommand,
				this.changeDatabaseCommand,
				this.labelCommand1});
			this.ribbon.ControlBoxMenu.RightCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.aboutAppCommand});
			this.ribbon.ControlBoxMode = Janus.Windows.Ribbon.ControlBoxMode.Office2010Backstage;
			this.ribbon.EnableGlassEffect = false;
			this.ribbon.FirstTabOffset = 10;
			this.ribbon.HelpButton.Key = "HelpButton";
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MinimizeOnDoubleClick = false;
			this.ribbon.Name = "ribbon";
			this.ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Blue;
			this.ribbon.ShowCustomizeButton = false;
			this.ribbon.ShowQuickCustomizeMenu = false;
			this.ribbon.ShowShortcutInToolTips = true;
			this.ribbon.Size = new System.Drawing.Size(877, 144);
			this.ribbon.SuperTipComponent.AutoPopDelay = 2000;
			this.ribbon.SuperTipComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.ribbon.SuperTipComponent.ImageList = null;
			this.ribbon.SuperTipComponent.ShowAlways = true;
			this.ribbon.TabIndex = 5;
			this.ribbon.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
				this.generalRibbonTab});
			this.ribbon.Text = "";
			this.ribbon.UseCompatibleTextRendering = true;
			this.ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
			this.ribbon.CommandClick += new Janus.Windows.Ribbon.CommandEventHandler(this.ribbon_CommandClick);
			this.ribbon.MouseHover += new System.EventHandler(this.ribbon_MouseHover);
			// 
			// exitCommand
			// 
			this.exitCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("exitCommand.Icon")));
			this.exitCommand.Key = "Exit";
			this.exitCommand.Name = "exitCommand";
			this.exitCommand.Style = Janus.Windows.Ribbon.CommandStyle.TextImage;
			this.exitCommand.Text = "Έξοδος";
			// 
			// settingsCommand
			// 
			this.settingsCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("settingsCommand.Icon")));
			this.settingsCommand.Image = ((System.Drawing.Image)(resources.GetObject("settingsCommand.Image")));
			this.settingsCommand.Key = "Settings";
			this.settingsCommand.Name = "settingsCommand";
			this.settingsCommand.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Large;
			this.settingsCommand.Text = "Ρυθμίσεις";
			// 
			// companyLogoCommand
			// 
			this.companyLogoCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("companyLogoCommand.Icon")));
			this.companyLogoCommand.Key = "CompanyLogo";
			this.companyLogoCommand.Name = "companyLogoCommand";
			this.companyLogoCommand.Text = "Λογότυπο Επιχείρησης";
			// 
			// changeDatabaseCommand
			// 
			this.changeDatabaseCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("changeDatabaseCommand.Icon")));
			this.changeDatabaseCommand.Key = "ChangeDatabase";
			this.changeDatabaseCommand.Name = "changeDatabaseCommand";
			this.changeDatabaseCommand.Text = "Αλλαγή Βάσης Δεδομένων";
			// 
			// labelCommand1
			// 
			this.labelCommand1.Key = "labelCommand1";
			this.labelCommand1.Name = "labelCommand1";
			// 
			// aboutAppCommand
			// 
			this.aboutAppCommand.Key = "AboutApp";
			this.aboutAppCommand.Name = "aboutAppCommand";
			this.aboutAppCommand.Text = "Σχετικά με την εφαρμογή";
			// 
			// generalRibbonTab
			// 
			this.generalRibbonTab.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
				this.newRibbonGroup,
				this.contactsRibbonGroup,
				this.recordsRibbonGroup,
				this.expensesRibbonGroup,
				this.filtersRibbonGroup,
				this.othersRibbonGroup});
			this.generalRibbonTab.Key = "General";
			this.generalRibbonTab.Name = "generalRibbonTab";
			this.generalRibbonTab.Text = "Γενικά";
			// 
			// newRibbonGroup
			// 
			this.newRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.newContactCommand,
				this.newRecordCommand,
				this.newExpenseCommand});
			this.newRibbonGroup.DialogButtonSuperTipSettings.ImageListProvider = this.newRibbonGroup;
			this.newRibbonGroup.ImageKey = "";
			this.newRibbonGroup.Key = "New";
			this.newRibbonGroup.Name = "newRibbonGroup";
			this.newRibbonGroup.Text = "Δημιουργία";
			// 
			// newContactCommand
			// 
			this.newContactCommand.Description = "Δημιουργεί νέο πελάτη (Ctrl+F3)";
			this.newContactCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("newContactCommand.Icon")));
			this.newContactCommand.Key = "NewContact";
			this.newContactCommand.KeyTip = "F";
			this.newContactCommand.Name = "newContactCommand";
			this.newContactCommand.Shortcut = System.Windows.Forms.Shortcut.CtrlF3;
			this.newContactCommand.Text = "Νέος Πελάτης";
			// 
			// newRecordCommand
			// 
			this.newRecordCommand.Description = "Δημιουργεί νέο παραστατικό (Ctrl+F4)";
			this.newRecordCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("newRecordCommand.Icon")));
			this.newRecordCommand.Key = "NewRecord";
			this.newRecordCommand.KeyTip = "P";
			this.newRecordCommand.Name = "newRecordCommand";
			this.newRecordCommand.Shortcut = System.Windows.Forms.Shortcut.CtrlF4;
			this.newRecordCommand.Text = "Έκδοση Παραστατικού";
			// 
			// newExpenseCommand
			// 
			this.newExpenseCommand.Description = "Δημιουργεί νέα καταχώρηση εξόδων (Ctrl+F5)";
			this.newExpenseCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("newExpenseCommand.Icon")));
			this.newExpenseCommand.Key = "NewExpense";
			this.newExpenseCommand.KeyTip = "E";
			this.newExpenseCommand.Name = "newExpenseCommand";
			this.newExpenseCommand.Shortcut = System.Windows.Forms.Shortcut.CtrlF5;
			this.newExpenseCommand.Text = "Καταχώρηση Εξόδων";
			// 
			// contactsRibbonGroup
			// 
			this.contactsRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.editContactCommand,
				this.deleteContactCommand});
			this.contactsRibbonGroup.DialogButtonSuperTipSettings.ImageListProvider = this.contactsRibbonGroup;
			this.contactsRibbonGroup.ImageKey = "";
			this.contactsRibbonGroup.Key = "Contacts";
			this.contactsRibbonGroup.Name = "contactsRibbonGroup";
			this.contactsRibbonGroup.Text = "Πελάτες";
			// 
			// editContactCommand
			// 
			this.editContactCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("editContactCommand.Icon")));
			this.editContactCommand.Key = "EditContact";
			this.editContactCommand.Name = "editContactCommand";
			this.editContactCommand.Text = "Επεξεργασία Πελάτη";
			// 
			// deleteContactCommand
			// 
			this.deleteContactCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteContactCommand.Icon")));
			this.deleteContactCommand.Key = "DeleteContact";
			this.deleteContactCommand.Name = "deleteContactCommand";
			this.deleteContactCommand.Text = "Διαγραφή Πελάτη";
			// 
			// recordsRibbonGroup
			// 
			this.recordsRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.deleteRecordCommand});
			this.recordsRibbonGroup.DialogButtonSuperTipSettings.ImageListProvider = this.recordsRibbonGroup;
			this.recordsRibbonGroup.ImageKey = "";
			this.recordsRibbonGroup.Key = "Records";
			this.recordsRibbonGroup.Name = "recordsRibbonGroup";
			this.recordsRibbonGroup.Text = "Παραστατικά";
			// 
			// deleteRecordCommand
			// 
			this.deleteRecordCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteRecordCommand.Icon")));
			this.deleteRecordCommand.Key = "DeleteRecord";
			this.deleteRecordCommand.Name = "deleteRecordCommand";
			this.deleteRecordCommand.Text = "Διαγραφή Παραστατικού";
			// 
			// expensesRibbonGroup
			// 
			this.expensesRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.editExpenseCommand,
				this.deleteExpenseCommand});
			this.expensesRibbonGroup.DialogButtonSuperTipSettings.ImageListProvider = this.expensesRibbonGroup;
			this.expensesRibbonGroup.ImageKey = "";
			this.expensesRibbonGroup.Key = "Expenses";
			this.expensesRibbonGroup.Name = "expensesRibbonGroup";
			this.expensesRibbonGroup.Text = "Έξοδα";
			// 
			// editExpenseCommand
			// 
			this.editExpenseCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("editExpenseCommand.Icon")));
			this.editExpenseCommand.Key = "EditExpense";
			this.editExpenseCommand.Name = "editExpenseCommand";
			this.editExpenseCommand.Text = "Επεξεργασία Εξόδων";
			// 
			// deleteExpenseCommand
			// 
			this.deleteExpenseCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteExpenseCommand.Icon")));
			this.deleteExpenseCommand.Key = "DeleteExpense";
			this.deleteExpenseCommand.Name = "deleteExpenseCommand";
			this.deleteExpenseCommand.Text = "Διαγραφή Εξόδων";
			// 
			// filtersRibbonGroup
			// 
			this.filtersRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.advancedFilterCommand,
				this.clearFiltersCommand});
			this.filtersRibbonGroup.DialogButtonSuperTipSettings.ImageListProvider = this.filtersRibbonGroup;
			this.filtersRibbonGroup.ImageKey = "";
			this.filtersRibbonGroup.Key = "Filters";
			this.filtersRibbonGroup.Name = "filtersRibbonGroup";
			this.filtersRibbonGroup.Text = "Φίλτρα";
			// 
			// advancedFilterCommand
			// 
			this.advancedFilterCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("advancedFilterCommand.Icon")));
			this.advancedFilterCommand.Key = "AdvancedFilter";
			this.advancedFilterCommand.Name = "advancedFilterCommand";
			this.advancedFilterCommand.Text = "Προηγμένο Φίλτρο";
			// 
			// clearFiltersCommand
			// 
			this.clearFiltersCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("clearFiltersCommand.Icon")));
			this.clearFiltersCommand.Key = "ClearFilters";
			this.clearFiltersCommand.Name = "clearFiltersCommand";
			this.clearFiltersCommand.Text = "Καθάρισμα Φίλτρων";
			// 
			// othersRibbonGroup
			// 
			this.othersRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.refreshDataCommand});
			this.othersRibbonGroup.DialogButtonSuperTipSettings.ImageListProvider = this.othersRibbonGroup;
			this.othersRibbonGroup.ImageKey = "";
			this.othersRibbonGroup.Key = "Others";
			this.othersRibbonGroup.Name = "othersRibbonGroup";
			this.othersRibbonGroup.Text = "Λοιπά";
			// 
			// refreshDataCommand
			// 
			this.refreshDataCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("refreshDataCommand.Icon")));
			this.refreshDataCommand.Key = "RefreshData";
			this.refreshDataCommand.Name = "refreshDataCommand";
			this.refreshDataCommand.SupertipSettingsData = resources.GetString("refreshDataCommand.SupertipSettingsData");
			this.refreshDataCommand.Text = "Ανανέωση Δεδομένων";
			// 
			// recordReportCommand
			// 
			this.recordReportCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("recordReportCommand.Icon")));
			this.recordReportCommand.Key = "RecordReport";
			this.recordReportCommand.Name = "recordReportCommand";
			this.recordReportCommand.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
			this.recordReportCommand.Text = "Εκτύπωση Παραστατικού";
			// 
			// infoSBPanel
			// 
			this.infoSBPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.infoSBPanel.Key = "Info";
			this.infoSBPanel.Name = "statusBarPanel1";
			this.infoSBPanel.PanelBehavior = Janus.Windows.Ribbon.PanelBehavior.Static;
			this.infoSBPanel.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
			this.infoSBPanel.Width = 300;
			// 
			// statusBar
			// 
			this.statusBar.LeftPanelCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.infoSBPanel,
				this.serialNumberCommand,
				this.dateTimeSBPanel});
			this.statusBar.Location = new System.Drawing.Point(0, 705);
			this.statusBar.Name = "statusBar";
			this.statusBar.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Blue;
			this.statusBar.ShowToolTips = false;
			this.statusBar.Size = new System.Drawing.Size(877, 23);
			this.statusBar.SuperTipComponent.AutoPopDelay = 2000;
			this.statusBar.SuperTipComponent.ImageList = null;
			this.statusBar.TabIndex = 6;
			this.statusBar.UseCompatibleTextRendering = true;
			this.statusBar.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
			// 
			// serialNumberCommand
			// 
			this.serialNumberCommand.ControlWidth = 200;
			this.serialNumberCommand.Key = "SerialNumber";
			this.serialNumberCommand.Name = "serialNumberCommand";
			this.serialNumberCommand.Text = "SerialNumber";
			this.serialNumberCommand.TextBox.Location = new System.Drawing.Point(588, 2);
			this.serialNumberCommand.TextBox.Name = "";
			this.serialNumberCommand.TextBox.ReadOnly = true;
			this.serialNumberCommand.TextBox.Size = new System.Drawing.Size(200, 20);
			this.serialNumberCommand.TextBox.TabIndex = 0;
			// 
			// dateTimeSBPanel
			// 
			this.dateTimeSBPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.dateTimeSBPanel.Key = "DateTime";
			this.dateTimeSBPanel.Name = "statusBarPanel1";
			this.dateTimeSBPanel.PanelBehavior = Janus.Windows.Ribbon.PanelBehavior.Static;
			this.dateTimeSBPanel.Text = "<date time>";
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Interval = 300;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// conctactsContextMenu
			// 
			this.conctactsContextMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.editContactCtxCommand,
				this.deleteContactCtxCommand,
				this.separatorCommand1,
				this.contactReportCtxCommand,
				separatorCommand3,
				this.collapseContactsGridCommand,
				this.expandContactsGridCommand,
				separatorCommand8,
				this.editContactsColumnsCommand});
			this.conctactsContextMenu.Name = "conctactsContextMenu";
			this.conctactsContextMenu.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
			this.conctactsContextMenu.CommandClick += new Janus.Windows.Ribbon.CommandEventHandler(this.contactMenu_CommandClick);
			// 
			// editContactCtxCommand
			// 
			this.editContactCtxCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("editContactCtxCommand.Icon")));
			this.editContactCtxCommand.Key = "EditContact";
			this.editContactCtxCommand.Name = "buttonCommand1";
			this.editContactCtxCommand.Text = "Επεξεργασία";
			// 
			// deleteContactCtxCommand
			// 
			this.deleteContactCtxCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteContactCtxCommand.Icon")));
			this.deleteContactCtxCommand.Key = "DeleteContact";
			this.deleteContactCtxCommand.Name = "buttonCommand1";
			this.deleteContactCtxCommand.Text = "Διαγραφή";
			// 
			// separatorCommand1
			// 
			this.separatorCommand1.Key = "separatorCommand1";
			this.separatorCommand1.Name = "separatorCommand1";
			// 
			// contactReportCtxCommand
			// 
			this.contactReportCtxCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("contactReportCtxCommand.Icon")));
			this.contactReportCtxCommand.Key = "ContactReport";
			this.contactReportCtxCommand.Name = "buttonCommand1";
			this.contactReportCtxCommand.Text = "Εκτύπωση Καρτέλας Πελάτη";
			// 
			// collapseContactsGridCommand
			// 
			this.collapseContactsGridCommand.Key = "CollapseAll";
			this.collapseContactsGridCommand.Name = "collapseContactsGridCommand";
			this.collapseContactsGridCommand.Text = "Συρρίκνωση Όλων";
			// 
			// expandContactsGridCommand
			// 
			this.expandContactsGridCommand.Key = "ExpandAll";
			this.expandContactsGridCommand.Name = "expandContactsGridCommand";
			this.expandContactsGridCommand.Text = "Επέκταση Όλων";
			// 
			// editContactsColumnsCommand
			// 
			this.editContactsColumnsCommand.Key = "EditColumns";
			this.editContactsColumnsCommand.Name = "editContactsColumnsCommand";
			this.editContactsColumnsCommand.Text = "Επεξεργασία Στηλών";
			// 
			// superTip
			// 
			this.superTip.AutoPopDelay = 2000;
			this.superTip.ImageList = null;
			this.superTip.ShowAlways = true;
			// 
			// expensesContextMenu
			// 
			this.expensesContextMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.editExpenseCtxCommand,
				this.deleteExpenseCtxCommand,
				separatorCommand4,
				this.collapseExpensesGridCommand,
				this.expandExpensesGridCommand,
				separatorCommand6,
				this.editExpensesColumnsCommand});
			this.expensesContextMenu.Name = "expensesContextMenu";
			this.expensesContextMenu.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
			this.expensesContextMenu.CommandClick += new Janus.Windows.Ribbon.CommandEventHandler(this.expensesContextMenu_CommandClick);
			// 
			// editExpenseCtxCommand
			// 
			this.editExpenseCtxCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("editExpenseCtxCommand.Icon")));
			this.editExpenseCtxCommand.Key = "EditExpense";
			this.editExpenseCtxCommand.Name = "buttonCommand1";
			this.editExpenseCtxCommand.Text = "Επεξεργασία";
			// 
			// deleteExpenseCtxCommand
			// 
			this.deleteExpenseCtxCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteExpenseCtxCommand.Icon")));
			this.deleteExpenseCtxCommand.Key = "DeleteExpense";
			this.deleteExpenseCtxCommand.Name = "buttonCommand1";
			this.deleteExpenseCtxCommand.Text = "Διαγραφή";
			// 
			// collapseExpensesGridCommand
			// 
			this.collapseExpensesGridCommand.Key = "CollapseAll";
			this.collapseExpensesGridCommand.Name = "collapseExpensesGridCommand";
			this.collapseExpensesGridCommand.Text = "Συρρίκνωση Όλων";
			// 
			// expandExpensesGridCommand
			// 
			this.expandExpensesGridCommand.Key = "ExpandAll";
			this.expandExpensesGridCommand.Name = "expandExpensesGridCommand";
			this.expandExpensesGridCommand.Text = "Επέκταση Όλων";
			// 
			// editExpensesColumnsCommand
			// 
			this.editExpensesColumnsCommand.Key = "EditColumns";
			this.editExpensesColumnsCommand.Name = "editExpensesColumnsCommand";
			this.editExpensesColumnsCommand.Text = "Επεξεργασία Στηλών";
			// 
			// recordsContextMenu
			// 
			this.recordsContextMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
				this.editRecordCtxCommand,
				this.deleteRecordCtxCommand,
				separatorCommand2,
				this.recordReportCtxCommand,
				this.canceledRecordReportCtxCommand,
				separatorCommand5,
				this.collapseRecordsGridCommand,
				this.expandRecordsGridCommand,
				separatorCommand7,
				this.editRecordsColumnsCommand});
			this.recordsContextMenu.Name = "recordsContextMenu";
			this.recordsContextMenu.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
			this.recordsContextMenu.CommandClick += new Janus.Windows.Ribbon.CommandEventHandler(this.recordsContextMenu_CommandClick);
			// 
			// editRecordCtxCommand
			// 
			this.editRecordCtxCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("editRecordCtxCommand.Icon")));
			this.editRecordCtxCommand.Key = "EditRecord";
			this.editRecordCtxCommand.Name = "editRecordCtxCommand";
			this.editRecordCtxCommand.Text = "Εμφάνιση Παραστατικού";
			// 
			// deleteRecordCtxCommand
			// 
			this.deleteRecordCtxCommand.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteRecordCtxCommand.Icon")));
			this.deleteRecordCtxCommand.Key = "DeleteRecord";
			this.deleteRecordCtxCommand.Name = "deleteRecordCtxCommand";
			this.deleteRecordCtxCommand.Text = "Διαγραφή Παραστατικού";
			// 
			// recordReportCtxCommand
			// 
			this.recordReportCtxCommand.Image = ((System.Drawing.Image)(resources.GetObject("recordReportCtxCommand.Image")));
			this.recordReportCtxCommand.Key = "RecordReport";
			this.recordReportCtxCommand.Name = "recordReportCtxCommand";
			this.recordReportCtxCommand.Text = "Εκτύπωση Παραστατικού";
			// 
			// canceledRecordReportCtxCommand
			// 
			this.canceledRecordReportCtxCommand.Image = ((System.Drawing.Image)(resources.GetObject("canceledRecordReportCtxCommand.Image")));
			this.canceledRecordReportCtxCommand.Key = "CanceledRecordReport";
			this.canceledRecordReportCtxCommand.Name = "canceledRecordReportCtxCommand";
			this.canceledRecordReportCtxCommand.Text = "Εκτύπωση Ακυρωμένου Παραστατικού";
			this.canceledRecordReportCtxCommand.Visible = false;
			// 
			// collapseRecordsGridCommand
			// 
			this.collapseRecordsGridCommand.Key = "CollapseAll";
			this.collapseRecordsGridCommand.Name = "collapseRecordsGridCommand";
			this.collapseRecordsGridCommand.Text = "Συρρίκνωση Όλων";
			// 
			// expandRecordsGridCommand
			// 
			this.expandRecordsGridCommand.Key = "ExpandAll";
			this.expandRecordsGridCommand.Name = "expandRecordsGridCommand";
			this.expandRecordsGridCommand.Text = "Επέκταση Όλων";
			// 
			// editRecordsColumnsCommand
			// 
			this.editRecordsColumnsCommand.Key = "EditColumns";
			this.editRecordsColumnsCommand.Name = "editRecordsColumnsCommand";
			this.editRecordsColumnsCommand.Text = "Επεξεργασία Στηλών";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(877, 728);
			this.Controls.Add(this.reportsPanel);
			this.Controls.Add(this.introPanel);
			this.Controls.Add(this.recordsPanel);
			this.Controls.Add(this.expensesPanel);
			this.Controls.Add(this.contactsPanel);
			this.Controls.Add(this.navigationPanel);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.ribbon);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(500, 500);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.recordsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.olivePressDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.expensesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.navigationPanel)).EndInit();
			this.navigationPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.introNavigationPanel)).EndInit();
			this.introNavigationPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.contactsNavigationPanel)).EndInit();
			this.contactsNavigationPanel.ResumeLayout(false);
			this.contactsNavigationPanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.contactsExplorerBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recordsNavigationPanel)).EndInit();
			this.recordsNavigationPanel.ResumeLayout(false);
			this.recordsNavigationPanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.recordsExplorerBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.expensesNavigationPanel)).EndInit();
			this.expensesNavigationPanel.ResumeLayout(false);
			this.expensesNavigationPanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expensesExplorerBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportsNavigationPanel)).EndInit();
			this.reportsNavigationPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportsPanel)).EndInit();
			this.reportsPanel.ResumeLayout(false);
			this.reportsPanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
			this.uiGroupBox2.ResumeLayout(false);
			this.uiGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
			this.uiGroupBox3.ResumeLayout(false);
			this.uiGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			this.uiGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.introPanel)).EndInit();
			this.introPanel.ResumeLayout(false);
			this.introPanelContainer.ResumeLayout(false);
			this.introPanelContainer.PerformLayout();
			this.totalsCaptionPane.ResumeLayout(false);
			this.totalsCaptionPane.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recordsPanel)).EndInit();
			this.recordsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.recordsFilterPanel)).EndInit();
			this.recordsFilterPanel.ResumeLayout(false);
			this.recordsFilterPanelContainer.ResumeLayout(false);
			((System.Configuration.IPersistComponentSettings)(this.recordsGrid)).LoadComponentSettings();
			((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recordsDataPanel)).EndInit();
			this.recordsDataPanel.ResumeLayout(false);
			this.recordsDataPanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expensesPanel)).EndInit();
			this.expensesPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expensesFilterPanel)).EndInit();
			this.expensesFilterPanel.ResumeLayout(false);
			this.expensesFilterPanelContainer.ResumeLayout(false);
			((System.Configuration.IPersistComponentSettings)(this.expensesGrid)).LoadComponentSettings();
			((System.ComponentModel.ISupportInitialize)(this.expensesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.expensesDataPanel)).EndInit();
			this.expensesDataPanel.ResumeLayout(false);
			this.expensesDataPanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.contactsPanel)).EndInit();
			this.contactsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.contactsFilterPanel)).EndInit();
			this.contactsFilterPanel.ResumeLayout(false);
			this.contactsFilterPanelContainer.ResumeLayout(false);
			((System.Configuration.IPersistComponentSettings)(this.contactsGrid)).LoadComponentSettings();
			((System.ComponentModel.ISupportInitialize)(this.contactsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contactsDataPanel)).EndInit();
			this.contactsDataPanel.ResumeLayout(false);
			this.contactsDataPanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
