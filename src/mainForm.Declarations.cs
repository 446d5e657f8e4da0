/*
 * Declares the main window of the pavement analysis program: its menus, toolbar, tabbed input
 * pages, report and chart pages, and print documents, plus the fields that carry a project between
 * them. Design inputs sit in the document and the parameter objects. Configuration values and
 * multiplication factors are copied into decimal fields. Per-design costs and year-by-year
 * cumulative lists sit beside the report text constants and the RTF of each report. Main starts
 * the message loop on an STA thread, and the constructor builds the controls and then sets up a
 * new project through the New handler. GetDoubleTextBoxValue reads a text box as a number and
 * counts anything unreadable as 0.
 */
namespace BRALAVEX.PavementAnalysis
{
	public partial class mainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Components that are not controls and were created with this container as owner are
		/// released through it in Dispose. Child controls are released by base.Dispose instead.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem newMenuItem;
		private System.Windows.Forms.MenuItem openMenuItem;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem saveMenuItem;
		private System.Windows.Forms.MenuItem saveAsMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem printMenuItem;
		private System.Windows.Forms.MenuItem printViewMenuItem;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem configMenuItem;
		private System.Windows.Forms.MenuItem structLayerCoeffMenuItem;
		private System.Windows.Forms.MenuItem costsMenuItem;
		private System.Windows.Forms.MenuItem defaultAsphaltSurfaceMenuItem;
		private System.Windows.Forms.MenuItem curbWidthMenuItem;
		private System.Windows.Forms.MenuItem useDefaultsMenuItem;
		private System.Windows.Forms.MenuItem multiplicationFactorsMenuItem;
		private System.Windows.Forms.MenuItem maintIntervalsMenuItem;
		private System.Windows.Forms.MenuItem helpMenuItem;
		private System.Windows.Forms.MenuItem contentsMenuItem;
		private System.Windows.Forms.MenuItem aboutMenuItem;
		/// <summary>
		/// A ToolBarButton has no Click event of its own. The toolbar raises a single ButtonClick
		/// whose arguments carry the button pressed, so a handler has to tell the five buttons
		/// below apart by that value.
		/// </summary>
		private System.Windows.Forms.ToolBar mainToolBar;
		private System.Windows.Forms.ToolBarButton newToolBarButton;
		private System.Windows.Forms.ToolBarButton openToolBarButton;
		private System.Windows.Forms.ToolBarButton saveToolBarButton;
		private System.Windows.Forms.ToolBarButton printToolBarButton;
		private System.Windows.Forms.ToolBarButton helpToolBarButton;
		private System.Windows.Forms.ImageList toolbarImageList;
		/// <summary>
		/// MainTab gives the positions of its five pages, from ProjectInfo at 0 to Report at 4.
		/// Moving a page in the designer shifts these indexes, so the enum has to be changed to
		/// match.
		/// </summary>
		private System.Windows.Forms.TabControl mainTabControl;
		private System.Windows.Forms.TabPage projectInfoTabPage;
		private RTBEx.RichTextBoxEx GraphHeaderRichTextBox;
		private System.Windows.Forms.ComboBox curbWidthComboBox;
		private System.Windows.Forms.Label preparedForLabel;
		private System.Windows.Forms.DateTimePicker projectDateTimePicker;
		private System.Windows.Forms.GroupBox carParkingGroupBox;
		private System.Windows.Forms.TextBox carCurbSqYdsTextBox;
		private System.Windows.Forms.TextBox carLotSqYrdTextBox;
		private System.Windows.Forms.Label carCurbSqYdsLabel;
		private System.Windows.Forms.Label carLinearFtLabel;
		private System.Windows.Forms.Label carLotSqYdsLabel;
		private System.Windows.Forms.Label carSqFtLabel;
		private System.Windows.Forms.Label carCurbLabel;
		private System.Windows.Forms.Label carLotLabel;
		private System.Windows.Forms.TextBox carCurbLnFtTextBox;
		private System.Windows.Forms.TextBox carLotTextBox;
		private System.Windows.Forms.TextBox projectTextBox;
		private System.Windows.Forms.TextBox preparedForTextBox;
		private System.Windows.Forms.TextBox preparedByTextBox;
		private System.Windows.Forms.Label projectLabel;
		private System.Windows.Forms.Label preparedByLabel;
		private System.Windows.Forms.Label dateLabel;
		private System.Windows.Forms.GroupBox driveTruckGroupBox;
		private System.Windows.Forms.Label driveCurbSqYdsLabel;
		private System.Windows.Forms.Label driveLnFtLabel;
		private System.Windows.Forms.Label driveSqYdsLabel;
		private System.Windows.Forms.Label driveSqFtLabel;
		private System.Windows.Forms.Label driveCurbLabel;
		private System.Windows.Forms.Label driveLotLabel;
		private System.Windows.Forms.TextBox driveCurbSqYdsTextBox;
		private System.Windows.Forms.TextBox driveCurbTextBox;
		private System.Windows.Forms.TextBox driveLotTextBox;
		private System.Windows.Forms.TextBox driveSqYdsTextBox;
		private System.Windows.Forms.Label curbWidthLabel;
		private System.Windows.Forms.TabPage pavementAnalysisTabPage;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox FDADriveStructuralNumberTextBox;
		private System.Windows.Forms.Label depthBaseCourseLabel;
		private System.Windows.Forms.Label depthStructuralLabel;
		private System.Windows.Forms.TextBox depthBaseDriveTextBox;
		private System.Windows.Forms.TextBox depthSurfaceDriveTextBox;
		private System.Windows.Forms.Label depthSurfaceCourseLabel;
		private System.Windows.Forms.TextBox depthSurfaceParkingTextBox;
		private System.Windows.Forms.TextBox fullDepthEquivalentParkingTextBox;
		private System.Windows.Forms.TextBox FDAParkingStructuralNumberTextBox;
		private System.Windows.Forms.TextBox fullDepthEquivalentDriveTextBox;
		private System.Windows.Forms.TextBox depthBaseParkingTextBox;
		private System.Windows.Forms.Label depthThicknessLabel;
		private System.Windows.Forms.Label depthBaseLabel;
		private System.Windows.Forms.Label fullDepthAsphaltLabel;
		private System.Windows.Forms.Label depthSurfaceLabel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label fullDepthLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label ACIRecommendationsLabel;
		private System.Windows.Forms.Label ACIThicknessLabel;
		private System.Windows.Forms.Label ACIStructuralLabel;
		private System.Windows.Forms.TextBox ACIStructuralParkingTextBox;
		private System.Windows.Forms.TextBox ACIThicknessParkingTextBox;
		private System.Windows.Forms.TextBox ACIThicknessDrivingTextBox;
		private System.Windows.Forms.TextBox ACIStructuralDrivingTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label308;
		private System.Windows.Forms.Label label309;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox projectLifeComboBox;
		private System.Windows.Forms.Label ACIDriveLabel;
		private System.Windows.Forms.Label ACIParkingLabel;
		/// <summary>
		/// Spelt ADDT, like the ADDT field of DesignTableParameters, while the parking box is spelt
		/// ADTT. A search for one spelling misses the other.
		/// </summary>
		private System.Windows.Forms.TextBox ADDTDriveTextBox;
		private System.Windows.Forms.TextBox ADTTParkingTextBox;
		private System.Windows.Forms.ComboBox trafficDriveComboBox;
		private System.Windows.Forms.ComboBox trafficParkingComboBox;
		private System.Windows.Forms.Label ADTTDriveAreaLabel;
		private System.Windows.Forms.Label ADTTParkingAreaLabel;
		private System.Windows.Forms.Label trafficCategoryLabel;
		private System.Windows.Forms.Label ADTTLabel;
		private System.Windows.Forms.Button recommendationTableButton;
		private System.Windows.Forms.GroupBox soilGroupBox;
		private System.Windows.Forms.TextBox CBRTextBox;
		private System.Windows.Forms.Label CBRLabel;
		private System.Windows.Forms.Label soilOrLabel;
		private System.Windows.Forms.ComboBox modulusComboBox;
		private System.Windows.Forms.Label modulusLabel;
		private System.Windows.Forms.TextBox flexStrTextBox;
		private System.Windows.Forms.Label flexStrLabel;
		private System.Windows.Forms.ComboBox compStrComboBox;
		private System.Windows.Forms.Label compStrLabel;
		private System.Windows.Forms.TabPage existingDesignTabPage;
		private System.Windows.Forms.Button applyExistingDesignDefaultsButton;
		private System.Windows.Forms.GroupBox concreteEquivalentGroupBox;
		private System.Windows.Forms.GroupBox driveTruckAreaConcreteGroupBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox BaseCourseThicknessDriveTextBox;
		private System.Windows.Forms.TextBox equivalentDriveThicknessTextBox;
		private System.Windows.Forms.Label equivalentDriveThicknessLabel;
		private System.Windows.Forms.TextBox equivalentDriveStructuralTextBox;
		private System.Windows.Forms.Label equivalentDriveStructuralLabel;
		private System.Windows.Forms.GroupBox carParkingAreaConcreteGroupBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox BaseCourseThicknessCarTextBox;
		private System.Windows.Forms.TextBox equivalentCarThicknessTextBox;
		private System.Windows.Forms.Label equivalentCarThicknessLabel;
		private System.Windows.Forms.TextBox equivalentCarStructuralTextBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox asphaltSpecsGroupBox;
		private System.Windows.Forms.GroupBox driveTruckAreaGroupBox;
		private System.Windows.Forms.TextBox specsDriveStoneTextBox;
		private System.Windows.Forms.TextBox specsDriveBaseTextBox;
		private System.Windows.Forms.TextBox specsDriveSurfaceTextBox;
		private System.Windows.Forms.TextBox specsDriveStoneInchesTextBox;
		private System.Windows.Forms.Label specsDriveStoneLabel;
		private System.Windows.Forms.TextBox specsDriveBaseInchesTextBox;
		private System.Windows.Forms.Label specsDriveBaseLabel;
		private System.Windows.Forms.TextBox specsDriveSurfaceInchesTextBox;
		private System.Windows.Forms.Label inches2Label;
		private System.Windows.Forms.Label specsDriveSurfaceLabel;
		private System.Windows.Forms.Label specsDriveStructuralLabel;
		private System.Windows.Forms.TextBox specsDriveStructuralTextBox;
		private System.Windows.Forms.GroupBox carParkingAreaGroupBox1;
		private System.Windows.Forms.TextBox specsCarStructuralTextBox;
		private System.Windows.Forms.Label specsCarStructuralLabel;
		private System.Windows.Forms.TextBox specsCarStoneInchesTextBox;
		private System.Windows.Forms.ComboBox specsCarStoneComboBox;
		private System.Windows.Forms.Label specsCarStoneLabel;
		private System.Windows.Forms.TextBox specsCarBaseInchesTextBox;
		private System.Windows.Forms.ComboBox specsCarBaseComboBox;
		private System.Windows.Forms.Label specsCarBaseLabel;
		private System.Windows.Forms.TextBox specsCarSurfaceInchesTextBox;
		private System.Windows.Forms.ComboBox specsCarSurfaceComboBox;
		private System.Windows.Forms.Label inches1Label;
		private System.Windows.Forms.Label specsSurfaceLabel;
		private System.Windows.Forms.TabPage costsRatesTabPage;
		private System.Windows.Forms.TabControl subCostsRatesTabControl;
		private System.Windows.Forms.TabPage ConcreteCostsTabPage;
		private System.Windows.Forms.Button applyDefaultsConcreteCostsButton;
		private System.Windows.Forms.TextBox costsCleanResealTextBox;
		private System.Windows.Forms.Label costsCleanResealLabel;
		private System.Windows.Forms.TextBox costsCleanAndSealTextBox;
		private System.Windows.Forms.Label costsCleanAndSealLabel;
		private System.Windows.Forms.TextBox costsMaintenanceConcreteTextBox;
		private System.Windows.Forms.Label costsMaintenanceConcreteLabel;
		private System.Windows.Forms.TextBox costsIntegralCurbTextBox;
		private System.Windows.Forms.Label costsIntegralCurbLabel;
		private System.Windows.Forms.TextBox costsPlaceTextBox;
		private System.Windows.Forms.Label costsPlaceLabel;
		private System.Windows.Forms.TextBox costsConcreteSqYdInTextBox;
		private System.Windows.Forms.Label costConcreteSqYdInLabel;
		private System.Windows.Forms.TextBox costsConcreteCubicYdTextBox;
		private System.Windows.Forms.Label costsConcreteCubicYdLabel;
		private System.Windows.Forms.TabPage AsphaltCostsTabPage;
		private System.Windows.Forms.Button applyDefaultsAsphaltCosts;
		private System.Windows.Forms.TextBox costsAddlFtStrippingTextBox;
		private System.Windows.Forms.TextBox costsRestrippingOnceTextBox;
		private System.Windows.Forms.TextBox costsFtStrippingTextBox;
		private System.Windows.Forms.Label costsRestrippingOnceLabel;
		private System.Windows.Forms.Label costsFtStrippingLabel;
		private System.Windows.Forms.TextBox costsMaintenanceAsphaltTextBox;
		private System.Windows.Forms.Label costsAddlFtStrippingLabel;
		private System.Windows.Forms.Label costsMaintenanceAsphaltLabel;
		private System.Windows.Forms.Label costsNumCarParkingStallsLabel;
		private System.Windows.Forms.TextBox costsNumCarParkingStallsTextBox;
		private System.Windows.Forms.Label costsExcavationCostLabel;
		private System.Windows.Forms.TextBox costsExcavationCubicYdTextBox;
		private System.Windows.Forms.Label costsExcavationCubicYdLabel;
		private System.Windows.Forms.Label costsExistingExcvLabel;
		private System.Windows.Forms.Label costsFullDepthExcvLabel;
		private System.Windows.Forms.Label costsExcavationTonsLabel;
		private System.Windows.Forms.Label costsExcavationLabel;
		private System.Windows.Forms.TextBox costsFullDepthExcvTonsTextBox;
		private System.Windows.Forms.TextBox costsExistingExcvTonsTextBox;
		private System.Windows.Forms.TextBox costsExistingExcvTextBox;
		private System.Windows.Forms.TextBox costsFullDepthExcvTextBox;
		private System.Windows.Forms.Label costsStabilizedSoilLabel;
		private System.Windows.Forms.TextBox costsStabilizedSoilTextBox;
		private System.Windows.Forms.TextBox costsOverlayTextBox;
		private System.Windows.Forms.TextBox costsConcreteCurbTextBox;
		private System.Windows.Forms.TextBox costsSealCoatTextBox;
		private System.Windows.Forms.Label costsSealCoatLabel;
		private System.Windows.Forms.Label costsOverlayLabel;
		private System.Windows.Forms.Label costsConcreteCurbLabel;
		private System.Windows.Forms.TextBox costsAggregateBaseSqYdInTextBox;
		private System.Windows.Forms.Label costsAggregateBaseSqYdInLabel;
		private System.Windows.Forms.TextBox costsPlaceAndCompactTextBox;
		private System.Windows.Forms.Label costsCrushedStonePlaceLabel;
		private System.Windows.Forms.TextBox costsHaulTextBox;
		private System.Windows.Forms.Label costCrushedStoneHaulLable;
		private System.Windows.Forms.Label costsCrushedStoneLabel;
		private System.Windows.Forms.TextBox costsAggregateTextBox;
		private System.Windows.Forms.TextBox costsCrushedStoneTotalTextBox;
		private System.Windows.Forms.TextBox costsSurfaceAsphaltTextBox;
		private System.Windows.Forms.Label costsBlackBaseLabel;
		private System.Windows.Forms.TextBox costsOneLightingStandardTextBox;
		private System.Windows.Forms.Label costsOneLightingStandardLabel;
		private System.Windows.Forms.TextBox costsAddlLightingTextBox;
		private System.Windows.Forms.Label costsCrushedStoneTotalLabel;
		private System.Windows.Forms.Label costsSurfaceAsphaltLabel;
		private System.Windows.Forms.Label costsAddlLightingLabel;
		private System.Windows.Forms.TextBox costsBlackBaseTextBox;
		private System.Windows.Forms.TabPage FinancialRatesTabPage;
		private System.Windows.Forms.Button applyDefaultsRatesButton;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox ratesServiceLifeTextBox;
		private System.Windows.Forms.Label ratesServiceLifeLabel;
		private System.Windows.Forms.TextBox ratesInflationTextBox;
		private System.Windows.Forms.Label ratesInflationLabel;
		private System.Windows.Forms.TextBox ratesAnnualTextBox;
		private System.Windows.Forms.Label ratesInterestLabel;
		private System.Windows.Forms.Button DefaultsBtn;
		private System.Windows.Forms.TabPage resultsTabPage;
		private System.Windows.Forms.TabControl subReportTabControl;
		private System.Windows.Forms.TabPage costSummaryTabPage;
		private System.Windows.Forms.TabControl subCostSummaryTabControl;
		private System.Windows.Forms.TabPage ACICostSummaryTabPage;
		private RTBEx.RichTextBoxEx ACICostSummaryRichTextBox;
		private System.Windows.Forms.TabPage FDACostSummaryTabPage;
		private RTBEx.RichTextBoxEx FDACostSummaryRichTextBox;
		private System.Windows.Forms.TabPage existingCostSummaryTabPage;
		private RTBEx.RichTextBoxEx ExistingDesignCostSummaryRichTextBox;
		private System.Windows.Forms.TabPage designSummaryTabPage;
		private System.Windows.Forms.TabControl subDesignSummaryGraphsTabControl;
		private System.Windows.Forms.TabPage designSummaryGraphParkingTabPage;
		/// <summary>
		/// AxMSChart is the Windows Forms wrapper that hosts the MSChart ActiveX control. This
		/// chart and the other AxMSChart fields below are part of why Main needs an STA thread.
		/// </summary>
		private AxMSChart20Lib.AxMSChart designSummaryGraphParking;
		private System.Windows.Forms.TabPage designSummaryGraphsDriveTabPage;
		private AxMSChart20Lib.AxMSChart designSummaryGraphDrive;
		private System.Windows.Forms.TabPage costSummaryGraphsTabPage;
		private System.Windows.Forms.TabControl subCostSummaryGraphsTabControl;
		private System.Windows.Forms.TabPage currentCostsSummaryGraphsTabPage;
		private AxMSChart20Lib.AxMSChart ACICostSummaryGraph;
		private System.Windows.Forms.TabPage inflatedCostsSummaryGraphTabPage;
		private AxMSChart20Lib.AxMSChart FDACostSummaryGraph;
		private System.Windows.Forms.TabPage presentCostsSummaryGraphTabPage;
		private AxMSChart20Lib.AxMSChart ExistingDesignCostSummaryGraph;
		private System.Windows.Forms.TabPage breakEvenTabPage;
		private System.Windows.Forms.TabControl subBreakEvenTabControl;
		private System.Windows.Forms.TabPage currentLineGraphTabPage;
		private AxMSChart20Lib.AxMSChart ACIBreakEvenGraph;
		private System.Windows.Forms.TabPage inflationLineGraphTabPage;
		private AxMSChart20Lib.AxMSChart FDABreakEvenGraph;
		private System.Windows.Forms.TabPage presentLineGraphTabPage;
		private AxMSChart20Lib.AxMSChart ExistingDesignBreakEvenGraph;
		/// <summary>
		/// Previews whichever PrintDocument is set as its Document by raising that document's
		/// PrintPage events. The same page handler therefore draws both the preview and the printed
		/// copy.
		/// </summary>
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		/// <summary>
		/// SetError with a message puts an error icon and tooltip beside a control. The mark stays
		/// until SetError is called again to clear it.
		/// </summary>
		private System.Windows.Forms.ErrorProvider mainErrorProvider;
		/// <summary>
		/// ShowDialog returns DialogResult.OK only when a file is chosen, and FileName then holds
		/// that file's full path.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Klik.Windows.Forms.Resizer resizer1;
		/// <summary>
		/// Eleven PrintDocument objects follow, named after the two design graphs, three cost
		/// summaries, three cost summary graphs and three break-even graphs above. A PrintDocument
		/// draws nothing by itself: Print raises PrintPage, and raises it again for each further
		/// page for as long as the handler sets HasMorePages to true.
		/// </summary>
		private System.Drawing.Printing.PrintDocument ParkingDesignGraphPrintDocument;
		private System.Drawing.Printing.PrintDocument DriveDesignGraphPrintDocument;
		private System.Drawing.Printing.PrintDocument ACICostSummaryPrintDocument;
		private System.Drawing.Printing.PrintDocument FDACostSummaryPrintDocument;
		private System.Drawing.Printing.PrintDocument ExistingDesignCostSummaryPrintDocument;
		private System.Drawing.Printing.PrintDocument ACICostSummaryGraphPrintDocument;
		private System.Drawing.Printing.PrintDocument FDACostSummaryGraphPrintDocument;
		private System.Drawing.Printing.PrintDocument ExistingDesignCostSummaryGraphPrintDocument;
		private System.Drawing.Printing.PrintDocument ACIBreakEvenGraphPrintDocument;
		private System.Drawing.Printing.PrintDocument FDABreakEvenGraphPrintDocument;
		private System.Drawing.Printing.PrintDocument ExistingDesignBreakEvenGraphPrintDocument;
		/// <summary>
		/// Once its Document is set, the printer and settings chosen in this dialog are written
		/// into that PrintDocument's PrinterSettings.
		/// </summary>
		private System.Windows.Forms.PrintDialog printDialog1;

