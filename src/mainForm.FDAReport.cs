/*
 * Builds the full-depth asphalt cost summary by loading the FDADesign.rtf template into
 * FDACostSummaryRichTextBox and replacing each **Token** placeholder in its RTF markup with text
 * from PAD, form controls and values worked out here in decimal. Areas, thicknesses, lot costs,
 * per-square-foot costs and maintenance costs are computed in turn, and the numbers in each group
 * are left-padded with spaces to the longest string in that group so they line up. Every Replace
 * works on the markup left by the previous one. The finished markup ends up in
 * FDACostSummaryReportRTF after MaintenanceCost_Calculate fills the ownership-cost token.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using RTBEx;
using System.ComponentModel.Design;


namespace BRALAVEX.PavementAnalysis
{
	public partial class mainForm : System.Windows.Forms.Form
	{
		#region Create Reports
		/// <summary>
		/// Fills every placeholder in one pass, starting from a fresh copy of the template, so it
		/// can be run again after inputs change.
		/// </summary>
		private void UpdateCostSummaryFDAReport()
		{
			// temp, function and totalDepth are reused with different meanings section by section:
			// function is the car lot cost, then the total cost per square foot, then the overlay
			// cost; temp is the drive cost, then its per-square-foot cost, then the seal coat
			// cost; totalDepth is a thickness, then the car per-square-foot cost, then the annual
			// maintenance cost.
			decimal carLotAreaSqFt, driveAreaSqFt, totalSqFt, totalDepth, temp, function, totalCost;	// area and cost values
			int longestLen;	// temp holders

			// load in current file and reset values
			try
			{
				// Reloading puts the placeholders back; if the file is missing the message is
				// shown and the method goes on with whatever the box already holds.
				FDACostSummaryRichTextBox.LoadFile(Application.StartupPath + @"\FDADesign.rtf");
			}
			catch(FileNotFoundException)
			{
				MessageBox.Show("FDADesign.rtf file is missing from the install directory.", "Missing File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Replace runs on the raw RTF source, so a token is found only if it is stored there
			// as one unbroken run of characters.
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**PreparedBy**", PAD.PreparedBy);
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**PreparedFor**", PAD.PreparedFor);
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**ProjName**", PAD.ProjectName);
			// Uses the picker's displayed text, so the date appears in whatever format the control
			// shows.
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**Date**", projectDateTimePicker.Text.ToString());

			// Car parking lot
			carLotAreaSqFt = DecimalFromBox(carLotTextBox) + DecimalFromBox(carCurbLnFtTextBox) * DecimalFromBox(curbWidthComboBox) / 12;
			// Curb strip area is linear feet times curb width divided by 12. For example, 10000 +
			// 200 × 6 / 12 = 10100 square feet. Decimal.Round with 0 places rounds a midpoint to
			// the even whole number, so 10100.5 becomes 10100.
			carLotAreaSqFt = Decimal.Round(carLotAreaSqFt, 0);

			// Truck-trailer driveway
			driveAreaSqFt = DecimalFromBox(driveLotTextBox) + DecimalFromBox(driveCurbTextBox) * DecimalFromBox(curbWidthComboBox) / 12;
			driveAreaSqFt = Decimal.Round(driveAreaSqFt, 0);

			// Total 
			totalSqFt = carLotAreaSqFt + driveAreaSqFt;
			totalSqFt = Decimal.Round(totalSqFt, 0);

			//*** formatting 
			// first replace area of truck numbers
			longestLen = GetLongestLength(driveAreaSqFt.ToString(this.LSTR_STD_FORMAT), carLotAreaSqFt.ToString(this.LSTR_STD_FORMAT), totalSqFt.ToString(this.LSTR_STD_FORMAT));
			string strFormat = "";
			for(int i=1; i <= longestLen - driveAreaSqFt.ToString(this.LSTR_STD_FORMAT).Length; i++)
			{ strFormat += " "; }
			
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**DSQFt**", strFormat + driveAreaSqFt.ToString(this.LSTR_STD_FORMAT));
			
			// replace area of car numbers
			strFormat = "";
			for(int i=1; i <= longestLen - carLotAreaSqFt.ToString(this.LSTR_STD_FORMAT).Length; i++)
			{ strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**CSQFt**", strFormat + carLotAreaSqFt.ToString(this.LSTR_STD_FORMAT));
						
			// replace total sqared footage numbers
			strFormat = "";
			for(int i=1; i <= longestLen - totalSqFt.ToString(this.LSTR_STD_FORMAT).Length; i++)
			{ strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**TSQFt**", strFormat + totalSqFt.ToString(this.LSTR_STD_FORMAT));
			
			// compute thickness
			totalDepth = DecimalFromBox(depthSurfaceParkingTextBox) + DecimalFromBox(depthBaseParkingTextBox);
			// Parking thicknesses use LSTR_N_FORMAT and their own column width. The drive
			// thicknesses further down compute a separate width, so the two groups align only
			// within themselves.
			longestLen = GetLongestLength(totalDepth.ToString(this.LSTR_N_FORMAT), DecimalFromBox(depthBaseParkingTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(depthSurfaceParkingTextBox).ToString(this.LSTR_N_FORMAT));
			// The course type names go in unpadded.
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**AType**", fdaSurfaceName.ToString());
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**BType**", fdaBituminousName.ToString());

			// replace asphalt course thickness numbers
			strFormat = "";
			for(int i=1; i <= longestLen - DecimalFromBox(depthSurfaceParkingTextBox).ToString(this.LSTR_N_FORMAT).Length; i++)
			{ strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**CAThick**", strFormat + DecimalFromBox(depthSurfaceParkingTextBox).ToString(this.LSTR_N_FORMAT));
			
			// replace base course thickness numbers
			strFormat = "";
			for(int i=1; i <= longestLen - DecimalFromBox(depthBaseParkingTextBox).ToString(this.LSTR_N_FORMAT).Length; i++)
			{ strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**CBThick**", strFormat + DecimalFromBox(depthBaseParkingTextBox).ToString(this.LSTR_N_FORMAT));
			
			// replace total course thickness numbers
			strFormat = "";
			for(int i=1; i <= longestLen - totalDepth.ToString(this.LSTR_N_FORMAT).Length; i++)
			{ strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**CTThick**", strFormat + totalDepth.ToString(this.LSTR_N_FORMAT));

			// all drive lot calcs *** NON-Parking Lot calculations *** DOT equivalents
			// compute thickness
			totalDepth = DecimalFromBox(depthSurfaceDriveTextBox) + DecimalFromBox(depthBaseDriveTextBox);
			// Reuses totalDepth and longestLen for the drive lot. From here on, the parking
			// thickness values are no longer held anywhere.
			longestLen = GetLongestLength(totalDepth.ToString(this.LSTR_N_FORMAT), DecimalFromBox(depthSurfaceDriveTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(depthBaseDriveTextBox).ToString(this.LSTR_N_FORMAT));

			// replace asphalt course thickness numbers
			strFormat = "";
			for(int i=1; i <= longestLen - DecimalFromBox(depthSurfaceDriveTextBox).ToString(this.LSTR_N_FORMAT).Length; i++)
			{ strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**DAThick**", strFormat + DecimalFromBox(depthSurfaceDriveTextBox).ToString(this.LSTR_N_FORMAT));
			
			// replace base course thickness numbers
			strFormat = "";
			for(int i=1; i <= longestLen - DecimalFromBox(depthBaseDriveTextBox).ToString(this.LSTR_N_FORMAT).Length; i++)
			{ strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**DBThick**", strFormat + DecimalFromBox(depthBaseDriveTextBox).ToString(this.LSTR_N_FORMAT));
			
			// replace total course thickness numbers
			strFormat = "";
			for(int i=1; i <= longestLen - totalDepth.ToString(this.LSTR_N_FORMAT).Length; i++)
			{ strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**DTThick**", strFormat + totalDepth.ToString(this.LSTR_N_FORMAT));

			// **both lots** structural numbers
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**CarSN**", DecimalFromBox(FDAParkingStructuralNumberTextBox).ToString(this.LSTR_N_FORMAT) + " SN");
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**DriveSN**", DecimalFromBox(FDADriveStructuralNumberTextBox).ToString(this.LSTR_N_FORMAT) + " SN");

			// ==========================================================================
			// final calculations and top half of component part of summary report
			// ==========================================================================
			// calculate unit costs
			// car A COSTS PER UNIT*** A = 1,B = 0    surface and base costs of car lot
			function = DecimalFromBox(depthSurfaceParkingTextBox)/12 * DecimalFromBox(carLotTextBox) * this.asphSurfaceCourse/2000 *  DecimalFromBox(costsSurfaceAsphaltTextBox) + 
				DecimalFromBox(depthBaseParkingTextBox)/12 * DecimalFromBox(carLotTextBox) * this.asphBaseCourse/2000 * DecimalFromBox(costsBlackBaseTextBox) + 
				DecimalFromBox(carCurbLnFtTextBox) * DecimalFromBox(costsConcreteCurbTextBox);
			// Each course is depth/12 × lot area × course factor/2000 × unit cost, and the curb
			// length times the curb cost is added. Only the lot text box area is used here, not
			// the curb-adjusted area. For example, with a 2 inch surface, 10000 sq ft, a factor of
			// 150 and a cost of 50, the surface part is 2/12 × 10000 × 150/2000 × 50 = 6250. The
			// result is then rounded to cents.
			function = Decimal.Round(function, 2);

			// drive A COSTS PER UNIT*** A = 1,B = 0    surface and base costs of drive lot
			temp = DecimalFromBox(depthSurfaceDriveTextBox)/12 * DecimalFromBox(driveLotTextBox) * this.asphSurfaceCourse/2000 *  DecimalFromBox(costsSurfaceAsphaltTextBox) + 
				DecimalFromBox(depthBaseDriveTextBox)/12 * DecimalFromBox(driveLotTextBox) * this.asphBaseCourse/2000 * DecimalFromBox(costsBlackBaseTextBox) + 
				DecimalFromBox(driveCurbTextBox) * DecimalFromBox(costsConcreteCurbTextBox);
			// Same formula with the drive lot's depths, area and curb length, also rounded to
			// cents.
			temp = Decimal.Round(temp, 2);

			// Asphalt A COSTS*** A = 1,B = 0
			// add car and drive costs together then add ExcavationCost and AdditionalLighting costs
			totalCost = function + temp + DecimalFromBox(costsFullDepthExcvTextBox) + DecimalFromBox(costsAddlLightingTextBox);

			// totalCost itself is not rounded: it adds the rounded car and drive costs to the
			// excavation and lighting boxes as entered. All five figures share one column width.
			longestLen = GetLongestLength(DecimalFromBox(costsFullDepthExcvTextBox).ToString(this.LSTR_N_FORMAT),
            DecimalFromBox(costsAddlLightingTextBox).ToString(this.LSTR_N_FORMAT), 
            temp.ToString(LSTR_N_FORMAT), 
            function.ToString(LSTR_N_FORMAT),
            totalCost.ToString(LSTR_N_FORMAT));
			
			// replace exavation and lighting cost figures
			strFormat = "";
			for(int i = 1; i <= longestLen - DecimalFromBox(costsFullDepthExcvTextBox).ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			// Each cost below gets its own padding, worked out from the shared width.
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**ExcavationCost**", strFormat + DecimalFromBox(costsFullDepthExcvTextBox).ToString(this.LSTR_N_FORMAT));
			
			strFormat = "";
			for(int i = 1; i <= longestLen - DecimalFromBox(costsAddlLightingTextBox).ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**LightingCost**", strFormat + DecimalFromBox(costsAddlLightingTextBox).ToString(this.LSTR_N_FORMAT));
			
			// drive lot cost total 
			strFormat = "";
			for(int i = 1; i <= longestLen - temp.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**DriveCost**", strFormat + temp.ToString(this.LSTR_N_FORMAT));

			// car lot cost total 
			strFormat = "";
			for(int i = 1; i <= longestLen - function.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**CarCost**", strFormat + function.ToString(this.LSTR_N_FORMAT));

			// ok now total dollars for full depth asphalt
			strFormat = "";
			for(int i = 1; i <= longestLen - totalCost.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; } 
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**TotalCost**", strFormat + totalCost.ToString(this.LSTR_N_FORMAT));

			// ************************************************
			// PER SQUARE FOOT COSTS
			// ************************************************
			// costs **A** 
			if(carLotAreaSqFt == 0)
				totalDepth = 0;
			else
				totalDepth = function / carLotAreaSqFt;

			// totalDepth now holds the car lot cost per square foot. The zero check keeps an empty
			// lot from causing a DivideByZeroException. For example, 6250 / 10100 = 0.6188, which
			// rounds to 0.62.
			totalDepth = Decimal.Round(totalDepth, 2);

			if(driveAreaSqFt == 0)
				temp = 0;
			else
				temp = temp / driveAreaSqFt;
			
			// temp now holds the drive cost per square foot, with the same zero-area guard.
			temp = Decimal.Round(temp, 2);

			// costs **B** 
			if(carLotAreaSqFt + driveAreaSqFt == 0) 
				function = 0;
			else
				function = totalCost / (carLotAreaSqFt + driveAreaSqFt);

			// The total per-square-foot cost is totalCost over the combined area, so excavation
			// and lighting are spread across it. It is not an average of the two lot rates.
			function = Decimal.Round(function, 2);

			// put results on RTF file
			longestLen = GetLongestLength(temp.ToString(this.LSTR_N_FORMAT), totalDepth.ToString(this.LSTR_N_FORMAT), function.ToString(this.LSTR_N_FORMAT));
			
			// drive lot cost per square foot
			strFormat = "";
			for(int i = 1; i <= longestLen - temp.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**DrivePerSqFtCost**", strFormat + temp.ToString(this.LSTR_N_FORMAT));

			// car lot cost per square foot
			strFormat = "";
			for(int i = 1; i <= longestLen - totalDepth.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**CarPerSqFtCost**", strFormat + totalDepth.ToString(this.LSTR_N_FORMAT));

			// total cost per square foot
			strFormat = "";
			for(int i = 1; i <= longestLen - function.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**TotalPerSqFtCost**", strFormat + function.ToString(this.LSTR_N_FORMAT));

			// ==========================================================================
			// bottom half of component part of summary report
			// ==========================================================================
			// COSTS**C** 
			totalDepth = (carLotAreaSqFt/ 9 + driveAreaSqFt/ 9) * DecimalFromBox(costsMaintenanceAsphaltTextBox);
			// Dividing each area by 9 gives square yards, which are then multiplied by the
			// maintenance rate. For example, (10100 + 500)/9 × 2 = 2355.555…, which rounds to
			// 2355.56.
			totalDepth = Decimal.Round(totalDepth, 2);

			// COSTS **D** SEALCOAT COSTS 
			temp = (DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(driveSqYdsTextBox)) * DecimalFromBox(costsSealCoatTextBox);
			temp = Decimal.Round(temp, 2);

			// COSTS **E** OVERLAY 
			function = (DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(driveSqYdsTextBox)) * DecimalFromBox(costsOverlayTextBox);
			function = Decimal.Round(function, 2);

			// COSTS **F** RESTRIPING
			decimal val;
			// Unlike the other inputs, restriping is read with Convert.ToDecimal. Empty text gives
			// 0, and text that is not a number makes Convert.ToDecimal throw a FormatException,
			// which leaves the method.
			if(costsRestrippingOnceTextBox.Text.Length == 0)
				val = 0;
			else
				val = Convert.ToDecimal(costsRestrippingOnceTextBox.Text);

			val = Decimal.Round(val, 2);

			// put results on RTF file
			longestLen = GetLongestLength(totalDepth.ToString(this.LSTR_N_FORMAT),
				temp.ToString(this.LSTR_N_FORMAT), 
				function.ToString(this.LSTR_N_FORMAT),
				val.ToString(this.LSTR_N_FORMAT));
			
			// The four maintenance figures share one column width.
			strFormat = "";
			for(int i = 1; i <= longestLen - totalDepth.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**AnnualMaintCost**", strFormat + totalDepth.ToString(this.LSTR_N_FORMAT));

			strFormat = "";
			for(int i = 1; i <= longestLen - temp.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**SealCost**", strFormat + temp.ToString(this.LSTR_N_FORMAT));
			
			strFormat = "";
			for(int i = 1; i <= longestLen - function.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**Overlay**", strFormat + function.ToString(this.LSTR_N_FORMAT));
			
			strFormat = "";
			for(int i = 1; i <= longestLen - val.ToString(this.LSTR_N_FORMAT).Length; i++)
			{strFormat += " "; }
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**Restrip**", strFormat + val.ToString(this.LSTR_N_FORMAT));

			// update info into Rates and Life summary report
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**InterestRate**", DecimalFromBox(ratesAnnualTextBox).ToString(this.LSTR_N_FORMAT));
			// The rates are formatted with LSTR_N_FORMAT, and the service life is inserted as the
			// raw text typed in the box.
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**InflationRate**", DecimalFromBox(ratesInflationTextBox).ToString(this.LSTR_N_FORMAT));
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**ServiceLife**", ratesServiceLifeTextBox.Text);

			// call code to add total Ownership costs to document
			FDACostSummaryRichTextBox.Rtf = FDACostSummaryRichTextBox.Rtf.Replace("**TotalOwnershipCosts**", MaintenanceCost_Calculate(MaintenanceInterval.MaintIntTypes.FullDepthAsphalt, 
				totalCost, totalDepth, temp, function, val, 
				al_CurrentFDACosts, al_InflatedFDACosts, al_InterestFDACosts));

			// By this point MaintenanceCost_Calculate has been given totalCost plus totalDepth,
			// temp, function and val as they stand at the end: the annual maintenance, seal coat,
			// overlay and restriping costs. It was also given the three FDA cost lists. The
			// finished markup is then copied for use elsewhere.
			this.FDACostSummaryReportRTF = FDACostSummaryRichTextBox.Rtf;

		}
		#endregion
	}
}
