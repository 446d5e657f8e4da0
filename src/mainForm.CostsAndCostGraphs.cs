/*
 * Works out the derived cost figures on the costs and rates tab, and fills the break-even and
 * ownership cost summary charts. Each input box's TextChanged handler reruns only the calculations
 * that read that box, then copies the box text into PAD. Each calculation reads text through
 * myDecimalConverter and writes its result back rounded to two decimals by
 * myStringDecimalEnforcer. costsRatesTabPage_Calculate first loads the multiplication factor
 * fields and then runs every calculation in dependency order; it runs when the tab is entered and
 * after loading from PAD. The two graph methods read the service life and cost values filled
 * elsewhere, and plot them in thousands.
 */
using System;
using System.Windows.Forms;
using Klik.Windows.Forms;

namespace BRALAVEX.PavementAnalysis {
    /// <summary>
    /// mainForm Class.
    /// </summary>	
    public partial class mainForm : System.Windows.Forms.Form	
    {
        #region Costs - Chart Handlers
        #region Level Textbox Handlers
        // Each one calls 'screen' level calc, then file level calc.
        private void costsCrushedStoneTotalTextBox_TextChanged(object sender, System.EventArgs e)	
        {
            // The crushed stone total is a derived box, so this handler only pushes its new value
            // into the aggregate base figure and writes nothing to PAD.
            costsAggregateBaseSqYdInTextBox_calculate();
        }

        private void costsNumCarParkingStallsTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Restriping reads the stall count box, so it is recalculated before the text is
            // stored in PAD.
            costsRestrippingOnceTextBox_calculate();
            PAD.NumberCarParkingStalls = this.costsNumCarParkingStallsTextBox.Text;		
        }