		// Document, design inputs and the dialogs that hold part of the project
		private PavementAnalysisDocument PAD;
		/// <summary>
		/// Each carries the k, flexuralStrength, trafficCategory and ADDT values that
		/// PavementAnalysisDocument.ACIConcreteThicknessLookup reads to return a concrete thickness
		/// as a decimal. RecommendedTable fills one the same way for each cell, for example k 300,
		/// strength 580, category B, ADDT 25. Keeping two objects lets the parking and drive areas
		/// hold different inputs.
		/// </summary>
		private DesignTableParameters parkingDesignParameters;
		private DesignTableParameters driveDesignParameters;
		private AsphaltSpecsParameters carAsphaltSpecsParameters;
		private AsphaltSpecsParameters driveAsphaltSpecsParameters;
		private DefaultMaintInt maintIntervalsObj;
		private MultiplicationFactors multiFactorsObj;
		private DefaultCostsRates costsRatesObj;
		/// <summary>
		/// Read from Text straight after InitializeComponent, so it holds the designer's title
		/// before newMenuItem_Click, or anything later, can change Text.
		/// </summary>
		private string origFormTitle;
		private int m_nFirstCharOnPage;

		// Layer coefficients and defaults read from the configuration
		private decimal concreteCoefficient;
		private string projectLife;
		private decimal asphaltSurfaceCourseParking;
		private decimal asphaltSurfaceCourseDrive;
		private decimal fdaSurface;
		private decimal fdaBituminous;
		private string fdaSurfaceName = "";
		private string fdaBituminousName = "";

