namespace OlivePress
{
	public partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		public MainForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.BindingSource recordsBindingSource;
		private OlivePressDataSet olivePressDataSet;
		private System.Windows.Forms.BindingSource expensesBindingSource;
		private Janus.Windows.UI.Dock.UIPanelManager panelManager;
		private Janus.Windows.Common.VisualStyleManager visualStyleManager;
		private Janus.Windows.UI.Dock.UIPanelGroup navigationPanel;
		private Janus.Windows.UI.Dock.UIPanel introNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer introNavigationPanelContainer;
		private Janus.Windows.UI.Dock.UIPanel contactsNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer contactsNavigationPanelContainer;
		private Janus.Windows.ExplorerBar.ExplorerBar contactsExplorerBar;
		private Janus.Windows.UI.Dock.UIPanel recordsNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer recordsNavigationPanelContainer;
		private Janus.Windows.ExplorerBar.ExplorerBar recordsExplorerBar;
		private Janus.Windows.UI.Dock.UIPanel expensesNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer expensesNavigationPanelContainer;
		private Janus.Windows.ExplorerBar.ExplorerBar expensesExplorerBar;
		private Janus.Windows.UI.Dock.UIPanel reportsNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer reportsNavigationPanelContainer;
		private Janus.Windows.UI.Dock.UIPanel reportsPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer reportsPanelContainer;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
		private System.Windows.Forms.LinkLabel expensesReportLnk;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.LinkLabel montlyOilProductionReportLnk;
		private System.Windows.Forms.LinkLabel recordsReportLnk;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.LinkLabel totalAmountsReportLnk;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.LinkLabel contactsRecordStatusReportLnk;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		private System.Windows.Forms.LinkLabel contactsReportLnk;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel1;
		private Janus.Windows.UI.Dock.UIPanel introPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer introPanelContainer;
		private SteepValley.Windows.Forms.XPCaptionPane totalsCaptionPane;
		private System.Windows.Forms.Label totalOilCoreFpaLbl;
		private System.Windows.Forms.Label totalOilCoreLbl;
		private System.Windows.Forms.Label totalOilLbl;
		private System.Windows.Forms.Label totalWristLbl;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.Label applicationTitleLbl;
		private Janus.Windows.UI.Dock.UIPanelGroup recordsPanel;
		private Janus.Windows.UI.Dock.UIPanel recordsFilterPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer recordsFilterPanelContainer;
		private Janus.Windows.FilterEditor.FilterEditor recordsFilterEditor;
		private Janus.Windows.GridEX.GridEX recordsGrid;
		private Janus.Windows.UI.Dock.UIPanel recordsDataPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer recordsDataPanelContainer;
		private Janus.Windows.UI.Dock.UIPanelGroup expensesPanel;
		private Janus.Windows.UI.Dock.UIPanel expensesFilterPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer expensesFilterPanelContainer;
		private Janus.Windows.FilterEditor.FilterEditor expensesFilterEditor;
		private Janus.Windows.GridEX.GridEX expensesGrid;
		private Janus.Windows.UI.Dock.UIPanel expensesDataPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer expensesDataPanelContainer;
		private Janus.Windows.UI.Dock.UIPanelGroup contactsPanel;
		private Janus.Windows.UI.Dock.UIPanel contactsFilterPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer contactsFilterPanelContainer;
		private Janus.Windows.FilterEditor.FilterEditor contactsFilterEditor;
		private Janus.Windows.GridEX.GridEX contactsGrid;
		private System.Windows.Forms.BindingSource contactsBindingSource;
		private Janus.Windows.UI.Dock.UIPanel contactsDataPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer contactsDataPanelContainer;
		private Janus.Windows.Ribbon.Ribbon ribbon;
		private Janus.Windows.Ribbon.ButtonCommand exitCommand;
		private Janus.Windows.Ribbon.ButtonCommand settingsCommand;
		private Janus.Windows.Ribbon.ButtonCommand companyLogoCommand;
		private Janus.Windows.Ribbon.ButtonCommand changeDatabaseCommand;
		private Janus.Windows.Ribbon.LabelCommand labelCommand1;
		private Janus.Windows.Ribbon.ButtonCommand aboutAppCommand;
		private Janus.Windows.Ribbon.RibbonTab generalRibbonTab;
		private Janus.Windows.Ribbon.RibbonGroup newRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand newContactCommand;
		private Janus.Windows.Ribbon.ButtonCommand newRecordCommand;
		private Janus.Windows.Ribbon.ButtonCommand newExpenseCommand;
		private Janus.Windows.Ribbon.RibbonGroup contactsRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand editContactCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteContactCommand;
		private Janus.Windows.Ribbon.RibbonGroup recordsRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand deleteRecordCommand;
		private Janus.Windows.Ribbon.RibbonGroup expensesRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand editExpenseCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteExpenseCommand;
		private Janus.Windows.Ribbon.RibbonGroup filtersRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand advancedFilterCommand;
		private Janus.Windows.Ribbon.ButtonCommand clearFiltersCommand;
		private Janus.Windows.Ribbon.RibbonGroup othersRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand refreshDataCommand;
		private Janus.Windows.Ribbon.ButtonCommand recordReportCommand;
		private Janus.Windows.Ribbon.StatusBarPanel infoSBPanel;
		private Janus.Windows.Ribbon.RibbonStatusBar statusBar;
		private Janus.Windows.Ribbon.TextBoxCommand serialNumberCommand;
		private Janus.Windows.Ribbon.StatusBarPanel dateTimeSBPanel;
		private System.Windows.Forms.Timer timer;
		private Janus.Windows.Ribbon.RibbonContextMenu conctactsContextMenu;
		private Janus.Windows.Ribbon.ButtonCommand editContactCtxCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteContactCtxCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand1;
		private Janus.Windows.Ribbon.ButtonCommand contactReportCtxCommand;
		private Janus.Windows.Ribbon.ButtonCommand collapseContactsGridCommand;
		private Janus.Windows.Ribbon.ButtonCommand expandContactsGridCommand;
		private Janus.Windows.Ribbon.ButtonCommand editContactsColumnsCommand;
		private Janus.Windows.Common.JanusSuperTip superTip;
		private Janus.Windows.Ribbon.RibbonContextMenu expensesContextMenu;
		private Janus.Windows.Ribbon.ButtonCommand editExpenseCtxCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteExpenseCtxCommand;
		private Janus.Windows.Ribbon.ButtonCommand collapseExpensesGridCommand;
		private Janus.Windows.Ribbon.ButtonCommand expandExpensesGridCommand;
		private Janus.Windows.Ribbon.ButtonCommand editExpensesColumnsCommand;
		private Janus.Windows.Ribbon.RibbonContextMenu recordsContextMenu;
		private Janus.Windows.Ribbon.ButtonCommand editRecordCtxCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteRecordCtxCommand;
		private Janus.Windows.Ribbon.ButtonCommand recordReportCtxCommand;
		private Janus.Windows.Ribbon.ButtonCommand canceledRecordReportCtxCommand;
		private Janus.Windows.Ribbon.ButtonCommand collapseRecordsGridCommand;
		private Janus.Windows.Ribbon.ButtonCommand expandRecordsGridCommand;
		private Janus.Windows.Ribbon.ButtonCommand editRecordsColumnsCommand;
	}
}