        private void costsAddlFtStrippingTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // The additional footage is added to the per-stall footage before pricing, so
            // restriping must be recomputed here.
            costsRestrippingOnceTextBox_calculate();
            PAD.Additionalstripping = this.costsAddlFtStrippingTextBox.Text;		
        }

        private void costsFtStrippingTextBox_TextChanged(object sender, System.EventArgs e)
        {
            costsRestrippingOnceTextBox_calculate();
            PAD.CostPerFtstripping = this.costsFtStrippingTextBox.Text;
        }

        private void costsOneLightingStandardTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Only the added lighting cost uses the cost of one standard.
            costsAddlLightingTextBox_calculate();
            PAD.CostOneLightingStandard = this.costsOneLightingStandardTextBox.Text;	
        }

        private void costsExcavationCubicYdTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Both the full-depth and the existing excavation costs are priced per cubic yard, so
            // both are refreshed. The tons figures do not use this price and are left unchanged.
            costsFullDepthExcvTextBox_calculate();		
            costsExistingExcvTextBox_calculate();
            PAD.ExcavationCostPerCubicYd = this.costsExcavationCubicYdTextBox.Text;		
        }

        private void costsConcreteCubicYdTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Only the concrete-per-square-yard-inch figure reads this box.
            costsConcreteSqYdInTextBox_calculate();			
            PAD.ConcreteCubicYard = this.costsConcreteCubicYdTextBox.Text;		
        }

        private void costsCleanAndSealTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // The clean-and-seal unit cost is kept in PAD under ConcreteLineal.
            costsCleanResealTextBox_calculate();			
            PAD.ConcreteLineal = this.costsCleanAndSealTextBox.Text;
        }
        #endregion Level Textbox Handlers												

        #region File Level Calculations
        private void costsCrushedStoneTotalTextBox_calculate()
        {
            // Sums the aggregate, haul and place-and-compact unit costs. This must run before
            // costsAggregateBaseSqYdInTextBox_calculate, which reads the total from the box.
            decimal l_crushed = myDecimalConverter(this.costsAggregateTextBox.Text) + myDecimalConverter(this.costsHaulTextBox.Text) + myDecimalConverter(this.costsPlaceAndCompactTextBox.Text);
            this.costsCrushedStoneTotalTextBox.Text = myStringDecimalEnforcer(2, l_crushed.ToString());
        }

        private void costsAggregateBaseSqYdInTextBox_calculate()
        {
            // Worked example: aggrBaseCourse 4000 and a total of 20 give 4000 * 27 / 2000 = 54,
            // then 54 * 20 = 1080, and 1080 / 36 = 30.00.
            decimal l_multiplication_value = (this.aggrBaseCourse * 27m / 2000m * myDecimalConverter(this.costsCrushedStoneTotalTextBox.Text) / 36m);
            this.costsAggregateBaseSqYdInTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());		
        }

        private void costsNumCarParkingStallsTextBox_calculate()
        {
            // The stall count is the lot area plus the lot curb area, divided by the square yards
            // per stall.
            decimal l_multiplication_value = 0;
            try
            {
                // If sqYdsCarParkingStall is zero, the decimal division throws. The catch below
                // then turns the stall count into 0.
                l_multiplication_value = (myDecimalConverter(this.carLotSqYrdTextBox.Text) + myDecimalConverter(this.carCurbSqYdsTextBox.Text)) / this.sqYdsCarParkingStall;
            }
            catch
            {
                l_multiplication_value = 0;
            }
            // Writing this box can raise its TextChanged and, through any handler wired to it,
            // rerun restriping and update PAD.NumberCarParkingStalls.
            this.costsNumCarParkingStallsTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());
        }

        private void costsRestrippingOnceTextBox_calculate()
        {
            // Worked example: 50 stalls at 20 ft each, plus 100 additional ft, is 1100 ft. At 0.25
            // per ft that gives 275.00.
            decimal l_multiplication_value = (myDecimalConverter(this.costsNumCarParkingStallsTextBox.Text) * this.linealFtStrippingPerStall + myDecimalConverter(this.costsAddlFtStrippingTextBox.Text)) * myDecimalConverter(this.costsFtStrippingTextBox.Text);
            this.costsRestrippingOnceTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());
        }

        private void costsAddlLightingTextBox_calculate()
        {
            decimal l_multiplication_value = 0;
            // A reduction of 100 would make 1 - reducedLighting / 100 zero and the division below
            // would throw. It is reset to 0 instead, which makes the added cost zero. The reset
            // stays in the field until GetMultiplicationFactors reloads it.
            if (this.reducedLighting == 100) { this.reducedLighting= 0; }
            // Area A is the sum of all four square-yard boxes, times 9. The result is (A / S - A /
            // (S / (1 - r / 100))) times the cost of one standard. Worked example: 1000 sq yd with
            // S = 3000 and r = 25 gives 9000 / 3000 = 3 and 9000 / 4000 = 2.25. The difference,
            // 0.75, times a cost of 2000 is 1500.00.
            l_multiplication_value = ((myDecimalConverter(this.carLotSqYrdTextBox.Text) + myDecimalConverter(this.carCurbSqYdsTextBox.Text) + myDecimalConverter(this.driveSqYdsTextBox.Text) + myDecimalConverter(this.driveCurbSqYdsTextBox.Text)) * 9 / this.sqFtIlluminated - (myDecimalConverter(this.carLotSqYrdTextBox.Text) + myDecimalConverter(this.carCurbSqYdsTextBox.Text) + myDecimalConverter(this.driveSqYdsTextBox.Text) + myDecimalConverter(this.driveCurbSqYdsTextBox.Text)) * 9 / (this.sqFtIlluminated / ( 1 - this.reducedLighting / 100))) * myDecimalConverter(this.costsOneLightingStandardTextBox.Text);
            this.costsAddlLightingTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());		
        }

        private void costsFullDepthExcvTextBox_calculate()
        {
            // For each area, the full-depth thickness minus the ACI thickness is multiplied by
            // that area, and the two are summed. The sum is divided by 36 and priced per cubic
            // yard. Worked example: a parking difference of 2 on 900 sq yd plus a drive difference
            // of 3 on 300 sq yd is 2700. 2700 / 36 = 75, and at 10 per cubic yd that is 750.00. A
            // full-depth thickness below the ACI one makes its term negative.
            decimal l_multiplication_value = ((myDecimalConverter(this.fullDepthEquivalentParkingTextBox.Text) - myDecimalConverter(this.ACIThicknessParkingTextBox.Text)) * (myDecimalConverter(this.carLotSqYrdTextBox.Text) + myDecimalConverter(this.carCurbSqYdsTextBox.Text)) + (myDecimalConverter(this.fullDepthEquivalentDriveTextBox.Text) - myDecimalConverter(this.ACIThicknessDrivingTextBox.Text)) * (myDecimalConverter(this.driveSqYdsTextBox.Text) + myDecimalConverter(this.driveCurbSqYdsTextBox.Text))) / 36 * myDecimalConverter(this.costsExcavationCubicYdTextBox.Text);
            this.costsFullDepthExcvTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());		
        }

        private void costsFullDepthExcvTonsTextBox_calculate()
        {
            // Uses the same volume as the full-depth excavation cost. It is multiplied by 27 *
            // excavatedSoil / 2000 instead of the excavation price, so it does not depend on any
            // cost box.
            decimal l_multiplication_value = ((myDecimalConverter(this.fullDepthEquivalentParkingTextBox.Text) - myDecimalConverter(this.ACIThicknessParkingTextBox.Text)) * (myDecimalConverter(this.carLotSqYrdTextBox.Text) + myDecimalConverter(this.carCurbSqYdsTextBox.Text)) + (myDecimalConverter(this.fullDepthEquivalentDriveTextBox.Text) - myDecimalConverter(this.ACIThicknessDrivingTextBox.Text)) * (myDecimalConverter(this.driveSqYdsTextBox.Text) + myDecimalConverter(this.driveCurbSqYdsTextBox.Text)))/ 36 * (27 * excavatedSoil / 2000);
            this.costsFullDepthExcvTonsTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());
        }

        private void costsExistingExcvTextBox_calculate()
        {
            // The existing depth is the sum of the surface, base and stone inches for each area,
            // minus the ACI thickness. Otherwise the sum, / 36 and pricing work as in the
            // full-depth cost.
            decimal l_multiplication_value = ((myDecimalConverter(this.specsCarSurfaceInchesTextBox.Text) + myDecimalConverter(this.specsCarBaseInchesTextBox.Text) + myDecimalConverter(this.specsCarStoneInchesTextBox.Text) - myDecimalConverter(this.ACIThicknessParkingTextBox.Text)) * (myDecimalConverter(this.carLotSqYrdTextBox.Text) + myDecimalConverter(this.carCurbSqYdsTextBox.Text)) + (myDecimalConverter(this.specsDriveSurfaceInchesTextBox.Text) + myDecimalConverter(this.specsDriveBaseInchesTextBox.Text) + myDecimalConverter(this.specsDriveStoneInchesTextBox.Text) - myDecimalConverter(this.ACIThicknessDrivingTextBox.Text)) * (myDecimalConverter(this.driveSqYdsTextBox.Text) + myDecimalConverter(this.driveCurbSqYdsTextBox.Text))) / 36 * myDecimalConverter(this.costsExcavationCubicYdTextBox.Text);
            this.costsExistingExcvTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());
        }

        private void costsExistingExcvTonsTextBox_calculate()
        {
            // Uses the existing-design volume from the line above with the same excavatedSoil
            // factor as the full-depth tons figure.
            decimal l_multiplication_value = ((myDecimalConverter(this.specsCarSurfaceInchesTextBox.Text) + myDecimalConverter(this.specsCarBaseInchesTextBox.Text) + myDecimalConverter(this.specsCarStoneInchesTextBox.Text) - myDecimalConverter(this.ACIThicknessParkingTextBox.Text)) * (myDecimalConverter(this.carLotSqYrdTextBox.Text) + myDecimalConverter(this.carCurbSqYdsTextBox.Text)) + (myDecimalConverter(this.specsDriveSurfaceInchesTextBox.Text) + myDecimalConverter(this.specsDriveBaseInchesTextBox.Text) + myDecimalConverter(this.specsDriveStoneInchesTextBox.Text) - myDecimalConverter(this.ACIThicknessDrivingTextBox.Text)) * (myDecimalConverter(this.driveSqYdsTextBox.Text) + myDecimalConverter(this.driveCurbSqYdsTextBox.Text))) / 36 * (27 * excavatedSoil / 2000);
            this.costsExistingExcvTonsTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());
        }

        private void costsConcreteSqYdInTextBox_calculate()
        {
            // Worked example: 108 per cubic yard / 36 = 3.00.
            decimal l_multiplication_value = myDecimalConverter(this.costsConcreteCubicYdTextBox.Text) / 36;
            this.costsConcreteSqYdInTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());
        }

        private void costsCleanResealTextBox_calculate()
        {
            // Worked example: a total of 1200 sq yd, jointingLinealFtSqYd of 0.5 and a cost of 1.5
            // give 900.00.
            decimal l_multiplication_value = (myDecimalConverter(this.carLotSqYrdTextBox.Text) + myDecimalConverter(this.carCurbSqYdsTextBox.Text) + myDecimalConverter(this.driveSqYdsTextBox.Text) + myDecimalConverter(this.driveCurbSqYdsTextBox.Text)) * jointingLinealFtSqYd * myDecimalConverter(this.costsCleanAndSealTextBox.Text);
            this.costsCleanResealTextBox.Text = myStringDecimalEnforcer(2, l_multiplication_value.ToString());
        }
        #endregion		

        /// <summary>
        /// Copies the factors read by the calculations above into fields, so it has to run before
        /// them. costsRatesTabPage_Calculate calls it first for that reason.
        /// </summary>
        private void GetMultiplicationFactors(MultiplicationFactors multiFactorsObj)
        {
            this.asphSurfaceCourse = multiFactorsObj.AsphSurfaceCourse;
            this.asphBaseCourse = multiFactorsObj.AsphBaseCourse;
            this.aggrBaseCourse = multiFactorsObj.AggrBaseCourse;
            this.excavatedSoil = multiFactorsObj.ExcavatedSoil;
            this.sqYdsCarParkingStall = multiFactorsObj.SqYdsCarParkingStall;
            this.linealFtStrippingPerStall = multiFactorsObj.LinealFtStrippingPerStall;
            this.reducedLighting = multiFactorsObj.ReducedLighting;
            this.sqFtIlluminated = multiFactorsObj.SqFtIlluminated;
            // Keeping sqFtIlluminated at 1 or more stops the lighting calculation from dividing by
            // zero.
            if (this.sqFtIlluminated < 1)
            {
                this.sqFtIlluminated = 1;
            }
            try
            {
                // Convert.ToDecimal accepts the factor in whatever form the object holds it. Any
                // failed conversion leaves the jointing factor at 0, so the clean-and-reseal cost
                // becomes 0.
                this.jointingLinealFtSqYd = System.Convert.ToDecimal(multiFactorsObj.JointingLinealFtSqYd);
            }
            catch
            {
                this.jointingLinealFtSqYd = 0;
            }

            if (multiFactorsObj != null)
            {
                // The label shows the joint pattern the jointing factor applies to.
                this.costsCleanResealLabel.Text = "Cost to clean and reseal joints once (" + multiFactorsObj.JointPattern + ")";
            }
        }

        #region Event Handler - Costs
        private void costsRatesTabPage_Calculate()
        {
            // Reloads the factors from multiFactorsObj so that every calculation below sees
            // current values.
            GetMultiplicationFactors(multiFactorsObj);
            
            // The order matters: the crushed stone total comes before the aggregate base figure,
            // and the stall count before restriping, because each later step reads the box the
            // earlier one wrote.
            costsCrushedStoneTotalTextBox_calculate();
            costsAggregateBaseSqYdInTextBox_calculate();                        
            costsNumCarParkingStallsTextBox_calculate();
            costsRestrippingOnceTextBox_calculate();
            costsAddlLightingTextBox_calculate();            
            costsFullDepthExcvTextBox_calculate();
            costsFullDepthExcvTonsTextBox_calculate();            
            costsExistingExcvTextBox_calculate();
            costsExistingExcvTonsTextBox_calculate();		
            costsConcreteSqYdInTextBox_calculate();
            costsCleanResealTextBox_calculate();
        }

        /// <summary>
        /// Entering the tab recomputes every derived figure, so the values shown reflect changes
        /// made on other tabs.
        /// </summary>
        private void costsRatesTabPage_Enter(object sender, System.EventArgs e)
        {
            costsRatesTabPage_Calculate();
        }
        #endregion

        /// <summary>
        /// A null PAD leaves the boxes untouched and skips the recalculation.
        /// </summary>
        private void LoadCostsRatesFromPAD(PavementAnalysisDocument PAD)
        {
            if (PAD != null)
            {
                // Setting each box can raise its TextChanged handler, which recalculates and
                // writes the same text back into PAD. The stall count is not loaded here because
                // the recalculation below derives it from the area boxes.
                this.costsSurfaceAsphaltTextBox.Text = PAD.SurfaceAsphaltInPlace;
                this.costsBlackBaseTextBox.Text = PAD.BlackBaseInPlace;
                this.costsAggregateTextBox.Text = PAD.Aggregate;
                this.costsHaulTextBox.Text = PAD.Haul;
                this.costsPlaceAndCompactTextBox.Text = PAD.PlaceAndCompact;
                this.costsStabilizedSoilTextBox.Text = PAD.StabilizedSoilSqYdIn;
                this.costsConcreteCurbTextBox.Text = PAD.ConcreteCurb;
                this.costsMaintenanceAsphaltTextBox.Text = PAD.AsphaltMaintenance;
                this.costsAddlFtStrippingTextBox.Text = PAD.Additionalstripping;
                this.costsFtStrippingTextBox.Text = PAD.CostPerFtstripping;               
                this.costsOverlayTextBox.Text = PAD.AsphaltOverlay;
                this.costsSealCoatTextBox.Text = PAD.SealCoat;
                this.costsOneLightingStandardTextBox.Text = PAD.CostOneLightingStandard;
                this.costsExcavationCubicYdTextBox.Text = PAD.ExcavationCostPerCubicYd;
                this.costsConcreteCubicYdTextBox.Text = PAD.ConcreteCubicYard;
                this.costsPlaceTextBox.Text = PAD.ConcretePlaceJoints;
                this.costsIntegralCurbTextBox.Text = PAD.IntegralCurb;
                this.costsMaintenanceConcreteTextBox.Text = PAD.ConcreteMaintenance;
                this.costsCleanAndSealTextBox.Text = PAD.ConcreteLineal;
                this.ratesAnnualTextBox.Text = PAD.AnnualInterestRate;
                this.ratesInflationTextBox.Text = PAD.AnnualInflationRate;
                this.ratesServiceLifeTextBox.Text = PAD.ProjectServiceLife;
                // A full recalculation after loading refreshes the derived boxes that no loaded
                // input's handler touches.
                this.costsRatesTabPage_Calculate();
            }
        }

        /// <summary>
        /// Clears only the input boxes. The derived boxes keep their text until the next
        /// recalculation.
        /// </summary>
        private void CostsRates_BlankOut()
        {
            this.costsSurfaceAsphaltTextBox.Text = "";
            this.costsBlackBaseTextBox.Text = "";
            this.costsAggregateTextBox.Text = "";
            this.costsHaulTextBox.Text = "";
            this.costsPlaceAndCompactTextBox.Text = "";
            this.costsStabilizedSoilTextBox.Text = "";
            this.costsConcreteCurbTextBox.Text = "";
            this.costsMaintenanceAsphaltTextBox.Text = "";
            this.costsSealCoatTextBox.Text = "";
            this.costsAddlFtStrippingTextBox.Text = "";
            this.costsFtStrippingTextBox.Text = "";
            this.costsOverlayTextBox.Text = "";
            this.costsExcavationCubicYdTextBox.Text = "";
            this.costsOneLightingStandardTextBox.Text = "";
            this.costsConcreteCubicYdTextBox.Text = "";
            this.costsPlaceTextBox.Text = "";
            this.costsIntegralCurbTextBox.Text = "";
            this.costsMaintenanceConcreteTextBox.Text = "";
            this.costsCleanAndSealTextBox.Text = "";
            this.ratesAnnualTextBox.Text = "";
            this.ratesInflationTextBox.Text = "";
            this.ratesServiceLifeTextBox.Text = "";
        }
        #endregion

        /// <summary>
        /// Each chart gets one row per year of service life. Column 1 holds the ACI series, column
        /// 2 the FDA series and column 3 the existing-design series. Values are plotted in
        /// thousands.
        /// </summary>
        private void UpdateBreakEvenGraphs()        
        {
            short l_years_count = 0;                
            try
            {
                // A blank or non-numeric service life, or one outside the Int16 range, makes the
                // count 0. The row counts then become 0 and none of the loops run.
                l_years_count = System.Convert.ToInt16(ratesServiceLifeTextBox.Text);
            }
            catch
            {
                l_years_count = 0;
            }
            
            ACIBreakEvenGraph.RowCount = l_years_count;
            FDABreakEvenGraph.RowCount = l_years_count;
            ExistingDesignBreakEvenGraph.RowCount= l_years_count;

            // Chart rows are 1-based, so each row is selected and then labelled with its year
            // number.
            for (System.Int16 l_index = 1; l_index <= l_years_count; l_index++)
            {
                ACIBreakEvenGraph.Row = l_index;
                ACIBreakEvenGraph.RowLabel = l_index.ToString();
            }
            for (System.Int16 l_index = 1; l_index <= l_years_count; l_index++)
            {
                FDABreakEvenGraph.Row = l_index;
                FDABreakEvenGraph.RowLabel = l_index.ToString();
            }
            for (System.Int16 l_index = 1; l_index <= l_years_count; l_index++)
            {
                ExistingDesignBreakEvenGraph.Row = l_index;
                ExistingDesignBreakEvenGraph.RowLabel = l_index.ToString();
            }

            // The cost lists are 0-based, so entry l_index goes into row l_index + 1. Each list
            // needs at least l_years_count entries.
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++)
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index +1); 
                // ACIBreakEvenGraph receives the current-cost series for all three designs.
                this.ACIBreakEvenGraph.DataGrid.SetData(l_index_2, 1, System.Convert.ToDouble(al_CurrentACICosts[l_index])/ 1000, 0);
            }
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++)
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index +1);
                this.ACIBreakEvenGraph.DataGrid.SetData(l_index_2, 2, System.Convert.ToDouble(al_CurrentFDACosts[l_index]) / 1000, 0);
            }
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++)
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index + 1);
                this.ACIBreakEvenGraph.DataGrid.SetData(l_index_2, 3, System.Convert.ToDouble(al_CurrentExistingCosts[l_index]) / 1000, 0);
            }
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++)
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index + 1);
                // FDABreakEvenGraph receives the inflated-cost series for all three designs.
                this.FDABreakEvenGraph.DataGrid.SetData(l_index_2, 1, System.Convert.ToDouble(al_InflatedACICosts[l_index]) / 1000, 0);
            }
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++)
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index + 1);
                this.FDABreakEvenGraph.DataGrid.SetData(l_index_2, 2, System.Convert.ToDouble(al_InflatedFDACosts[l_index]) / 1000, 0);
            }
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++)
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index + 1);
                this.FDABreakEvenGraph.DataGrid.SetData(l_index_2, 3, System.Convert.ToDouble(al_InflatedExistingCosts[l_index]) / 1000, 0);
            }
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++) 
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index + 1);
                // ExistingDesignBreakEvenGraph receives the interest-cost series for all three
                // designs.
                this.ExistingDesignBreakEvenGraph.DataGrid.SetData(l_index_2, 1, System.Convert.ToDouble(al_InterestACICosts[l_index]) / 1000, 0);
            }
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++)
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index + 1);
                this.ExistingDesignBreakEvenGraph.DataGrid.SetData(l_index_2, 2, System.Convert.ToDouble(al_InterestFDACosts[l_index]) / 1000, 0);
            }
            for (System.Int16 l_index = 0; l_index < l_years_count; l_index++)
            {
                System.Int16 l_index_2 = System.Convert.ToInt16(l_index + 1);
                this.ExistingDesignBreakEvenGraph.DataGrid.SetData(l_index_2, 3, System.Convert.ToDouble(al_InterestExistingCosts[l_index]) / 1000, 0);
            }
        }

        /// <summary>
        /// Fills three two-column charts. Rows 1 to 3 are ACI, FDA and existing design. Column 1 is
        /// the initial cost and column 2 a maintenance cost: current, inflated or present depending
        /// on the chart. Each value is divided by 1000.
        /// </summary>
        private void UpdateOwnershipCostSummaryGraphs()
        {
            double l_ACIInitialCost, l_FDAInitialCost, l_ExistingInitialCost;
            double l_ACICurrentMaintCost, l_FDACurrentMaintCost, l_ExistingCurrentMaintCost;
            // Any value that fails to convert is plotted as 0 instead of stopping the update.
            try
            {
                l_ACIInitialCost = System.Convert.ToDouble(ACIInitialCost); 
            }
            catch
            {
                l_ACIInitialCost = 0;
            }
            try
            {
                l_FDAInitialCost = System.Convert.ToDouble(FDAInitialCost);
            }
            catch
            {
                l_FDAInitialCost = 0;
            }
            try
            {
                l_ExistingInitialCost = System.Convert.ToDouble(ExistingInitialCost);
            }
            catch
            {
                l_ExistingInitialCost = 0;
            }
            try
            {
                l_ACICurrentMaintCost = System.Convert.ToDouble(ACICurrentMaintCost);
            }
            catch
            {
                l_ACICurrentMaintCost = 0;
            }
            try
            {
                l_FDACurrentMaintCost = System.Convert.ToDouble(FDACurrentMaintCost);
            }
            catch
            {
                l_FDACurrentMaintCost = 0;
            }
            try
            {
                l_ExistingCurrentMaintCost = System.Convert.ToDouble(ExistingCurrentMaintCost);
            }
            catch
            {
                l_ExistingCurrentMaintCost = 0;
            }

            // ACICostSummaryGraph pairs the initial costs with the current maintenance costs.
            this.ACICostSummaryGraph.DataGrid.SetData(1, 1, l_ACIInitialCost / 1000, 0);
            this.ACICostSummaryGraph.DataGrid.SetData(2, 1, l_FDAInitialCost / 1000, 0);
            this.ACICostSummaryGraph.DataGrid.SetData(3, 1, l_ExistingInitialCost / 1000, 0);
            this.ACICostSummaryGraph.DataGrid.SetData(1, 2, l_ACICurrentMaintCost / 1000, 0);
            this.ACICostSummaryGraph.DataGrid.SetData(2, 2, l_FDACurrentMaintCost / 1000, 0);
            this.ACICostSummaryGraph.DataGrid.SetData(3, 2, l_ExistingCurrentMaintCost / 1000, 0);


            // The initial costs are converted again here, with the same results as above. Only the
            // maintenance column differs from chart to chart.
            double l_ACIInflatedMaintCost, l_FDAInflatedMaintCost, l_ExistingInflatedMaintCost;
            try
            {
                l_ACIInitialCost = System.Convert.ToDouble(ACIInitialCost);
            }
            catch
            {
                l_ACIInitialCost = 0;
            }
            try
            {
                l_FDAInitialCost = System.Convert.ToDouble(FDAInitialCost);
            }
            catch
            {
                l_FDAInitialCost = 0;
            }
            try
            {
                l_ExistingInitialCost = System.Convert.ToDouble(ExistingInitialCost);
            }
            catch
            {
                l_ExistingInitialCost = 0;
            }
            try
            {
                l_ACIInflatedMaintCost = System.Convert.ToDouble(ACIInflatedMaintCost);
            }
            catch
            {
                l_ACIInflatedMaintCost = 0;
            }
            try
            {
                l_FDAInflatedMaintCost = System.Convert.ToDouble(FDAInflatedMaintCost);
            }
            catch
            {
                l_FDAInflatedMaintCost = 0;
            }
            try
            {
                l_ExistingInflatedMaintCost = System.Convert.ToDouble(ExistingInflatedMaintCost);
            }
            catch
            {
                l_ExistingInflatedMaintCost = 0;
            }

            // FDACostSummaryGraph pairs the initial costs with the inflated maintenance costs.
            this.FDACostSummaryGraph.DataGrid.SetData(1,1, l_ACIInitialCost / 1000, 0);
            this.FDACostSummaryGraph.DataGrid.SetData(2,1, l_FDAInitialCost / 1000, 0);
            this.FDACostSummaryGraph.DataGrid.SetData(3,1, l_ExistingInitialCost / 1000, 0);
            this.FDACostSummaryGraph.DataGrid.SetData(1,2, l_ACIInflatedMaintCost / 1000, 0);
            this.FDACostSummaryGraph.DataGrid.SetData(2,2, l_FDAInflatedMaintCost / 1000, 0);
            this.FDACostSummaryGraph.DataGrid.SetData(3,2, l_ExistingInflatedMaintCost / 1000, 0);


            // The third chart uses the present maintenance costs.
            double l_ACIPresentMaintCost, l_FDAPresentMaintCost, l_ExistingPresentMaintCost;
            try
            {
                l_ACIInitialCost = System.Convert.ToDouble(ACIInitialCost);
            }
            catch
            {
                l_ACIInitialCost = 0;
            }
            try
            {
                l_FDAInitialCost = System.Convert.ToDouble(FDAInitialCost);
            }
            catch
            {
                l_FDAInitialCost = 0;
            }
            try
            {
                l_ExistingInitialCost = System.Convert.ToDouble(ExistingInitialCost);
            }
            catch
            {
                l_ExistingInitialCost = 0;
            }
            try
            {
                l_ACIPresentMaintCost = System.Convert.ToDouble(ACIPresentMaintCost);
            }
            catch
            {
                l_ACIPresentMaintCost = 0;
            }
            try
            {
                l_FDAPresentMaintCost = System.Convert.ToDouble(FDAPresentMaintCost);
            }
            catch
            {
                l_FDAPresentMaintCost = 0;
            }
            try
            {
                l_ExistingPresentMaintCost = System.Convert.ToDouble(ExistingPresentMaintCost);
            }
            catch
            {
                l_ExistingPresentMaintCost = 0;
            }

            // ExistingDesignCostSummaryGraph pairs the initial costs with the present maintenance
            // costs.
            this.ExistingDesignCostSummaryGraph.DataGrid.SetData(1,1, l_ACIInitialCost / 1000, 0);
            this.ExistingDesignCostSummaryGraph.DataGrid.SetData(2,1, l_FDAInitialCost / 1000, 0);
            this.ExistingDesignCostSummaryGraph.DataGrid.SetData(3,1, l_ExistingInitialCost / 1000, 0);
            this.ExistingDesignCostSummaryGraph.DataGrid.SetData(1,2, l_ACIPresentMaintCost / 1000, 0);
            this.ExistingDesignCostSummaryGraph.DataGrid.SetData(2,2, l_FDAPresentMaintCost / 1000, 0);
            this.ExistingDesignCostSummaryGraph.DataGrid.SetData(3,2, l_ExistingPresentMaintCost / 1000, 0);
        }
    }
}