		// Copies of the multiplication factors
		private decimal asphSurfaceCourse;
		private decimal asphBaseCourse;
		private decimal aggrBaseCourse;
		private decimal excavatedSoil;
		private decimal sqYdsCarParkingStall;
		private decimal linealFtStrippingPerStall;
		private decimal reducedLighting;
		private decimal sqFtIlluminated;
		private decimal jointingLinealFtSqYd;

		// Costs of each design, set by MaintenanceCost_Calculate
		private decimal ACIInitialCost;
		private decimal ACICurrentMaintCost;
		private decimal ACIInflatedMaintCost;
		private decimal ACIPresentMaintCost;
		private decimal FDAInitialCost;
		private decimal FDACurrentMaintCost;
		private decimal FDAInflatedMaintCost;
		private decimal FDAPresentMaintCost;
		private decimal ExistingInitialCost;
		private decimal ExistingCurrentMaintCost;
		private decimal ExistingInflatedMaintCost;
		private decimal ExistingPresentMaintCost;

		// Cumulative costs year by year
		private System.Collections.ArrayList al_CurrentACICosts = new System.Collections.ArrayList();
		private System.Collections.ArrayList al_InflatedACICosts = new System.Collections.ArrayList();
		private System.Collections.ArrayList al_InterestACICosts = new System.Collections.ArrayList();
		private System.Collections.ArrayList al_CurrentFDACosts = new System.Collections.ArrayList();
		private System.Collections.ArrayList al_InflatedFDACosts = new System.Collections.ArrayList();
		private System.Collections.ArrayList al_InterestFDACosts = new System.Collections.ArrayList();
		private System.Collections.ArrayList al_CurrentExistingCosts = new System.Collections.ArrayList();
		private System.Collections.ArrayList al_InflatedExistingCosts = new System.Collections.ArrayList();
		private System.Collections.ArrayList al_InterestExistingCosts = new System.Collections.ArrayList();

