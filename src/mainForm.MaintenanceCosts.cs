/*
 * Builds the maintenance cost summaries for three pavement plan types, handles start and end of
 * printing for the summary and graph text boxes, and loads default costs and rates from a settings
 * file into the form. MaintenanceCost_Calculate reads the interest, inflation and service-life
 * boxes, then walks a per-year interval list chosen by plan type. It returns RTF rows, fills three
 * caller-supplied lists with running totals per year, and stores initial and maintenance totals in
 * per-plan fields. The three default loaders fill text boxes from XML and then always call
 * costsRatesTabPage_Calculate. The BeginPrint handlers share m_nFirstCharOnPage and reset it
 * before a print job.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Text;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// Main program form
	/// </summary>
	public partial class mainForm : Form
	{
		/// <summary>
		/// Structure used for ComboBox and ListBox control items.
		/// </summary>
		public struct ListBoxItem
		{
			private string _itemText;
			private string _itemValue;

			public ListBoxItem(string itemText, string itemValue)
			{
				_itemText	= itemText;
				_itemValue	= itemValue;
			}

			/// <summary>
			/// Both properties are read-only, so an item's display text and value are fixed once
			/// the constructor has set them.
			/// </summary>
			public string ItemText	{ get { return _itemText;		} }
			public string ItemValue { get { return _itemValue;	} }
		}

		/// <summary>
		/// Values run from 0 to 10 with no gaps, so each member maps one-to-one to an int.
		/// </summary>
		private enum ResultTab : int
		{
			ACICostSummary				= 0,
			FDACostSummary				= 1,
			ExistingDesignCostSummary	= 2,
			ParkingDesignSummaryGraph	= 3,
			DriveDesignSummaryGraph		= 4,
			ACICostSummaryGraph			= 5,
			FDACostSummaryGraph			= 6,
			ExistingCostSummaryGraph	= 7,
			ACIBreakEvenGraph			= 8,
			FDABreakEvenGraph			= 9,
			ExistingBreakEvenGraph		= 10
		}


		/// <summary>
		/// Calculates maintenance costs for cost summary reports
		/// </summary>
		private string MaintenanceCost_Calculate(MaintenanceInterval.MaintIntTypes plantype, decimal initialCost, decimal annualMaint, decimal sealCoat, decimal overlay, decimal restrip,
												 System.Collections.ArrayList al_CurrentCosts, System.Collections.ArrayList al_InflatedCosts, System.Collections.ArrayList al_InterestCosts)
		{
			// intLife stays 0 when the service-life box does not parse. The yearly loop then runs
			// zero times, and the report holds only the initial row and the totals.
			int intLife = 0;
			int i;
			string initialCostText;
			// The current* values are today's prices, with the restripe cost added to both seal
			// coat and overlay. The inflated* values compound by the inflation factor each year.
			// The present* values are the inflated ones divided by the running discount factor.
			decimal
				presentAnnualMaint			= annualMaint,
				presentSealCoat				= sealCoat + restrip,
				currentSealCoat				= sealCoat + restrip,
				currentOverlay				= overlay + restrip,
				inflatedAnnualMaint			= annualMaint,
				inflatedOverlay				= overlay + restrip,
				inflatedSealCoat			= sealCoat + restrip,
				presentOverlay				= overlay + restrip,

				totalCurrentAnnualMaint		= 0,
				totalPresentAnnualMaint		= 0,
				totalInflatedAnnualMaint	= 0,
				grandTotalCurrent			= initialCost,
				grandTotalInflated			= initialCost,
				grandTotalPresent			= initialCost,
				interestFactor				= 0,
				inflationFactor				= 0,
				discountFactor				= 1;

			// Capacity starts at 4096 with a maximum of 16384 characters; appending beyond that
			// maximum throws ArgumentOutOfRangeException.
			System.Text.StringBuilder sb_rtf = new StringBuilder(4096, 16384);

			// Clearing first makes each list hold exactly one entry per service-life year after
			// the loop, with index 0 for year 1.
			al_CurrentCosts.Clear();
			al_InflatedCosts.Clear();
			al_InterestCosts.Clear();

			// Both rates are typed as percentages and become growth factors here, e.g. 3 becomes
			// 1.03. The rates are read from the text boxes each call, so the report always reflects
			// the current rate fields.
			inflationFactor = DecimalFromBox(ratesInflationTextBox) / 100 + 1;
			interestFactor = DecimalFromBox(ratesAnnualTextBox) / 100 + 1;
			// Starting discountFactor at the interest factor makes year i divide by interestFactor
			// to the power i. For example, at 5% interest and 3% inflation, 1000 of annual
			// maintenance becomes 1030 inflated and about 980.95 present in year 1, then 1060.90
			// and about 962.27 in year 2.
			discountFactor = interestFactor;

			// A factor of zero only occurs when the interest rate is -100; it is replaced by 1 so
			// the later division by discountFactor cannot divide by zero.
			if (interestFactor == 0)
			{
				interestFactor = 1;
				discountFactor = 1;
			}

			// Get Project Service Life
			try
			{
				// Convert.ToInt32 throws on empty, non-numeric or out-of-range text, which the
				// catch turns into 0. A negative life also skips the loop.
				intLife = Convert.ToInt32(ratesServiceLifeTextBox.Text); 
			}
			catch
			{
				intLife = 0;
			}
  
			// Rows are fixed-width columns: a 25-character label, a 3-character year, then
			// current, inflated and present amounts of 15 characters each. The initial cost falls
			// at year 0, so all three columns show the same rounded value. \par is the RTF
			// paragraph break.
			initialCostText = System.Math.Round(initialCost, 0).ToString(LSTR_C_FORMAT);
			sb_rtf.Append("Initial".PadRight(25));
			sb_rtf.Append("  0");
			sb_rtf.Append(initialCostText.PadLeft(15));
			sb_rtf.Append(initialCostText.PadLeft(15));
			sb_rtf.Append(initialCostText.PadLeft(15));
			sb_rtf.Append(@"\par ");

			System.Collections.SortedList sl_intervals;

			// Any plan type other than the two asphalt types, including an unlisted one, uses the
			// concrete intervals.
			switch (plantype)
			{
				case MaintenanceInterval.MaintIntTypes.SpecAsphalt:
  					sl_intervals = maintIntervalsObj.ExistingAsphaltIntervals;
					break;
				case MaintenanceInterval.MaintIntTypes.FullDepthAsphalt:
  					sl_intervals = maintIntervalsObj.FDAAsphaltIntervals;
					break;
				case MaintenanceInterval.MaintIntTypes.Concrete:
				default:
  					sl_intervals = maintIntervalsObj.ConcreteIntervals;
					break;
			}

			for (i = 1; i <= intLife; i++)
			{
				// Inflation is applied before the year is used, so year 1 already carries one year
				// of growth: 1000 at 3% becomes 1030.
				inflatedAnnualMaint = inflatedAnnualMaint * inflationFactor;
				inflatedSealCoat = inflatedSealCoat * inflationFactor;
				inflatedOverlay = inflatedOverlay * inflationFactor;
				presentAnnualMaint = inflatedAnnualMaint / discountFactor;
				presentSealCoat = inflatedSealCoat / discountFactor;
				presentOverlay = inflatedOverlay / discountFactor;
				// The factor grows after the present values are taken, so the next year is
				// discounted one period more.
				discountFactor = discountFactor * interestFactor;
				// Current totals add the un-inflated annualMaint every year, so 20 years of 1000
				// give 20000.
				totalCurrentAnnualMaint = totalCurrentAnnualMaint + annualMaint;
				totalInflatedAnnualMaint = totalInflatedAnnualMaint + inflatedAnnualMaint;
				totalPresentAnnualMaint = totalPresentAnnualMaint + presentAnnualMaint;
				grandTotalCurrent = grandTotalCurrent + annualMaint;
				grandTotalInflated = grandTotalInflated + inflatedAnnualMaint;
				grandTotalPresent = grandTotalPresent + presentAnnualMaint;
  
				// The non-generic SortedList indexer looks up by key i, the year, and returns null
				// for a missing key. Years with no interval entry therefore add maintenance but no
				// event rows.
				MaintenanceInterval mi = (MaintenanceInterval)sl_intervals[i];

				if (mi != null)
				{
					if (mi.Seal.Checked)
					{
						// A zero overlay cost labels the row "Seal Joints" instead of "Seal Coat".
						// The current column is formatted without rounding, while the inflated and
						// present columns are rounded to whole units.
						if (overlay == 0)
						{
							sb_rtf.Append("Seal Joints".PadRight(25));
						}
						else
						{
							sb_rtf.Append("Seal Coat".PadRight(25));
						}

						sb_rtf.Append(i.ToString().PadLeft(3));
						sb_rtf.Append(currentSealCoat.ToString(LSTR_C_FORMAT).PadLeft(15));
						sb_rtf.Append(System.Math.Round(inflatedSealCoat, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
						sb_rtf.Append(System.Math.Round(presentSealCoat, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
						sb_rtf.Append(@"\par ");

						grandTotalCurrent	= grandTotalCurrent + currentSealCoat;
						grandTotalInflated	= grandTotalInflated + inflatedSealCoat;
						grandTotalPresent	= grandTotalPresent + presentSealCoat;
					}

					// Overlay is null-checked before Checked is read, whereas Seal is read
					// directly.
					if ((mi.Overlay != null) && mi.Overlay.Checked)
					{
						sb_rtf.Append("Overlay".PadRight(25));
						sb_rtf.Append(i.ToString().PadLeft(3));
						sb_rtf.Append(currentOverlay.ToString(LSTR_C_FORMAT).PadLeft(15));
						sb_rtf.Append(System.Math.Round(inflatedOverlay, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
						sb_rtf.Append(System.Math.Round(presentOverlay, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
						sb_rtf.Append(@"\par ");

						grandTotalCurrent	= grandTotalCurrent + currentOverlay;
						grandTotalInflated	= grandTotalInflated + inflatedOverlay;
						grandTotalPresent	= grandTotalPresent + presentOverlay;
					}
				}

				// Each entry is the cumulative total through year i, including the initial cost.
				// For example, with an initial cost of 50000, annual maintenance of 1000 and no
				// events, year 1 adds 51000 to the current list.
				al_CurrentCosts.Add(grandTotalCurrent);
				al_InflatedCosts.Add(grandTotalInflated);
				al_InterestCosts.Add(grandTotalPresent);
			}

			sb_rtf.Append("Total Annual Maintenance".PadRight(25));
			// "All" fills the 3-character year column in place of a year number.
			sb_rtf.Append("All");
			sb_rtf.Append(System.Math.Round(totalCurrentAnnualMaint, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
			sb_rtf.Append(System.Math.Round(totalInflatedAnnualMaint, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
			sb_rtf.Append(System.Math.Round(totalPresentAnnualMaint, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
			sb_rtf.Append(@"\par ");
			// \b and \b0 switch bold on and off. The visible label is 20 characters, so padding
			// the first amount to 23 ends it at character 43, the same place as in the 25+3+15
			// rows.
			sb_rtf.Append(@"\b Total Ownership Cost");
			sb_rtf.Append(System.Math.Round(grandTotalCurrent, 0).ToString(LSTR_C_FORMAT).PadLeft(23));
			sb_rtf.Append(System.Math.Round(grandTotalInflated, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
			sb_rtf.Append(System.Math.Round(grandTotalPresent, 0).ToString(LSTR_C_FORMAT).PadLeft(15));
			sb_rtf.Append(@"\b0 \par ");

			// Subtracting initialCost back out leaves only maintenance and event costs in the
			// per-plan maintenance fields, while the initial cost is stored separately.
			switch (plantype)
			{
				case MaintenanceInterval.MaintIntTypes.SpecAsphalt:
					ExistingInitialCost = initialCost;

					ExistingCurrentMaintCost = grandTotalCurrent - initialCost;
					ExistingInflatedMaintCost = grandTotalInflated - initialCost;
					ExistingPresentMaintCost = grandTotalPresent - initialCost;
					break;
				case MaintenanceInterval.MaintIntTypes.FullDepthAsphalt:

					FDAInitialCost = initialCost;

					FDACurrentMaintCost = grandTotalCurrent - initialCost;
					FDAInflatedMaintCost = grandTotalInflated - initialCost;
					FDAPresentMaintCost = grandTotalPresent - initialCost;
					break;
				case MaintenanceInterval.MaintIntTypes.Concrete:
				default:
					ACIInitialCost = initialCost;

					ACICurrentMaintCost = grandTotalCurrent - initialCost;
					ACIInflatedMaintCost = grandTotalInflated - initialCost;
					ACIPresentMaintCost = grandTotalPresent - initialCost;
					break;
			}

			return sb_rtf.ToString();
		}


		/// <summary>
		/// m_nFirstCharOnPage is shared by every print handler here, so each job starts from
		/// character 0 regardless of where an earlier job stopped.
		/// </summary>
		private void ACICostSummaryPrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Reset
         m_nFirstCharOnPage = 0;	
		}

		private void ACICostSummaryPrintDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			ACICostSummaryRichTextBox.FormatRangeDone();
		}

		private void FDACostSummaryPrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Reset
         m_nFirstCharOnPage = 0;
		}

		private void FDACostSummaryPrintDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			FDACostSummaryRichTextBox.FormatRangeDone();
		}

		private void ExistingDesignCostSummaryPrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Reset
         m_nFirstCharOnPage = 0;
		}

		private void ExistingDesignCostSummaryPrintDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			ExistingDesignCostSummaryRichTextBox.FormatRangeDone();
		}

		private void mainTabControl_SizeChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Graph printing resets the same shared counter and calls FormatRangeDone on the graph
		/// header box when the job ends.
		/// </summary>
		private void Graphs_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Reset
			m_nFirstCharOnPage = 0;
		}

		private void Graphs_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			GraphHeaderRichTextBox.FormatRangeDone();
		}

		/// <summary>
		/// Switching sub-tabs recalculates the Costs/Rates page, so edits are reflected before the
		/// other tab is shown.
		/// </summary>
		private void subCostsRatesTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			costsRatesTabPage_Calculate();
		}

		private void subCostSummaryTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void costsMaintenanceAsphaltTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Each keystroke is passed to NumberFormatEnforcer together with the box's text before
			// the key is applied.
			NumberFormatEnforcer(2, costsMaintenanceAsphaltTextBox.Text, e);
		}

		/// <summary>
		/// Returns the largest of the three lengths; equal lengths give the same result whichever
		/// branch is taken. A null argument throws NullReferenceException.
		/// </summary>
		private int GetLongestLength(string string1, string string2, string string3)
		{
			if (string1.Length >= string2.Length)
			{
				if (string1.Length >= string3.Length)
				{
					return string1.Length;
				}
				else
				{
					return string3.Length;
				}
			}
			else
			{
				if (string2.Length >= string3.Length)
				{
					return string2.Length;
				}
				else
				{
					return string3.Length;
				}
			}
		}

		private int GetLongestLength(string string1, string string2, string string3, string string4, string string5)
		{
			// Starting at 0 with <= means each length not smaller than the running value replaces
			// it, so the result is the maximum. For example, "ab", "abcd", "a", "" and "abc" give
			// 4.
			int retVal = 0;

			if (retVal <= string1.Length)
			{
				retVal = string1.Length;
			}

			if (retVal <= string2.Length)
			{
				retVal = string2.Length;
			}
  
			if (retVal <= string3.Length)
			{
				retVal = string3.Length;
			}
  
			if (retVal <= string4.Length)
			{
				retVal = string4.Length;
			}
	
			if (retVal <= string5.Length)
			{
				retVal = string5.Length;
			}

			return retVal;
		}

		private int GetLongestLength(string string1, string string2, string string3, string string4)
		{
			// Same running-maximum scan as the five-string overload, over four strings.
			int temp = 0;

			if (temp <= string1.Length)
			{
				temp = string1.Length;
			}
			if (temp <= string2.Length)
			{
				temp = string2.Length;
			}
			if (temp <= string3.Length)
			{
				temp = string3.Length;
			}
			if (temp <= string4.Length)
			{
				temp = string4.Length;
			}
			return temp;
		}

		private int GetLongestLength(string string1, string string2)
		{
			// Same running-maximum scan, over two strings.
			int temp=0;

			if (temp <= string1.Length)
			{
				temp = string1.Length;
			}
			if (temp <= string2.Length)
			{
				temp = string2.Length;
			}
			return temp;
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// Shows the raw RTF markup of the concrete summary box, control words included, rather
			// than its formatted text.
			MessageBox.Show(ACICostSummaryRichTextBox.Rtf);
		}

		private void projectInfoTabPage_Click(object sender, System.EventArgs e)
		{
		
		}

		private void applyDefaultsConcreteCostsButton_Click(object sender, System.EventArgs e)
		{
			// open personal configuration file
			// sPAD.pcf and read XML			
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			// With no resolver, external resources referenced by the file, such as a DTD, are not
			// fetched while loading.
			xmlDoc.XmlResolver = null;

			// A missing or malformed settings file, or a missing element (SelectSingleNode returns
			// null and the next InnerText throws), shows the error message below; fields filled
			// before that point keep their new values.
			try
			{
				// The settings file is read from the application's startup folder on every click,
				// so edits to it take effect without a restart.
				xmlDoc.Load(Application.StartupPath + @"\sPAD.pcf");
				System.Xml.XmlNode node;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcretePerCubicYard");
				costsConcreteCubicYdTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcretePerSQYardInch");
				costsConcreteSqYdInTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/PlaceFinishCureCutSealJoints");
				costsPlaceTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/IntegralCurb");
				costsIntegralCurbTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcreteMaintenance");
				costsMaintenanceConcreteTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/CleanAndResealJoints");
				costsCleanAndSealTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/LinealFeetPerSqYard");
				costsCleanResealTextBox.Text = node.InnerText;
			}
			catch (Exception err)
			{
				MessageBox.Show("The following error occurred: " + err.Message,
					"Error loading defaults to main Costs/Rates tab",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}				

			// Recalculation runs even after a load error, so totals reflect whatever the fields
			// hold at that point.
			costsRatesTabPage_Calculate();
		}

		private void applyDefaultsAsphaltCosts_Click(object sender, System.EventArgs e)
		{
			// open personal configuration file
			// sPAD.pcf and read XML			
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			// Same load pattern as the concrete defaults. Each value is copied as raw text, and
			// nothing checks that it is numeric.
			xmlDoc.XmlResolver = null;

			try
			{
				// A failure partway through leaves the earlier boxes updated and the later ones
				// unchanged, because the catch does not roll back.
				xmlDoc.Load(Application.StartupPath + @"\sPAD.pcf");
				System.Xml.XmlNode node;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/SurfaceAsphaltInPlacePerTon");
				costsSurfaceAsphaltTextBox.Text = node.InnerText;
			
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/BlackBaseInPlacePerTon");
				costsBlackBaseTextBox.Text = node.InnerText;
			
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Aggregate");
				costsAggregateTextBox.Text = node.InnerText;
			
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Haul");
				costsHaulTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/PlaceAndCompact");
				costsPlaceAndCompactTextBox.Text = node.InnerText;
			
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AggregateBaseSqYdIn");
				costsAggregateBaseSqYdInTextBox.Text = node.InnerText;
			
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/StabilizedSoilSqYdIn");
				costsStabilizedSoilTextBox.Text = node.InnerText;
			
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/ConcreteCurb");
				costsConcreteCurbTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AsphaltMaintenance");
				costsMaintenanceAsphaltTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/SealCoat");
				costsSealCoatTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/NumberCarParkingStalls");
				costsNumCarParkingStallsTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AdditionalStripping");
				costsAddlFtStrippingTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostPerFtStripping");
				costsFtStrippingTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostRestrippingOnce");
				costsRestrippingOnceTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/Overlay");
				costsOverlayTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/ExcavationCostPerCubicYd");
				costsExcavationCubicYdTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostOneLightingStandard");
				costsOneLightingStandardTextBox.Text = node.InnerText;

				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AdditionalLightingCosts");
				costsAddlLightingTextBox.Text = node.InnerText;
			}
			catch (Exception err)
			{
				MessageBox.Show("The following error occurred: " + err.Message,
								"Error loading defaults to main Costs/Rates tab",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
			}				

			// Recalculates after the load attempt, whether it succeeded or not.
			costsRatesTabPage_Calculate();
		}

		private void applyDefaultsRatesButton_Click(object sender, System.EventArgs e)
		{
			// open personal configuration file
			// sPAD.pcf and read XML			
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.XmlResolver = null;

			try
			{
				xmlDoc.Load(Application.StartupPath + @"\sPAD.pcf");
				System.Xml.XmlNode node;

				// These three boxes supply the interest rate, inflation rate and service life that
				// MaintenanceCost_Calculate reads on each call.
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/AnnualInterestRate");
				ratesAnnualTextBox.Text = node.InnerText;
			
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/AnnualInflationRate");
				ratesInflationTextBox.Text = node.InnerText;
			
				node = xmlDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/ProjectServiceLife");
				ratesServiceLifeTextBox.Text = node.InnerText;
			}
			catch (Exception err)
			{
				MessageBox.Show("The following error occurred: " + err.Message,
								"Error loading defaults to main Costs/Rates tab",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
			}				

			// Recalculates even after a load error, so the cost figures match whatever rates the
			// boxes now contain.
			costsRatesTabPage_Calculate();

		}
	}
}
