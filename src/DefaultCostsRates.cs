/*
 * Edits the twenty-two default costs and rates held in sPAD.pcf, laid out in asphalt, concrete and
 * financial group boxes. Node paths and text boxes are two parallel lists matched by index.
 * LoadDefaults copies each node's text into its box. The OK handler copies each box back after
 * checking that it parses as a number, then saves the file. Only sPAD.pcf is read or written here,
 * and Cancel or Esc reloads the boxes from the file before closing.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// Dialog for the default costs and rates in sPAD.pcf, the values that the "Apply Defaults"
	/// buttons of the Costs / Rates tab load. OK saves and hides, Cancel hides without saving; the
	/// main window shows the same instance again.
	/// </summary>
	public class DefaultCostsRates : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox asphaltCostsGroupBox;
		private System.Windows.Forms.Label asphaltCostsSurfaceAsphaltInPlacePerTonLabel;
		private System.Windows.Forms.TextBox asphaltCostsSurfaceAsphaltInPlacePerTonTextBox;
		private System.Windows.Forms.Label asphaltCostsBlackBaseInPlacePerTonLabel;
		private System.Windows.Forms.TextBox asphaltCostsBlackBaseInPlacePerTonTextBox;
		private System.Windows.Forms.Label asphaltCostsCrushedStoneAggregateLabel;
		private System.Windows.Forms.TextBox asphaltCostsCrushedStoneAggregateTextBox;
		private System.Windows.Forms.Label asphaltCostsCrushedStoneHaulLabel;
		private System.Windows.Forms.TextBox asphaltCostsCrushedStoneHaulTextBox;
		private System.Windows.Forms.Label asphaltCostsCrushedStonePlaceAndCompactLabel;
		private System.Windows.Forms.TextBox asphaltCostsCrushedStonePlaceAndCompactTextBox;
		private System.Windows.Forms.Label asphaltCostsStabilizedSoilSqYdInLabel;
		private System.Windows.Forms.TextBox asphaltCostsStabilizedSoilSqYdInTextBox;
		private System.Windows.Forms.Label asphaltCostsConcreteCurbLabel;
		private System.Windows.Forms.TextBox asphaltCostsConcreteCurbTextBox;
		private System.Windows.Forms.Label asphaltCostsAsphaltMaintenanceLabel;
		private System.Windows.Forms.TextBox asphaltCostsAsphaltMaintenanceTextBox;
		private System.Windows.Forms.Label asphaltCostsSealCoatLabel;
		private System.Windows.Forms.TextBox asphaltCostsSealCoatTextBox;
		private System.Windows.Forms.Label asphaltCostsAdditionalStrippingLabel;
		private System.Windows.Forms.TextBox asphaltCostsAdditionalStrippingTextBox;
		private System.Windows.Forms.Label asphaltCostsCostPerFtStrippingLabel;
		private System.Windows.Forms.TextBox asphaltCostsCostPerFtStrippingTextBox;
		private System.Windows.Forms.Label asphaltCostsOverlayLabel;
		private System.Windows.Forms.TextBox asphaltCostsOverlayTextBox;
		private System.Windows.Forms.Label asphaltCostsExcavationCostPerCubicYdLabel;
		private System.Windows.Forms.TextBox asphaltCostsExcavationCostPerCubicYdTextBox;
		private System.Windows.Forms.Label asphaltCostsCostOneLightingStandardLabel;
		private System.Windows.Forms.TextBox asphaltCostsCostOneLightingStandardTextBox;
		private System.Windows.Forms.GroupBox concreteCostsGroupBox;
		private System.Windows.Forms.Label concreteCostsConcretePerCubicYardLabel;
		private System.Windows.Forms.TextBox concreteCostsConcretePerCubicYardTextBox;
		private System.Windows.Forms.Label concreteCostsPlaceFinishCureCutSealJointsLabel;
		private System.Windows.Forms.TextBox concreteCostsPlaceFinishCureCutSealJointsTextBox;
		private System.Windows.Forms.Label concreteCostsIntegralCurbLabel;
		private System.Windows.Forms.TextBox concreteCostsIntegralCurbTextBox;
		private System.Windows.Forms.Label concreteCostsConcreteMaintenanceLabel;
		private System.Windows.Forms.TextBox concreteCostsConcreteMaintenanceTextBox;
		private System.Windows.Forms.Label concreteCostsCleanAndResealJointsLabel;
		private System.Windows.Forms.TextBox concreteCostsCleanAndResealJointsTextBox;
		private System.Windows.Forms.GroupBox financialRatesGroupBox;
		private System.Windows.Forms.Label financialRatesAnnualInterestRateLabel;
		private System.Windows.Forms.TextBox financialRatesAnnualInterestRateTextBox;
		private System.Windows.Forms.Label financialRatesAnnualInflationRateLabel;
		private System.Windows.Forms.TextBox financialRatesAnnualInflationRateTextBox;
		private System.Windows.Forms.Label financialRatesProjectServiceLifeLabel;
		private System.Windows.Forms.TextBox financialRatesProjectServiceLifeTextBox;
		private System.Windows.Forms.Button OkBtn;
		/// <summary>
		/// CancelBtn has no DialogResult of its own, so CancelBtn_Click sets one after reloading.
		/// As the form's CancelButton it also runs on Esc.
		/// </summary>
		private System.Windows.Forms.Button CancelBtn;
		private System.ComponentModel.Container components = null;

		public DefaultCostsRates()
		{
			InitializeComponent();
			// The file is read here once; later showings rely on OK and Cancel leaving the boxes
			// equal to the file.
			LoadDefaults();
		}

		/// <summary>
		/// Paths()[i] belongs with Boxes()[i]. Indices 0 to 13 are asphalt costs, 14 to 18 concrete
		/// costs and 19 to 21 financial rates; for example, index 19 pairs AnnualInterestRate with
		/// the interest-rate box. Both lists must keep the same length and order, since the loops
		/// index Boxes() by the count of Paths().
		/// </summary>
		private string[] Paths()
		{
			return new string[] {
				"/PavementAnalysis/CostAndRates/AsphaltCosts/SurfaceAsphaltInPlacePerTon",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/BlackBaseInPlacePerTon",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Aggregate",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Haul",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/PlaceAndCompact",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/StabilizedSoilSqYdIn",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/ConcreteCurb",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/AsphaltMaintenance",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/SealCoat",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/AdditionalStripping",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/CostPerFtStripping",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/Overlay",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/ExcavationCostPerCubicYd",
				"/PavementAnalysis/CostAndRates/AsphaltCosts/CostOneLightingStandard",
				"/PavementAnalysis/CostAndRates/ConcreteCosts/ConcretePerCubicYard",
				"/PavementAnalysis/CostAndRates/ConcreteCosts/PlaceFinishCureCutSealJoints",
				"/PavementAnalysis/CostAndRates/ConcreteCosts/IntegralCurb",
				"/PavementAnalysis/CostAndRates/ConcreteCosts/ConcreteMaintenance",
				"/PavementAnalysis/CostAndRates/ConcreteCosts/CleanAndResealJoints",
				"/PavementAnalysis/CostAndRates/FinancialRates/AnnualInterestRate",
				"/PavementAnalysis/CostAndRates/FinancialRates/AnnualInflationRate",
				"/PavementAnalysis/CostAndRates/FinancialRates/ProjectServiceLife" };
		}

		/// <summary>
		/// A new array is built on each call, in the same order as Paths(). If a box is dropped
		/// here while its path stays, the loops run past the end of this array, and the callers'
		/// catch shows the index error.
		/// </summary>
		private TextBox[] Boxes()
		{
			return new TextBox[] {
				asphaltCostsSurfaceAsphaltInPlacePerTonTextBox,
				asphaltCostsBlackBaseInPlacePerTonTextBox,
				asphaltCostsCrushedStoneAggregateTextBox,
				asphaltCostsCrushedStoneHaulTextBox,
				asphaltCostsCrushedStonePlaceAndCompactTextBox,
				asphaltCostsStabilizedSoilSqYdInTextBox,
				asphaltCostsConcreteCurbTextBox,
				asphaltCostsAsphaltMaintenanceTextBox,
				asphaltCostsSealCoatTextBox,
				asphaltCostsAdditionalStrippingTextBox,
				asphaltCostsCostPerFtStrippingTextBox,
				asphaltCostsOverlayTextBox,
				asphaltCostsExcavationCostPerCubicYdTextBox,
				asphaltCostsCostOneLightingStandardTextBox,
				concreteCostsConcretePerCubicYardTextBox,
				concreteCostsPlaceFinishCureCutSealJointsTextBox,
				concreteCostsIntegralCurbTextBox,
				concreteCostsConcreteMaintenanceTextBox,
				concreteCostsCleanAndResealJointsTextBox,
				financialRatesAnnualInterestRateTextBox,
				financialRatesAnnualInflationRateTextBox,
				financialRatesProjectServiceLifeTextBox };
		}

		/// <summary>
		/// Fills the boxes in path order. If sPAD.pcf cannot be loaded, no box changes. A missing
		/// node makes SelectSingleNode return null, so reading InnerText throws: boxes before it
		/// are filled and the rest keep their old text. The error is shown rather than rethrown, so
		/// the constructor still finishes.
		/// </summary>
		private void LoadDefaults()
		{
			try
			{
				XmlDocument doc = ConfigurationFile.Load("sPAD.pcf");
				for (int i = 0; i < Paths().Length; i++)
					Boxes()[i].Text = doc.SelectSingleNode(Paths()[i]).InnerText;
			}
			catch (Exception e)
			{
				ConfigurationFile.ShowError(e);
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.asphaltCostsGroupBox = new System.Windows.Forms.GroupBox();
			this.asphaltCostsSurfaceAsphaltInPlacePerTonLabel = new System.Windows.Forms.Label();
			this.asphaltCostsSurfaceAsphaltInPlacePerTonTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsBlackBaseInPlacePerTonLabel = new System.Windows.Forms.Label();
			this.asphaltCostsBlackBaseInPlacePerTonTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsCrushedStoneAggregateLabel = new System.Windows.Forms.Label();
			this.asphaltCostsCrushedStoneAggregateTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsCrushedStoneHaulLabel = new System.Windows.Forms.Label();
			this.asphaltCostsCrushedStoneHaulTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsCrushedStonePlaceAndCompactLabel = new System.Windows.Forms.Label();
			this.asphaltCostsCrushedStonePlaceAndCompactTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsStabilizedSoilSqYdInLabel = new System.Windows.Forms.Label();
			this.asphaltCostsStabilizedSoilSqYdInTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsConcreteCurbLabel = new System.Windows.Forms.Label();
			this.asphaltCostsConcreteCurbTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsAsphaltMaintenanceLabel = new System.Windows.Forms.Label();
			this.asphaltCostsAsphaltMaintenanceTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsSealCoatLabel = new System.Windows.Forms.Label();
			this.asphaltCostsSealCoatTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsAdditionalStrippingLabel = new System.Windows.Forms.Label();
			this.asphaltCostsAdditionalStrippingTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsCostPerFtStrippingLabel = new System.Windows.Forms.Label();
			this.asphaltCostsCostPerFtStrippingTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsOverlayLabel = new System.Windows.Forms.Label();
			this.asphaltCostsOverlayTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsExcavationCostPerCubicYdLabel = new System.Windows.Forms.Label();
			this.asphaltCostsExcavationCostPerCubicYdTextBox = new System.Windows.Forms.TextBox();
			this.asphaltCostsCostOneLightingStandardLabel = new System.Windows.Forms.Label();
			this.asphaltCostsCostOneLightingStandardTextBox = new System.Windows.Forms.TextBox();
			this.concreteCostsGroupBox = new System.Windows.Forms.GroupBox();
			this.concreteCostsConcretePerCubicYardLabel = new System.Windows.Forms.Label();
			this.concreteCostsConcretePerCubicYardTextBox = new System.Windows.Forms.TextBox();
			this.concreteCostsPlaceFinishCureCutSealJointsLabel = new System.Windows.Forms.Label();
			this.concreteCostsPlaceFinishCureCutSealJointsTextBox = new System.Windows.Forms.TextBox();
			this.concreteCostsIntegralCurbLabel = new System.Windows.Forms.Label();
			this.concreteCostsIntegralCurbTextBox = new System.Windows.Forms.TextBox();
			this.concreteCostsConcreteMaintenanceLabel = new System.Windows.Forms.Label();
			this.concreteCostsConcreteMaintenanceTextBox = new System.Windows.Forms.TextBox();
			this.concreteCostsCleanAndResealJointsLabel = new System.Windows.Forms.Label();
			this.concreteCostsCleanAndResealJointsTextBox = new System.Windows.Forms.TextBox();
			this.financialRatesGroupBox = new System.Windows.Forms.GroupBox();
			this.financialRatesAnnualInterestRateLabel = new System.Windows.Forms.Label();
			this.financialRatesAnnualInterestRateTextBox = new System.Windows.Forms.TextBox();
			this.financialRatesAnnualInflationRateLabel = new System.Windows.Forms.Label();
			this.financialRatesAnnualInflationRateTextBox = new System.Windows.Forms.TextBox();
			this.financialRatesProjectServiceLifeLabel = new System.Windows.Forms.Label();
			this.financialRatesProjectServiceLifeTextBox = new System.Windows.Forms.TextBox();
			this.OkBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// asphaltCostsGroupBox
			// 
			this.asphaltCostsGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.asphaltCostsSurfaceAsphaltInPlacePerTonLabel,
																		  this.asphaltCostsSurfaceAsphaltInPlacePerTonTextBox,
																		  this.asphaltCostsBlackBaseInPlacePerTonLabel,
																		  this.asphaltCostsBlackBaseInPlacePerTonTextBox,
																		  this.asphaltCostsCrushedStoneAggregateLabel,
																		  this.asphaltCostsCrushedStoneAggregateTextBox,
																		  this.asphaltCostsCrushedStoneHaulLabel,
																		  this.asphaltCostsCrushedStoneHaulTextBox,
																		  this.asphaltCostsCrushedStonePlaceAndCompactLabel,
																		  this.asphaltCostsCrushedStonePlaceAndCompactTextBox,
																		  this.asphaltCostsStabilizedSoilSqYdInLabel,
																		  this.asphaltCostsStabilizedSoilSqYdInTextBox,
																		  this.asphaltCostsConcreteCurbLabel,
																		  this.asphaltCostsConcreteCurbTextBox,
																		  this.asphaltCostsAsphaltMaintenanceLabel,
																		  this.asphaltCostsAsphaltMaintenanceTextBox,
																		  this.asphaltCostsSealCoatLabel,
																		  this.asphaltCostsSealCoatTextBox,
																		  this.asphaltCostsAdditionalStrippingLabel,
																		  this.asphaltCostsAdditionalStrippingTextBox,
																		  this.asphaltCostsCostPerFtStrippingLabel,
																		  this.asphaltCostsCostPerFtStrippingTextBox,
																		  this.asphaltCostsOverlayLabel,
																		  this.asphaltCostsOverlayTextBox,
																		  this.asphaltCostsExcavationCostPerCubicYdLabel,
																		  this.asphaltCostsExcavationCostPerCubicYdTextBox,
																		  this.asphaltCostsCostOneLightingStandardLabel,
																		  this.asphaltCostsCostOneLightingStandardTextBox});
			this.asphaltCostsGroupBox.Location = new System.Drawing.Point(8, 8);
			this.asphaltCostsGroupBox.Name = "asphaltCostsGroupBox";
			this.asphaltCostsGroupBox.Size = new System.Drawing.Size(328, 364);
			this.asphaltCostsGroupBox.TabIndex = 0;
			this.asphaltCostsGroupBox.TabStop = false;
			this.asphaltCostsGroupBox.Text = "Asphalt Costs";
			// 
			// asphaltCostsSurfaceAsphaltInPlacePerTonLabel
			// 
			this.asphaltCostsSurfaceAsphaltInPlacePerTonLabel.Location = new System.Drawing.Point(8, 23);
			this.asphaltCostsSurfaceAsphaltInPlacePerTonLabel.Name = "asphaltCostsSurfaceAsphaltInPlacePerTonLabel";
			this.asphaltCostsSurfaceAsphaltInPlacePerTonLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsSurfaceAsphaltInPlacePerTonLabel.Text = "Surface asphalt in place, per ton";
			// 
			// asphaltCostsSurfaceAsphaltInPlacePerTonTextBox
			// 
			this.asphaltCostsSurfaceAsphaltInPlacePerTonTextBox.Location = new System.Drawing.Point(250, 20);
			this.asphaltCostsSurfaceAsphaltInPlacePerTonTextBox.Name = "asphaltCostsSurfaceAsphaltInPlacePerTonTextBox";
			this.asphaltCostsSurfaceAsphaltInPlacePerTonTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsSurfaceAsphaltInPlacePerTonTextBox.TabIndex = 0;
			this.asphaltCostsSurfaceAsphaltInPlacePerTonTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsBlackBaseInPlacePerTonLabel
			// 
			this.asphaltCostsBlackBaseInPlacePerTonLabel.Location = new System.Drawing.Point(8, 47);
			this.asphaltCostsBlackBaseInPlacePerTonLabel.Name = "asphaltCostsBlackBaseInPlacePerTonLabel";
			this.asphaltCostsBlackBaseInPlacePerTonLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsBlackBaseInPlacePerTonLabel.Text = "Black base in place, per ton";
			// 
			// asphaltCostsBlackBaseInPlacePerTonTextBox
			// 
			this.asphaltCostsBlackBaseInPlacePerTonTextBox.Location = new System.Drawing.Point(250, 44);
			this.asphaltCostsBlackBaseInPlacePerTonTextBox.Name = "asphaltCostsBlackBaseInPlacePerTonTextBox";
			this.asphaltCostsBlackBaseInPlacePerTonTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsBlackBaseInPlacePerTonTextBox.TabIndex = 1;
			this.asphaltCostsBlackBaseInPlacePerTonTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsCrushedStoneAggregateLabel
			// 
			this.asphaltCostsCrushedStoneAggregateLabel.Location = new System.Drawing.Point(8, 71);
			this.asphaltCostsCrushedStoneAggregateLabel.Name = "asphaltCostsCrushedStoneAggregateLabel";
			this.asphaltCostsCrushedStoneAggregateLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsCrushedStoneAggregateLabel.Text = "Crushed stone base: aggregate, per ton";
			// 
			// asphaltCostsCrushedStoneAggregateTextBox
			// 
			this.asphaltCostsCrushedStoneAggregateTextBox.Location = new System.Drawing.Point(250, 68);
			this.asphaltCostsCrushedStoneAggregateTextBox.Name = "asphaltCostsCrushedStoneAggregateTextBox";
			this.asphaltCostsCrushedStoneAggregateTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsCrushedStoneAggregateTextBox.TabIndex = 2;
			this.asphaltCostsCrushedStoneAggregateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsCrushedStoneHaulLabel
			// 
			this.asphaltCostsCrushedStoneHaulLabel.Location = new System.Drawing.Point(8, 95);
			this.asphaltCostsCrushedStoneHaulLabel.Name = "asphaltCostsCrushedStoneHaulLabel";
			this.asphaltCostsCrushedStoneHaulLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsCrushedStoneHaulLabel.Text = "Crushed stone base: haul, per ton";
			// 
			// asphaltCostsCrushedStoneHaulTextBox
			// 
			this.asphaltCostsCrushedStoneHaulTextBox.Location = new System.Drawing.Point(250, 92);
			this.asphaltCostsCrushedStoneHaulTextBox.Name = "asphaltCostsCrushedStoneHaulTextBox";
			this.asphaltCostsCrushedStoneHaulTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsCrushedStoneHaulTextBox.TabIndex = 3;
			this.asphaltCostsCrushedStoneHaulTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsCrushedStonePlaceAndCompactLabel
			// 
			this.asphaltCostsCrushedStonePlaceAndCompactLabel.Location = new System.Drawing.Point(8, 119);
			this.asphaltCostsCrushedStonePlaceAndCompactLabel.Name = "asphaltCostsCrushedStonePlaceAndCompactLabel";
			this.asphaltCostsCrushedStonePlaceAndCompactLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsCrushedStonePlaceAndCompactLabel.Text = "Crushed stone base: place and compact, per ton";
			// 
			// asphaltCostsCrushedStonePlaceAndCompactTextBox
			// 
			this.asphaltCostsCrushedStonePlaceAndCompactTextBox.Location = new System.Drawing.Point(250, 116);
			this.asphaltCostsCrushedStonePlaceAndCompactTextBox.Name = "asphaltCostsCrushedStonePlaceAndCompactTextBox";
			this.asphaltCostsCrushedStonePlaceAndCompactTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsCrushedStonePlaceAndCompactTextBox.TabIndex = 4;
			this.asphaltCostsCrushedStonePlaceAndCompactTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsStabilizedSoilSqYdInLabel
			// 
			this.asphaltCostsStabilizedSoilSqYdInLabel.Location = new System.Drawing.Point(8, 143);
			this.asphaltCostsStabilizedSoilSqYdInLabel.Name = "asphaltCostsStabilizedSoilSqYdInLabel";
			this.asphaltCostsStabilizedSoilSqYdInLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsStabilizedSoilSqYdInLabel.Text = "Stabilized soil, per sq. yd.-in.";
			// 
			// asphaltCostsStabilizedSoilSqYdInTextBox
			// 
			this.asphaltCostsStabilizedSoilSqYdInTextBox.Location = new System.Drawing.Point(250, 140);
			this.asphaltCostsStabilizedSoilSqYdInTextBox.Name = "asphaltCostsStabilizedSoilSqYdInTextBox";
			this.asphaltCostsStabilizedSoilSqYdInTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsStabilizedSoilSqYdInTextBox.TabIndex = 5;
			this.asphaltCostsStabilizedSoilSqYdInTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsConcreteCurbLabel
			// 
			this.asphaltCostsConcreteCurbLabel.Location = new System.Drawing.Point(8, 167);
			this.asphaltCostsConcreteCurbLabel.Name = "asphaltCostsConcreteCurbLabel";
			this.asphaltCostsConcreteCurbLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsConcreteCurbLabel.Text = "Concrete curb, per lineal ft.";
			// 
			// asphaltCostsConcreteCurbTextBox
			// 
			this.asphaltCostsConcreteCurbTextBox.Location = new System.Drawing.Point(250, 164);
			this.asphaltCostsConcreteCurbTextBox.Name = "asphaltCostsConcreteCurbTextBox";
			this.asphaltCostsConcreteCurbTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsConcreteCurbTextBox.TabIndex = 6;
			this.asphaltCostsConcreteCurbTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsAsphaltMaintenanceLabel
			// 
			this.asphaltCostsAsphaltMaintenanceLabel.Location = new System.Drawing.Point(8, 191);
			this.asphaltCostsAsphaltMaintenanceLabel.Name = "asphaltCostsAsphaltMaintenanceLabel";
			this.asphaltCostsAsphaltMaintenanceLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsAsphaltMaintenanceLabel.Text = "Annual maintenance, per sq. yd.";
			// 
			// asphaltCostsAsphaltMaintenanceTextBox
			// 
			this.asphaltCostsAsphaltMaintenanceTextBox.Location = new System.Drawing.Point(250, 188);
			this.asphaltCostsAsphaltMaintenanceTextBox.Name = "asphaltCostsAsphaltMaintenanceTextBox";
			this.asphaltCostsAsphaltMaintenanceTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsAsphaltMaintenanceTextBox.TabIndex = 7;
			this.asphaltCostsAsphaltMaintenanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsSealCoatLabel
			// 
			this.asphaltCostsSealCoatLabel.Location = new System.Drawing.Point(8, 215);
			this.asphaltCostsSealCoatLabel.Name = "asphaltCostsSealCoatLabel";
			this.asphaltCostsSealCoatLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsSealCoatLabel.Text = "Seal coat, per sq. yd.";
			// 
			// asphaltCostsSealCoatTextBox
			// 
			this.asphaltCostsSealCoatTextBox.Location = new System.Drawing.Point(250, 212);
			this.asphaltCostsSealCoatTextBox.Name = "asphaltCostsSealCoatTextBox";
			this.asphaltCostsSealCoatTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsSealCoatTextBox.TabIndex = 8;
			this.asphaltCostsSealCoatTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsAdditionalStrippingLabel
			// 
			this.asphaltCostsAdditionalStrippingLabel.Location = new System.Drawing.Point(8, 239);
			this.asphaltCostsAdditionalStrippingLabel.Name = "asphaltCostsAdditionalStrippingLabel";
			this.asphaltCostsAdditionalStrippingLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsAdditionalStrippingLabel.Text = "Additional striping, lineal ft.";
			// 
			// asphaltCostsAdditionalStrippingTextBox
			// 
			this.asphaltCostsAdditionalStrippingTextBox.Location = new System.Drawing.Point(250, 236);
			this.asphaltCostsAdditionalStrippingTextBox.Name = "asphaltCostsAdditionalStrippingTextBox";
			this.asphaltCostsAdditionalStrippingTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsAdditionalStrippingTextBox.TabIndex = 9;
			this.asphaltCostsAdditionalStrippingTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsCostPerFtStrippingLabel
			// 
			this.asphaltCostsCostPerFtStrippingLabel.Location = new System.Drawing.Point(8, 263);
			this.asphaltCostsCostPerFtStrippingLabel.Name = "asphaltCostsCostPerFtStrippingLabel";
			this.asphaltCostsCostPerFtStrippingLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsCostPerFtStrippingLabel.Text = "Cost per ft., striping";
			// 
			// asphaltCostsCostPerFtStrippingTextBox
			// 
			this.asphaltCostsCostPerFtStrippingTextBox.Location = new System.Drawing.Point(250, 260);
			this.asphaltCostsCostPerFtStrippingTextBox.Name = "asphaltCostsCostPerFtStrippingTextBox";
			this.asphaltCostsCostPerFtStrippingTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsCostPerFtStrippingTextBox.TabIndex = 10;
			this.asphaltCostsCostPerFtStrippingTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsOverlayLabel
			// 
			this.asphaltCostsOverlayLabel.Location = new System.Drawing.Point(8, 287);
			this.asphaltCostsOverlayLabel.Name = "asphaltCostsOverlayLabel";
			this.asphaltCostsOverlayLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsOverlayLabel.Text = "Overlay, per sq. yd.";
			// 
			// asphaltCostsOverlayTextBox
			// 
			this.asphaltCostsOverlayTextBox.Location = new System.Drawing.Point(250, 284);
			this.asphaltCostsOverlayTextBox.Name = "asphaltCostsOverlayTextBox";
			this.asphaltCostsOverlayTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsOverlayTextBox.TabIndex = 11;
			this.asphaltCostsOverlayTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsExcavationCostPerCubicYdLabel
			// 
			this.asphaltCostsExcavationCostPerCubicYdLabel.Location = new System.Drawing.Point(8, 311);
			this.asphaltCostsExcavationCostPerCubicYdLabel.Name = "asphaltCostsExcavationCostPerCubicYdLabel";
			this.asphaltCostsExcavationCostPerCubicYdLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsExcavationCostPerCubicYdLabel.Text = "Excavation, per cubic yd.";
			// 
			// asphaltCostsExcavationCostPerCubicYdTextBox
			// 
			this.asphaltCostsExcavationCostPerCubicYdTextBox.Location = new System.Drawing.Point(250, 308);
			this.asphaltCostsExcavationCostPerCubicYdTextBox.Name = "asphaltCostsExcavationCostPerCubicYdTextBox";
			this.asphaltCostsExcavationCostPerCubicYdTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsExcavationCostPerCubicYdTextBox.TabIndex = 12;
			this.asphaltCostsExcavationCostPerCubicYdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// asphaltCostsCostOneLightingStandardLabel
			// 
			this.asphaltCostsCostOneLightingStandardLabel.Location = new System.Drawing.Point(8, 335);
			this.asphaltCostsCostOneLightingStandardLabel.Name = "asphaltCostsCostOneLightingStandardLabel";
			this.asphaltCostsCostOneLightingStandardLabel.Size = new System.Drawing.Size(240, 20);
			this.asphaltCostsCostOneLightingStandardLabel.Text = "Cost of one lighting standard";
			// 
			// asphaltCostsCostOneLightingStandardTextBox
			// 
			this.asphaltCostsCostOneLightingStandardTextBox.Location = new System.Drawing.Point(250, 332);
			this.asphaltCostsCostOneLightingStandardTextBox.Name = "asphaltCostsCostOneLightingStandardTextBox";
			this.asphaltCostsCostOneLightingStandardTextBox.Size = new System.Drawing.Size(70, 20);
			this.asphaltCostsCostOneLightingStandardTextBox.TabIndex = 13;
			this.asphaltCostsCostOneLightingStandardTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// concreteCostsGroupBox
			// 
			this.concreteCostsGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.concreteCostsConcretePerCubicYardLabel,
																		  this.concreteCostsConcretePerCubicYardTextBox,
																		  this.concreteCostsPlaceFinishCureCutSealJointsLabel,
																		  this.concreteCostsPlaceFinishCureCutSealJointsTextBox,
																		  this.concreteCostsIntegralCurbLabel,
																		  this.concreteCostsIntegralCurbTextBox,
																		  this.concreteCostsConcreteMaintenanceLabel,
																		  this.concreteCostsConcreteMaintenanceTextBox,
																		  this.concreteCostsCleanAndResealJointsLabel,
																		  this.concreteCostsCleanAndResealJointsTextBox});
			this.concreteCostsGroupBox.Location = new System.Drawing.Point(344, 8);
			this.concreteCostsGroupBox.Name = "concreteCostsGroupBox";
			this.concreteCostsGroupBox.Size = new System.Drawing.Size(328, 148);
			this.concreteCostsGroupBox.TabIndex = 1;
			this.concreteCostsGroupBox.TabStop = false;
			this.concreteCostsGroupBox.Text = "Concrete Costs";
			// 
			// concreteCostsConcretePerCubicYardLabel
			// 
			this.concreteCostsConcretePerCubicYardLabel.Location = new System.Drawing.Point(8, 23);
			this.concreteCostsConcretePerCubicYardLabel.Name = "concreteCostsConcretePerCubicYardLabel";
			this.concreteCostsConcretePerCubicYardLabel.Size = new System.Drawing.Size(240, 20);
			this.concreteCostsConcretePerCubicYardLabel.Text = "Concrete, per cubic yd.";
			// 
			// concreteCostsConcretePerCubicYardTextBox
			// 
			this.concreteCostsConcretePerCubicYardTextBox.Location = new System.Drawing.Point(250, 20);
			this.concreteCostsConcretePerCubicYardTextBox.Name = "concreteCostsConcretePerCubicYardTextBox";
			this.concreteCostsConcretePerCubicYardTextBox.Size = new System.Drawing.Size(70, 20);
			this.concreteCostsConcretePerCubicYardTextBox.TabIndex = 0;
			this.concreteCostsConcretePerCubicYardTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// concreteCostsPlaceFinishCureCutSealJointsLabel
			// 
			this.concreteCostsPlaceFinishCureCutSealJointsLabel.Location = new System.Drawing.Point(8, 47);
			this.concreteCostsPlaceFinishCureCutSealJointsLabel.Name = "concreteCostsPlaceFinishCureCutSealJointsLabel";
			this.concreteCostsPlaceFinishCureCutSealJointsLabel.Size = new System.Drawing.Size(240, 20);
			this.concreteCostsPlaceFinishCureCutSealJointsLabel.Text = "Place, finish, cure, cut and seal joints";
			// 
			// concreteCostsPlaceFinishCureCutSealJointsTextBox
			// 
			this.concreteCostsPlaceFinishCureCutSealJointsTextBox.Location = new System.Drawing.Point(250, 44);
			this.concreteCostsPlaceFinishCureCutSealJointsTextBox.Name = "concreteCostsPlaceFinishCureCutSealJointsTextBox";
			this.concreteCostsPlaceFinishCureCutSealJointsTextBox.Size = new System.Drawing.Size(70, 20);
			this.concreteCostsPlaceFinishCureCutSealJointsTextBox.TabIndex = 1;
			this.concreteCostsPlaceFinishCureCutSealJointsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// concreteCostsIntegralCurbLabel
			// 
			this.concreteCostsIntegralCurbLabel.Location = new System.Drawing.Point(8, 71);
			this.concreteCostsIntegralCurbLabel.Name = "concreteCostsIntegralCurbLabel";
			this.concreteCostsIntegralCurbLabel.Size = new System.Drawing.Size(240, 20);
			this.concreteCostsIntegralCurbLabel.Text = "Integral curb, per lineal ft.";
			// 
			// concreteCostsIntegralCurbTextBox
			// 
			this.concreteCostsIntegralCurbTextBox.Location = new System.Drawing.Point(250, 68);
			this.concreteCostsIntegralCurbTextBox.Name = "concreteCostsIntegralCurbTextBox";
			this.concreteCostsIntegralCurbTextBox.Size = new System.Drawing.Size(70, 20);
			this.concreteCostsIntegralCurbTextBox.TabIndex = 2;
			this.concreteCostsIntegralCurbTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// concreteCostsConcreteMaintenanceLabel
			// 
			this.concreteCostsConcreteMaintenanceLabel.Location = new System.Drawing.Point(8, 95);
			this.concreteCostsConcreteMaintenanceLabel.Name = "concreteCostsConcreteMaintenanceLabel";
			this.concreteCostsConcreteMaintenanceLabel.Size = new System.Drawing.Size(240, 20);
			this.concreteCostsConcreteMaintenanceLabel.Text = "Annual maintenance, per sq. yd.";
			// 
			// concreteCostsConcreteMaintenanceTextBox
			// 
			this.concreteCostsConcreteMaintenanceTextBox.Location = new System.Drawing.Point(250, 92);
			this.concreteCostsConcreteMaintenanceTextBox.Name = "concreteCostsConcreteMaintenanceTextBox";
			this.concreteCostsConcreteMaintenanceTextBox.Size = new System.Drawing.Size(70, 20);
			this.concreteCostsConcreteMaintenanceTextBox.TabIndex = 3;
			this.concreteCostsConcreteMaintenanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// concreteCostsCleanAndResealJointsLabel
			// 
			this.concreteCostsCleanAndResealJointsLabel.Location = new System.Drawing.Point(8, 119);
			this.concreteCostsCleanAndResealJointsLabel.Name = "concreteCostsCleanAndResealJointsLabel";
			this.concreteCostsCleanAndResealJointsLabel.Size = new System.Drawing.Size(240, 20);
			this.concreteCostsCleanAndResealJointsLabel.Text = "Clean and reseal joints, per lineal ft.";
			// 
			// concreteCostsCleanAndResealJointsTextBox
			// 
			this.concreteCostsCleanAndResealJointsTextBox.Location = new System.Drawing.Point(250, 116);
			this.concreteCostsCleanAndResealJointsTextBox.Name = "concreteCostsCleanAndResealJointsTextBox";
			this.concreteCostsCleanAndResealJointsTextBox.Size = new System.Drawing.Size(70, 20);
			this.concreteCostsCleanAndResealJointsTextBox.TabIndex = 4;
			this.concreteCostsCleanAndResealJointsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// financialRatesGroupBox
			// 
			this.financialRatesGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.financialRatesAnnualInterestRateLabel,
																		  this.financialRatesAnnualInterestRateTextBox,
																		  this.financialRatesAnnualInflationRateLabel,
																		  this.financialRatesAnnualInflationRateTextBox,
																		  this.financialRatesProjectServiceLifeLabel,
																		  this.financialRatesProjectServiceLifeTextBox});
			this.financialRatesGroupBox.Location = new System.Drawing.Point(344, 164);
			this.financialRatesGroupBox.Name = "financialRatesGroupBox";
			this.financialRatesGroupBox.Size = new System.Drawing.Size(328, 100);
			this.financialRatesGroupBox.TabIndex = 2;
			this.financialRatesGroupBox.TabStop = false;
			this.financialRatesGroupBox.Text = "Financial Rates";
			// 
			// financialRatesAnnualInterestRateLabel
			// 
			this.financialRatesAnnualInterestRateLabel.Location = new System.Drawing.Point(8, 23);
			this.financialRatesAnnualInterestRateLabel.Name = "financialRatesAnnualInterestRateLabel";
			this.financialRatesAnnualInterestRateLabel.Size = new System.Drawing.Size(240, 20);
			this.financialRatesAnnualInterestRateLabel.Text = "Annual interest rate, %";
			// 
			// financialRatesAnnualInterestRateTextBox
			// 
			this.financialRatesAnnualInterestRateTextBox.Location = new System.Drawing.Point(250, 20);
			this.financialRatesAnnualInterestRateTextBox.Name = "financialRatesAnnualInterestRateTextBox";
			this.financialRatesAnnualInterestRateTextBox.Size = new System.Drawing.Size(70, 20);
			this.financialRatesAnnualInterestRateTextBox.TabIndex = 0;
			this.financialRatesAnnualInterestRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// financialRatesAnnualInflationRateLabel
			// 
			this.financialRatesAnnualInflationRateLabel.Location = new System.Drawing.Point(8, 47);
			this.financialRatesAnnualInflationRateLabel.Name = "financialRatesAnnualInflationRateLabel";
			this.financialRatesAnnualInflationRateLabel.Size = new System.Drawing.Size(240, 20);
			this.financialRatesAnnualInflationRateLabel.Text = "Annual inflation rate, %";
			// 
			// financialRatesAnnualInflationRateTextBox
			// 
			this.financialRatesAnnualInflationRateTextBox.Location = new System.Drawing.Point(250, 44);
			this.financialRatesAnnualInflationRateTextBox.Name = "financialRatesAnnualInflationRateTextBox";
			this.financialRatesAnnualInflationRateTextBox.Size = new System.Drawing.Size(70, 20);
			this.financialRatesAnnualInflationRateTextBox.TabIndex = 1;
			this.financialRatesAnnualInflationRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// financialRatesProjectServiceLifeLabel
			// 
			this.financialRatesProjectServiceLifeLabel.Location = new System.Drawing.Point(8, 71);
			this.financialRatesProjectServiceLifeLabel.Name = "financialRatesProjectServiceLifeLabel";
			this.financialRatesProjectServiceLifeLabel.Size = new System.Drawing.Size(240, 20);
			this.financialRatesProjectServiceLifeLabel.Text = "Project service life, years";
			// 
			// financialRatesProjectServiceLifeTextBox
			// 
			this.financialRatesProjectServiceLifeTextBox.Location = new System.Drawing.Point(250, 68);
			this.financialRatesProjectServiceLifeTextBox.Name = "financialRatesProjectServiceLifeTextBox";
			this.financialRatesProjectServiceLifeTextBox.Size = new System.Drawing.Size(70, 20);
			this.financialRatesProjectServiceLifeTextBox.TabIndex = 2;
			this.financialRatesProjectServiceLifeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OkBtn
			// 
			this.OkBtn.Location = new System.Drawing.Point(512, 380);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.TabIndex = 3;
			this.OkBtn.Text = "OK";
			this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Location = new System.Drawing.Point(597, 380);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.TabIndex = 4;
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// DefaultCostsRates
			// 
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(680, 412);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.asphaltCostsGroupBox,
																		  this.concreteCostsGroupBox,
																		  this.financialRatesGroupBox,
																		  this.OkBtn,
																		  this.CancelBtn});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DefaultCostsRates";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Default Costs and Rates";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Loads sPAD.pcf afresh, so nodes this dialog does not edit keep whatever the file holds.
		/// ConfigurationFile.Number throws at the first box that does not parse. The document has
		/// then changed only in memory: Save is never reached, the file is unchanged, and the
		/// dialog stays open with the typed text.
		/// </summary>
		private void OkBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				XmlDocument doc = ConfigurationFile.Load("sPAD.pcf");
				for (int i = 0; i < Paths().Length; i++)
					doc.SelectSingleNode(Paths()[i]).InnerText = ConfigurationFile.Number(Boxes()[i].Text);
				ConfigurationFile.Save(doc, "sPAD.pcf");
				// Set only after Save returns, so OK is reported only when the file was written.
				// The boxes already match the file, so unlike Cancel there is nothing to reload.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception err)
			{
				ConfigurationFile.ShowError(err);
			}
		}

		/// <summary>
		/// Puts the saved values back into the boxes, so the next showing starts from them.
		/// </summary>
		private void CancelBtn_Click(object sender, System.EventArgs e)
		{
			// Reloading comes first so the boxes match the file before the form closes. If
			// sPAD.pcf cannot be read, the error is shown, the edited text stays in the boxes, and
			// the dialog still closes with Cancel.
			LoadDefaults();
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