		// The reports as last built, put back after a resize
		private string ACICostSummaryReportRTF;
		private string FDACostSummaryReportRTF;
		private string ExistingCostSummaryRTF;
		private string GraphHeaderRTF;

		// Report text
		private const char LCHARSPACE = ' ';
		/// <summary>
		/// A fixed dollar sign, separate from the currency symbol of the current culture that C0
		/// adds.
		/// </summary>
		private const char LCHARDOLLARSIGN = '$';
		private const string LSTRNEWLINE = "\r\n";
		/// <summary>
		/// C0 adds the current culture's currency symbol and rounds to whole units: under en-US,
		/// 1234.6 gives "$1,235".
		/// </summary>
		private const string LSTR_C_FORMAT = "C0";
		/// <summary>
		/// N2 gives group separators and two decimals: under en-US, 1234.5 gives "1,234.50".
		/// </summary>
		private readonly string LSTR_N_FORMAT = "N2";
		/// <summary>
		/// N0 rounds to a whole number with group separators: under en-US, 98765.4 gives "98,765".
		/// </summary>
		private readonly string LSTR_STD_FORMAT = "N0";
		private const string LSTRFDATITLE = "FULL DEPTH ASPHALT DESIGN - COST SUMMARY";
		private const string LSTRPROJINFO = "PROJECT INFORMATION";
		/// <summary>
		/// For example, LSTRSERVICELIFE + 20 + LSTRYEARS gives "Project Service Life: 20 years".
		/// </summary>
		private const string LSTRDATE = "Date: ";
		private const string LSTRPREPBY = "Prepared By: ";
		private const string LSTRPREPFOR = "Prepared For: ";
		private const string LSTRPROJNAME = "Project Name: ";
		private const string LSTRCARSQFT = "Car Parking Area, Sq. Ft.: ";
		private const string LSTRDRIVESQFT = "Drive and Truck Area, Sq. Ft.: ";
		private const string LSTRTOTALSQFT = "Total Area, Sq. Ft.: ";
		/// <summary>
		/// This heading, LSTRINITCOSTINFO and LSTRMAINTCOSTSUMMARY already end in a line break,
		/// unlike LSTRFDATITLE and LSTRPROJINFO. Adding LSTRNEWLINE after one of these three
		/// therefore leaves a blank line.
		/// </summary>
		private const string LSTRPAVEMENTDESIGN = "PAVEMENT DESIGN\r\n";
		private const string LSTRCARAREA = "Car Parking Area";
		private const string LSTRDRIVEAREA = "Drive and Truck Area";
		private const string LSTRTYPE = "Type";
		private const string LSTRTHICKNESS = "Thickness";
		private const string LSTRASPHSURFACE = "Asphalt Surface Course";
		private const string LSTRBITUMINOUS = "Bituminous Base";
		private const string LSTROTHERBASE = "Other Base";
		private const string LSTRANECCONCRETE = "Concrete";
		private const string LSTRCARCONCRETETHICK = "Car Parking Area Concrete Thickness";
		private const string LSTRDRIVECONCRETETHICK = "Drive and Truck Area Concrete Thickness";
		/// <summary>
		/// Starts with a space so it can follow a number directly, so 6.5 becomes "6.5 in.".
		/// LSTRPERCENT and LSTRYEARS work the same way.
		/// </summary>
		private const string LSTRINCHES = " in.";
		private const string LSTRTOTALTHICK = "Total Thickness";
		private const string LSTRINITCOSTINFO = "INITIAL COST INFORMATION\r\n";
		private const string LSTRCARAREACOST = "Car Parking Area Cost";
		private const string LSTRDRIVEAREACOST = "Drive and Truck Area Cost";
		private const string LSTRADDLEXCACOST = "Additional Excavation Cost";
		private const string LSTRADDLLIGHTCOST = "Additional Lighting Cost";
		private const string LSTRTOTINITCOST = "Total Initial Cost";
		private const string LSTRCARPERSQFT = "Car Parking Area Cost per Sq. Ft.";
		private const string LSTRDRIVEPERSQFT = "Drive and Truck Area Cost per Sq. Ft.";
		private const string LSTRTOTPROJECTPERSQFT = "Total Project Cost per Sq. Ft.";
		private const string LSTRMAINTCOSTSUMMARY = "MAINTENANCE COST SUMMARY\r\n";
		private const string LSTRANNUALMAINT = "Annual Maintenance";
		private const string LSTRCOSTSEALCOAT = "Cost of Seal Coat";
		private const string LSTRCOSTOVERLAY = "Cost of Overlay";
		private const string LSTRRESTRIPING = "Cost of Restriping";
		private const string LSTRINTERESTRATE = "Annual Interest Rate: ";
		private const string LSTRINFLATIONRATE = "Annual Inflation Rate: ";
		private const string LSTRPERCENT = " %";
		private const string LSTRSERVICELIFE = "Project Service Life: ";
		private const string LSTRYEARS = " years";
		private const string LSTRTOTOWNERSHIP = "Total Ownership Cost";
		/// <summary>
		/// The same three words appear in the names of each design's maintenance cost fields above,
		/// such as ACICurrentMaintCost, ACIInflatedMaintCost and ACIPresentMaintCost.
		/// </summary>
		private const string LSTRCURRENT = "Current";
		private const string LSTRINFLATED = "Inflated";
		private const string LSTRPRESENT = "Present";
		private const string LSTRCOST = "Cost";
		private const string LSTRYEAR = "Year";
		private const string LSTRVALUECOST = "Value Cost";

