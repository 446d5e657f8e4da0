using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using RTBEx;
using System.IO;
using System.Xml.Serialization;
using Klik.Windows.Forms;



namespace BRALAVEX.PavementAnalysis
{
	public partial class mainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates every control first, so the methods that lay out the tabs and graphs run afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(mainForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.fileMenuItem = new System.Windows.Forms.MenuItem();
			this.newMenuItem = new System.Windows.Forms.MenuItem();
			this.openMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.saveMenuItem = new System.Windows.Forms.MenuItem();
			this.saveAsMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.printMenuItem = new System.Windows.Forms.MenuItem();
			this.printViewMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.configMenuItem = new System.Windows.Forms.MenuItem();
			this.structLayerCoeffMenuItem = new System.Windows.Forms.MenuItem();
			this.costsMenuItem = new System.Windows.Forms.MenuItem();
			this.defaultAsphaltSurfaceMenuItem = new System.Windows.Forms.MenuItem();
			this.curbWidthMenuItem = new System.Windows.Forms.MenuItem();
			this.useDefaultsMenuItem = new System.Windows.Forms.MenuItem();
			this.multiplicationFactorsMenuItem = new System.Windows.Forms.MenuItem();
			this.maintIntervalsMenuItem = new System.Windows.Forms.MenuItem();
			this.helpMenuItem = new System.Windows.Forms.MenuItem();
			this.contentsMenuItem = new System.Windows.Forms.MenuItem();
			this.aboutMenuItem = new System.Windows.Forms.MenuItem();
			this.mainToolBar = new System.Windows.Forms.ToolBar();
			this.newToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.openToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.saveToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.printToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.helpToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.toolbarImageList = new System.Windows.Forms.ImageList(this.components);
			this.mainTabControl = new System.Windows.Forms.TabControl();
			this.projectInfoTabPage = new System.Windows.Forms.TabPage();
			this.GraphHeaderRichTextBox = new RichTextBoxEx();
			this.curbWidthComboBox = new System.Windows.Forms.ComboBox();
			this.preparedForLabel = new System.Windows.Forms.Label();
			this.projectDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.carParkingGroupBox = new System.Windows.Forms.GroupBox();
			this.carCurbSqYdsTextBox = new System.Windows.Forms.TextBox();
			this.carLotSqYrdTextBox = new System.Windows.Forms.TextBox();
			this.carCurbSqYdsLabel = new System.Windows.Forms.Label();
			this.carLinearFtLabel = new System.Windows.Forms.Label();
			this.carLotSqYdsLabel = new System.Windows.Forms.Label();
			this.carSqFtLabel = new System.Windows.Forms.Label();
			this.carCurbLabel = new System.Windows.Forms.Label();
			this.carLotLabel = new System.Windows.Forms.Label();
			this.carCurbLnFtTextBox = new System.Windows.Forms.TextBox();
			this.carLotTextBox = new System.Windows.Forms.TextBox();
			this.projectTextBox = new System.Windows.Forms.TextBox();
			this.preparedForTextBox = new System.Windows.Forms.TextBox();
			this.preparedByTextBox = new System.Windows.Forms.TextBox();
			this.projectLabel = new System.Windows.Forms.Label();
			this.preparedByLabel = new System.Windows.Forms.Label();
			this.dateLabel = new System.Windows.Forms.Label();
			this.driveTruckGroupBox = new System.Windows.Forms.GroupBox();
			this.driveCurbSqYdsLabel = new System.Windows.Forms.Label();
			this.driveLnFtLabel = new System.Windows.Forms.Label();
			this.driveSqYdsLabel = new System.Windows.Forms.Label();
			this.driveSqFtLabel = new System.Windows.Forms.Label();
			this.driveCurbLabel = new System.Windows.Forms.Label();
			this.driveLotLabel = new System.Windows.Forms.Label();
			this.driveCurbSqYdsTextBox = new System.Windows.Forms.TextBox();
			this.driveCurbTextBox = new System.Windows.Forms.TextBox();
			this.driveLotTextBox = new System.Windows.Forms.TextBox();
			this.driveSqYdsTextBox = new System.Windows.Forms.TextBox();
			this.curbWidthLabel = new System.Windows.Forms.Label();
			this.pavementAnalysisTabPage = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.FDADriveStructuralNumberTextBox = new System.Windows.Forms.TextBox();
			this.depthBaseCourseLabel = new System.Windows.Forms.Label();
			this.depthStructuralLabel = new System.Windows.Forms.Label();
			this.depthBaseDriveTextBox = new System.Windows.Forms.TextBox();
			this.depthSurfaceDriveTextBox = new System.Windows.Forms.TextBox();
			this.depthSurfaceCourseLabel = new System.Windows.Forms.Label();
			this.depthSurfaceParkingTextBox = new System.Windows.Forms.TextBox();
			this.fullDepthEquivalentParkingTextBox = new System.Windows.Forms.TextBox();
			this.FDAParkingStructuralNumberTextBox = new System.Windows.Forms.TextBox();
			this.fullDepthEquivalentDriveTextBox = new System.Windows.Forms.TextBox();
			this.depthBaseParkingTextBox = new System.Windows.Forms.TextBox();
			this.depthThicknessLabel = new System.Windows.Forms.Label();
			this.depthBaseLabel = new System.Windows.Forms.Label();
			this.fullDepthAsphaltLabel = new System.Windows.Forms.Label();
			this.depthSurfaceLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.fullDepthLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ACIRecommendationsLabel = new System.Windows.Forms.Label();
			this.ACIThicknessLabel = new System.Windows.Forms.Label();
			this.ACIStructuralLabel = new System.Windows.Forms.Label();
			this.ACIStructuralParkingTextBox = new System.Windows.Forms.TextBox();
			this.ACIThicknessParkingTextBox = new System.Windows.Forms.TextBox();
			this.ACIThicknessDrivingTextBox = new System.Windows.Forms.TextBox();
			this.ACIStructuralDrivingTextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label308 = new System.Windows.Forms.Label();
			this.label309 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.projectLifeComboBox = new System.Windows.Forms.ComboBox();
			this.ACIDriveLabel = new System.Windows.Forms.Label();
			this.ACIParkingLabel = new System.Windows.Forms.Label();
			this.ADDTDriveTextBox = new System.Windows.Forms.TextBox();
			this.ADTTParkingTextBox = new System.Windows.Forms.TextBox();
			this.trafficDriveComboBox = new System.Windows.Forms.ComboBox();
			this.trafficParkingComboBox = new System.Windows.Forms.ComboBox();
			this.ADTTDriveAreaLabel = new System.Windows.Forms.Label();
			this.ADTTParkingAreaLabel = new System.Windows.Forms.Label();
			this.trafficCategoryLabel = new System.Windows.Forms.Label();
			this.ADTTLabel = new System.Windows.Forms.Label();
			this.recommendationTableButton = new System.Windows.Forms.Button();
			this.soilGroupBox = new System.Windows.Forms.GroupBox();
			this.CBRTextBox = new System.Windows.Forms.TextBox();
			this.CBRLabel = new System.Windows.Forms.Label();
			this.soilOrLabel = new System.Windows.Forms.Label();
			this.modulusComboBox = new System.Windows.Forms.ComboBox();
			this.modulusLabel = new System.Windows.Forms.Label();
			this.flexStrTextBox = new System.Windows.Forms.TextBox();
			this.flexStrLabel = new System.Windows.Forms.Label();
			this.compStrComboBox = new System.Windows.Forms.ComboBox();
			this.compStrLabel = new System.Windows.Forms.Label();
			this.existingDesignTabPage = new System.Windows.Forms.TabPage();
			this.applyExistingDesignDefaultsButton = new System.Windows.Forms.Button();
			this.concreteEquivalentGroupBox = new System.Windows.Forms.GroupBox();
			this.driveTruckAreaConcreteGroupBox = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.BaseCourseThicknessDriveTextBox = new System.Windows.Forms.TextBox();
			this.equivalentDriveThicknessTextBox = new System.Windows.Forms.TextBox();
			this.equivalentDriveThicknessLabel = new System.Windows.Forms.Label();
			this.equivalentDriveStructuralTextBox = new System.Windows.Forms.TextBox();
			this.equivalentDriveStructuralLabel = new System.Windows.Forms.Label();
			this.carParkingAreaConcreteGroupBox = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.BaseCourseThicknessCarTextBox = new System.Windows.Forms.TextBox();
			this.equivalentCarThicknessTextBox = new System.Windows.Forms.TextBox();
			this.equivalentCarThicknessLabel = new System.Windows.Forms.Label();
			this.equivalentCarStructuralTextBox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.asphaltSpecsGroupBox = new System.Windows.Forms.GroupBox();
			this.driveTruckAreaGroupBox = new System.Windows.Forms.GroupBox();
			this.specsDriveStoneTextBox = new System.Windows.Forms.TextBox();
			this.specsDriveBaseTextBox = new System.Windows.Forms.TextBox();
			this.specsDriveSurfaceTextBox = new System.Windows.Forms.TextBox();
			this.specsDriveStoneInchesTextBox = new System.Windows.Forms.TextBox();
			this.specsDriveStoneLabel = new System.Windows.Forms.Label();
			this.specsDriveBaseInchesTextBox = new System.Windows.Forms.TextBox();
			this.specsDriveBaseLabel = new System.Windows.Forms.Label();
			this.specsDriveSurfaceInchesTextBox = new System.Windows.Forms.TextBox();
			this.inches2Label = new System.Windows.Forms.Label();
			this.specsDriveSurfaceLabel = new System.Windows.Forms.Label();
			this.specsDriveStructuralLabel = new System.Windows.Forms.Label();
			this.specsDriveStructuralTextBox = new System.Windows.Forms.TextBox();
			this.carParkingAreaGroupBox1 = new System.Windows.Forms.GroupBox();
			this.specsCarStructuralTextBox = new System.Windows.Forms.TextBox();
			this.specsCarStructuralLabel = new System.Windows.Forms.Label();
			this.specsCarStoneInchesTextBox = new System.Windows.Forms.TextBox();
			this.specsCarStoneComboBox = new System.Windows.Forms.ComboBox();
			this.specsCarStoneLabel = new System.Windows.Forms.Label();
			this.specsCarBaseInchesTextBox = new System.Windows.Forms.TextBox();
			this.specsCarBaseComboBox = new System.Windows.Forms.ComboBox();
			this.specsCarBaseLabel = new System.Windows.Forms.Label();
			this.specsCarSurfaceInchesTextBox = new System.Windows.Forms.TextBox();
			this.specsCarSurfaceComboBox = new System.Windows.Forms.ComboBox();
			this.inches1Label = new System.Windows.Forms.Label();
			this.specsSurfaceLabel = new System.Windows.Forms.Label();
			this.costsRatesTabPage = new System.Windows.Forms.TabPage();
			this.subCostsRatesTabControl = new System.Windows.Forms.TabControl();
			this.ConcreteCostsTabPage = new System.Windows.Forms.TabPage();
			this.applyDefaultsConcreteCostsButton = new System.Windows.Forms.Button();
			this.costsCleanResealTextBox = new System.Windows.Forms.TextBox();
			this.costsCleanResealLabel = new System.Windows.Forms.Label();
			this.costsCleanAndSealTextBox = new System.Windows.Forms.TextBox();
			this.costsCleanAndSealLabel = new System.Windows.Forms.Label();
			this.costsMaintenanceConcreteTextBox = new System.Windows.Forms.TextBox();
			this.costsMaintenanceConcreteLabel = new System.Windows.Forms.Label();
			this.costsIntegralCurbTextBox = new System.Windows.Forms.TextBox();
			this.costsIntegralCurbLabel = new System.Windows.Forms.Label();
			this.costsPlaceTextBox = new System.Windows.Forms.TextBox();
			this.costsPlaceLabel = new System.Windows.Forms.Label();
			this.costsConcreteSqYdInTextBox = new System.Windows.Forms.TextBox();
			this.costConcreteSqYdInLabel = new System.Windows.Forms.Label();
			this.costsConcreteCubicYdTextBox = new System.Windows.Forms.TextBox();
			this.costsConcreteCubicYdLabel = new System.Windows.Forms.Label();
			this.AsphaltCostsTabPage = new System.Windows.Forms.TabPage();
			this.applyDefaultsAsphaltCosts = new System.Windows.Forms.Button();
			this.costsAddlFtStrippingTextBox = new System.Windows.Forms.TextBox();
			this.costsRestrippingOnceTextBox = new System.Windows.Forms.TextBox();
			this.costsFtStrippingTextBox = new System.Windows.Forms.TextBox();
			this.costsRestrippingOnceLabel = new System.Windows.Forms.Label();
			this.costsFtStrippingLabel = new System.Windows.Forms.Label();
			this.costsMaintenanceAsphaltTextBox = new System.Windows.Forms.TextBox();
			this.costsAddlFtStrippingLabel = new System.Windows.Forms.Label();
			this.costsMaintenanceAsphaltLabel = new System.Windows.Forms.Label();
			this.costsNumCarParkingStallsLabel = new System.Windows.Forms.Label();
			this.costsNumCarParkingStallsTextBox = new System.Windows.Forms.TextBox();
			this.costsExcavationCostLabel = new System.Windows.Forms.Label();
			this.costsExcavationCubicYdTextBox = new System.Windows.Forms.TextBox();
			this.costsExcavationCubicYdLabel = new System.Windows.Forms.Label();
			this.costsExistingExcvLabel = new System.Windows.Forms.Label();
			this.costsFullDepthExcvLabel = new System.Windows.Forms.Label();
			this.costsExcavationTonsLabel = new System.Windows.Forms.Label();
			this.costsExcavationLabel = new System.Windows.Forms.Label();
			this.costsFullDepthExcvTonsTextBox = new System.Windows.Forms.TextBox();
			this.costsExistingExcvTonsTextBox = new System.Windows.Forms.TextBox();
			this.costsExistingExcvTextBox = new System.Windows.Forms.TextBox();
			this.costsFullDepthExcvTextBox = new System.Windows.Forms.TextBox();
			this.costsStabilizedSoilLabel = new System.Windows.Forms.Label();
			this.costsStabilizedSoilTextBox = new System.Windows.Forms.TextBox();
			this.costsOverlayTextBox = new System.Windows.Forms.TextBox();
			this.costsConcreteCurbTextBox = new System.Windows.Forms.TextBox();
			this.costsSealCoatTextBox = new System.Windows.Forms.TextBox();
			this.costsSealCoatLabel = new System.Windows.Forms.Label();
			this.costsOverlayLabel = new System.Windows.Forms.Label();
			this.costsConcreteCurbLabel = new System.Windows.Forms.Label();
			this.costsAggregateBaseSqYdInTextBox = new System.Windows.Forms.TextBox();
			this.costsAggregateBaseSqYdInLabel = new System.Windows.Forms.Label();
			this.costsPlaceAndCompactTextBox = new System.Windows.Forms.TextBox();
			this.costsCrushedStonePlaceLabel = new System.Windows.Forms.Label();
			this.costsHaulTextBox = new System.Windows.Forms.TextBox();
			this.costCrushedStoneHaulLable = new System.Windows.Forms.Label();
			this.costsCrushedStoneLabel = new System.Windows.Forms.Label();
			this.costsAggregateTextBox = new System.Windows.Forms.TextBox();
			this.costsCrushedStoneTotalTextBox = new System.Windows.Forms.TextBox();
			this.costsSurfaceAsphaltTextBox = new System.Windows.Forms.TextBox();
			this.costsBlackBaseLabel = new System.Windows.Forms.Label();
			this.costsOneLightingStandardTextBox = new System.Windows.Forms.TextBox();
			this.costsOneLightingStandardLabel = new System.Windows.Forms.Label();
			this.costsAddlLightingTextBox = new System.Windows.Forms.TextBox();
			this.costsCrushedStoneTotalLabel = new System.Windows.Forms.Label();
			this.costsSurfaceAsphaltLabel = new System.Windows.Forms.Label();
			this.costsAddlLightingLabel = new System.Windows.Forms.Label();
			this.costsBlackBaseTextBox = new System.Windows.Forms.TextBox();
			this.FinancialRatesTabPage = new System.Windows.Forms.TabPage();
			this.applyDefaultsRatesButton = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.ratesServiceLifeTextBox = new System.Windows.Forms.TextBox();
			this.ratesServiceLifeLabel = new System.Windows.Forms.Label();
			this.ratesInflationTextBox = new System.Windows.Forms.TextBox();
			this.ratesInflationLabel = new System.Windows.Forms.Label();
			this.ratesAnnualTextBox = new System.Windows.Forms.TextBox();
			this.ratesInterestLabel = new System.Windows.Forms.Label();
			this.DefaultsBtn = new System.Windows.Forms.Button();
			this.resultsTabPage = new System.Windows.Forms.TabPage();
			this.subReportTabControl = new System.Windows.Forms.TabControl();
			this.costSummaryTabPage = new System.Windows.Forms.TabPage();
			this.subCostSummaryTabControl = new System.Windows.Forms.TabControl();
			this.ACICostSummaryTabPage = new System.Windows.Forms.TabPage();
			this.ACICostSummaryRichTextBox = new RichTextBoxEx();
			this.FDACostSummaryTabPage = new System.Windows.Forms.TabPage();
			this.FDACostSummaryRichTextBox = new RichTextBoxEx();
			this.existingCostSummaryTabPage = new System.Windows.Forms.TabPage();
			this.ExistingDesignCostSummaryRichTextBox = new RichTextBoxEx();
			this.designSummaryTabPage = new System.Windows.Forms.TabPage();
			this.subDesignSummaryGraphsTabControl = new System.Windows.Forms.TabControl();
			this.designSummaryGraphParkingTabPage = new System.Windows.Forms.TabPage();
			this.designSummaryGraphParking = new AxMSChart20Lib.AxMSChart();
			this.designSummaryGraphsDriveTabPage = new System.Windows.Forms.TabPage();
			this.designSummaryGraphDrive = new AxMSChart20Lib.AxMSChart();
			this.costSummaryGraphsTabPage = new System.Windows.Forms.TabPage();
			this.subCostSummaryGraphsTabControl = new System.Windows.Forms.TabControl();
			this.currentCostsSummaryGraphsTabPage = new System.Windows.Forms.TabPage();
			this.ACICostSummaryGraph = new AxMSChart20Lib.AxMSChart();
			this.inflatedCostsSummaryGraphTabPage = new System.Windows.Forms.TabPage();
			this.FDACostSummaryGraph = new AxMSChart20Lib.AxMSChart();
			this.presentCostsSummaryGraphTabPage = new System.Windows.Forms.TabPage();
			this.ExistingDesignCostSummaryGraph = new AxMSChart20Lib.AxMSChart();
			this.breakEvenTabPage = new System.Windows.Forms.TabPage();
			this.subBreakEvenTabControl = new System.Windows.Forms.TabControl();
			this.currentLineGraphTabPage = new System.Windows.Forms.TabPage();
			this.ACIBreakEvenGraph = new AxMSChart20Lib.AxMSChart();
			this.inflationLineGraphTabPage = new System.Windows.Forms.TabPage();
			this.FDABreakEvenGraph = new AxMSChart20Lib.AxMSChart();
			this.presentLineGraphTabPage = new System.Windows.Forms.TabPage();
			this.ExistingDesignBreakEvenGraph = new AxMSChart20Lib.AxMSChart();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.mainErrorProvider = new System.Windows.Forms.ErrorProvider();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.resizer1 = new Klik.Windows.Forms.Resizer(this.components);
			this.ParkingDesignGraphPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.DriveDesignGraphPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.ACICostSummaryPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.FDACostSummaryPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.ExistingDesignCostSummaryPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.ACICostSummaryGraphPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.FDACostSummaryGraphPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.ExistingDesignCostSummaryGraphPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.ACIBreakEvenGraphPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.FDABreakEvenGraphPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.ExistingDesignBreakEvenGraphPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.mainTabControl.SuspendLayout();
			this.projectInfoTabPage.SuspendLayout();
			this.carParkingGroupBox.SuspendLayout();
			this.driveTruckGroupBox.SuspendLayout();
			this.pavementAnalysisTabPage.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.soilGroupBox.SuspendLayout();
			this.existingDesignTabPage.SuspendLayout();
			this.concreteEquivalentGroupBox.SuspendLayout();
			this.driveTruckAreaConcreteGroupBox.SuspendLayout();
			this.carParkingAreaConcreteGroupBox.SuspendLayout();
			this.asphaltSpecsGroupBox.SuspendLayout();
			this.driveTruckAreaGroupBox.SuspendLayout();
			this.carParkingAreaGroupBox1.SuspendLayout();
			this.costsRatesTabPage.SuspendLayout();
			this.subCostsRatesTabControl.SuspendLayout();
			this.ConcreteCostsTabPage.SuspendLayout();
			this.AsphaltCostsTabPage.SuspendLayout();
			this.FinancialRatesTabPage.SuspendLayout();
			this.resultsTabPage.SuspendLayout();
			this.subReportTabControl.SuspendLayout();
			this.costSummaryTabPage.SuspendLayout();
			this.subCostSummaryTabControl.SuspendLayout();
			this.ACICostSummaryTabPage.SuspendLayout();
			this.FDACostSummaryTabPage.SuspendLayout();
			this.existingCostSummaryTabPage.SuspendLayout();
			this.designSummaryTabPage.SuspendLayout();
			this.subDesignSummaryGraphsTabControl.SuspendLayout();
			this.designSummaryGraphParkingTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.designSummaryGraphParking)).BeginInit();
			this.designSummaryGraphsDriveTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.designSummaryGraphDrive)).BeginInit();
			this.costSummaryGraphsTabPage.SuspendLayout();
			this.subCostSummaryGraphsTabControl.SuspendLayout();
			this.currentCostsSummaryGraphsTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ACICostSummaryGraph)).BeginInit();
			this.inflatedCostsSummaryGraphTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FDACostSummaryGraph)).BeginInit();
			this.presentCostsSummaryGraphTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ExistingDesignCostSummaryGraph)).BeginInit();
			this.breakEvenTabPage.SuspendLayout();
			this.subBreakEvenTabControl.SuspendLayout();
			this.currentLineGraphTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ACIBreakEvenGraph)).BeginInit();
			this.inflationLineGraphTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FDABreakEvenGraph)).BeginInit();
			this.presentLineGraphTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ExistingDesignBreakEvenGraph)).BeginInit();
			this.SuspendLayout();
			
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.fileMenuItem,
																					  this.configMenuItem,
																					  this.helpMenuItem});
			// 
			// fileMenuItem
			// 
			this.fileMenuItem.Index = 0;
			this.fileMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.newMenuItem,
																						 this.openMenuItem,
																						 this.menuItem5,
																						 this.saveMenuItem,
																						 this.saveAsMenuItem,
																						 this.menuItem2,
																						 this.printMenuItem,
																						 this.printViewMenuItem,
																						 this.menuItem4,
																						 this.exitMenuItem});
			this.fileMenuItem.Text = "&File";
			// 
			// newMenuItem
			// 
			this.newMenuItem.Index = 0;
			this.newMenuItem.Text = "&New Project";
			this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
			// 
			// openMenuItem
			// 
			this.openMenuItem.Index = 1;
			this.openMenuItem.Text = "&Open Project";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 2;
			this.menuItem5.Text = "-";
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Index = 3;
			this.saveMenuItem.Text = "&Save Project";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			// 
			// saveAsMenuItem
			// 
			this.saveAsMenuItem.Index = 4;
			this.saveAsMenuItem.Text = "Save Project &As";
			this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 5;
			this.menuItem2.Text = "-";
			// 
			// printMenuItem
			// 
			this.printMenuItem.Enabled = false;
			this.printMenuItem.Index = 6;
			this.printMenuItem.Text = "&Print";
			this.printMenuItem.Click += new System.EventHandler(this.printMenuItem_Click);
			// 
			// printViewMenuItem
			// 
			this.printViewMenuItem.Enabled = false;
			this.printViewMenuItem.Index = 7;
			this.printViewMenuItem.Text = "Print Pre&view";
			this.printViewMenuItem.Click += new System.EventHandler(this.printViewMenuItem_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 8;
			this.menuItem4.Text = "-";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Index = 9;
			this.exitMenuItem.Text = "E&xit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// configMenuItem
			// 
			this.configMenuItem.Index = 1;
			this.configMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.structLayerCoeffMenuItem,
																							this.costsMenuItem,
																							this.defaultAsphaltSurfaceMenuItem,
																							this.multiplicationFactorsMenuItem,
																							this.maintIntervalsMenuItem,
																							this.curbWidthMenuItem,
																							this.useDefaultsMenuItem});
			this.configMenuItem.Text = "&Config";
			// 
			// structLayerCoeffMenuItem
			// 
			this.structLayerCoeffMenuItem.Index = 0;
			this.structLayerCoeffMenuItem.Text = "Set Default Asphalt Layers, Coefficients, and Thicknesses";
			this.structLayerCoeffMenuItem.Click += new System.EventHandler(this.configurationMenuItem_Click);
			// 
			// costsMenuItem
			// 
			this.costsMenuItem.Index = 1;
			this.costsMenuItem.Text = "Set Default Costs and Rates";
			this.costsMenuItem.Click += new System.EventHandler(this.costsMenuItem_Click);
			// 
			// defaultAsphaltSurfaceMenuItem
			// 
			this.defaultAsphaltSurfaceMenuItem.Index = 2;
			this.defaultAsphaltSurfaceMenuItem.Text = "Set Default Asphalt Surface Courses for Full Depth Design";
			this.defaultAsphaltSurfaceMenuItem.Click += new System.EventHandler(this.defaultAsphaltSurfaceMenuItem_Click);
			// 
			// multiplicationFactorsMenuItem
			// 
			this.multiplicationFactorsMenuItem.Index = 3;
			this.multiplicationFactorsMenuItem.Text = "Set Multiplication Factors";
			this.multiplicationFactorsMenuItem.Click += new System.EventHandler(this.multiplicationFactorsMenuItem_Click);
			// 
			// maintIntervalsMenuItem
			// 
			this.maintIntervalsMenuItem.Index = 4;
			this.maintIntervalsMenuItem.Text = "Set Maintenance Intervals";
			this.maintIntervalsMenuItem.Click += new System.EventHandler(this.maintIntervalsMenuItem_Click);
			// 
			// curbWidthMenuItem
			// 
			this.curbWidthMenuItem.Index = 5;
			this.curbWidthMenuItem.Text = "Set Default Curb Widths";
			this.curbWidthMenuItem.Click += new System.EventHandler(this.curbWidthMenuItem_Click);
			// 
			// useDefaultsMenuItem
			// 
			this.useDefaultsMenuItem.Index = 6;
			this.useDefaultsMenuItem.Text = "Use Defaults";
			this.useDefaultsMenuItem.Click += new System.EventHandler(this.useDefaultsMenuItem_Click);
			// 
			// helpMenuItem
			// 
			this.helpMenuItem.Index = 2;
			this.helpMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.contentsMenuItem,
																						  this.aboutMenuItem});
			this.helpMenuItem.Text = "&Help";
			// 
			// contentsMenuItem
			// 
			this.contentsMenuItem.Index = 0;
			this.contentsMenuItem.Text = "&Contents";
			this.contentsMenuItem.Click += new System.EventHandler(this.contentsMenuItem_Click);
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.Index = 1;
			this.aboutMenuItem.Text = "&About";
			this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
			// 
			// mainToolBar
			// 
			this.mainToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						   this.newToolBarButton,
																						   this.openToolBarButton,
																						   this.saveToolBarButton,
																						   this.printToolBarButton,
																						   this.helpToolBarButton});
			this.mainToolBar.DropDownArrows = true;
			this.mainToolBar.ImageList = this.toolbarImageList;
			this.mainToolBar.Location = new System.Drawing.Point(0, 0);
			this.mainToolBar.Name = "mainToolBar";
			this.mainToolBar.ShowToolTips = true;
			this.mainToolBar.Size = new System.Drawing.Size(712, 28);
			this.mainToolBar.TabIndex = 0;
			this.mainToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.mainToolBar_ButtonClick);
			// 
			// newToolBarButton
			// 
			this.newToolBarButton.ImageIndex = 0;
			this.newToolBarButton.ToolTipText = "Open New Project";
			// 
			// openToolBarButton
			// 
			this.openToolBarButton.ImageIndex = 1;
			this.openToolBarButton.ToolTipText = "Open Project";
			// 
			// saveToolBarButton
			// 
			this.saveToolBarButton.ImageIndex = 2;
			this.saveToolBarButton.ToolTipText = "Save Project";
			// 
			// printToolBarButton
			// 
			this.printToolBarButton.Enabled = false;
			this.printToolBarButton.ImageIndex = 3;
			// 
			// helpToolBarButton
			// 
			this.helpToolBarButton.ImageIndex = 4;
			this.helpToolBarButton.Visible = false;
			// 
			// toolbarImageList
			// 
			this.toolbarImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.toolbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("toolbarImageList.ImageStream")));
			this.toolbarImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// mainTabControl
			// 
			this.mainTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.mainTabControl.Controls.Add(this.projectInfoTabPage);
			this.mainTabControl.Controls.Add(this.pavementAnalysisTabPage);
			this.mainTabControl.Controls.Add(this.existingDesignTabPage);
			this.mainTabControl.Controls.Add(this.costsRatesTabPage);
			this.mainTabControl.Controls.Add(this.resultsTabPage);
			this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainTabControl.Location = new System.Drawing.Point(0, 28);
			this.mainTabControl.Name = "mainTabControl";
			this.mainTabControl.SelectedIndex = 0;
			this.mainTabControl.Size = new System.Drawing.Size(712, 481);
			this.mainTabControl.TabIndex = 1;
			this.mainTabControl.SizeChanged += new System.EventHandler(this.mainTabControl_SizeChanged);
			this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
			// 
			// projectInfoTabPage
			// 
			this.projectInfoTabPage.Controls.Add(this.GraphHeaderRichTextBox);
			this.projectInfoTabPage.Controls.Add(this.curbWidthComboBox);
			this.projectInfoTabPage.Controls.Add(this.preparedForLabel);
			this.projectInfoTabPage.Controls.Add(this.projectDateTimePicker);
			this.projectInfoTabPage.Controls.Add(this.carParkingGroupBox);
			this.projectInfoTabPage.Controls.Add(this.projectTextBox);
			this.projectInfoTabPage.Controls.Add(this.preparedForTextBox);
			this.projectInfoTabPage.Controls.Add(this.preparedByTextBox);
			this.projectInfoTabPage.Controls.Add(this.projectLabel);
			this.projectInfoTabPage.Controls.Add(this.preparedByLabel);
			this.projectInfoTabPage.Controls.Add(this.dateLabel);
			this.projectInfoTabPage.Controls.Add(this.driveTruckGroupBox);
			this.projectInfoTabPage.Controls.Add(this.curbWidthLabel);
			this.projectInfoTabPage.Location = new System.Drawing.Point(4, 25);
			this.projectInfoTabPage.Name = "projectInfoTabPage";
			this.projectInfoTabPage.Size = new System.Drawing.Size(704, 452);
			this.projectInfoTabPage.TabIndex = 0;
			this.projectInfoTabPage.Text = "Project Information";
			this.projectInfoTabPage.Click += new System.EventHandler(this.projectInfoTabPage_Click);
			// 
			// GraphHeaderRichTextBox
			// 
			this.GraphHeaderRichTextBox.Location = new System.Drawing.Point(489, 33);
			this.GraphHeaderRichTextBox.Name = "GraphHeaderRichTextBox";
			this.GraphHeaderRichTextBox.ReadOnly = true;
			this.GraphHeaderRichTextBox.Size = new System.Drawing.Size(107, 76);
			this.GraphHeaderRichTextBox.TabIndex = 16;
			this.GraphHeaderRichTextBox.TabStop = false;
			this.GraphHeaderRichTextBox.Text = "";
			this.GraphHeaderRichTextBox.Visible = false;
			// 
			// curbWidthComboBox
			// 
			this.curbWidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.curbWidthComboBox.Location = new System.Drawing.Point(112, 128);
			this.curbWidthComboBox.Name = "curbWidthComboBox";
			this.curbWidthComboBox.Size = new System.Drawing.Size(121, 21);
			this.curbWidthComboBox.TabIndex = 4;
			this.curbWidthComboBox.SelectedIndexChanged += new System.EventHandler(this.curbWidthComboBox_SelectedIndexChanged);
			// 
			// preparedForLabel
			// 
			this.preparedForLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.preparedForLabel.Location = new System.Drawing.Point(24, 72);
			this.preparedForLabel.Name = "preparedForLabel";
			this.preparedForLabel.Size = new System.Drawing.Size(80, 20);
			this.preparedForLabel.TabIndex = 13;
			this.preparedForLabel.Text = "Prepared For";
			this.preparedForLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// projectDateTimePicker
			// 
			this.projectDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.projectDateTimePicker.Location = new System.Drawing.Point(112, 24);
			this.projectDateTimePicker.Name = "projectDateTimePicker";
			this.projectDateTimePicker.TabIndex = 0;
			this.projectDateTimePicker.Value = new System.DateTime(2003, 6, 17, 0, 0, 0, 0);
			this.projectDateTimePicker.ValueChanged += new System.EventHandler(this.projectDateTimePicker_ValueChanged);
			// 
			// carParkingGroupBox
			// 
			this.carParkingGroupBox.Controls.Add(this.carCurbSqYdsTextBox);
			this.carParkingGroupBox.Controls.Add(this.carLotSqYrdTextBox);
			this.carParkingGroupBox.Controls.Add(this.carCurbSqYdsLabel);
			this.carParkingGroupBox.Controls.Add(this.carLinearFtLabel);
			this.carParkingGroupBox.Controls.Add(this.carLotSqYdsLabel);
			this.carParkingGroupBox.Controls.Add(this.carSqFtLabel);
			this.carParkingGroupBox.Controls.Add(this.carCurbLabel);
			this.carParkingGroupBox.Controls.Add(this.carLotLabel);
			this.carParkingGroupBox.Controls.Add(this.carCurbLnFtTextBox);
			this.carParkingGroupBox.Controls.Add(this.carLotTextBox);
			this.carParkingGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.carParkingGroupBox.Location = new System.Drawing.Point(24, 160);
			this.carParkingGroupBox.Name = "carParkingGroupBox";
			this.carParkingGroupBox.Size = new System.Drawing.Size(416, 80);
			this.carParkingGroupBox.TabIndex = 7;
			this.carParkingGroupBox.TabStop = false;
			this.carParkingGroupBox.Text = "Car Parking Area";
			// 
			// carCurbSqYdsTextBox
			// 
			this.carCurbSqYdsTextBox.Location = new System.Drawing.Point(256, 44);
			this.carCurbSqYdsTextBox.Name = "carCurbSqYdsTextBox";
			this.carCurbSqYdsTextBox.ReadOnly = true;
			this.carCurbSqYdsTextBox.Size = new System.Drawing.Size(80, 20);
			this.carCurbSqYdsTextBox.TabIndex = 9;
			this.carCurbSqYdsTextBox.TabStop = false;
			this.carCurbSqYdsTextBox.Text = "";
			this.carCurbSqYdsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// carLotSqYrdTextBox
			// 
			this.carLotSqYrdTextBox.Location = new System.Drawing.Point(256, 20);
			this.carLotSqYrdTextBox.Name = "carLotSqYrdTextBox";
			this.carLotSqYrdTextBox.ReadOnly = true;
			this.carLotSqYrdTextBox.Size = new System.Drawing.Size(80, 20);
			this.carLotSqYrdTextBox.TabIndex = 8;
			this.carLotSqYrdTextBox.TabStop = false;
			this.carLotSqYrdTextBox.Text = "";
			this.carLotSqYrdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// carCurbSqYdsLabel
			// 
			this.carCurbSqYdsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.carCurbSqYdsLabel.Location = new System.Drawing.Point(344, 44);
			this.carCurbSqYdsLabel.Name = "carCurbSqYdsLabel";
			this.carCurbSqYdsLabel.Size = new System.Drawing.Size(64, 20);
			this.carCurbSqYdsLabel.TabIndex = 7;
			this.carCurbSqYdsLabel.Text = "Square Yds";
			this.carCurbSqYdsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// carLinearFtLabel
			// 
			this.carLinearFtLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.carLinearFtLabel.Location = new System.Drawing.Point(176, 44);
			this.carLinearFtLabel.Name = "carLinearFtLabel";
			this.carLinearFtLabel.Size = new System.Drawing.Size(56, 20);
			this.carLinearFtLabel.TabIndex = 6;
			this.carLinearFtLabel.Text = "Linear Ft";
			this.carLinearFtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// carLotSqYdsLabel
			// 
			this.carLotSqYdsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.carLotSqYdsLabel.Location = new System.Drawing.Point(344, 20);
			this.carLotSqYdsLabel.Name = "carLotSqYdsLabel";
			this.carLotSqYdsLabel.Size = new System.Drawing.Size(64, 20);
			this.carLotSqYdsLabel.TabIndex = 5;
			this.carLotSqYdsLabel.Text = "Square Yds";
			this.carLotSqYdsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// carSqFtLabel
			// 
			this.carSqFtLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.carSqFtLabel.Location = new System.Drawing.Point(176, 20);
			this.carSqFtLabel.Name = "carSqFtLabel";
			this.carSqFtLabel.Size = new System.Drawing.Size(56, 20);
			this.carSqFtLabel.TabIndex = 4;
			this.carSqFtLabel.Text = "Square Ft";
			this.carSqFtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// carCurbLabel
			// 
			this.carCurbLabel.Location = new System.Drawing.Point(24, 44);
			this.carCurbLabel.Name = "carCurbLabel";
			this.carCurbLabel.Size = new System.Drawing.Size(40, 20);
			this.carCurbLabel.TabIndex = 3;
			this.carCurbLabel.Text = "Curb";
			this.carCurbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// carLotLabel
			// 
			this.carLotLabel.Location = new System.Drawing.Point(24, 20);
			this.carLotLabel.Name = "carLotLabel";
			this.carLotLabel.Size = new System.Drawing.Size(40, 20);
			this.carLotLabel.TabIndex = 2;
			this.carLotLabel.Text = "Lot";
			this.carLotLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// carCurbLnFtTextBox
			// 
			this.carCurbLnFtTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.carCurbLnFtTextBox.Location = new System.Drawing.Point(88, 44);
			this.carCurbLnFtTextBox.Name = "carCurbLnFtTextBox";
			this.carCurbLnFtTextBox.Size = new System.Drawing.Size(80, 20);
			this.carCurbLnFtTextBox.TabIndex = 1;
			this.carCurbLnFtTextBox.Text = "";
			this.carCurbLnFtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.carCurbLnFtTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.carCurbLnFtTextBox_KeyPress);
			this.carCurbLnFtTextBox.TextChanged += new System.EventHandler(this.carCurbLnFtTextBox_TextChanged);
			// 
			// carLotTextBox
			// 
			this.carLotTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.carLotTextBox.Location = new System.Drawing.Point(88, 20);
			this.carLotTextBox.Name = "carLotTextBox";
			this.carLotTextBox.Size = new System.Drawing.Size(80, 20);
			this.carLotTextBox.TabIndex = 0;
			this.carLotTextBox.Text = "";
			this.carLotTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.carLotTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.carLotTextBox_KeyPress);
			this.carLotTextBox.TextChanged += new System.EventHandler(this.carLotTextBox_TextChanged);
			// 
			// projectTextBox
			// 
			this.projectTextBox.Location = new System.Drawing.Point(112, 96);
			this.projectTextBox.Name = "projectTextBox";
			this.projectTextBox.Size = new System.Drawing.Size(328, 20);
			this.projectTextBox.TabIndex = 3;
			this.projectTextBox.Text = "";
			this.projectTextBox.TextChanged += new System.EventHandler(this.projectTextBox_TextChanged);
			// 
			// preparedForTextBox
			// 
			this.preparedForTextBox.Location = new System.Drawing.Point(112, 72);
			this.preparedForTextBox.Name = "preparedForTextBox";
			this.preparedForTextBox.Size = new System.Drawing.Size(328, 20);
			this.preparedForTextBox.TabIndex = 2;
			this.preparedForTextBox.Text = "";
			this.preparedForTextBox.TextChanged += new System.EventHandler(this.preparedForTextBox_TextChanged);
			// 
			// preparedByTextBox
			// 
			this.preparedByTextBox.Location = new System.Drawing.Point(112, 48);
			this.preparedByTextBox.Name = "preparedByTextBox";
			this.preparedByTextBox.Size = new System.Drawing.Size(328, 20);
			this.preparedByTextBox.TabIndex = 1;
			this.preparedByTextBox.Text = "";
			this.preparedByTextBox.TextChanged += new System.EventHandler(this.preparedbyTextBox_TextChanged);
			// 
			// projectLabel
			// 
			this.projectLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.projectLabel.Location = new System.Drawing.Point(24, 96);
			this.projectLabel.Name = "projectLabel";
			this.projectLabel.Size = new System.Drawing.Size(56, 20);
			this.projectLabel.TabIndex = 2;
			this.projectLabel.Text = "Project";
			this.projectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// preparedByLabel
			// 
			this.preparedByLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.preparedByLabel.Location = new System.Drawing.Point(24, 48);
			this.preparedByLabel.Name = "preparedByLabel";
			this.preparedByLabel.Size = new System.Drawing.Size(72, 20);
			this.preparedByLabel.TabIndex = 1;
			this.preparedByLabel.Text = "Prepared By";
			this.preparedByLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dateLabel
			// 
			this.dateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dateLabel.Location = new System.Drawing.Point(24, 24);
			this.dateLabel.Name = "dateLabel";
			this.dateLabel.Size = new System.Drawing.Size(48, 20);
			this.dateLabel.TabIndex = 0;
			this.dateLabel.Text = "Date";
			this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// driveTruckGroupBox
			// 
			this.driveTruckGroupBox.Controls.Add(this.driveCurbSqYdsLabel);
			this.driveTruckGroupBox.Controls.Add(this.driveLnFtLabel);
			this.driveTruckGroupBox.Controls.Add(this.driveSqYdsLabel);
			this.driveTruckGroupBox.Controls.Add(this.driveSqFtLabel);
			this.driveTruckGroupBox.Controls.Add(this.driveCurbLabel);
			this.driveTruckGroupBox.Controls.Add(this.driveLotLabel);
			this.driveTruckGroupBox.Controls.Add(this.driveCurbSqYdsTextBox);
			this.driveTruckGroupBox.Controls.Add(this.driveCurbTextBox);
			this.driveTruckGroupBox.Controls.Add(this.driveLotTextBox);
			this.driveTruckGroupBox.Controls.Add(this.driveSqYdsTextBox);
			this.driveTruckGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.driveTruckGroupBox.Location = new System.Drawing.Point(24, 248);
			this.driveTruckGroupBox.Name = "driveTruckGroupBox";
			this.driveTruckGroupBox.Size = new System.Drawing.Size(416, 88);
			this.driveTruckGroupBox.TabIndex = 8;
			this.driveTruckGroupBox.TabStop = false;
			this.driveTruckGroupBox.Text = "Drive and Truck Area";
			// 
			// driveCurbSqYdsLabel
			// 
			this.driveCurbSqYdsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.driveCurbSqYdsLabel.Location = new System.Drawing.Point(344, 48);
			this.driveCurbSqYdsLabel.Name = "driveCurbSqYdsLabel";
			this.driveCurbSqYdsLabel.Size = new System.Drawing.Size(64, 20);
			this.driveCurbSqYdsLabel.TabIndex = 17;
			this.driveCurbSqYdsLabel.Text = "Square Yds";
			this.driveCurbSqYdsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// driveLnFtLabel
			// 
			this.driveLnFtLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.driveLnFtLabel.Location = new System.Drawing.Point(176, 48);
			this.driveLnFtLabel.Name = "driveLnFtLabel";
			this.driveLnFtLabel.Size = new System.Drawing.Size(56, 20);
			this.driveLnFtLabel.TabIndex = 16;
			this.driveLnFtLabel.Text = "Linear Ft";
			this.driveLnFtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// driveSqYdsLabel
			// 
			this.driveSqYdsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.driveSqYdsLabel.Location = new System.Drawing.Point(344, 24);
			this.driveSqYdsLabel.Name = "driveSqYdsLabel";
			this.driveSqYdsLabel.Size = new System.Drawing.Size(64, 20);
			this.driveSqYdsLabel.TabIndex = 15;
			this.driveSqYdsLabel.Text = "Square Yds";
			this.driveSqYdsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// driveSqFtLabel
			// 
			this.driveSqFtLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.driveSqFtLabel.Location = new System.Drawing.Point(176, 24);
			this.driveSqFtLabel.Name = "driveSqFtLabel";
			this.driveSqFtLabel.Size = new System.Drawing.Size(56, 20);
			this.driveSqFtLabel.TabIndex = 14;
			this.driveSqFtLabel.Text = "Square Ft";
			this.driveSqFtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// driveCurbLabel
			// 
			this.driveCurbLabel.Location = new System.Drawing.Point(24, 48);
			this.driveCurbLabel.Name = "driveCurbLabel";
			this.driveCurbLabel.Size = new System.Drawing.Size(48, 20);
			this.driveCurbLabel.TabIndex = 13;
			this.driveCurbLabel.Text = "Curb";
			this.driveCurbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// driveLotLabel
			// 
			this.driveLotLabel.Location = new System.Drawing.Point(24, 24);
			this.driveLotLabel.Name = "driveLotLabel";
			this.driveLotLabel.Size = new System.Drawing.Size(40, 20);
			this.driveLotLabel.TabIndex = 12;
			this.driveLotLabel.Text = "Lot";
			this.driveLotLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// driveCurbSqYdsTextBox
			// 
			this.driveCurbSqYdsTextBox.Location = new System.Drawing.Point(256, 48);
			this.driveCurbSqYdsTextBox.Name = "driveCurbSqYdsTextBox";
			this.driveCurbSqYdsTextBox.ReadOnly = true;
			this.driveCurbSqYdsTextBox.Size = new System.Drawing.Size(80, 20);
			this.driveCurbSqYdsTextBox.TabIndex = 19;
			this.driveCurbSqYdsTextBox.TabStop = false;
			this.driveCurbSqYdsTextBox.Text = "";
			this.driveCurbSqYdsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// driveCurbTextBox
			// 
			this.driveCurbTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.driveCurbTextBox.Location = new System.Drawing.Point(88, 48);
			this.driveCurbTextBox.Name = "driveCurbTextBox";
			this.driveCurbTextBox.Size = new System.Drawing.Size(80, 20);
			this.driveCurbTextBox.TabIndex = 1;
			this.driveCurbTextBox.Text = "";
			this.driveCurbTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.driveCurbTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.driveCurbTextBox_KeyPress);
			this.driveCurbTextBox.TextChanged += new System.EventHandler(this.driveCurbTextBox_TextChanged);
			// 
			// driveLotTextBox
			// 
			this.driveLotTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.driveLotTextBox.Location = new System.Drawing.Point(88, 24);
			this.driveLotTextBox.Name = "driveLotTextBox";
			this.driveLotTextBox.Size = new System.Drawing.Size(80, 20);
			this.driveLotTextBox.TabIndex = 0;
			this.driveLotTextBox.Text = "";
			this.driveLotTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.driveLotTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.driveLotTextBox_KeyPress);
			this.driveLotTextBox.TextChanged += new System.EventHandler(this.driveLotTextBox_TextChanged);
			// 
			// driveSqYdsTextBox
			// 
			this.driveSqYdsTextBox.Location = new System.Drawing.Point(256, 24);
			this.driveSqYdsTextBox.Name = "driveSqYdsTextBox";
			this.driveSqYdsTextBox.ReadOnly = true;
			this.driveSqYdsTextBox.Size = new System.Drawing.Size(80, 20);
			this.driveSqYdsTextBox.TabIndex = 18;
			this.driveSqYdsTextBox.TabStop = false;
			this.driveSqYdsTextBox.Text = "";
			this.driveSqYdsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// curbWidthLabel
			// 
			this.curbWidthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.curbWidthLabel.Location = new System.Drawing.Point(24, 128);
			this.curbWidthLabel.Name = "curbWidthLabel";
			this.curbWidthLabel.Size = new System.Drawing.Size(72, 21);
			this.curbWidthLabel.TabIndex = 10;
			this.curbWidthLabel.Text = "Curb Width";
			this.curbWidthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pavementAnalysisTabPage
			// 
			this.pavementAnalysisTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InitializeDesignTabs();
			this.InitializeSpecsAndCostsTabs();
			this.InitializeRatesAndResultsTabs();
			this.InitializeGraphs();
		}
	}
}
