/*
 * Two methods on the main form turn the form's inputs into cost summary reports.
 * CostSummaryExisting_BuildReport appends fixed-width text rows to a StringBuilder, working out
 * square footage, layer thickness totals, initial costs, per-square-foot costs and maintenance
 * lines from the text boxes and combo boxes, and puts the text in
 * ExistingDesignCostSummaryRichTextBox. UpdateCostSummaryACIReport loads an RTF template from the
 * startup folder and replaces its **token** markers with header values and computed concrete
 * areas, costs and ownership totals. It pads each group of numbers to a shared width and saves the
 * result in ACICostSummaryReportRTF, then fills a graph header template the same way into
 * GraphHeaderRTF.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace BRALAVEX.PavementAnalysis
{
    /// <summary>
    /// This is the mainForm class file.
    /// </summary>
    public partial class mainForm : Form
    {
        /// <summary>
        /// Put a tabular report for the Cost Summary Report page
        /// </summary>
        private void CostSummaryExisting_BuildReport()
        {
            // Costs of the car and drive areas, the other base rate, and the areas in square feet.
            // All start at zero because the report reads them only after they are set.
            decimal carCost = 0;
            decimal driveCost = 0;
            decimal carSqFt = 0;
            decimal driveSqFt = 0;
            // otherBaseCost is the per-unit price chosen at the base-course branch further down
            // and multiplied into the stone layer term of both the car and the drive cost.
            decimal otherBaseCost = 0;

            // Update the Multiplication Factors Object.
            GetMultiplicationFactors(multiFactorsObj);

            // Create a StringBuilder object for performance.
            StringBuilder strBldr = new StringBuilder(16384, 65536);

            // Title Information.
            strBldr.Append(LSTRFDATITLE);
            // The builder was created with a maximum capacity of 65536, so an Append that would
            // grow the report past that many characters throws ArgumentOutOfRangeException.
            PutNewLine(strBldr);

            // Project Information.
            strBldr.Append(LSTRPROJINFO.PadRight(54, LCHARSPACE));
            // The project-info label is padded to 54 characters so the date label starts in the
            // same column whatever the label's own length, as long as it is no longer than 54;
            // PadRight never truncates.
            strBldr.Append(LSTRDATE);
            strBldr.Append(projectDateTimePicker.Text);
            PutNewLine(strBldr);

            strBldr.Append(LSTRPREPBY);
            strBldr.Append(preparedByTextBox.Text);
            PutNewLine(strBldr);

            strBldr.Append(LSTRPREPFOR);
            // Prepared-for text is padded to 40 and the square-foot label is right-justified in
            // 30, so the value lands in a fixed column; text longer than 40 characters pushes
            // every later field on this line to the right.
            strBldr.Append(preparedForTextBox.Text.PadRight(40, LCHARSPACE));
            strBldr.Append(LSTRCARSQFT.PadLeft(30, LCHARSPACE));
            // The two square yard figures are summed and turned into square feet. For example, 100
            // + 20 sq yd is 120 * 9 = 1080 sq ft. carSqFt and driveSqFt stay in square feet for
            // the per-square-foot lines further down.
            carSqFt = (DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(carCurbSqYdsTextBox)) * 9;
            // carSqFt is set here, in the header, and read again by the per-square-foot and annual
            // maintenance lines, so those lines depend on this assignment running first.
            strBldr.Append(DecimalToString(carSqFt, 8));
            PutNewLine(strBldr);

            strBldr.Append(LSTRPROJNAME);
            strBldr.Append(projectTextBox.Text.PadRight(40, LCHARSPACE));
            strBldr.Append(LSTRDRIVESQFT.PadLeft(30, LCHARSPACE));
            // Same conversion for the drive area: (driveSqYds + driveCurbSqYds) * 9, so 50 + 10 sq
            // yd gives 540 sq ft.
            driveSqFt = (DecimalFromBox(driveSqYdsTextBox) + DecimalFromBox(driveCurbSqYdsTextBox)) * 9;
            strBldr.Append(DecimalToString(driveSqFt, 8));
            PutNewLine(strBldr);

            strBldr.Append(LSTRTOTALSQFT.PadLeft(84, LCHARSPACE));
            // Total area is the sum of the two figures just computed, e.g. 1080 + 540 = 1620 sq
            // ft.
            strBldr.Append(DecimalToString(carSqFt + driveSqFt, 8));
            PutNewLine(strBldr);
            PutNewLine(strBldr);

            // Provide recommended pavement design table based on cost and slab area.

            strBldr.Append(LSTRPAVEMENTDESIGN);
            // Each design row has three columns: a 30-character label, a 30-character type taken
            // from a combo box's text, and the inches text right-justified in 6 characters
            // followed by the inches label.
            strBldr.Append(LSTRCARAREA.PadRight(30, LCHARSPACE));
            strBldr.Append(LSTRTYPE.PadRight(30, LCHARSPACE));
            strBldr.Append(LSTRTHICKNESS);
            PutNewLine(strBldr);

            strBldr.Append(LSTRASPHSURFACE.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarSurfaceComboBox.Text.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarSurfaceInchesTextBox.Text.PadLeft(6, LCHARSPACE));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);

            strBldr.Append(LSTRBITUMINOUS.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarBaseComboBox.Text.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarBaseInchesTextBox.Text.PadLeft(6, LCHARSPACE));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);

            strBldr.Append(LSTROTHERBASE.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarStoneComboBox.Text.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarStoneInchesTextBox.Text.PadLeft(6, LCHARSPACE));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);

            // Thirty spaces fill the label column so the total-thickness label lines up under the
            // type column.
            strBldr.Append(LCHARSPACE, 30);
            strBldr.Append(LSTRTOTALTHICK.PadRight(30, LCHARSPACE));
            // The total parses the three inch boxes with DecimalFromBox and adds them, e.g. 2 + 3
            // + 6 = 11, while the rows above show each box's raw text.
            strBldr.Append(DecimalToString((DecimalFromBox(specsCarSurfaceInchesTextBox) + DecimalFromBox(specsCarBaseInchesTextBox) + DecimalFromBox(specsCarStoneInchesTextBox)), 6));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);

            strBldr.Append(LSTRDRIVEAREA);
            PutNewLine(strBldr);

            // The drive rows take their type text from the same car-area combo boxes as the rows
            // above; only the thickness boxes are the drive ones.
            strBldr.Append(LSTRASPHSURFACE.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarSurfaceComboBox.Text.PadRight(30, LCHARSPACE));
            strBldr.Append(specsDriveSurfaceInchesTextBox.Text.PadLeft(6, LCHARSPACE));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);

            strBldr.Append(LSTRBITUMINOUS.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarBaseComboBox.Text.PadRight(30, LCHARSPACE));
            strBldr.Append(specsDriveBaseInchesTextBox.Text.PadLeft(6, LCHARSPACE));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);

            strBldr.Append(LSTROTHERBASE.PadRight(30, LCHARSPACE));
            strBldr.Append(specsCarStoneComboBox.Text.PadRight(30, LCHARSPACE));
            strBldr.Append(specsDriveStoneInchesTextBox.Text.PadLeft(6, LCHARSPACE));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);

            strBldr.Append(LCHARSPACE, 30);
            strBldr.Append(LSTRTOTALTHICK.PadRight(30, LCHARSPACE));
            // The drive total is summed from the three drive inch boxes only.
            strBldr.Append(DecimalToString((DecimalFromBox(specsDriveSurfaceInchesTextBox) + DecimalFromBox(specsDriveBaseInchesTextBox) + DecimalFromBox(specsDriveStoneInchesTextBox)), 6));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);
            PutNewLine(strBldr);

            // Equivalent Portland Cement concrete pavement area section
            strBldr.Append(LSTRANECCONCRETE);
            // The equivalent thickness boxes are copied as typed, right-justified in 15
            // characters; nothing here recomputes them.
            strBldr.Append(LSTRCARCONCRETETHICK.PadRight(40, LCHARSPACE));
            strBldr.Append(equivalentCarThicknessTextBox.Text.PadLeft(15, LCHARSPACE));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);

            strBldr.Append(LSTRDRIVECONCRETETHICK.PadRight(40, LCHARSPACE));
            strBldr.Append(equivalentDriveThicknessTextBox.Text.PadLeft(15, LCHARSPACE));
            strBldr.Append(LSTRINCHES);
            PutNewLine(strBldr);
            PutNewLine(strBldr);

            // The base-course price depends on the car base combo's position: indexes 0 and 1, and
            // -1 when nothing is selected, use the aggregate base price, while 2 and above use the
            // stabilized soil price. The drive cost below reuses the same choice.
            if (specsCarBaseComboBox.SelectedIndex < 2)
            {
                otherBaseCost = DecimalFromBox(costsAggregateBaseSqYdInTextBox);
            }
            else
            {
                otherBaseCost = DecimalFromBox(costsStabilizedSoilTextBox);
            }

            // Cost Initial Summary.

            // Provide cost summary information based on current pricing information.
            strBldr.Append(LSTRINITCOSTINFO);
            strBldr.Append(LSTRCARAREACOST.PadRight(40, LCHARSPACE));
            // Car cost sums four terms: surface inches / 12 * carLotTextBox * asphSurfaceCourse /
            // 2000 * surface price; the same shape for the base layer with asphBaseCourse and the
            // base price; stone inches * car lot sq yd * otherBaseCost; and curb linear feet *
            // curb price. Example surface term with 2 in, 1200, factor 110 and price 50: 2/12*1200
            // = 200, *110 = 22000, /2000 = 11, *50 = 550.
            carCost = DecimalFromBox(specsCarSurfaceInchesTextBox) / 12 * DecimalFromBox(carLotTextBox) * asphSurfaceCourse / 2000 * DecimalFromBox(costsSurfaceAsphaltTextBox)
                    + DecimalFromBox(specsCarBaseInchesTextBox) / 12 * DecimalFromBox(carLotTextBox) * asphBaseCourse / 2000 * DecimalFromBox(costsBlackBaseTextBox) 
                    + DecimalFromBox(specsCarStoneInchesTextBox) * DecimalFromBox(carLotSqYrdTextBox) * otherBaseCost
                    + DecimalFromBox(carCurbLnFtTextBox) * DecimalFromBox(costsConcreteCurbTextBox);
            strBldr.Append(DecimalToString(carCost, 15));
            PutNewLine(strBldr);

            strBldr.Append(LSTRDRIVEAREACOST.PadRight(40, LCHARSPACE));
            // Same four-term formula with the drive boxes; the stone term multiplies by
            // driveSqYdsTextBox, the curb term by driveCurbTextBox, and both use the same
            // otherBaseCost.
            driveCost = DecimalFromBox(specsDriveSurfaceInchesTextBox) / 12 * DecimalFromBox(driveLotTextBox) * asphSurfaceCourse / 2000 * DecimalFromBox(costsSurfaceAsphaltTextBox)
                    + DecimalFromBox(specsDriveBaseInchesTextBox) / 12 * DecimalFromBox(driveLotTextBox) * asphBaseCourse / 2000 * DecimalFromBox(costsBlackBaseTextBox) 
                    + DecimalFromBox(specsDriveStoneInchesTextBox) * DecimalFromBox(driveSqYdsTextBox) * otherBaseCost
                    + DecimalFromBox(driveCurbTextBox) * DecimalFromBox(costsConcreteCurbTextBox);
            strBldr.Append(DecimalToString(driveCost, 15));
            PutNewLine(strBldr);

            strBldr.Append(LSTRADDLEXCACOST.PadRight(40, LCHARSPACE)); ;
            // This row shows the excavation box's text as typed, while the total below parses the
            // same box with DecimalFromBox, so the row and the total may show the figure
            // differently.
            strBldr.Append(costsExistingExcvTextBox.Text.PadLeft(15, LCHARSPACE));
            PutNewLine(strBldr);

            strBldr.Append(LSTRADDLLIGHTCOST.PadRight(40, LCHARSPACE));
            strBldr.Append(DecimalToString(DecimalFromBox(costsAddlLightingTextBox), 15));
            PutNewLine(strBldr);

            strBldr.Append(LSTRTOTINITCOST.PadLeft(40, LCHARSPACE)); ;
            // Total initial cost is car + drive + excavation + lighting, e.g. 5400 + 2700 + 300 +
            // 600 = 9000.
            strBldr.Append(DecimalToString(carCost + driveCost + DecimalFromBox(costsExistingExcvTextBox) + DecimalFromBox(costsAddlLightingTextBox), 15));
            PutNewLine(strBldr);
            PutNewLine(strBldr);

            strBldr.Append(LSTRCARPERSQFT.PadRight(40, LCHARSPACE));
            // Zero area is caught before dividing, so an empty form prints 0 instead of throwing
            // DivideByZeroException; otherwise e.g. 5400 / 1080 = 5 per sq ft.
            strBldr.Append(DecimalToString(carSqFt == 0 ? 0 : carCost / carSqFt, 15));
            PutNewLine(strBldr);

            strBldr.Append(LSTRDRIVEPERSQFT.PadRight(40, LCHARSPACE));
            strBldr.Append(DecimalToString(driveSqFt == 0 ? 0 : driveCost / driveSqFt, 15));
            PutNewLine(strBldr);

            strBldr.Append(LSTRTOTPROJECTPERSQFT.PadLeft(40, LCHARSPACE));
            // Project cost per sq ft divides the full initial total, excavation and lighting
            // included, by the combined area, e.g. 9000 / 1620 ≈ 5.56; a zero combined area prints
            // 0.
            strBldr.Append(DecimalToString((carSqFt + driveSqFt) == 0 ? 0 : (carCost + driveCost + DecimalFromBox(costsExistingExcvTextBox) + DecimalFromBox(costsAddlLightingTextBox)) / (carSqFt + driveSqFt), 15));
            PutNewLine(strBldr);
            PutNewLine(strBldr);

            strBldr.Append(LSTRMAINTCOSTSUMMARY);
            strBldr.Append(LSTRANNUALMAINT.PadRight(40, LCHARSPACE));
            // Dividing the square-foot figures by 9 recovers square yards, so the maintenance
            // price is applied per square yard: 1620 / 9 = 180 sq yd, which at 0.50 gives 90.
            strBldr.Append(DecimalToString(((carSqFt / 9) + (driveSqFt / 9)) * DecimalFromBox(costsMaintenanceAsphaltTextBox), 15));
            PutNewLine(strBldr);

            strBldr.Append(LSTRCOSTSEALCOAT.PadRight(40, LCHARSPACE));
            // The seal coat, overlay and restriping rows print their price boxes directly, with no
            // area or interval applied.
            strBldr.Append(DecimalToString(DecimalFromBox(costsSealCoatTextBox), 15));
            PutNewLine(strBldr);

            strBldr.Append(LSTRCOSTOVERLAY.PadRight(40, LCHARSPACE));
            strBldr.Append(DecimalToString(DecimalFromBox(costsOverlayTextBox), 15));
            PutNewLine(strBldr);

            strBldr.Append(LSTRRESTRIPING.PadRight(40, LCHARSPACE));
            strBldr.Append(DecimalToString(DecimalFromBox(costsRestrippingOnceTextBox), 15));
            PutNewLine(strBldr);

            // The second page starts with a line holding the literal text ~Page 2 and then repeats
            // the title.
            strBldr.Append("~Page 2");
            PutNewLine(strBldr);

            strBldr.Append(LSTRFDATITLE);
            PutNewLine(strBldr);

            strBldr.Append(LSTRINTERESTRATE);
            strBldr.Append(DecimalToString(DecimalFromBox(ratesAnnualTextBox), 10));
            strBldr.Append(LSTRPERCENT.PadRight(32, LCHARSPACE));
            strBldr.Append(LSTRDATE);
            // Page 2 is dated with the machine's current date in the current culture's short date
            // format, not with the project date picker used on page 1.
            strBldr.Append(System.DateTime.Now.ToShortDateString());
            PutNewLine(strBldr);

            strBldr.Append(LSTRINFLATIONRATE);
            strBldr.Append(DecimalToString(DecimalFromBox(ratesInflationTextBox), 10));
            strBldr.Append(LSTRPERCENT);
            PutNewLine(strBldr);

            strBldr.Append(LSTRSERVICELIFE);
            // Service life is copied as typed, not parsed, so it is not checked as a number here.
            strBldr.Append(ratesServiceLifeTextBox.Text.PadLeft(10, LCHARSPACE));
            strBldr.Append(LSTRYEARS);
            PutNewLine(strBldr);
            PutNewLine(strBldr);

            strBldr.Append(LSTRTOTOWNERSHIP);
            PutNewLine(strBldr);
            PutNewLine(strBldr);
            // The 35 blank columns match the 30-character label plus the 5-character year column
            // of the rows below, and each 17-wide header sits over a 2-space gap, a dollar sign
            // and a 14-wide value.
            strBldr.Append(LCHARSPACE, 35);
            strBldr.Append(LSTRCURRENT.PadLeft(17, LCHARSPACE));
            strBldr.Append(LSTRINFLATED.PadLeft(17, LCHARSPACE));
            strBldr.Append(LSTRPRESENT.PadLeft(17, LCHARSPACE));
            PutNewLine(strBldr);

            strBldr.Append(LSTRCOST.PadRight(30, LCHARSPACE));
            strBldr.Append(LSTRYEAR.PadRight(5, LCHARSPACE));
            strBldr.Append(LSTRCOST.PadLeft(17, LCHARSPACE));
            strBldr.Append(LSTRCOST.PadLeft(17, LCHARSPACE));
            strBldr.Append(LSTRVALUECOST.PadLeft(17, LCHARSPACE));
            PutNewLine(strBldr);

            strBldr.Append(LSTRANNUALMAINT.PadRight(30, LCHARSPACE));
            strBldr.Append("<val>".PadLeft(5, LCHARSPACE));
            strBldr.Append(LCHARSPACE, 2);
            strBldr.Append(LCHARDOLLARSIGN);
            strBldr.Append("<val>".PadLeft(14, LCHARSPACE));
            strBldr.Append(LCHARSPACE, 2);
            strBldr.Append(LCHARDOLLARSIGN);
            strBldr.Append("<val>".PadLeft(14, LCHARSPACE));
            strBldr.Append(LCHARSPACE, 2);
            strBldr.Append(LCHARDOLLARSIGN);
            strBldr.Append("<val>".PadLeft(14, LCHARSPACE));
            PutNewLine(strBldr);

            // The ownership label is padded to 37, which is the 30 + 5 label and year width plus
            // the 2-space gap, so its first dollar sign falls in the same column as the annual
            // maintenance row's.
            strBldr.Append(LSTRTOTOWNERSHIP.PadRight(37, LCHARSPACE));
            strBldr.Append(LCHARDOLLARSIGN);
            strBldr.Append("<val>".PadLeft(14, LCHARSPACE));
            strBldr.Append(LCHARSPACE, 2);
            strBldr.Append(LCHARDOLLARSIGN);
            strBldr.Append("<val>".PadLeft(14, LCHARSPACE));
            strBldr.Append(LCHARSPACE, 2);
            strBldr.Append(LCHARDOLLARSIGN);
            strBldr.Append("<val>".PadLeft(14, LCHARSPACE));
            PutNewLine(strBldr);

            // Assigning Text replaces the box's whole content; ToString(0, Length) returns the
            // full built string.
            ExistingDesignCostSummaryRichTextBox.Text = strBldr.ToString(0, strBldr.Length);

        }

        /// <summary>
        /// Updates the Cost Summary Page ACI Report
        /// </summary>
        private void UpdateCostSummaryACIReport()
        {
            // Area totals stay in square feet and are rounded to whole numbers before they are
            // formatted or divided into costs.
            decimal tMaxBaseAreaSquareFeet = 0;
            decimal tMaxDriveAreaSquareFeet = 0; ;
            decimal tMaxOverallSquareFeet = 0;
            decimal calculatedMaxBaseAreaCost = 0;
            decimal calculatedMaxDriveAreaCost = 0;
            decimal calculatedMaxOverallCost = 0;
            decimal calculatedMaxBaseAreaPerSqFtCost = 0;
            decimal calculatedMaxDriveAreaPerSqFtCost = 0;
            decimal calculatedMaxOverallPerSqFtCost = 0;
            decimal calculatedMaxBaseAreaAnnualMaintenanceCost = 0;
            decimal calculatedMaxBaseAreaResealForJointsCost = 0;
            decimal calculatedMaxBaseAreaNPV = 0;
            // tMaxLen is reused for each group of aligned values; tempStr collects the leading
            // spaces for one value at a time and is cleared before each.
            int tMaxLen = 0;
            String tempStr = "";

            try
            {
                // The template is looked up in the application's startup folder. Only
                // FileNotFoundException is caught: after the message the method goes on with
                // whatever RTF the box already holds, and any other load error propagates.
                ACICostSummaryRichTextBox.LoadFile(Application.StartupPath + "\\RecommendedConcreteDesign.rtf");
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("RecommendedConcreteDesign.rtf file is missing from the install directory.", "Missing File", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Tokens are replaced in the raw RTF text, so each **token** must appear unbroken in
            // the file's markup, and every assignment to Rtf re-parses the document. Header values
            // come from PAD, while the date comes from the date picker.
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**PreparedBy**", PAD.PreparedBy);
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**PreparedFor**", PAD.PreparedFor);
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**ProjName**", PAD.ProjectName);
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**Date**", projectDateTimePicker.Text);


            // Car area in square feet is the car lot box plus curb linear feet times curb width /
            // 12, e.g. 1000 + 60 * 6 / 12 = 1030.
            tMaxBaseAreaSquareFeet = DecimalFromBox(carLotTextBox) + (DecimalFromBox(carCurbLnFtTextBox) * DecimalFromBox(curbWidthComboBox) / 12);
            // Math.Round on a decimal with no mode given rounds midpoints to the even neighbour,
            // so 1030.5 becomes 1030 and 1031.5 becomes 1032.
            tMaxBaseAreaSquareFeet = Math.Round(tMaxBaseAreaSquareFeet, 0);

            tMaxDriveAreaSquareFeet = DecimalFromBox(driveLotTextBox) + (DecimalFromBox(driveCurbTextBox) * DecimalFromBox(curbWidthComboBox) / 12);
            tMaxDriveAreaSquareFeet = Math.Round(tMaxDriveAreaSquareFeet, 0);

            // The overall area is the sum of the already rounded parts, so it always agrees with
            // the two figures shown beside it.
            tMaxOverallSquareFeet = tMaxBaseAreaSquareFeet + tMaxDriveAreaSquareFeet;
            tMaxOverallSquareFeet = Math.Round(tMaxOverallSquareFeet, 0);

            // The three square-foot strings share one width. Each loop below prepends tMaxLen
            // minus the string's own length in spaces, so a 4-character string against a width of
            // 7 gets 3 spaces, and a string at or over tMaxLen gets none.
            tMaxLen = GetLongestLength(tMaxDriveAreaSquareFeet.ToString(LSTR_STD_FORMAT), tMaxBaseAreaSquareFeet.ToString(LSTR_STD_FORMAT), tMaxOverallSquareFeet.ToString(LSTR_STD_FORMAT));
            tempStr = "";

            for (int x = 1; x <= (tMaxLen - tMaxDriveAreaSquareFeet.ToString(LSTR_STD_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**DSQFt**", tempStr + tMaxDriveAreaSquareFeet.ToString(LSTR_STD_FORMAT));
            tempStr = "";

            for (int x = 1; x <= (tMaxLen - tMaxBaseAreaSquareFeet.ToString(LSTR_STD_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**CSQFt**", tempStr + tMaxBaseAreaSquareFeet.ToString(LSTR_STD_FORMAT));
            tempStr = "";

            for (int x = 1; x <= (tMaxLen - tMaxOverallSquareFeet.ToString(LSTR_STD_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**TSQFt**", tempStr + tMaxOverallSquareFeet.ToString(LSTR_STD_FORMAT));

            // Concrete strength and both thicknesses form the second aligned group; the strength
            // is the combo box's text as shown, while the thicknesses are parsed again and
            // formatted with LSTR_N_FORMAT.
            tMaxLen = GetLongestLength(compStrComboBox.Text, DecimalFromBox(ACIThicknessParkingTextBox).ToString(LSTR_N_FORMAT), DecimalFromBox(ACIThicknessDrivingTextBox).ToString(LSTR_N_FORMAT));
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - compStrComboBox.Text.Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**ConcreteStrength**", tempStr + compStrComboBox.Text);
            // A thickness below 4 puts Warning in the **CWarn** token; 4 or more replaces the
            // token with an empty string, so the marker itself never shows in the report.
            if (DecimalFromBox(ACIThicknessParkingTextBox) < 4)
            {
                ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**CWarn**", "Warning");
            }
            else
            {
                ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**CWarn**", "");
            }
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - DecimalFromBox(ACIThicknessParkingTextBox).ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**CarConcreteThickness**", tempStr + DecimalFromBox(ACIThicknessParkingTextBox).ToString(LSTR_N_FORMAT));
            // Structural numbers are inserted unpadded, each followed by the text SN.
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**CarSN**", DecimalFromBox(ACIStructuralParkingTextBox).ToString(LSTR_N_FORMAT) + " SN");
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**DriveSN**", DecimalFromBox(ACIStructuralDrivingTextBox).ToString(LSTR_N_FORMAT) + " SN");
            // The drive warning uses the same below-4 rule on the driving thickness.
            if (DecimalFromBox(ACIThicknessDrivingTextBox) < 4) ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**DWarn**", "Warning");
            else ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**DWarn**", "");
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - DecimalFromBox(ACIThicknessDrivingTextBox).ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**DriveConcreteThickness**", tempStr + DecimalFromBox(ACIThicknessDrivingTextBox).ToString(LSTR_N_FORMAT));

            // Car concrete cost is (lot sq yd + curb sq yd) * parking thickness * concrete price,
            // plus the same sq yd * placing price * 9, plus integral curb price * curb linear
            // feet. E.g. 120 sq yd, 5 in and 4.00 give 2400; 120 * 1.50 * 9 gives 1620; 10 * 60
            // gives 600; the total is 4620. Multiplication binds before addition, so the first
            // term needs no extra parentheses.
            calculatedMaxBaseAreaCost = (DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(carCurbSqYdsTextBox)) *
                                            DecimalFromBox(ACIThicknessParkingTextBox) *
                                            DecimalFromBox(costsConcreteSqYdInTextBox) +
                                            ((DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(carCurbSqYdsTextBox)) *
                                            DecimalFromBox(costsPlaceTextBox) * 9) +
                                            (DecimalFromBox(costsIntegralCurbTextBox) *
                                            DecimalFromBox(carCurbLnFtTextBox));
            // Rounded to whole currency units before display and before the per-square-foot
            // division.
            calculatedMaxBaseAreaCost = Math.Round(calculatedMaxBaseAreaCost, 0);

            // Drive cost uses the same three terms with the drive square yards, the driving
            // thickness and the drive curb box.
            calculatedMaxDriveAreaCost = ((DecimalFromBox(driveSqYdsTextBox) + DecimalFromBox(driveCurbSqYdsTextBox)) *
                                          DecimalFromBox(ACIThicknessDrivingTextBox) *
                                          DecimalFromBox(costsConcreteSqYdInTextBox)) +
                                          ((DecimalFromBox(driveSqYdsTextBox) + DecimalFromBox(driveCurbSqYdsTextBox)) *
                                          DecimalFromBox(costsPlaceTextBox) * 9) +
                                          (DecimalFromBox(costsIntegralCurbTextBox) *
                                          DecimalFromBox(driveCurbTextBox));
            calculatedMaxDriveAreaCost = Math.Round(calculatedMaxDriveAreaCost, 0);

            // Not rounded again, since it is the sum of two already whole numbers.
            calculatedMaxOverallCost = calculatedMaxBaseAreaCost + calculatedMaxDriveAreaCost;

            // The total, car and drive costs form the third aligned group.
            tMaxLen = GetLongestLength(calculatedMaxOverallCost.ToString(LSTR_N_FORMAT), calculatedMaxBaseAreaCost.ToString(LSTR_N_FORMAT), calculatedMaxDriveAreaCost.ToString(LSTR_N_FORMAT));
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - calculatedMaxOverallCost.ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**TotalCost**", tempStr + calculatedMaxOverallCost.ToString(LSTR_N_FORMAT));
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - calculatedMaxBaseAreaCost.ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**CarCost**", tempStr + calculatedMaxBaseAreaCost.ToString(LSTR_N_FORMAT));
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - calculatedMaxDriveAreaCost.ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**DriveCost**", tempStr + calculatedMaxDriveAreaCost.ToString(LSTR_N_FORMAT));

            // A zero area gives 0 instead of a division by zero; otherwise e.g. 4620 / 1030 ≈ 4.49
            // after rounding to 2 places.
            if (tMaxBaseAreaSquareFeet == 0) calculatedMaxBaseAreaPerSqFtCost = 0;
            else calculatedMaxBaseAreaPerSqFtCost = calculatedMaxBaseAreaCost / tMaxBaseAreaSquareFeet;

            calculatedMaxBaseAreaPerSqFtCost = Math.Round(calculatedMaxBaseAreaPerSqFtCost, 2);

            if (tMaxDriveAreaSquareFeet == 0) calculatedMaxDriveAreaPerSqFtCost = 0;
            else calculatedMaxDriveAreaPerSqFtCost = calculatedMaxDriveAreaCost / tMaxDriveAreaSquareFeet;

            calculatedMaxDriveAreaPerSqFtCost = Math.Round(calculatedMaxDriveAreaPerSqFtCost, 2);

            // The overall figure divides the summed costs by the summed areas rather than
            // averaging the two rates, and it is not rounded before formatting.
            if ((tMaxBaseAreaSquareFeet + tMaxDriveAreaSquareFeet) == 0) calculatedMaxOverallPerSqFtCost = 0;
            else calculatedMaxOverallPerSqFtCost = (calculatedMaxBaseAreaCost + calculatedMaxDriveAreaCost) / (tMaxBaseAreaSquareFeet + tMaxDriveAreaSquareFeet);

            // The per-square-foot figures are the fourth aligned group; each replacement targets
            // its own token, so the order drive, car, total does not change the result.
            tMaxLen = GetLongestLength(calculatedMaxBaseAreaPerSqFtCost.ToString(LSTR_N_FORMAT), calculatedMaxDriveAreaPerSqFtCost.ToString(LSTR_N_FORMAT), calculatedMaxOverallPerSqFtCost.ToString(LSTR_N_FORMAT));
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - calculatedMaxDriveAreaPerSqFtCost.ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**DrivePerSqFtCost**", tempStr + calculatedMaxDriveAreaPerSqFtCost.ToString(LSTR_N_FORMAT));
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - calculatedMaxBaseAreaPerSqFtCost.ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**CarPerSqFtCost**", tempStr + calculatedMaxBaseAreaPerSqFtCost.ToString(LSTR_N_FORMAT));
            tempStr = "";
            for (int x = 1; x <= (tMaxLen - calculatedMaxOverallPerSqFtCost.ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**TotalPerSqFtCost**", tempStr + calculatedMaxOverallPerSqFtCost.ToString(LSTR_N_FORMAT));

            // Annual maintenance is all four square-yard boxes, car and drive with their curbs,
            // times the concrete maintenance price, rounded to whole units: e.g. (100 + 20 + 50 +
            // 10) * 0.40 = 72.
            calculatedMaxBaseAreaAnnualMaintenanceCost = (DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(carCurbSqYdsTextBox) + DecimalFromBox(driveSqYdsTextBox) + DecimalFromBox(driveCurbSqYdsTextBox)) * DecimalFromBox(costsMaintenanceConcreteTextBox);
            calculatedMaxBaseAreaAnnualMaintenanceCost = Math.Round(calculatedMaxBaseAreaAnnualMaintenanceCost, 0);

            // The reseal cost is the box value itself, only rounded to 2 places.
            calculatedMaxBaseAreaResealForJointsCost = DecimalFromBox(costsCleanResealTextBox);
            calculatedMaxBaseAreaResealForJointsCost = Math.Round(calculatedMaxBaseAreaResealForJointsCost, 2);

            int l1;
            // With only two values the shared width is picked inline as the longer formatted
            // string; a tie takes the reseal length, which is the same number either way.
            if (calculatedMaxBaseAreaResealForJointsCost.ToString(LSTR_N_FORMAT).Length >= calculatedMaxBaseAreaAnnualMaintenanceCost.ToString(LSTR_N_FORMAT).Length)
            {
                l1 = calculatedMaxBaseAreaResealForJointsCost.ToString(LSTR_N_FORMAT).Length;
            }
            else
            {
                l1 = calculatedMaxBaseAreaAnnualMaintenanceCost.ToString(LSTR_N_FORMAT).Length;
            }
            tempStr = "";
            for (int x = 1; x <= (l1 - calculatedMaxBaseAreaAnnualMaintenanceCost.ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**AnnualMaintCost**", tempStr + calculatedMaxBaseAreaAnnualMaintenanceCost.ToString(LSTR_N_FORMAT));
            tempStr = "";
            for (int x = 1; x <= (l1 - calculatedMaxBaseAreaResealForJointsCost.ToString(LSTR_N_FORMAT).Length); x++)
            {
                tempStr += " ";
            }
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**ResealJointsCost**", tempStr + calculatedMaxBaseAreaResealForJointsCost.ToString(LSTR_N_FORMAT));

            // Rates are formatted with LSTR_N_FORMAT, but service life is inserted as the raw text
            // of its box.
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**InterestRate**", DecimalFromBox(ratesAnnualTextBox).ToString(LSTR_N_FORMAT));
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**InflationRate**", DecimalFromBox(ratesInflationTextBox).ToString(LSTR_N_FORMAT));
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**ServiceLife**", ratesServiceLifeTextBox.Text);
            // MaintenanceCost_Calculate receives the concrete interval type, the total initial
            // cost, annual maintenance, the reseal cost, a literal 0, calculatedMaxBaseAreaNPV
            // still at its initial 0, and the three al_ ACI lists; the string it returns fills
            // **TotalOwnershipCosts**.
            ACICostSummaryRichTextBox.Rtf = ACICostSummaryRichTextBox.Rtf.Replace("**TotalOwnershipCosts**", MaintenanceCost_Calculate(
                                                                                                              MaintenanceInterval.MaintIntTypes.Concrete,
                                                                                                              calculatedMaxOverallCost,
                                                                                                              calculatedMaxBaseAreaAnnualMaintenanceCost,
                                                                                                              calculatedMaxBaseAreaResealForJointsCost,
                                                                                                              0,
                                                                                                              calculatedMaxBaseAreaNPV,
                                                                                                              al_CurrentACICosts,
                                                                                                              al_InflatedACICosts,
                                                                                                              al_InterestACICosts
                                                                                                              ));

            // Copied only after every token is replaced, so if any step above throws, the field
            // keeps its previous value instead of a half-filled template.
            ACICostSummaryReportRTF = ACICostSummaryRichTextBox.Rtf;

            // Set Up Graph Rich Text Box
            try
            {
                // The graph header follows the same pattern: only a missing file is caught and
                // reported, and the box's current RTF is used when loading fails that way.
                GraphHeaderRichTextBox.LoadFile(Application.StartupPath + "\\GraphHeader.rtf");
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("GraphHeader.rtf file is missing from the install directory.", "Missing File", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Only the four header tokens are replaced here, from the same sources as the report
            // header above.
            GraphHeaderRichTextBox.Rtf = GraphHeaderRichTextBox.Rtf.Replace("**PreparedBy**", PAD.PreparedBy);
            GraphHeaderRichTextBox.Rtf = GraphHeaderRichTextBox.Rtf.Replace("**PreparedFor**", PAD.PreparedFor);
            GraphHeaderRichTextBox.Rtf = GraphHeaderRichTextBox.Rtf.Replace("**ProjName**", PAD.ProjectName);
            GraphHeaderRichTextBox.Rtf = GraphHeaderRichTextBox.Rtf.Replace("**Date**", projectDateTimePicker.Text);
            // Stored only after all four header replacements, like ACICostSummaryReportRTF.
            GraphHeaderRTF = GraphHeaderRichTextBox.Rtf;
        }
    }
}
