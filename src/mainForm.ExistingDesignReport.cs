/*
 * Fills the existing-design cost summary report. An RTF template is loaded from the startup folder
 * into a rich text box, and each **Name** marker in its raw Rtf is replaced with a value read from
 * the form's text boxes and combo boxes or computed from them. Values that share a column are
 * grouped, a common width is taken from GetLongestLength over the group, and each value is
 * left-padded with spaces so the column lines up. Areas, layer thicknesses, first costs, unit
 * costs and recurring costs are filled in that order, and the finished Rtf is saved in
 * ExistingCostSummaryRTF. The resize handler writes that saved string, along with three other
 * saved reports, back into their boxes.
 */
namespace BRALAVEX.PavementAnalysis {
    using System;
    using System.Windows.Forms;
using System.IO;
using AxMSChart20Lib;


	/// <summary>
	/// Summary description for mainForm.
	/// </summary>
	public partial class mainForm : System.Windows.Forms.Form {

		#region "Existing Design"

		/// <summary>
		/// Rebuilds the whole report from the template on every call, so each run reflects the
		/// current inputs. Each Replace rewrites the box's Rtf, and the next call reads it back. A
		/// marker missing from the template leaves the Rtf unchanged, and once a marker has been
		/// replaced, a later Replace for it finds nothing.
		/// </summary>
		private void UpdateCostSummaryExistingDesignReport()
		{

			//------------------------
			//
			//	Existing Design
			//
			//-------------------------
			decimal decTotalLotSQFt = 0;
			decimal decTotalDriveSQFt = 0;
			decimal decTotalSQFt = 0;
			decimal decCarPortionExistingDesign = 0;
			decimal decDrivePortionExistingDesign = 0;
			decimal decCarUnitCost = 0;
			decimal decDriveUnitCost = 0;
			decimal decOtherBaseCost = 0;
			decimal decFirstCostPerSQFt = 0;
			decimal decTotalOwnershipCost = 0;
			decimal decAnnualMaintenanceCost = 0;
			decimal decSealCost = 0;
			decimal decOverlayCost = 0;
			decimal decRestripCost = 0;
			// recPadFactor is recomputed for each column group and strPad is rebuilt before each
			// marker, so a width never carries over from one group to the next.
			int recPadFactor = 0;
			string strPad = "";

			try
			{
				// If the file is missing, a message is shown and the method carries on against
				// whatever Rtf the box already holds. Other load errors, such as a file that is
				// not valid RTF, are not caught here.
				this.ExistingDesignCostSummaryRichTextBox.LoadFile(Application.StartupPath + "\\ExistingDesign.rtf");
			}
			catch(System.IO.FileNotFoundException)
			{
				MessageBox.Show("ExistingDesign.rtf file is missing from the install directory.","Missing File",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			//------------------------
			//
			//	Existing Design
			//
			//-------------------------
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**PreparedBy**", this.PAD.PreparedBy);
			// Header markers are filled with project data from PAD and the date picker's displayed
			// text, inserted as is without padding.
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**PreparedFor**", this.PAD.PreparedFor);
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**ProjName**", this.PAD.ProjectName);
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**Date**", this.projectDateTimePicker.Text);

			//find total SqFt for both Car LOt and Drive
			decTotalLotSQFt = DecimalFromBox(this.carLotTextBox) + DecimalFromBox(this.carCurbLnFtTextBox) * DecimalFromBox(this.curbWidthComboBox) / 12;
			// Area is the lot figure plus curb length times curb width divided by 12; for example
			// 1000 + 200 * 6 / 12 = 1100. Rounding to whole units here means every later unit cost
			// divides by the rounded areas.
			decTotalLotSQFt = Math.Round(decTotalLotSQFt, 0);

			decTotalDriveSQFt = DecimalFromBox(this.driveLotTextBox) + DecimalFromBox(this.driveCurbTextBox) * DecimalFromBox(this.curbWidthComboBox) / 12;
			decTotalDriveSQFt = Math.Round(decTotalDriveSQFt, 0);

			// The drive, car and total areas share one column, so the widest of their formatted
			// strings sets the pad width for all three.
			decTotalSQFt = decTotalLotSQFt + decTotalDriveSQFt;

			//do pad padding before doing replacements			

			recPadFactor = GetLongestLength(decTotalDriveSQFt.ToString(this.LSTR_STD_FORMAT), decTotalLotSQFt.ToString(this.LSTR_STD_FORMAT), decTotalSQFt.ToString(this.LSTR_STD_FORMAT));
			strPad = "";
			// Adds one space for each character this string is short of the common width. With a
			// width of 7 and a 5-character string, two spaces are prepended. A string at or over
			// the width gets none, because the loop bound is then zero or negative.
			for(int cnt = 1; cnt <= (recPadFactor - decTotalDriveSQFt.ToString(this.LSTR_STD_FORMAT).Length); cnt++)
			{
				strPad = strPad + " ";;
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DSQFt**", strPad + decTotalDriveSQFt.ToString(this.LSTR_STD_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= (recPadFactor - decTotalLotSQFt.ToString(this.LSTR_STD_FORMAT).Length); cnt++)
			{
				strPad = strPad + " ";;
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CSQFt**", strPad + decTotalLotSQFt.ToString(this.LSTR_STD_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= (recPadFactor - decTotalSQFt.ToString(this.LSTR_STD_FORMAT).Length); cnt++)
			{
				strPad = strPad + " ";;
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**TSQFt**", strPad + decTotalSQFt.ToString(this.LSTR_STD_FORMAT));



			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**AType**", this.specsCarSurfaceComboBox.Text);
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**BType**", this.specsCarBaseComboBox.Text);
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**OType**", this.specsCarStoneComboBox.Text);

			// From here on decTotalSQFt holds the sum of the three car layer thicknesses, for
			// example 2 + 4 + 6 = 12, and all four thickness strings share one width. The area
			// total has already been written into **TSQFt**, and the later per-square-foot
			// division adds the lot and drive areas directly instead of reading this variable.
			decTotalSQFt = DecimalFromBox(specsCarSurfaceInchesTextBox) + DecimalFromBox(specsCarBaseInchesTextBox) + DecimalFromBox(specsCarStoneInchesTextBox);
			recPadFactor = GetLongestLength(DecimalFromBox(specsCarSurfaceInchesTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(specsCarBaseInchesTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(specsCarStoneInchesTextBox).ToString(this.LSTR_N_FORMAT), decTotalSQFt.ToString(this.LSTR_N_FORMAT));

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(specsCarSurfaceInchesTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CAThick**", strPad + DecimalFromBox(specsCarSurfaceInchesTextBox).ToString(this.LSTR_N_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(specsCarBaseInchesTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";;
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CBThick**", strPad + DecimalFromBox(specsCarBaseInchesTextBox).ToString(this.LSTR_N_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(specsCarStoneInchesTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";;
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**COThick**", strPad + DecimalFromBox(specsCarStoneInchesTextBox).ToString(this.LSTR_N_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decTotalSQFt.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";;
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CTThick**", strPad + decTotalSQFt.ToString(this.LSTR_N_FORMAT));



			// Same layout for the drive layers: decTotalSQFt is overwritten again with the drive
			// thickness sum, and a fresh width is taken for this group.
			decTotalSQFt = DecimalFromBox(specsDriveSurfaceInchesTextBox) + DecimalFromBox(specsDriveBaseInchesTextBox) + DecimalFromBox(specsDriveStoneInchesTextBox);
			recPadFactor = GetLongestLength(DecimalFromBox(specsDriveSurfaceInchesTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(specsDriveBaseInchesTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(specsDriveStoneInchesTextBox).ToString(this.LSTR_N_FORMAT), decTotalSQFt.ToString(this.LSTR_N_FORMAT));

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(specsDriveSurfaceInchesTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DAThick**", strPad + DecimalFromBox(specsDriveSurfaceInchesTextBox).ToString(this.LSTR_N_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(specsDriveBaseInchesTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";;
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DBThick**", strPad + DecimalFromBox(specsDriveBaseInchesTextBox).ToString(this.LSTR_N_FORMAT));



			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(specsDriveStoneInchesTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";;
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DOThick**", strPad + DecimalFromBox(specsDriveStoneInchesTextBox).ToString(this.LSTR_N_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decTotalSQFt.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";;
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DTThick**", strPad + decTotalSQFt.ToString(this.LSTR_N_FORMAT));


			// Structural values are formatted and given an " SN" suffix but are not padded.
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CarSN**", DecimalFromBox(specsCarStructuralTextBox).ToString(this.LSTR_N_FORMAT) + " SN");
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DriveSN**", DecimalFromBox(specsDriveStructuralTextBox).ToString(this.LSTR_N_FORMAT) + " SN");
			
			//do pad padding before doing replacements
			recPadFactor = GetLongestLength(DecimalFromBox(equivalentCarThicknessTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(BaseCourseThicknessCarTextBox).ToString(this.LSTR_N_FORMAT));

			// Below 4 the marker reads Warning; at 4 or above it is blanked. Both branches replace
			// the marker, so it never stays in the output.
			if (DecimalFromBox(equivalentCarThicknessTextBox) < 4)
			{
				this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CWarn**", "Warning");
			} 
			else 
			{
				this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CWarn**", "");
			}

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(equivalentCarThicknessTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CACThickness**", strPad + DecimalFromBox(equivalentCarThicknessTextBox).ToString(this.LSTR_N_FORMAT));
			

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(BaseCourseThicknessCarTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CACBaseThick**", strPad + DecimalFromBox(BaseCourseThicknessCarTextBox).ToString(this.LSTR_N_FORMAT));

			//do pad padding before doing replacements
			recPadFactor = GetLongestLength(DecimalFromBox(equivalentDriveThicknessTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(BaseCourseThicknessDriveTextBox).ToString(this.LSTR_N_FORMAT));


			// Same threshold test for the drive section, independent of the car result.
			if (DecimalFromBox(equivalentDriveThicknessTextBox) < 4)
			{
				this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DWarn**", "Warning");
			} 
			else 
			{
				this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DWarn**", "");
			}

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(equivalentDriveThicknessTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DACThickness**", strPad + DecimalFromBox(equivalentDriveThicknessTextBox).ToString(this.LSTR_N_FORMAT));
			// This name marker is filled from a text box as entered and has no pad of its own.
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DACBaseName**", this.specsDriveStoneTextBox.Text);
			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(BaseCourseThicknessDriveTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DACBaseThick**", strPad + DecimalFromBox(BaseCourseThicknessDriveTextBox).ToString(this.LSTR_N_FORMAT));



			//calculate costs
			if (this.specsCarStoneComboBox.SelectedIndex < 2)
			{
				decOtherBaseCost = DecimalFromBox(costsAggregateBaseSqYdInTextBox);
			} 
			else 
			{
				decOtherBaseCost = DecimalFromBox(costsStabilizedSoilTextBox);
			}

			// Each asphalt layer costs inches / 12 * lot * a course factor / 2000 * unit price.
			// For example, 2 inches over 1200 gives 200; with a factor of 110 that is 22000 / 2000
			// = 11, and at a price of 50 the layer costs 550. The third layer multiplies its
			// inches by the square-yard box and the chosen base price without those divisors. The
			// curb term adds length times curb price. These terms use the lot box alone, not the
			// curb-inclusive area computed earlier.
			decCarPortionExistingDesign = (DecimalFromBox(this.specsCarSurfaceInchesTextBox) / 12 * DecimalFromBox(this.carLotTextBox)  * this.asphSurfaceCourse / 2000 * DecimalFromBox(costsSurfaceAsphaltTextBox)) //surface 
				+ ( DecimalFromBox(specsCarBaseInchesTextBox) / 12 * DecimalFromBox(this.carLotTextBox)  * this.asphBaseCourse / 2000 * DecimalFromBox(costsBlackBaseTextBox)) // base 
				+ (DecimalFromBox(specsCarStoneInchesTextBox) * DecimalFromBox(carLotSqYrdTextBox) * decOtherBaseCost) //other
				+ (DecimalFromBox(carCurbLnFtTextBox) * DecimalFromBox(this.costsConcreteCurbTextBox)); //curb

			// Math.Round on decimal rounds half to even by default, so 10.125 becomes 10.12 and
			// 10.135 becomes 10.14.
			decCarPortionExistingDesign = Math.Round(decCarPortionExistingDesign, 2);

			//Total Excavating and Grading is added later
			decDrivePortionExistingDesign = (DecimalFromBox(specsDriveSurfaceInchesTextBox) / 12 * DecimalFromBox(driveLotTextBox) * this.asphSurfaceCourse / 2000 * DecimalFromBox(costsSurfaceAsphaltTextBox))  //surface 
				+ (DecimalFromBox(specsDriveBaseInchesTextBox) / 12 * DecimalFromBox(driveLotTextBox) * this.asphBaseCourse / 2000 * DecimalFromBox(costsBlackBaseTextBox)) //base
				+ (DecimalFromBox(specsDriveStoneInchesTextBox) * DecimalFromBox(driveSqYdsTextBox) * decOtherBaseCost) // other
				+ (DecimalFromBox(driveCurbTextBox)* DecimalFromBox(this.costsConcreteCurbTextBox)); //curb




			// The drive cost mirrors the car formula term for term. It uses the drive area,
			// square-yard and curb boxes, with the same surface, base, third-layer and curb prices
			// as the car section.
			decDrivePortionExistingDesign = Math.Round(decDrivePortionExistingDesign, 2);

			//Total Excavating and Grading is added later

			decTotalOwnershipCost = decCarPortionExistingDesign + decDrivePortionExistingDesign + DecimalFromBox(costsExistingExcvTextBox) + DecimalFromBox(costsAddlLightingTextBox);


			//do Padding
			recPadFactor = GetLongestLength(DecimalFromBox(costsExistingExcvTextBox).ToString(this.LSTR_N_FORMAT), DecimalFromBox(costsAddlLightingTextBox).ToString(this.LSTR_N_FORMAT), decDrivePortionExistingDesign.ToString(this.LSTR_N_FORMAT), decCarPortionExistingDesign.ToString(this.LSTR_N_FORMAT), decTotalOwnershipCost.ToString(this.LSTR_N_FORMAT));


			// The total is car plus drive plus the excavation and lighting boxes. It shares one
			// column width with those four parts, so a large total widens the padding on every
			// line of the group.
			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(costsExistingExcvTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**ExcavationCost**", strPad + DecimalFromBox(costsExistingExcvTextBox).ToString(this.LSTR_N_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - DecimalFromBox(costsAddlLightingTextBox).ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**LightingCost**", strPad +  DecimalFromBox(costsAddlLightingTextBox).ToString(this.LSTR_N_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decDrivePortionExistingDesign.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DriveCost**", strPad + decDrivePortionExistingDesign.ToString(this.LSTR_N_FORMAT));



			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decCarPortionExistingDesign.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CarCost**", strPad + decCarPortionExistingDesign.ToString(this.LSTR_N_FORMAT));


			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decTotalOwnershipCost.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**TotalCost**", strPad + decTotalOwnershipCost.ToString(this.LSTR_N_FORMAT));



			// A zero area gives a unit cost of 0 instead of a division by zero. Otherwise the cost
			// is divided by the rounded area; for example 550 / 1100 = 0.50.
			if (decTotalLotSQFt == 0)
			{
				decCarUnitCost = 0;
			} 
			else 
			{
				decCarUnitCost = decCarPortionExistingDesign / decTotalLotSQFt;
			}

			decCarUnitCost = Math.Round(decCarUnitCost, 2);
			if (decTotalDriveSQFt == 0)
			{
				decDriveUnitCost = 0;
			} 
			else 
			{
				decDriveUnitCost = decDrivePortionExistingDesign / decTotalDriveSQFt;
			}
			decDriveUnitCost = Math.Round(decDriveUnitCost, 2);

			if ((decTotalLotSQFt + decTotalDriveSQFt) == 0)
			{
				decFirstCostPerSQFt = 0;
			} 
			else 
			{
				// This equals decTotalOwnershipCost over the combined area, recomputed from the
				// same four terms. It adds the two rounded areas rather than reading decTotalSQFt,
				// which by now holds a thickness sum.
				decFirstCostPerSQFt = (decCarPortionExistingDesign + decDrivePortionExistingDesign + DecimalFromBox(costsExistingExcvTextBox) + DecimalFromBox(costsAddlLightingTextBox)) / (decTotalLotSQFt + decTotalDriveSQFt);
			}

			decFirstCostPerSQFt = Math.Round(decFirstCostPerSQFt, 2);


			//do padding
			recPadFactor = GetLongestLength(decCarUnitCost.ToString(this.LSTR_N_FORMAT), decDriveUnitCost.ToString(this.LSTR_N_FORMAT), decFirstCostPerSQFt.ToString(this.LSTR_N_FORMAT));

			// The car, drive and overall per-square-foot figures share one width.
			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decCarUnitCost.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**CarPerSqFtCost**", strPad + decCarUnitCost.ToString(this.LSTR_N_FORMAT));

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decDriveUnitCost.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**DrivePerSqFtCost**", strPad + decDriveUnitCost.ToString(this.LSTR_N_FORMAT));

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decFirstCostPerSQFt.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**TotalPerSqFtCost**", strPad + decFirstCostPerSQFt.ToString(this.LSTR_N_FORMAT));




			//===============================
			//  Costs
			//===============================

			decAnnualMaintenanceCost = ((decTotalLotSQFt / 9) + (decTotalDriveSQFt / 9)) * DecimalFromBox(costsMaintenanceAsphaltTextBox);
			// Each area is divided by 9 before summing, and the sum is multiplied by the
			// maintenance rate. For example, 900 and 450 give 100 + 50 = 150, which at a rate of
			// 0.20 gives 30.00.
			decAnnualMaintenanceCost = Math.Round(decAnnualMaintenanceCost, 2);

			// Seal and overlay costs multiply the two square-yard boxes, as entered, by their
			// rates rather than using the rounded areas computed above.
			decSealCost = (DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(driveSqYdsTextBox)) * DecimalFromBox(costsSealCoatTextBox);
			decSealCost = Math.Round(decSealCost, 2);

			decOverlayCost = (DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(driveSqYdsTextBox)) * DecimalFromBox(costsOverlayTextBox);
			decOverlayCost = Math.Round(decOverlayCost, 2);
			// An empty box gives 0. Otherwise the text is parsed with Convert.ToDecimal under the
			// current culture rather than through DecimalFromBox, so text that is not a number
			// throws FormatException out of this method.
			if(this.costsRestrippingOnceTextBox.Text.Length == 0)
			{
				decRestripCost = 0;
			} 
			else 
			{
				decRestripCost = Convert.ToDecimal(this.costsRestrippingOnceTextBox.Text);
			}

			decRestripCost = Math.Round(decRestripCost, 2);

			//do padding
			recPadFactor = GetLongestLength(decAnnualMaintenanceCost.ToString(this.LSTR_N_FORMAT), decSealCost.ToString(this.LSTR_N_FORMAT), decOverlayCost.ToString(this.LSTR_N_FORMAT), decRestripCost.ToString(this.LSTR_N_FORMAT));


			// The four recurring costs share one width, and the restriping value is padded
			// alongside the computed ones.
			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decAnnualMaintenanceCost.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**AnnualMaintCost**", strPad + decAnnualMaintenanceCost.ToString(this.LSTR_N_FORMAT));

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decSealCost.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**SealCost**", strPad + decSealCost.ToString(this.LSTR_N_FORMAT));

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decOverlayCost.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**Overlay**", strPad + decOverlayCost.ToString(this.LSTR_N_FORMAT));

			strPad = "";
			for(int cnt = 1; cnt <= recPadFactor - decRestripCost.ToString(this.LSTR_N_FORMAT).Length; cnt++)
			{
				strPad = strPad + " ";
			}
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**Restrip**", strPad + decRestripCost.ToString(this.LSTR_N_FORMAT));


			//=============
			//  Assumptions
			//=============
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**InterestRate**", DecimalFromBox(this.ratesAnnualTextBox).ToString(this.LSTR_N_FORMAT));
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**InflationRate**", DecimalFromBox(this.ratesInflationTextBox).ToString(this.LSTR_N_FORMAT));
			// Service life is inserted as the box's raw text, while the two rates are formatted.
			// Next, the results marker takes the string returned by MaintenanceCost_Calculate.
			// That call receives the first cost, the four recurring costs and three
			// existing-design lists, so it must come after all of them are computed. The finished
			// Rtf is then saved for the resize handler.
			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**ServiceLife**", this.ratesServiceLifeTextBox.Text);
			//=============
			//  Results
			//=============

			this.ExistingDesignCostSummaryRichTextBox.Rtf = ExistingDesignCostSummaryRichTextBox.Rtf.Replace("**TotalOwnershipCosts**", MaintenanceCost_Calculate( MaintenanceInterval.MaintIntTypes.SpecAsphalt , decTotalOwnershipCost, decAnnualMaintenanceCost, decSealCost, decOverlayCost, decRestripCost, al_CurrentExistingCosts, al_InflatedExistingCosts, al_InterestExistingCosts));

			//Store Full string
			ExistingCostSummaryRTF = ExistingDesignCostSummaryRichTextBox.Rtf;

		}
		#endregion


		
		/// <summary>
		/// Runs after the form is resized and writes each report box's Rtf back from its saved
		/// string, so each box shows its last generated report.
		/// </summary>
		private void resizer1_AfterResize(double XScale, double YScale)
		{
			// All four assignments share one try with an empty catch. An exception from any of
			// them, such as a saved string that is not valid RTF, is dropped, and the boxes after
			// it are left as they were.
			try
			{
				ACICostSummaryRichTextBox.Rtf = this.ACICostSummaryReportRTF;
				FDACostSummaryRichTextBox.Rtf = this.FDACostSummaryReportRTF;
				// This string is assigned only at the end of
				// UpdateCostSummaryExistingDesignReport, so it holds the last report that method
				// produced.
				ExistingDesignCostSummaryRichTextBox.Rtf = this.ExistingCostSummaryRTF;
				GraphHeaderRichTextBox.Rtf = this.GraphHeaderRTF;
			}
			catch
			{}
		}
	}
}
