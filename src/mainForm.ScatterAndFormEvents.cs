/*
 * Fills the main form from the pavement analysis document held in PAD and keeps PAD in step as the
 * user changes the form. PopulateComboboxes reads two XML files from the startup folder. From them
 * it fills the combo boxes and sets the coefficients and default layer values that the later
 * calculations use. ScatterPAD needs those items and coefficients in place, because it selects
 * combo items by matching PAD's stored text or values against them. It then copies PAD's text
 * fields into the boxes, derives the ACI structural numbers, full-depth asphalt depths and
 * concrete equivalents from what the boxes hold, and refreshes the summary reports and graphs. The
 * event handlers write user choices back into PAD and recompute thicknesses, and closing the form
 * offers to save first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml;

namespace BRALAVEX.PavementAnalysis
{
    public partial class mainForm : System.Windows.Forms.Form
    {


        #region Scatter PC to Form

        /// <summary>
        /// Works in three phases: plain text copies from PAD, combo selection by lookup, then
        /// derived values computed from box contents and written back to boxes and PAD. Any
        /// exception in any phase is rethrown to the caller, so a single bad stored value stops the
        /// rest of the scatter, including the report refresh at the end.
        /// </summary>
        private void ScatterPAD()
        {
            try
            {
                // The stored date is parsed with Convert.ToDateTime, so text that is not a date
                // throws before any other field is filled.
                projectDateTimePicker.Value = Convert.ToDateTime(PAD.ProjectDate);

                this.preparedByTextBox.Text = PAD.PreparedBy;
                this.preparedForTextBox.Text = PAD.PreparedFor;


                this.projectTextBox.Text = PAD.ProjectName;

                this.carLotTextBox.Text = PAD.CarLotSqFt;
                this.carCurbLnFtTextBox.Text = PAD.CarCurbLnFt;
                this.driveLotTextBox.Text = PAD.DriveLotSqFt;
                this.driveCurbTextBox.Text = PAD.DriveCurbLnFt;

                // Each combo is set by a linear search of its items. The loop does not break, so
                // if two items share the text the later one is selected. When nothing matches,
                // SelectedIndex is set to -1 so the combo does not keep the previous document's
                // choice.
                Boolean Hit = false;
                foreach (ListBoxItem item in curbWidthComboBox.Items)
                {
                    if (item.ItemText == PAD.CurbWidthText)
                    {
                        curbWidthComboBox.SelectedItem = item;
                        Hit = true;
                    }
                }
                if (!Hit)
                { curbWidthComboBox.SelectedIndex = -1; }

                Hit = false;
                // The combo-to-field pairing goes by the names as they stand: specsCarBaseComboBox
                // is matched to SpecsCarBituminousText, and specsCarStoneComboBox to
                // SpecsCarBaseText.
                foreach (ListBoxItem item in specsCarSurfaceComboBox.Items)
                {
                    if (item.ItemText == PAD.SpecsCarSurfaceText)
                    {
                        specsCarSurfaceComboBox.SelectedItem = item;
                        Hit = true;
                    }
                }
                if (!Hit)
                { specsCarSurfaceComboBox.SelectedIndex = -1; }

                Hit = false;
                foreach (ListBoxItem item in specsCarBaseComboBox.Items)
                {
                    if (item.ItemText == PAD.SpecsCarBituminousText)
                    {
                        specsCarBaseComboBox.SelectedItem = item;
                        Hit = true;
                    }
                }
                if (!Hit)
                { specsCarBaseComboBox.SelectedIndex = -1; }

                Hit = false;
                foreach (ListBoxItem item in specsCarStoneComboBox.Items)
                {
                    if (item.ItemText == PAD.SpecsCarBaseText)
                    {
                        specsCarStoneComboBox.SelectedItem = item;
                        Hit = true;
                    }
                }
                if (!Hit)
                { specsCarStoneComboBox.SelectedIndex = -1; }

                // The inch boxes follow the same pairing as the combos above, with Base boxes
                // taking the Bituminous fields and Stone boxes taking the Base fields.
                this.specsCarSurfaceInchesTextBox.Text = PAD.SpecsCarSurfaceInches;
                this.specsCarBaseInchesTextBox.Text = PAD.SpecsCarBituminousInches;
                this.specsCarStoneInchesTextBox.Text = PAD.SpecsCarBaseInches;

                this.specsDriveSurfaceInchesTextBox.Text = PAD.SpecsDriveSurfaceInches;
                this.specsDriveBaseInchesTextBox.Text = PAD.SpecsDriveBituminousInches;
                this.specsDriveStoneInchesTextBox.Text = PAD.SpecsDriveBaseInches;

                this.BaseCourseThicknessCarTextBox.Text = PAD.BaseCourseThicknessCar;
                this.BaseCourseThicknessDriveTextBox.Text = PAD.BaseCourseThicknessDrive;

                this.specsDriveSurfaceTextBox.Text = PAD.SpecsDriveSurfaceText;
                this.specsDriveBaseTextBox.Text = PAD.SpecsDriveBituminousText;
                this.specsDriveStoneTextBox.Text = PAD.SpecsDriveBaseText;

                // From here the combos are matched on ItemValue rather than on the displayed
                // ItemText, because PAD stores the value for these fields.
                Hit = false;
                compStrComboBox.SelectedIndex = -1;
                foreach (ListBoxItem item in compStrComboBox.Items)
                {
                    if (item.ItemValue == PAD.CompressiveStrength)
                    {
                        compStrComboBox.SelectedItem = item;
                        Hit = true;
                    }
                }
                if (!Hit)
                { compStrComboBox.SelectedIndex = -1; }

                Hit = false;
                foreach (ListBoxItem item in modulusComboBox.Items)
                {
                    if (item.ItemValue == PAD.Modulus)
                    {
                        modulusComboBox.SelectedItem = item;
                        Hit = true;
                    }
                }
                if (!Hit)
                { modulusComboBox.SelectedIndex = -1; }

                Hit = false;
                foreach (ListBoxItem item in trafficParkingComboBox.Items)
                {
                    if (item.ItemValue == PAD.ADTTParkingAreaTrafficCategory)
                    {
                        trafficParkingComboBox.SelectedItem = item;
                        Hit = true;
                    }
                }
                if (!Hit)
                { trafficParkingComboBox.SelectedIndex = -1; }

                Hit = false;
                foreach (ListBoxItem item in trafficDriveComboBox.Items)
                {
                    if (item.ItemValue == PAD.ADTTDriveAreaTrafficCategory)
                    {
                        trafficDriveComboBox.SelectedItem = item;
                        Hit = true;
                    }
                }
                if (!Hit)
                { trafficDriveComboBox.SelectedIndex = -1; }
                // The design life is selected by assigning PAD's stored value directly as the
                // SelectedItem, rather than by searching the items the way the other combos are
                // set.
                this.projectLifeComboBox.SelectedItem = PAD.ProjectDesignLifeDesignTab;
                this.ADTTParkingTextBox.Text = PAD.ADTTParkingArea;
                this.ADDTDriveTextBox.Text = PAD.ADTTDriveArea;
                this.flexStrTextBox.Text = PAD.FlexuralStrength;
                this.CBRTextBox.Text = PAD.CBR;

                // The ACI thickness boxes are not filled by this method, and their current text is
                // used as it is. A single character such as "8" is padded to "8.0". An empty box
                // gives the structural number for a thickness of 0. Text that is not numeric makes
                // Convert.ToDecimal throw, which ends the scatter.
                if (this.ACIThicknessParkingTextBox.Text.Length == 1)
                {
                    this.ACIThicknessParkingTextBox.Text = this.ACIThicknessParkingTextBox.Text + ".0";
                }
                decimal structuralNumber;
                if (this.ACIThicknessParkingTextBox.Text == "")
                {
                    structuralNumber = PAD.ACIStructuralNumber(0, concreteCoefficient);
                }
                else
                {
                    structuralNumber = PAD.ACIStructuralNumber(Convert.ToDecimal(this.ACIThicknessParkingTextBox.Text), concreteCoefficient);
                }

                this.ACIStructuralParkingTextBox.Text = structuralNumber.ToString();

                if (this.ACIThicknessDrivingTextBox.Text.Length == 1)
                {
                    this.ACIThicknessDrivingTextBox.Text = this.ACIThicknessDrivingTextBox.Text + ".0";
                }
                if (this.ACIThicknessDrivingTextBox.Text == "")
                {
                    structuralNumber = PAD.ACIStructuralNumber(0, concreteCoefficient);
                }
                else
                {
                    structuralNumber = PAD.ACIStructuralNumber(Convert.ToDecimal(this.ACIThicknessDrivingTextBox.Text), concreteCoefficient);
                }

                this.ACIStructuralDrivingTextBox.Text = structuralNumber.ToString();


                    
                // The multiplication factors and cost rates are loaded before the summary reports
                // are refreshed at the end of this method.
                GetMultiplicationFactors(multiFactorsObj);
                this.LoadCostsRatesFromPAD(PAD);

                decimal baseDepth = 0;
                if (this.depthBaseParkingTextBox.Text.Length > 0)
                {
                    baseDepth = System.Convert.ToDecimal(this.depthBaseParkingTextBox.Text);
                }
                // The equivalent is computed from the base depth already in the box, before that
                // box is recomputed below; a new base depth then recomputes the shown equivalent
                // through the box's TextChanged handler.
                decimal fde = PAD.FullDepthEquivalent(baseDepth, asphaltSurfaceCourseParking);
                fde = System.Math.Round(fde, 2);
                this.fullDepthEquivalentParkingTextBox.Text = fde.ToString();

                // The surface depth box holds the value PopulateComboboxes read from the
                // configuration, and that value is written into PAD here.
                PAD.FDAParkingAreaSurfaceCourse = this.depthSurfaceParkingTextBox.Text;

                // An empty FDA structural number box counts as 0. Math.Round on a decimal rounds
                // midpoints to even, so a computed depth of 2.125 is shown as 2.12, not 2.13.
                decimal requiredStructuralNumber = 0;
                if (this.FDAParkingStructuralNumberTextBox.Text != "")
                {
                    requiredStructuralNumber = System.Convert.ToDecimal(this.FDAParkingStructuralNumberTextBox.Text);
                }
                decimal fdba = PAD.FullDepthAsphaltBaseCourse(requiredStructuralNumber, asphaltSurfaceCourseParking, fdaSurface, fdaBituminous);
                fdba = System.Math.Round(fdba, 2);
                this.depthBaseParkingTextBox.Text = fdba.ToString();
                // A structural number of exactly "0.0" is cleared so the box shows blank, and PAD
                // then stores an empty string instead of the zero.
                if (this.FDAParkingStructuralNumberTextBox.Text == "0.0")
                {
                    this.FDAParkingStructuralNumberTextBox.Text = "";
                }
                
                PAD.FDAParkingAreaStructuralNumber = this.FDAParkingStructuralNumberTextBox.Text;


                // The drive area repeats the parking area steps, using the drive boxes and
                // asphaltSurfaceCourseDrive.
                baseDepth = 0;
                if (this.depthBaseDriveTextBox.Text.Length > 0)
                {
                    baseDepth = System.Convert.ToDecimal(this.depthBaseDriveTextBox.Text);
                }
                fde = PAD.FullDepthEquivalent(baseDepth, asphaltSurfaceCourseDrive);
                fde = System.Math.Round(fde, 2);
                this.fullDepthEquivalentDriveTextBox.Text = fde.ToString();

                PAD.FDADriveAreaSurfaceCourse = this.depthSurfaceDriveTextBox.Text;

                requiredStructuralNumber = 0;
                if (this.FDADriveStructuralNumberTextBox.Text != "")
                {
                    requiredStructuralNumber = System.Convert.ToDecimal(this.FDADriveStructuralNumberTextBox.Text);
                }
                fdba = PAD.FullDepthAsphaltBaseCourse(requiredStructuralNumber, asphaltSurfaceCourseDrive, fdaSurface, fdaBituminous);
                fdba = System.Math.Round(fdba, 2);
                this.depthBaseDriveTextBox.Text = fdba.ToString();
                if (this.FDADriveStructuralNumberTextBox.Text == "0.0")
                {
                    this.FDADriveStructuralNumberTextBox.Text = "";
                }
                PAD.FDADriveAreaStructuralNumber = this.FDADriveStructuralNumberTextBox.Text;


                // Each input to the concrete equivalent falls back to 0 when it cannot be read. A
                // null selected item fails the cast or member access, and non-numeric text fails
                // the conversion. Both are caught.
                this.equivalentCarStructuralTextBox.Text = this.specsCarStructuralTextBox.Text;
                decimal ratio = 0;
                try
                {
                    ListBoxItem item = (ListBoxItem)specsCarStoneComboBox.SelectedItem;
                    ratio = Convert.ToDecimal(item.ItemValue);
                }
                catch
                {
                    ratio = 0;
                }
                decimal thick = 0;
                try
                {
                    thick = System.Convert.ToDecimal(this.BaseCourseThicknessCarTextBox.Text);
                }
                catch
                {
                    thick = 0;
                }

                decimal structnumber = 0;
                try
                {
                    structnumber = Convert.ToDecimal(this.specsCarStructuralTextBox.Text);
                }
                catch
                {
                    structnumber = 0;
                }
                decimal concthick = PAD.ConcreteEquivalentConcreteThickness(structnumber, concreteCoefficient, ratio, thick);
                concthick = Math.Round(concthick, 2);
                this.equivalentCarThicknessTextBox.Text = concthick.ToString();

                // The drive equivalent reads its ratio from specsCarStoneComboBox as well. No
                // drive-specific control is consulted for the ratio.
                ratio = 0;
                try
                {
                    ListBoxItem item = (ListBoxItem)specsCarStoneComboBox.SelectedItem;
                    ratio = Convert.ToDecimal(item.ItemValue);
                }
                catch
                {
                    ratio = 0;
                }
                thick = 0;
                try
                {
                    thick = System.Convert.ToDecimal(this.BaseCourseThicknessDriveTextBox.Text);
                }
                catch
                {
                    thick = 0;
                }

                structnumber = 0;
                try
                {
                    structnumber = Convert.ToDecimal(this.specsDriveStructuralTextBox.Text);
                }
                catch
                {
                    structnumber = 0;
                }
                concthick = PAD.ConcreteEquivalentConcreteThickness(structnumber, concreteCoefficient, ratio, thick);
                concthick = Math.Round(concthick, 2);
                this.equivalentDriveThicknessTextBox.Text = concthick.ToString();


                // The reports and graphs are rebuilt only after every derived box above has been
                // set, because they read those results.
                UpdateCostSummaryACIReport();
                UpdateCostSummaryFDAReport();
                UpdateCostSummaryExistingDesignReport();
                UpdateDesignSummaryGraphs();
                UpdateOwnershipCostSummaryGraphs();
                UpdateBreakEvenGraphs();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion Scatter


        #region Form Events
        #region Startup and Shutdown
        private void mainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancel, or a save that did not complete, keeps the form open. No closes without
            // saving, and Yes saves before the shared objects are closed.
            if (!PAD.IsSaved)
            {
                DialogResult result = MessageBox.Show("Save Pavement Analysis Document Before Existing?", "Exit Application", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (result == DialogResult.Yes)
                {
                    e.Cancel = !PAD.Save();
                }

            }
            if (e.Cancel)
                return;

            // The companion objects are closed only once the close is going ahead. The null checks
            // skip any that are not set.
            if (costsRatesObj != null)
            {
                costsRatesObj.Close();
            }
            if (this.maintIntervalsObj != null)
            {
                maintIntervalsObj.Close();
            }
            if (multiFactorsObj != null)
            {
                multiFactorsObj.Close();
            }


        }
        #endregion Startup and Shutdown

        #region Main form
        /// <summary>
        /// Buttons are identified by their position in the toolbar's collection: 0 is new, 1 is
        /// open, 2 is save and 3 is print. Inserting or reordering buttons, separators included,
        /// changes which handler runs, and any other index is ignored.
        /// </summary>
        private void mainToolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            switch (this.mainToolBar.Buttons.IndexOf(e.Button))
            {
                case 0:
                    this.newMenuItem_Click(sender, e);
                    break;
                case 1:
                    this.openMenuItem_Click(sender, e);
                    break;
                case 2:
                    this.saveMenuItem_Click(sender, e);
                    break;
                case 3:
                    this.printMenuItem_Click(sender, e);
                    break;

                default:
                    break;
            }

        }
        #endregion

        #region Design Tab
        private void existingSpecCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {

        }
        private void mainTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // The Costs / Rates and Report tabs show figures derived from the cost rates, so the
            // rates are recalculated before either is shown. Only the Report tab enables printing
            // and rebuilds the reports.
            if (this.mainTabControl.SelectedIndex == (int)MainTab.CostsRates || this.mainTabControl.SelectedIndex == (int)MainTab.Report)
            {//we are going to report tab so lets calculate costRates
                costsRatesTabPage_Calculate();
            }
            if (this.mainTabControl.SelectedIndex == (int)MainTab.Report)
            {
                // Printing is enabled only while the Report tab is showing, and the menu items and
                // toolbar button are switched together.
                printMenuItem.Enabled = true;
                printViewMenuItem.Enabled = true;
                printToolBarButton.Enabled = true;
                //here we calc/estimate the summary information and reports
                this.UpdateCostSummaryACIReport();
                this.UpdateCostSummaryFDAReport();
                this.UpdateCostSummaryExistingDesignReport();
                this.UpdateDesignSummaryGraphs();
                this.UpdateOwnershipCostSummaryGraphs();
                this.UpdateBreakEvenGraphs();
            }
            else
            {
                printMenuItem.Enabled = false;
                printViewMenuItem.Enabled = false;
                printToolBarButton.Enabled = false;
            }
        }
        #endregion Design tab


        /// <summary>
        /// Both XML files must sit in the application's startup folder. A missing file throws
        /// FileNotFoundException, which is rethrown. A missing node or attribute causes a
        /// NullReferenceException, which is not caught here. The coefficients set here are used by
        /// ScatterPAD and the design handlers, so this method has to run first.
        /// </summary>
        private void PopulateComboboxes()
        {
            try
            {
                XmlDocument configDoc = new XmlDocument();
                configDoc.Load(Application.StartupPath + @"\PAD.pcf");

                XmlDocument settingsDoc = new XmlDocument();
                settingsDoc.Load(Application.StartupPath + @"\sPAD.pcf");

                XmlNodeList nl;
                XmlNode node;
                // concreteCoefficient and the two asphalt surface course depths are read once
                // here, and every ACI and full-depth calculation in this file uses them.
                node = configDoc.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Concrete");
                concreteCoefficient = (System.Convert.ToDecimal(node.InnerText));

                node = configDoc.SelectSingleNode("//PavementAnalysis/AsphaltSurfaceCourse/ParkingArea");
                asphaltSurfaceCourseParking = System.Convert.ToDecimal(node.InnerText);
                this.depthSurfaceParkingTextBox.Text = node.InnerText;

                node = configDoc.SelectSingleNode("//PavementAnalysis/AsphaltSurfaceCourse/DriveArea");
                asphaltSurfaceCourseDrive = System.Convert.ToDecimal(node.InnerText);
                this.depthSurfaceDriveTextBox.Text = node.InnerText;

                // Every item must carry a "default" attribute, because GetNamedItem returns null
                // for a missing one. If several items are marked "true", the last one wins. If
                // none is marked, fdaSurface and fdaSurfaceName keep whatever they held before.
                nl = configDoc.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/SurfaceCourse/Items/Item");
                foreach (XmlNode n in nl)
                {
                    if ((n.Attributes.GetNamedItem("default").Value) == "true")
                    {
                        fdaSurface = System.Convert.ToDecimal(n.Attributes.GetNamedItem("value").Value);
                        fdaSurfaceName = n.InnerText;
                    }
                }

                nl = configDoc.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BituminuosTreatedBase/Items/Item");
                foreach (XmlNode n in nl)
                {
                    if ((n.Attributes.GetNamedItem("default").Value) == "true")
                    {
                        fdaBituminous = System.Convert.ToDecimal(n.Attributes.GetNamedItem("value").Value);
                        fdaBituminousName = n.InnerText;
                    }
                }


                // Each combo is filled the same way. BeginUpdate and EndUpdate batch the repaint.
                // Clear prevents duplicates when this runs again. ValueMember and DisplayMember
                // name the ListBoxItem properties, and each item is built from the node text and
                // its "value" attribute.
                curbWidthComboBox.BeginUpdate();
                curbWidthComboBox.Items.Clear();
                curbWidthComboBox.ValueMember = "ItemValue";
                curbWidthComboBox.DisplayMember = "ItemText";
                // Curb widths come from the settings file. All the other lists come from the
                // configuration file.
                nl = settingsDoc.SelectNodes("//PavementAnalysis/CurbWidths/Item");
                foreach (XmlNode n in nl)
                {
                    curbWidthComboBox.Items.Add(new ListBoxItem(n.InnerText, n.Attributes.GetNamedItem("value").Value));
                }
                curbWidthComboBox.EndUpdate();

                specsCarSurfaceComboBox.BeginUpdate();
                specsCarSurfaceComboBox.Items.Clear();
                specsCarSurfaceComboBox.ValueMember = "ItemValue";
                specsCarSurfaceComboBox.DisplayMember = "ItemText";
                // The car surface combo is filled from the same item list that supplied the
                // default fdaSurface above.
                nl = configDoc.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/SurfaceCourse/Items/Item");
                foreach (XmlNode n in nl)
                {
                    specsCarSurfaceComboBox.Items.Add(new ListBoxItem(n.InnerText, n.Attributes.GetNamedItem("value").Value));
                }
                specsCarSurfaceComboBox.EndUpdate();

                specsCarBaseComboBox.BeginUpdate();
                specsCarBaseComboBox.Items.Clear();
                specsCarBaseComboBox.ValueMember = "ItemValue";
                specsCarBaseComboBox.DisplayMember = "ItemText";
                nl = configDoc.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BituminuosTreatedBase/Items/Item");
                foreach (XmlNode n in nl)
                {
                    specsCarBaseComboBox.Items.Add(new ListBoxItem(n.InnerText, n.Attributes.GetNamedItem("value").Value));
                }
                specsCarBaseComboBox.EndUpdate();

                specsCarStoneComboBox.BeginUpdate();
                specsCarStoneComboBox.Items.Clear();
                specsCarStoneComboBox.ValueMember = "ItemValue";
                specsCarStoneComboBox.DisplayMember = "ItemText";
                nl = configDoc.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BaseCourse/Items/Item");
                foreach (XmlNode n in nl)
                {
                    specsCarStoneComboBox.Items.Add(new ListBoxItem(n.InnerText, n.Attributes.GetNamedItem("value").Value));
                }
                specsCarStoneComboBox.EndUpdate();

                compStrComboBox.BeginUpdate();
                compStrComboBox.Items.Clear();
                compStrComboBox.ValueMember = "ItemValue";
                compStrComboBox.DisplayMember = "ItemText";
                nl = configDoc.SelectNodes("//PavementAnalysis/PavementDesign/CompressiveStrengths/Item");
                foreach (XmlNode n in nl)
                {
                    compStrComboBox.Items.Add(new ListBoxItem(n.InnerText, n.Attributes.GetNamedItem("value").Value));
                }
                compStrComboBox.EndUpdate();


                modulusComboBox.BeginUpdate();
                modulusComboBox.Items.Clear();
                modulusComboBox.ValueMember = "ItemValue";
                modulusComboBox.DisplayMember = "ItemText";
                nl = configDoc.SelectNodes("//PavementAnalysis/PavementDesign/K/Item");
                foreach (XmlNode n in nl)
                {
                    modulusComboBox.Items.Add(new ListBoxItem(n.InnerText, n.Attributes.GetNamedItem("value").Value));
                }
                modulusComboBox.EndUpdate();

                trafficParkingComboBox.BeginUpdate();
                trafficParkingComboBox.Items.Clear();
                trafficParkingComboBox.ValueMember = "ItemValue";
                trafficParkingComboBox.DisplayMember = "ItemText";
                nl = configDoc.SelectNodes("//PavementAnalysis/PavementDesign/ADDT/Item");
                foreach (XmlNode n in nl)
                {
                    trafficParkingComboBox.Items.Add(new ListBoxItem(n.InnerText, n.Attributes.GetNamedItem("value").Value));
                }
                trafficParkingComboBox.EndUpdate();

                // The parking and drive traffic combos are filled from the same ADDT list, so
                // their items are identical.
                trafficDriveComboBox.BeginUpdate();
                trafficDriveComboBox.Items.Clear();
                trafficDriveComboBox.ValueMember = "ItemValue";
                trafficDriveComboBox.DisplayMember = "ItemText";
                nl = configDoc.SelectNodes("//PavementAnalysis/PavementDesign/ADDT/Item");
                foreach (XmlNode n in nl)
                {
                    trafficDriveComboBox.Items.Add(new ListBoxItem(n.InnerText, n.Attributes.GetNamedItem("value").Value));
                }
                trafficDriveComboBox.EndUpdate();

                // The whole inner XML of the configuration root is stored in PAD.Configuration.
                node = configDoc.SelectSingleNode("/PavementAnalysis");
                PAD.Configuration = node.InnerXml;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                throw ex;
            }
        }
        
        #region TextBoxNumberValidationEnforcer
        /// <summary>
        /// Called from KeyPress handlers. Setting e.Handled rejects the key. text is the box's
        /// content before the key is applied. With 0 decimal places only digits and control keys
        /// pass. Otherwise, '.' is allowed once and every other punctuation key, including '-', is
        /// rejected. Non-punctuation symbols such as '+' fail the first test.
        /// </summary>
        private void NumberFormatEnforcer(int NumberDecimalPlaces, string text, KeyPressEventArgs e)
        {
            if (NumberDecimalPlaces == 0)
            {
                if (!(Char.IsDigit(e.KeyChar)) && (!(Char.IsControl(e.KeyChar))))
                {
                    e.Handled = true;
                }
            }
            else
            {


                if ((!(Char.IsDigit(e.KeyChar)) && (!(Char.IsControl(e.KeyChar))) && (!(Char.IsPunctuation(e.KeyChar)))))
                {
                    e.Handled = true;
                }
                else if (Char.IsPunctuation(e.KeyChar))
                {
                    if (e.KeyChar == '.')
                    {
                        string tb = text;

                        if (tb.IndexOf(".") > -1)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else if (Char.IsDigit(e.KeyChar))
                {
                    string tb = text;

                    // A digit is refused once the text already has the full number of places after
                    // the point. With 2 places and text "3.14", the point is at index 1, and 1 + 2
                    // equals the length minus 1 (3), so the key is rejected. The check uses the
                    // whole text, not the caret position.
                    int decimalLocation = tb.IndexOf(".");
                    if (decimalLocation > -1)
                    {
                        if (decimalLocation + NumberDecimalPlaces == (tb.Length - 1))
                        {//we are at the max, enforce limit
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        #endregion TextBoxNumberValidationEnforcer

        private void mainForm_Closed(object sender, System.EventArgs e)
        {
            // Ends the application's message loop once the main form has closed.
            Application.Exit();
        }


        private void recommendationTableButton_Click(object sender, System.EventArgs e)
        {
            RecommendedTable recTable = new RecommendedTable();
            // The recommendation table is shown modally, owned by this form.
            recTable.ShowDialog(this);

        }

        /// <summary>
        /// The -1 guard skips the work when the selection is cleared, for example by ScatterPAD.
        /// The chosen life is also kept in projectLife, which the modulus handler reuses for its
        /// own recalculation.
        /// </summary>
        private void projectLifeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (projectLifeComboBox.SelectedIndex != -1)
            {
                projectLife = projectLifeComboBox.Text;
                Decimal t = PAD.ACIConcreteThickness(parkingDesignParameters, projectLife);
                this.ACIThicknessParkingTextBox.Text = t.ToString();

                t = PAD.ACIConcreteThickness(driveDesignParameters, projectLife);
                this.ACIThicknessDrivingTextBox.Text = t.ToString();
                PAD.ProjectDesignLifeDesignTab = projectLifeComboBox.Text;
            }
        }

        private void compStrComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (compStrComboBox.SelectedIndex != -1)
            {
                ListBoxItem item = (ListBoxItem)compStrComboBox.SelectedItem;
                // The flexural strength box receives the chosen compressive strength item's value,
                // not its displayed text, and the same value is stored in PAD.
                this.flexStrTextBox.Text = item.ItemValue;
                PAD.CompressiveStrength = item.ItemValue;
            }
        }

        private void modulusComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (modulusComboBox.SelectedIndex != -1)
            {
                ListBoxItem item = (ListBoxItem)modulusComboBox.SelectedItem;
                // The CBR box is overwritten only when the modulus combo has focus, meaning the
                // user picked the item. When CBRTextBox_TextChanged selects the item, the CBR
                // value the user typed stays as it is.
                if (modulusComboBox.ContainsFocus)
                {
                    this.CBRTextBox.Text = item.ItemValue;
                }
                // The displayed text becomes k for both design parameter sets. Item text that is
                // not a whole number within Int16 range makes ToInt16 throw.
                this.parkingDesignParameters.k = System.Convert.ToInt16(item.ItemText);
                this.driveDesignParameters.k = System.Convert.ToInt16(item.ItemText);

                decimal t = PAD.ACIConcreteThickness(parkingDesignParameters, projectLife);
                this.ACIThicknessParkingTextBox.Text = t.ToString();

                decimal t1 = PAD.ACIConcreteThickness(driveDesignParameters, projectLife);
                this.ACIThicknessDrivingTextBox.Text = t1.ToString();

                PAD.Modulus = item.ItemValue;
            }
        }

        private void CBRTextBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // PAD.CBR takes the raw text before it is parsed or clamped. Text that is not
                // numeric is still stored, and then a message box shows the conversion error.
                PAD.CBR = this.CBRTextBox.Text;
                Decimal cbr = new Decimal(0);
                Boolean Hit = false;

                if (this.CBRTextBox.Text.Length > 0)
                {
                    cbr = Convert.ToDecimal(this.CBRTextBox.Text);
                }
                // Values above 50 are clamped, and the box is rewritten to "50".
                if (cbr > 50)
                {
                    this.CBRTextBox.Text = "50";
                    cbr = 50;
                }

                // The CBR value is mapped to a modulus item by its displayed text: above 38 gives
                // "500", above 26 gives "400", above 10 gives "300", above 3 gives "200", above 2
                // gives "100", and above 0 gives "50". For example, 27 selects "400" and exactly
                // 10 selects "200". A value of 0, an empty box or a negative number leaves the
                // modulus selection unchanged. If the target text is not in the list, the
                // selection is cleared.
                if (cbr > 38)
                {
                    Hit = false;
                    foreach (ListBoxItem item in modulusComboBox.Items)
                    {
                        if (item.ItemText == "500")
                        {
                            modulusComboBox.SelectedItem = item;
                            Hit = true;
                        }
                    }
                    if (!Hit)
                    { modulusComboBox.SelectedIndex = -1; }
                }
                else if (cbr > 26)
                {

                    Hit = false;
                    foreach (ListBoxItem item in modulusComboBox.Items)
                    {
                        if (item.ItemText == "400")
                        {
                            modulusComboBox.SelectedItem = item;
                            Hit = true;
                        }
                    }
                    if (!Hit)
                    { modulusComboBox.SelectedIndex = -1; }
                }
                else if (cbr > 10)
                {
                    Hit = false;
                    foreach (ListBoxItem item in modulusComboBox.Items)
                    {
                        if (item.ItemText == "300")
                        {
                            modulusComboBox.SelectedItem = item;
                            Hit = true;
                        }
                    }
                    if (!Hit)
                    { modulusComboBox.SelectedIndex = -1; }
                }
                else if (cbr > 3)
                {
                    Hit = false;
                    foreach (ListBoxItem item in modulusComboBox.Items)
                    {
                        if (item.ItemText == "200")
                        {
                            modulusComboBox.SelectedItem = item;
                            Hit = true;
                        }
                    }
                    if (!Hit)
                    { modulusComboBox.SelectedIndex = -1; }
                }
                else if (cbr > 2)
                {
                    Hit = false;
                    foreach (ListBoxItem item in modulusComboBox.Items)
                    {
                        if (item.ItemText == "100")
                        {
                            modulusComboBox.SelectedItem = item;
                            Hit = true;
                        }
                    }
                    if (!Hit)
                    { modulusComboBox.SelectedIndex = -1; }
                }
                else if (cbr > 0)
                {
                    Hit = false;
                    foreach (ListBoxItem item in modulusComboBox.Items)
                    {
                        if (item.ItemText == "50")
                        {
                            modulusComboBox.SelectedItem = item;
                            Hit = true;
                        }
                    }
                    if (!Hit)
                    { modulusComboBox.SelectedIndex = -1; }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion Form Events  
    }
}