		// Tab positions, in the order each TabControl adds its pages
		private enum MainTab : int { ProjectInfo = 0, PavementDesign = 1, ExistingDesign = 2, CostsRates = 3, Report = 4 }
		/// <summary>
		/// Each value must equal its page's index in the TabControl of the matching name; for
		/// example, BreakEvenGraphs is 3, the fourth page of subReportTabControl. Cast a value to
		/// int to compare it with SelectedIndex.
		/// </summary>
		private enum SubReportTabControl : int { CostSummary = 0, DesignSummaryGraphs = 1, CostSummaryGraphs = 2, BreakEvenGraphs = 3 }
		/// <summary>
		/// SubCostSummaryGraphsTabControl and SubBreakEvenTabControl use the same ACI, FDA,
		/// ExistingDesign order, so a design has the same index, 0 to 2, in all three.
		/// </summary>
		private enum SubCostSummaryTabControl : int { ACI = 0, FDA = 1, ExistingDesign = 2 }
		private enum SubDesignSummaryGraphsTabControl : int { ParkingGraph = 0, DriveGraph = 1 }
		private enum SubCostSummaryGraphsTabControl : int { ACIGraph = 0, FDAGraph = 1, ExistingDesignGraph = 2 }
		private enum SubBreakEvenTabControl : int { ACIGraph = 0, FDAGraph = 1, ExistingDesignGraph = 2 }

