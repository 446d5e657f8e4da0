/*
 * Handles the main form's menu commands and the input events of its General, Design and Existing
 * Design tabs, and nearly all of them read or write the shared document held in PAD. The menu
 * handlers create or save that document, or show the open dialog, and then refresh the form
 * through PopulateComboboxes, ScatterPAD and the cost, report and graph update methods. The text
 * and combo box handlers convert what the user enters into square yards or structural numbers,
 * show the rounded result and copy both text values into PAD. The two defaults handlers read
 * PAD.pcf from the startup folder, select the default items in the asphalt combo boxes and then
 * call the matching selection handlers directly, so the dependent values are recomputed just as
 * for a user's choice.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace BRALAVEX.PavementAnalysis
{
	public partial class mainForm : System.Windows.Forms.Form
	{
        #region Tool Bar Events
		/// <summary>
		/// Shows About modally with this form as owner, so the main form is blocked until it
		/// closes.
		/// </summary>
		private void aboutMenuItem_Click(object sender, System.EventArgs e)
		{
			About aboutObj = new About();
			aboutObj.ShowDialog(this);												//		Show About Dialog form.
		}
		private void exitMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();															//		Close main form.
		}
		private void newMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Unsaved changes are offered for saving first (at start there is no project yet);
				// Cancel, or a save that did not complete, keeps the current project.
				if (PAD != null && PAD.IsSaved != true)
				{
					DialogResult saveResult = MessageBox.Show("Save Pavement Analysis Document?", "New Project",
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					// A No answer falls through without saving, and the unsaved changes go with
					// the old PAD when it is replaced below.
					if (saveResult == DialogResult.Cancel || (saveResult == DialogResult.Yes && !PAD.Save()))
						return;
				}
				//	This bit will scatter defaults instead of blanking things out.
				PAD = new PavementAnalysisDocument("");								//		New Pavement Analysis Document.
				// PAD.ProjectDate is set from Value.ToString(), which includes a time part,
				// whereas projectDateTimePicker_ValueChanged stores the picker's displayed Text.
				projectDateTimePicker.Value = DateTime.Today;						//		Set project date.
				PAD.ProjectDate = projectDateTimePicker.Value.ToString();				//		Update Pavement Analysis Document project date field.
				// The design and specification parameter objects are replaced outright, so the
				// structural number handlers start again from freshly constructed values instead
				// of the previous project's coefficients.
				parkingDesignParameters = new DesignTableParameters();					//		Clear parking design paramters.
				driveDesignParameters = new DesignTableParameters();					//		Clear drive design parameters.
				carAsphaltSpecsParameters = new AsphaltSpecsParameters();				//		Clear parking spcification parameters.
				driveAsphaltSpecsParameters = new AsphaltSpecsParameters();				//		Clear drive specification parameters.
				// Both helpers are constructed with PAD, and the save handlers later call them
				// with no document argument, so they are rebuilt only after PAD has been replaced;
				// built earlier, they would be bound to the discarded document.
				maintIntervalsObj = new DefaultMaintInt(PAD);							//		Clear maintenance intervals.
				multiFactorsObj = new MultiplicationFactors(PAD);						//		Clear multiplication factors.
				PopulateComboboxes();													//		Populate comboboxes.
				ScatterPAD();															//		Scatter Pavement Analysis Document defaults.
				// IsSaved is set only after ScatterPAD and the other resets have run, so a new,
				// untouched document counts as saved and the next New or Open does not prompt.
				this.Text = origFormTitle;
				PAD.IsSaved = true;
				// An empty message clears any error icon left on the equivalent thickness boxes
				// from the previous project.
				mainErrorProvider.SetError(this.equivalentCarThicknessTextBox, "");
				mainErrorProvider.SetError(this.equivalentDriveThicknessTextBox, "");
                CostsRates_BlankOut();
			}
			catch
			{	//	MessageBox Open Menu Item Error.
				// Any exception stops the reset at that step; the steps before it, including the
				// replacement of PAD, stay in effect.
				MessageBox.Show("There was an error opening a new Pavement Analysis Document.", "Pavement Analysis Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Only decides whether openFileDialog1 is shown; the file itself is not read in this
		/// handler. Yes saves first, No shows the dialog without saving, and Cancel does nothing
		/// and keeps the current document.
		/// </summary>
		private void openMenuItem_Click(object sender, System.EventArgs e)
		{
			if (PAD.IsSaved != true)
			{	//	MessageBox Open Menu Item Status.
				DialogResult saveResult = MessageBox.Show("Save Pavement Analysis Document Before Exiting?", "Exit Application",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				// With No the unsaved document stays in PAD while the dialog is open; nothing is
				// discarded here.
				if (saveResult == DialogResult.No)
				{	//	Open File.
					openFileDialog1.ShowDialog(this);
				}
				else if (saveResult == DialogResult.Yes)
				{	//	Save Current File.
					// The open dialog appears only once this save has completed.
					if (PAD.Save())
						openFileDialog1.ShowDialog(this);								//		Open File.
				}
			}
			else
			{
				openFileDialog1.ShowDialog(this);										//		Open File.
			}
		}
		private void saveMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Maintenance intervals and multiplication factors are held by their dialog
                // objects and are copied into PAD first, so that PAD.Save writes their current
                // values rather than whatever PAD held before.
                maintIntervalsObj.SaveMaintenanceIntervals();                           //      Save maintenance interval defaults to Pavement Analysis Document.
                multiFactorsObj.SaveToPAD();                                            //      Save multiplication factors to Pavement Analysis Document.
				// The result of Save is not checked, so the title is updated whether Save returns
				// true or false; only an exception skips it and shows the message.
				PAD.Save();																//		Save Pavement Analysis Document.
				this.Text = origFormTitle + "..." + PAD.DocumentName;					//		Set document name in title bar of main form.
			}
            catch
            {	//	MessageBox Open Menu Item Error.
                MessageBox.Show("File not saved.", "Error Saving File",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}
		private void saveAsMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// DocumentName is emptied before Save, and the previous name is put back only when
				// Save returns false, so a save that does not complete keeps the old name in PAD
				// and in the title bar. If an exception is thrown after the name is emptied, the
				// restore step is skipped and DocumentName stays empty.
				string tempDocName = PAD.DocumentName;
				PAD.DocumentName = "";
                // The same order as in saveMenuItem_Click: the dialog values are copied into PAD
                // before it is written.
                maintIntervalsObj.SaveMaintenanceIntervals();                           //      Save maintenance interval defaults to Pavement Analysis Document.
                multiFactorsObj.SaveToPAD();                                            //      Save multiplication factors to Pavement Analysis Document.
				if (PAD.Save()==false)
				{
					PAD.DocumentName = tempDocName;
				}
				this.Text = origFormTitle + "..." + PAD.DocumentName;					//		Set document name in title bar of main form.
			}
            catch
            {	//	MessageBox Open Menu Item Error.
                MessageBox.Show("File not saved.", "Error Saving File",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void contentsMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The help path is relative, unlike the PAD.pcf path used by the defaults
				// handlers, which is built from Application.StartupPath.
				Help.ShowHelp(this, "help/PavementAnalysisHelp.chm");					//		Open help file.
			}
            catch
            {	
				MessageBox.Show("Error Opening Help File.", "Help File Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void configurationMenuItem_Click(object sender, System.EventArgs e)
		{
			// ShowDialog's result is not checked, so the combo box lists are refilled and PAD is
			// scattered back into the form whether the dialog was accepted or cancelled.
			DefaultAsphaltThickness defaultThicknessObj = new DefaultAsphaltThickness();
			defaultThicknessObj.ShowDialog(this);
			PopulateComboboxes();
			ScatterPAD();
		}
		private void curbWidthMenuItem_Click(object sender, System.EventArgs e)
		{
			// No lists or values are refreshed after this dialog closes, unlike the two thickness
			// dialogs.
			DefaultCurbWidth defaultCurbWidthObj = new DefaultCurbWidth();
			defaultCurbWidthObj.ShowDialog(this);											//		Show Default Curb Width Dialog form.
		}

        private void defaultAsphaltSurfaceMenuItem_Click(object sender, EventArgs e)
        {
            // Same refresh as the configuration dialog: lists refilled first, then PAD scattered
            // back, however the dialog was closed.
            DefaultSurfaceThickness defaultSurfaceThicknessObj = new DefaultSurfaceThickness();
            defaultSurfaceThicknessObj.ShowDialog(this);
            PopulateComboboxes();
            ScatterPAD();
        }
		private void costsMenuItem_Click(object sender, System.EventArgs e)
		{
            // costsRatesObj is a form field that is shown again on each click rather than created
            // anew, and no report or graph is updated afterwards.
            costsRatesObj.ShowDialog(this);											//		Show Default Costs Dialog form.
		}
        private void maintIntervalsMenuItem_Click(object sender, System.EventArgs e)
        {
            // The three cost summary reports and the three graph sets are rebuilt after the dialog
            // closes, whatever its result, so every view shown reflects the intervals now held by
            // maintIntervalsObj.
            maintIntervalsObj.ShowDialog(this);											//		Show Default Maintenance Interval Dialog form.
            UpdateCostSummaryACIReport();
            UpdateCostSummaryFDAReport();
            UpdateCostSummaryExistingDesignReport();
            UpdateDesignSummaryGraphs();
            UpdateOwnershipCostSummaryGraphs();
            UpdateBreakEvenGraphs();
        }
        private void multiplicationFactorsMenuItem_Click(object sender, System.EventArgs e)
        {
            multiFactorsObj.ShowDialog(this);                                            //      Show Multiplication Factors Dialog form.
            // The costs and rates tab is recalculated before the reports and graphs, so any values
            // they take from that tab are already current.
            costsRatesTabPage_Calculate();
            // The label carries the dialog's joint pattern in brackets; a pattern text of X gives
            // "Cost to clean and reseal joints once (X)".
            this.costsCleanResealLabel.Text = "Cost to clean and reseal joints once (" + multiFactorsObj.JointPattern + ")";
            UpdateCostSummaryACIReport();
            UpdateCostSummaryFDAReport();
            UpdateCostSummaryExistingDesignReport();
            UpdateDesignSummaryGraphs();
            UpdateOwnershipCostSummaryGraphs();
            UpdateBreakEvenGraphs();
        }
        private void useDefaultsMenuItem_Click(object sender, EventArgs e)
        {
            // Applies the PAD.pcf defaults in a fixed order: curb width, then for the surface
            // course, the bituminous treated base and the stone base, first the default type and
            // then the parking and drive thicknesses. One exception ends the method, so a section
            // runs only if every section before it succeeded, and the sections already applied
            // stay in place.
            try
            {
                #region Load XML File
                XmlDocument BRALAVEX_PAD_Config = new XmlDocument();
                // With no resolver, Load does not fetch external entities or a DTD that the file
                // might reference.
                BRALAVEX_PAD_Config.XmlResolver = null;
                // The file is read from the executable's folder; a missing or malformed file
                // throws here and nothing is applied.
                BRALAVEX_PAD_Config.Load(Application.StartupPath + @"\PAD.pcf");
                #endregion
                #region Apply Default Curb Width
                bool curbWidthMatch;
                // Every Item under CurbWidths is checked; if several carry default="true", each is
                // applied in document order and the last one wins. With items A (false) and B
                // (true), only B is selected.
                XmlNodeList curbwidthnodes = BRALAVEX_PAD_Config.SelectNodes("//PavementAnalysis/CurbWidths/Item");
                foreach (XmlNode curbWidthNode in curbwidthnodes)
                {
                    // GetNamedItem returns null when the attribute is absent, so every Item must
                    // carry "default". Otherwise the jump to the catch skips every section below
                    // and shows the error.
                    if (curbWidthNode.Attributes.GetNamedItem("default").Value == "true")
                    {
                        curbWidthMatch = false;
                        //	Check if item in config file matches item in combobox.
                        foreach (ListBoxItem lbItem in this.curbWidthComboBox.Items)
                        {
                            // The match is on the displayed text, exact and case sensitive, not on
                            // the item's value. The handler is then called directly so that the
                            // curb areas are recomputed from the new width.
                            if (lbItem.ItemText == curbWidthNode.InnerText)
                            {
                                curbWidthComboBox.SelectedItem = lbItem;
                                curbWidthMatch = true;
                                curbWidthComboBox_SelectedIndexChanged(sender, e);
                            }
                        }
                        //	If item in config does not match any item in the combobox, clear text.
                        if (!curbWidthMatch)
                        {
                            // On no match only the visible text is cleared; the selection handler
                            // is not called, so PAD keeps its previous curb width.
                            this.curbWidthComboBox.Text = "";
                        }
                    }
                }
                #endregion
                #region Apply Default Surface Course Type
                // Same matching as for the curb width, against the car surface combo box; that
                // handler also copies the choice to the drive surface text box and to both
                // coefficient sets.
                XmlNodeList surfacetypenodes = BRALAVEX_PAD_Config.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/SurfaceCourse/Items/Item");
                bool surfaceTypeMatch;
                foreach (XmlNode surfaceTypeNode in surfacetypenodes)
                {
                    if (surfaceTypeNode.Attributes.GetNamedItem("default").Value == "true")
                    {
                        surfaceTypeMatch = false;
                        //	Check if item in config file matches item in combobox.
                        foreach (ListBoxItem lbItem in specsCarSurfaceComboBox.Items)
                        {
                            if (lbItem.ItemText == surfaceTypeNode.InnerText)
                            {
                                specsCarSurfaceComboBox.SelectedItem = lbItem;
                                surfaceTypeMatch = true;
                                specsCarSurfaceComboBox_SelectedIndexChanged(sender, e);
                            }
                        }
                        //	If item in config does not match any item in the combobox, clear text.
                        if (!surfaceTypeMatch)
                        {
                            this.specsCarSurfaceComboBox.Text = "";
                        }
                    }
                }
                #endregion
                #region Apply Default Surface Course Thickness
                // SelectSingleNode returns null when the node is missing. Reading InnerText then
                // throws, the remaining sections are skipped and the error is shown.
                XmlNode surfacethickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/SurfaceCourse/ParkingAreaThickness");
                // Thickness values are copied as raw text, so whatever the file holds appears in
                // the boxes unchecked.
                this.specsCarSurfaceInchesTextBox.Text = surfacethickness.InnerText;
                surfacethickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/SurfaceCourse/DriveAreaThickness");
                this.specsDriveSurfaceInchesTextBox.Text = surfacethickness.InnerText;
                #endregion
                #region Apply Default Bituminuous Drive Type
                // The XPath has to match the element names in PAD.pcf exactly, spelling included;
                // a path that finds nothing gives an empty list, and the type is then left as it
                // was.
                XmlNodeList bituminusDrivenodes = BRALAVEX_PAD_Config.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BituminuosTreatedBase/Items/Item");
                bool bituminusDriveMatch;
                foreach (XmlNode bituminuosDriveNode in bituminusDrivenodes)
                {
                    // The bituminous base default is matched against the car base combo box, and
                    // that handler sets both the car and the drive coefficients.
                    if (bituminuosDriveNode.Attributes.GetNamedItem("default").Value == "true")
                    {
                        bituminusDriveMatch = false;
                        //	Check if item in config file matches item in combobox.
                        foreach (ListBoxItem lbItem in specsCarBaseComboBox.Items)
                        {
                            if (lbItem.ItemText == bituminuosDriveNode.InnerText)
                            {
                                specsCarBaseComboBox.SelectedItem = lbItem;
                                bituminusDriveMatch = true;
                                specsCarBaseComboBox_SelectedIndexChanged(sender, e);
                            }
                        }
                        //	If item in config does not match any item in the combobox, clear text.
                        if (!bituminusDriveMatch)
                        {
                            this.specsCarBaseComboBox.Text = "";
                        }
                    }
                }
                #endregion
                #region Apply Default Bituminuous Drive Thickness
                XmlNode bituminusThickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BituminuosTreatedBase/ParkingAreaThickness");
                // Parking area thickness goes to the car box and drive area thickness to the drive
                // box; a missing node stops the method at this point.
                this.specsCarBaseInchesTextBox.Text = bituminusThickness.InnerText;
                bituminusThickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BituminuosTreatedBase/DriveAreaThickness");
                this.specsDriveBaseInchesTextBox.Text = bituminusThickness.InnerText;
                #endregion
                #region Apply Default Stone Base Type
                // Stone base type is applied last among the types, so its handler's structural
                // numbers already include the surface and bituminous coefficients chosen above.
                XmlNodeList stoneBasenodes = BRALAVEX_PAD_Config.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BaseCourse/Items/Item");
                bool stoneBaseMatch;
                foreach (XmlNode stoneBaseNode in stoneBasenodes)
                {
                    if (stoneBaseNode.Attributes.GetNamedItem("default").Value == "true")
                    {
                        stoneBaseMatch = false;
                        //	Check if item in config file matches item in combobox.
                        foreach (ListBoxItem lbItem in specsCarStoneComboBox.Items)
                        {
                            if (lbItem.ItemText == stoneBaseNode.InnerText)
                            {
                                specsCarStoneComboBox.SelectedItem = lbItem;
                                stoneBaseMatch = true;
                                specsCarStoneComboBox_SelectedIndexChanged(sender, e);
                            }
                        }
                        //	If item in config does not match any item in the combobox, clear text.
                        if (!stoneBaseMatch)
                        {
                            this.specsCarStoneComboBox.Text = "";
                        }
                    }
                }
                #endregion
                #region Apply Default Stone Base Thickness
                XmlNode stoneBaseThickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BaseCourse/ParkingAreaThickness");
                // These two boxes are the last values set; once they are filled, every section has
                // been applied.
                this.specsCarStoneInchesTextBox.Text = stoneBaseThickness.InnerText;
                stoneBaseThickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BaseCourse/DriveAreaThickness");
                this.specsDriveStoneInchesTextBox.Text = stoneBaseThickness.InnerText;
                #endregion
            }
            catch (Exception err)
            {
                // Shows the exception message, so a missing node or attribute appears as the
                // runtime's null reference text.
                MessageBox.Show("The following error occurred: " + err.Message, "Error loading defaults",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region General Tab Events
        #region Project General Information Events
        //	DateTimePicker Events.
		private void projectDateTimePicker_ValueChanged(object sender, System.EventArgs e)
		{
			// Stores the picker's displayed text, whose format follows the picker's own format
			// setting.
			PAD.ProjectDate = projectDateTimePicker.Text;
		}
		//	TextBox Events.
		private void preparedbyTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Each of these text handlers writes the box text straight into PAD on every change,
			// without any checking.
			PAD.PreparedBy = preparedByTextBox.Text;
		}
		private void preparedForTextBox_TextChanged(object sender, System.EventArgs e)
		{
			PAD.PreparedFor = preparedForTextBox.Text;
		}
		private void projectTextBox_TextChanged(object sender, System.EventArgs e)
		{
			PAD.ProjectName = projectTextBox.Text;
		}
		#endregion
		#region 	Project Information Events
		private void carLotTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Math.Round with no mode rounds halves to even, so a result of 12.5 shows 12 and
				// 13.5 shows 14. Any text that Convert.ToDecimal rejects, an empty box included,
				// jumps to the catch block.
				decimal d = PAD.SqFtToSqYds(Convert.ToDecimal(carLotTextBox.Text));
				d = System.Math.Round(d, 0);
				carLotSqYrdTextBox.Text = d.ToString();
			}
			catch
			{
				// Clearing the box throws away the whole entry, not only the last character typed.
				carLotTextBox.Text = "";
				carLotSqYrdTextBox.Text = "";
			}
			finally
			{
				// Runs on success and on failure alike, so PAD always holds exactly what the two
				// boxes show, empty strings included.
				PAD.CarLotSqFt = carLotTextBox.Text;
				PAD.CarLotSqYds = carLotSqYrdTextBox.Text;
			}
		}
		private void driveLotTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Same pattern as carLotTextBox_TextChanged, for the drive area boxes and their
				// PAD fields.
				decimal d = PAD.SqFtToSqYds(Convert.ToDecimal(driveLotTextBox.Text));
				d = System.Math.Round(d, 0);
				driveSqYdsTextBox.Text = d.ToString();
			}
			catch
			{
				driveLotTextBox.Text = "";
				driveSqYdsTextBox.Text = "";
			}
			finally
			{
				PAD.DriveLotSqFt = driveLotTextBox.Text;
				PAD.DriveLotSqYds = driveSqYdsTextBox.Text;
			}
		}
		private void carCurbLnFtTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				decimal curbWidth = 0;
				decimal d = new decimal();
				// An empty PAD.CurbWidthValue means no width has been chosen yet, so a width of 0
				// goes to LinearFtToSqYds instead of a conversion error; a width that is not a
				// number still throws and blanks the entry.
				if (PAD.CurbWidthValue.Length > 0)
				{
					curbWidth = Convert.ToDecimal(PAD.CurbWidthValue);
				}
                // Typed input is limited to digits by carCurbLnFtTextBox_KeyPress, but pasted text
                // is not filtered and reaches this conversion as it is.
                d = PAD.LinearFtToSqYds(Convert.ToDecimal(carCurbLnFtTextBox.Text), curbWidth);
				d = System.Math.Round(d, 0);
				carCurbSqYdsTextBox.Text = d.ToString();
			}
			catch
			{
				carCurbLnFtTextBox.Text = "";
				carCurbSqYdsTextBox.Text = "";
			}
			finally
			{
				// As for the lot areas, finally keeps PAD in step with both boxes, whether the
				// conversion succeeded or failed.
				PAD.CarCurbLnFt = carCurbLnFtTextBox.Text;
				PAD.CarCurbSqYds = carCurbSqYdsTextBox.Text;
			}
		}
		private void driveCurbTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Mirrors carCurbLnFtTextBox_TextChanged for the drive curb; its key filter
				// differs and goes through NumberFormatEnforcer rather than allowing digits only.
				decimal curbWidth = 0;
				decimal d = new decimal();
				if (PAD.CurbWidthValue.Length > 0)
				{
					curbWidth = Convert.ToDecimal(PAD.CurbWidthValue);
				}
				d = PAD.LinearFtToSqYds(Convert.ToDecimal(driveCurbTextBox.Text), curbWidth);
				d = System.Math.Round(d, 0);
				driveCurbSqYdsTextBox.Text = d.ToString();
			}
			catch
			{
				driveCurbTextBox.Text = "";
				driveCurbSqYdsTextBox.Text = "";
			}
			finally
			{
				PAD.DriveCurbLnFt = driveCurbTextBox.Text;
				PAD.DriveCurbSqYds = driveCurbSqYdsTextBox.Text;
			}
		}
		//	KeyPress Events.
		private void carLotTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{	//	Only Accept Numeric Values With Decimals && Limit Value to Two Decimals Places.
				// NumberFormatEnforcer decides, from the box's current text and the key pressed,
				// whether the key is accepted; 0 is passed here and for the other area boxes, and
				// 2 for the base course thickness boxes.
				NumberFormatEnforcer(0, carLotTextBox.Text, e);
			}
			catch(Exception exp){ MessageBox.Show(this, "There was an error: " + exp.Message); }
		}
		private void driveLotTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{	//	Only Accept Numeric Values With Decimals && Limit Value to Two Decimals Places.
				NumberFormatEnforcer(0, driveLotTextBox.Text, e);
			}
			catch(Exception exp){ MessageBox.Show(this, "There was an error: " + exp.Message); }
		}
		private void carCurbLnFtTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{	//	Only Accept Numeric Values Without Decimals.
				// Control characters such as Backspace stay allowed; setting Handled drops any
				// other non-digit key, a decimal point or a minus sign among them, before it
				// reaches the box.
				if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
				{
					e.Handled = true;
				}
			}
			catch(Exception exp){ MessageBox.Show(this, "There was an error: " + exp.Message); }
		}
		private void driveCurbTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{	//	Only Accept Numeric Values With Decimals && Limit Value to Two Decimals Places.
				NumberFormatEnforcer(0, driveCurbTextBox.Text, e);
			}
			catch(Exception exp){ MessageBox.Show(this, "There was an error: " + exp.Message); }
		}
		#endregion
		#region 	Curb Width Events
		private void curbWidthComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            try
            {
                // A SelectedIndex of -1 means nothing is selected, and then PAD and both square
                // yard boxes are left as they are.
                if (curbWidthComboBox.SelectedIndex != -1)
                {
                    ListBoxItem lb = (ListBoxItem)curbWidthComboBox.SelectedItem;
                    PAD.CurbWidthText = lb.ItemText;
                    PAD.CurbWidthValue = lb.ItemValue;
                    // Recomputes each curb area from a length that has already been entered, so
                    // the square yard boxes follow a width change without retyping; an empty
                    // length box is skipped.
                    if (carCurbLnFtTextBox.Text.Length > 0)
                    {
                        // The width comes from the list item's value, which PAD.CurbWidthValue was
                        // given just above. Square yards are stored in PAD here directly, because
                        // the length box is not changed and its handler does not run.
                        decimal d = PAD.LinearFtToSqYds(Convert.ToDecimal(carCurbLnFtTextBox.Text), Convert.ToDecimal(lb.ItemValue));
                        d = Math.Round(d, 0);
                        carCurbSqYdsTextBox.Text = d.ToString();
                        PAD.CarCurbSqYds = carCurbSqYdsTextBox.Text;
                    }
                    if (driveCurbTextBox.Text.Length > 0)
                    {
                        decimal d = PAD.LinearFtToSqYds(Convert.ToDecimal(driveCurbTextBox.Text), Convert.ToDecimal(lb.ItemValue));
                        d = Math.Round(d, 0);
                        driveCurbSqYdsTextBox.Text = d.ToString();
                        PAD.DriveCurbSqYds = driveCurbSqYdsTextBox.Text;
                    }
                }
            }
            catch (Exception exp) { MessageBox.Show(this, "There was an error: " + exp.Message); }
		}
		#endregion
		#endregion
		#region Design Tab Events
		#region 	Asphalt Specifications Events
		#region	Specifications Car
        //	Specs Car Surface Event.
        private void specsCarSurfaceComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // One choice sets both areas: the drive surface text box shows the same text, the
                // car and drive parameter sets get the same coefficient, and PAD stores the same
                // value and text for both.
                if (specsCarSurfaceComboBox.SelectedIndex != -1)
                {
                    ListBoxItem lb = (ListBoxItem)specsCarSurfaceComboBox.SelectedItem;
                    this.specsDriveSurfaceTextBox.Text = lb.ItemText;
                    //	Set old parameters.
                    carAsphaltSpecsParameters.surfaceCourseCoefficient = Convert.ToDecimal(lb.ItemValue);
                    driveAsphaltSpecsParameters.surfaceCourseCoefficient = Convert.ToDecimal(lb.ItemValue);
                    PAD.SpecsCarSurfaceValue = lb.ItemValue;
                    PAD.SpecsDriveSurfaceValue = lb.ItemValue;
                    PAD.SpecsCarSurfaceText = lb.ItemText;
                    PAD.SpecsDriveSurfaceText = lb.ItemText;
                    // Both structural numbers are recomputed and rounded to two places, half to
                    // even: 3.456 shows 3.46 and 3.445 shows 3.44. Only the car number is then
                    // stored in PAD; the drive number is shown but not stored by this handler.
                    decimal d = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                    d = System.Math.Round(d, 2);
                    specsCarStructuralTextBox.Text = d.ToString();
                    d = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                    d = System.Math.Round(d, 2);
                    specsDriveStructuralTextBox.Text = d.ToString();
                    PAD.SpecsCarStructuralNumber = specsCarStructuralTextBox.Text;
                }
            }
            catch (Exception exp) { MessageBox.Show(this, "There was an error: " + exp.Message); }
        }
		//	Specs Car Bituminous Base Event.
        private void specsCarBaseComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same flow as the surface course handler, for the bituminous treated base
                // coefficient of both parameter sets.
                if (specsCarBaseComboBox.SelectedIndex != -1)
                {
                    ListBoxItem lb = (ListBoxItem)specsCarBaseComboBox.SelectedItem;
                    this.specsDriveBaseTextBox.Text = lb.ItemText;
                    //	Set old parameters.
                    carAsphaltSpecsParameters.bituminousTreatedBaseCoefficient = Convert.ToDecimal(lb.ItemValue);
                    driveAsphaltSpecsParameters.bituminousTreatedBaseCoefficient = Convert.ToDecimal(lb.ItemValue);
                    PAD.SpecsCarBituminousValue = lb.ItemValue;
                    PAD.SpecsDriveBituminousValue = lb.ItemValue;
                    PAD.SpecsCarBituminousText = lb.ItemText;
                    PAD.SpecsDriveBituminousText = lb.ItemText;
                    // The structural numbers use the coefficients already set for the other two
                    // layers, so the result depends on which layers have been chosen so far.
                    decimal d = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                    d = System.Math.Round(d, 2);
                    specsCarStructuralTextBox.Text = d.ToString();
                    d = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                    d = System.Math.Round(d, 2);
                    specsDriveStructuralTextBox.Text = d.ToString();
                    PAD.SpecsCarStructuralNumber = specsCarStructuralTextBox.Text;
                }
            }
            catch (Exception exp) { MessageBox.Show(this, "There was an error: " + exp.Message); }
        }
		//	Specs Car Stone Base Event.
        private void specsCarStoneComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same flow again, for the stone base coefficient; each of these three handlers
                // rewrites both structural number boxes in full.
                if (specsCarStoneComboBox.SelectedIndex != -1)
                {
                    ListBoxItem lb = (ListBoxItem)specsCarStoneComboBox.SelectedItem;
                    this.specsDriveStoneTextBox.Text = lb.ItemText;
                    //	Set old parameters.
                    carAsphaltSpecsParameters.baseCourseCoefficient = Convert.ToDecimal(lb.ItemValue);
                    driveAsphaltSpecsParameters.baseCourseCoefficient = Convert.ToDecimal(lb.ItemValue);
                    PAD.SpecsCarBaseValue = lb.ItemValue;
                    PAD.SpecsDriveBaseValue = lb.ItemValue;
                    PAD.SpecsCarBaseText = lb.ItemText;
                    PAD.SpecsDriveBaseText = lb.ItemText;
                    decimal d = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                    d = System.Math.Round(d, 2);
                    specsCarStructuralTextBox.Text = d.ToString();
                    d = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                    d = System.Math.Round(d, 2);
                    specsDriveStructuralTextBox.Text = d.ToString();
                    PAD.SpecsCarStructuralNumber = specsCarStructuralTextBox.Text;
                }
            }
            catch (Exception exp) { MessageBox.Show(this, "There was an error: " + exp.Message); }
        }
		#endregion
		#endregion
		#endregion
		#region Existing Design Tab Events
        /// <summary>
        /// Applies the same three asphalt layer defaults from PAD.pcf as useDefaultsMenuItem_Click,
        /// with the same matching and the same stop at the first exception, but without the curb
        /// width step.
        /// </summary>
        private void applyExistingDesignDefaultsButton_Click(object sender, EventArgs e)
        {	//	Apply Existing Design Defaults Button Click Event.
            //	Populate TextBoxes and ComboBoxes using XML Default Configuration File.
            try
            {
                #region Load XML File
                XmlDocument BRALAVEX_PAD_Config = new XmlDocument();
                BRALAVEX_PAD_Config.XmlResolver = null;
                BRALAVEX_PAD_Config.Load(Application.StartupPath + @"\PAD.pcf");
                #endregion
                #region Apply Default Surface Course Type
                XmlNodeList surfacetypenodes = BRALAVEX_PAD_Config.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/SurfaceCourse/Items/Item");
                bool surfaceTypeMatch;
                foreach (XmlNode surfaceTypeNode in surfacetypenodes)
                {
                    // An Item without a "default" attribute makes GetNamedItem return null, so
                    // reading Value throws and none of the sections below are applied.
                    if (surfaceTypeNode.Attributes.GetNamedItem("default").Value == "true")
                    {
                        surfaceTypeMatch = false;
                        //	Check if item in config file matches item in combobox.
                        foreach (ListBoxItem lbItem in this.specsCarSurfaceComboBox.Items)
                        {
                            if (lbItem.ItemText == surfaceTypeNode.InnerText)
                            {
                                specsCarSurfaceComboBox.SelectedItem = lbItem;
                                surfaceTypeMatch = true;
                                specsCarSurfaceComboBox_SelectedIndexChanged(sender, e);
                            }
                        }
                        //	If item in config does not match any item in the combobox, clear text.
                        if (!surfaceTypeMatch)
                        {
                            this.specsCarSurfaceComboBox.Text = "";
                        }
                    }
                }
                #endregion
                #region Apply Default Surface Course Thickness
                // A missing thickness node makes SelectSingleNode return null, and reading
                // InnerText then ends the method with the error message.
                XmlNode surfacethickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/SurfaceCourse/ParkingAreaThickness");
                this.specsCarSurfaceInchesTextBox.Text = surfacethickness.InnerText;
                surfacethickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/SurfaceCourse/DriveAreaThickness");
                this.specsDriveSurfaceInchesTextBox.Text = surfacethickness.InnerText;
                #endregion
                #region Apply Default Bituminuous Drive Type
                // As with the surface course, if several items are marked as default, the last one
                // in the file is the one left selected.
                XmlNodeList bituminusDrivenodes = BRALAVEX_PAD_Config.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BituminuosTreatedBase/Items/Item");
                bool bituminusDriveMatch;
                foreach (XmlNode bituminuosDriveNode in bituminusDrivenodes)
                {
                    if (bituminuosDriveNode.Attributes.GetNamedItem("default").Value == "true")
                    {
                        bituminusDriveMatch = false;
                        //	Check if item in config file matches item in combobox.
                        foreach (ListBoxItem lbItem in specsCarBaseComboBox.Items)
                        {
                            if (lbItem.ItemText == bituminuosDriveNode.InnerText)
                            {
                                specsCarBaseComboBox.SelectedItem = lbItem;
                                bituminusDriveMatch = true;
                                specsCarBaseComboBox_SelectedIndexChanged(sender, e);
                            }
                        }
                        //	If item in config does not match any item in the combobox, clear text.
                        if (!bituminusDriveMatch)
                        {
                            this.specsCarBaseComboBox.Text = "";
                        }
                    }
                }
                #endregion
                #region Apply Default Bituminuous Drive Thickness
                // The bituminous base thicknesses go to the car and drive base boxes as raw text
                // from the file.
                XmlNode bituminusThickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BituminuosTreatedBase/ParkingAreaThickness");
                this.specsCarBaseInchesTextBox.Text = bituminusThickness.InnerText;
                bituminusThickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BituminuosTreatedBase/DriveAreaThickness");
                this.specsDriveBaseInchesTextBox.Text = bituminusThickness.InnerText;
                #endregion
                #region Apply Default Stone Base Type
                // Stone base is the last type applied, so the structural numbers shown afterwards
                // combine all three coefficients chosen in this method.
                XmlNodeList stoneBasenodes = BRALAVEX_PAD_Config.SelectNodes("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BaseCourse/Items/Item");
                bool stoneBaseMatch;
                foreach (XmlNode stoneBaseNode in stoneBasenodes)
                {
                    if (stoneBaseNode.Attributes.GetNamedItem("default").Value == "true")
                    {
                        stoneBaseMatch = false;
                        //	Check if item in config file matches item in combobox.
                        foreach (ListBoxItem lbItem in specsCarStoneComboBox.Items)
                        {
                            if (lbItem.ItemText == stoneBaseNode.InnerText)
                            {
                                specsCarStoneComboBox.SelectedItem = lbItem;
                                stoneBaseMatch = true;
                                specsCarStoneComboBox_SelectedIndexChanged(sender, e);
                            }
                        }
                        //	If item in config does not match any item in the combobox, clear text.
                        if (!stoneBaseMatch)
                        {
                            this.specsCarStoneComboBox.Text = "";
                        }
                    }
                }
                #endregion
                #region Apply Default Stone Base Thickness
                // These are the last values set; reaching them means every section has been
                // applied.
                XmlNode stoneBaseThickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BaseCourse/ParkingAreaThickness");
                this.specsCarStoneInchesTextBox.Text = stoneBaseThickness.InnerText;
                stoneBaseThickness = BRALAVEX_PAD_Config.SelectSingleNode("//PavementAnalysis/AsphaltLayersAndThickness/Asphalt/BaseCourse/DriveAreaThickness");
                this.specsDriveStoneInchesTextBox.Text = stoneBaseThickness.InnerText;
                #endregion
            }
            catch(Exception exp)
            {
                // The message gives only the exception text; the sections applied before the
                // failure stay in the form.
                MessageBox.Show("There was an error applying the defaults: " + exp.Message, "Apply Default Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #region Asphalt Square Inch Events
        private void BaseCourseThicknessCarTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {	//	Only Accept Numeric Values With Decimals && Limit Value to Two Decimals Places.
                // The 2 passed here, against 0 for the area boxes, is the only difference in how
                // NumberFormatEnforcer is called.
                NumberFormatEnforcer(2, BaseCourseThicknessCarTextBox.Text, e);
            }
            catch (Exception exp) { MessageBox.Show(this, "There was an error: " + exp.Message); }
        }
        private void BaseCourseThicknessDriveTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {	//	Only Accept Numeric Values With Decimals && Limit Value to Two Decimals Places.
                // Same filter as for the car base course thickness box, applied to the drive area
                // box.
                NumberFormatEnforcer(2, BaseCourseThicknessDriveTextBox.Text, e);
            }
            catch (Exception exp) { MessageBox.Show(this, "There was an error: " + exp.Message); }
        }
        #endregion
        #endregion
	}
}