		/// <summary>
		/// The UI thread must be a single-threaded apartment. ActiveX controls such as the
		/// AxMSChart charts, the clipboard and the common file and print dialogs fail or throw
		/// without it.
		/// </summary>
		[System.STAThread]
		static void Main()
		{
			// Run shows the form and pumps messages until the form closes. Closing this window
			// ends the loop and so ends the program.
			System.Windows.Forms.Application.Run(new mainForm());
		}

		/// <summary>
		/// InitializeComponent comes first, so Text already holds the designer title when
		/// origFormTitle is read and the controls exist when the New handler runs.
		/// </summary>
		public mainForm()
		{
			InitializeComponent();
			this.ApplyAutoScaling();
			this.origFormTitle = this.Text;
			// Created before the New handler is called, so it already exists while that handler
			// runs.
			this.costsRatesObj = new DefaultCostsRates();
			// Calls the New handler directly, with this as sender and EventArgs.Empty, so the
			// window opens in the state that handler sets up for a fresh project.
			this.newMenuItem_Click(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// true when called through Dispose(); false from the finalizer, where other managed
			// objects may already have been finalized and must not be touched.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases, releasing the child controls and the window handle.
			base.Dispose( disposing );
		}

		/// <summary>
		/// The box's number; 0 when it is blank or not a number.
		/// </summary>
		private double GetDoubleTextBoxValue(System.Windows.Forms.TextBox textBox)
		{
			double value;
			// double.TryParse uses the current culture and accepts a sign, decimals, an exponent
			// and group separators. Under en-US, "1,250.5" gives 1250.5, while "12 ft" or a blank
			// box gives 0. A typed 0 and an unreadable entry give the same result, so callers
			// cannot tell them apart.
			if (double.TryParse(textBox.Text, out value))
				return value;
			return 0;
		}
	}
}
