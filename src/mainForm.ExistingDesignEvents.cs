/*
 * Event handlers that keep the existing-asphalt design inputs for the car and drive pavements in
 * step with the analysis document PAD and with the derived concrete values. Typing a layer
 * thickness updates the matching asphalt-specs parameters object, asks PAD for a structural
 * number, rounds it and writes it to a structural box. That write raises the structural box's own
 * TextChanged, which copies the number onward and computes an equivalent concrete thickness, whose
 * box then flags values under 4 inches. Each handler also copies its box's raw text into a PAD
 * property, so the document mirrors the form, and the file-open handler replaces PAD and refills
 * the form from it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRALAVEX.PavementAnalysis
{
    /// <summary>
    /// Summary description for mainForm.
    /// </summary>
    public partial class mainForm: System.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the car structural number whenever the surface course thickness text changes;
        /// the base and stone handlers below follow the same pattern for their own layers and for
        /// the drive side.
        /// </summary>
        private void specsCarSurfaceInchesTextBox_TextChanged(object sender, System.EventArgs e)
        {

            try
            {
                // Convert.ToDecimal throws on an empty or non-numeric string, for example while
                // the box is cleared before retyping, so that case falls to the catch block.
                carAsphaltSpecsParameters.surfaceCourseThickness = (Convert.ToDecimal(specsCarSurfaceInchesTextBox.Text));
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                // decimal.Round with two places uses banker's rounding by default, so 2.345
                // becomes 2.34 while 2.355 becomes 2.36.
                strNumber = decimal.Round(strNumber, 2);
                // Assigning the text raises specsCarStructuralTextBox_TextChanged, which cascades
                // to the equivalent structural and concrete thickness boxes.
                specsCarStructuralTextBox.Text = strNumber.ToString();
            }
            catch
            {
                // Unparseable input is treated as a zero-thickness layer so the structural number
                // still reflects the other two layers instead of keeping a stale value.
                carAsphaltSpecsParameters.surfaceCourseThickness = new decimal(0);
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsCarStructuralTextBox.Text = strNumber.ToString();
            }
            finally
            {
                // Runs on both paths, so PAD stores the box text exactly as typed, even when it
                // did not parse and 0 was used in the calculation.
                PAD.SpecsCarSurfaceInches = specsCarSurfaceInchesTextBox.Text;
                PAD.SpecsCarStructuralNumber = specsCarStructuralTextBox.Text;
            }
        }

        /// <summary>
        /// KeyPress fires before the character is inserted, so the enforcer gets the text as it was
        /// before this key along with the event arguments for the pending character.
        /// </summary>
        private void specsCarSurfaceInchesTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                NumberFormatEnforcer(2, specsCarSurfaceInchesTextBox.Text, e);
            }
            catch (Exception tempException)
            {
                // Any exception from the enforcer is reported to the user instead of escaping the
                // event handler.
                MessageBox.Show(this, ("There was an error: " + tempException.Message));
            }
        }

        private void specsCarBaseInchesTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                NumberFormatEnforcer(2, specsCarBaseInchesTextBox.Text, e);
            }
            catch (Exception tempException)
            {
                MessageBox.Show(this, ("There was an error: " + tempException.Message));
            }
        }

        private void specsCarBaseInchesTextBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same flow as the surface handler but for the bituminous-treated base layer of
                // the car parameters.
                carAsphaltSpecsParameters.bituminousTreatedBaseThickness = (Convert.ToDecimal(specsCarBaseInchesTextBox.Text));
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsCarStructuralTextBox.Text = strNumber.ToString();
            }
            catch
            {
                carAsphaltSpecsParameters.bituminousTreatedBaseThickness = new decimal(0);
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsCarStructuralTextBox.Text = strNumber.ToString();
            }
            finally
            {
                // The base box's text is stored in PAD's bituminous property, while the stone box
                // below goes to PAD's base property.
                PAD.SpecsCarBituminousInches = specsCarBaseInchesTextBox.Text;
                PAD.SpecsCarStructuralNumber = specsCarStructuralTextBox.Text;
            }
        }

        private void specsCarStoneInchesTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                NumberFormatEnforcer(2, specsCarStoneInchesTextBox.Text, e);
            }
            catch (Exception tempException)
            {
                MessageBox.Show(this, ("There was an error: " + tempException.Message));
            }
        }

        private void specsCarStoneInchesTextBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The stone box feeds baseCourseThickness of the car parameters; the three car
                // boxes share carAsphaltSpecsParameters, so each recomputation uses the latest
                // values of all three layers.
                carAsphaltSpecsParameters.baseCourseThickness = (Convert.ToDecimal(specsCarStoneInchesTextBox.Text));
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsCarStructuralTextBox.Text = strNumber.ToString();
            }
            catch
            {
                carAsphaltSpecsParameters.baseCourseThickness = new decimal(0);
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(carAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsCarStructuralTextBox.Text = strNumber.ToString();
            }
            finally
            {
                PAD.SpecsCarBaseInches = specsCarStoneInchesTextBox.Text;
                PAD.SpecsCarStructuralNumber = specsCarStructuralTextBox.Text;
            }
        }


        private void specsDriveSurfaceInchesTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                NumberFormatEnforcer(2, specsDriveSurfaceInchesTextBox.Text, e);
            }
            catch (Exception tempException)
            {
                MessageBox.Show(this, ("There was an error: " + tempException.Message));
            }
        }

        private void specsDriveSurfaceInchesTextBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Drive-side handlers mirror the car ones but use driveAsphaltSpecsParameters and
                // write to specsDriveStructuralTextBox.
                driveAsphaltSpecsParameters.surfaceCourseThickness = (Convert.ToDecimal(specsDriveSurfaceInchesTextBox.Text));
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsDriveStructuralTextBox.Text = strNumber.ToString();
            }
            catch
            {
                // As on the car side, unparseable text counts as a zero-thickness surface course.
                driveAsphaltSpecsParameters.surfaceCourseThickness = new decimal(0);
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsDriveStructuralTextBox.Text = strNumber.ToString();
            }
            finally
            {
                PAD.SpecsDriveSurfaceInches = specsDriveSurfaceInchesTextBox.Text;
                PAD.SpecsDriveStructuralNumber = specsDriveStructuralTextBox.Text;
            }
        }

        private void specsDriveBaseInchesTextBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Parses the drive bituminous base thickness; the catch block substitutes 0 when
                // parsing fails.
                driveAsphaltSpecsParameters.bituminousTreatedBaseThickness = (Convert.ToDecimal(specsDriveBaseInchesTextBox.Text));
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsDriveStructuralTextBox.Text = strNumber.ToString();
            }
            catch
            {
                driveAsphaltSpecsParameters.bituminousTreatedBaseThickness = new decimal(0);
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsDriveStructuralTextBox.Text = strNumber.ToString();
            }
            finally
            {
                PAD.SpecsDriveBituminousInches = specsDriveBaseInchesTextBox.Text;
                PAD.SpecsDriveStructuralNumber = specsDriveStructuralTextBox.Text;
            }
        }


        private void specsDriveBaseInchesTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                NumberFormatEnforcer(2, specsDriveBaseInchesTextBox.Text, e);
            }
            catch (Exception tempException)
            {
                MessageBox.Show(this, ("There was an error: " + tempException.Message));
            }
        }

        private void specsDriveStoneInchesTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                NumberFormatEnforcer(2, specsDriveStoneInchesTextBox.Text, e);
            }
            catch (Exception tempException)
            {
                MessageBox.Show(this, ("There was an error: " + tempException.Message));
            }
        }

        private void specsDriveStoneInchesTextBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Parses the drive stone base thickness into baseCourseThickness of the drive
                // parameters.
                driveAsphaltSpecsParameters.baseCourseThickness = (Convert.ToDecimal(specsDriveStoneInchesTextBox.Text));
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsDriveStructuralTextBox.Text = strNumber.ToString();
            }
            catch
            {
                driveAsphaltSpecsParameters.baseCourseThickness = new decimal(0);
                decimal strNumber = PAD.AsphaltSpecsStructuralNumber(driveAsphaltSpecsParameters);
                strNumber = decimal.Round(strNumber, 2);
                specsDriveStructuralTextBox.Text = strNumber.ToString();
            }
            finally
            {
                PAD.SpecsDriveBaseInches = specsDriveStoneInchesTextBox.Text;
                PAD.SpecsDriveStructuralNumber = specsDriveStructuralTextBox.Text;
            }
        }

        /// <summary>
        /// Runs whenever a thickness handler rewrites the car structural number, and also on direct
        /// edits to the box.
        /// </summary>
        private void specsCarStructuralTextBox_TextChanged(object sender, System.EventArgs e)
        {
            PAD.SpecsCarStructuralNumber = specsCarStructuralTextBox.Text;
            // Setting this box raises equivalentCarStructuralTextBox_TextChanged, which stores the
            // value in PAD.
            equivalentCarStructuralTextBox.Text = specsCarStructuralTextBox.Text;

            decimal SubbasePI = new decimal(0);
                // recommended k value
            ListBoxItem temp;
            try
            {
                // When nothing is selected or its value is not numeric, the cast, member access or
                // conversion throws and the subbase value falls back to 0.
                temp = (ListBoxItem)specsCarStoneComboBox.SelectedItem;
                SubbasePI = Convert.ToDecimal(temp.ItemValue);
            }
            catch { SubbasePI = new decimal(0); }

            decimal BaseThickness = new decimal(0);
            // Reads the separate car base course box, not the stone layer box, as the base
            // thickness for the concrete equivalent.
            try { BaseThickness = Convert.ToDecimal(BaseCourseThicknessCarTextBox.Text); }
            catch { BaseThickness = new decimal(0); }

            decimal SN = new decimal(0);
            // Parsed again from the box rather than passed in, so empty or invalid text yields 0
            // instead of an exception.
            try { SN = Convert.ToDecimal(specsCarStructuralTextBox.Text); }
            catch { SN = new decimal(0); }

            // Combines the structural number, the form's concreteCoefficient field, the subbase
            // value and the base thickness into an equivalent concrete thickness.
            decimal ConcreteThickness = 	PAD.ConcreteEquivalentConcreteThickness( SN , concreteCoefficient, SubbasePI , BaseThickness);
            ConcreteThickness = decimal.Round(ConcreteThickness,2);
            // Writing here raises equivalentCarThicknessTextBox_TextChanged, which saves the value
            // and applies the 4-inch check.
            equivalentCarThicknessTextBox.Text = ConcreteThickness.ToString();
        }

        private void specsDriveStructuralTextBox_TextChanged(object sender, System.EventArgs e)
        {
            PAD.SpecsDriveStructuralNumber = specsDriveStructuralTextBox.Text;
            equivalentDriveStructuralTextBox.Text = specsDriveStructuralTextBox.Text;
            decimal SubbasePI = new decimal(0);
            // recommended k value
            ListBoxItem temp;
            try
            {
                // The drive calculation takes its subbase value from specsCarStoneComboBox, the
                // same control the car handlers read.
                temp = (ListBoxItem)specsCarStoneComboBox.SelectedItem;
                SubbasePI = Convert.ToDecimal(temp.ItemValue);
            }
            catch { SubbasePI = new decimal(0); }
            decimal BaseThickness = new decimal(0);
            try {BaseThickness = Convert.ToDecimal(BaseCourseThicknessDriveTextBox.Text);}
            catch {BaseThickness = new decimal(0);}
            // The drive structural number is converted inline, outside any try block, unlike the
            // car handler's guarded parse.
            decimal ConcreteThickness = 	PAD.ConcreteEquivalentConcreteThickness( Convert.ToDecimal(specsDriveStructuralTextBox.Text) , concreteCoefficient, SubbasePI, BaseThickness );
            ConcreteThickness = decimal.Round(ConcreteThickness,2);
            equivalentDriveThicknessTextBox.Text = ConcreteThickness.ToString();
        }

        /// <summary>
        /// Saves the equivalent car thickness into PAD and sets or clears the error icon for thin
        /// slabs.
        /// </summary>
        private void equivalentCarThicknessTextBox_TextChanged(object sender, System.EventArgs e)
        {
            PAD.ConcreteEquivalentCarThickness = equivalentCarThicknessTextBox.Text;
            // The handlers in this file only write this box from a rounded decimal's ToString,
            // which converts back cleanly.
            decimal concreteThicknessNum = System.Convert.ToDecimal(equivalentCarThicknessTextBox.Text);

            // Values such as 3.99 set the error message; 4.00 and above fall through to clear it.
            if(concreteThicknessNum < 4.00M)
            {
                mainErrorProvider.SetError
                    (equivalentCarThicknessTextBox,
                    "The Concrete Industry recommends \n a minimum 4\" concrete thickness.");
            }
            else
            {
                // An empty message removes any error icon previously shown beside the box.
                mainErrorProvider.SetError(equivalentCarThicknessTextBox,"");
            }
        }

        /// <summary>
        /// Same save-and-check logic as the car handler, applied to the drive thickness box.
        /// </summary>
        private void equivalentDriveThicknessTextBox_TextChanged(object sender, System.EventArgs e)
        {
            PAD.ConcreteEquivalentDriveThickness = equivalentDriveThicknessTextBox.Text;
            decimal concreteThicknessNum = System.Convert.ToDecimal(equivalentDriveThicknessTextBox.Text);

            // The same 4.00 limit applies to the drive thickness, so 3.50 shows the warning and
            // 4.25 clears it.
            if(concreteThicknessNum < 4.00M)
            {
                mainErrorProvider.SetError
                    (equivalentDriveThicknessTextBox,
                    "The Concrete Industry recommends \n a minimum 4\" concrete thickness.");
            }
            else
            {
                mainErrorProvider.SetError(equivalentDriveThicknessTextBox,"");
            }
        }

        /// <summary>
        /// Only mirrors the copied structural number into PAD; no calculation happens here.
        /// </summary>
        private void equivalentCarStructuralTextBox_TextChanged(object sender, System.EventArgs e)
        {
            PAD.ConcreteEquivalentCarStructuralNumber = equivalentCarStructuralTextBox.Text;
        }

        private void equivalentDriveStructuralTextBox_TextChanged(object sender, System.EventArgs e)
        {
            PAD.ConcreteEquivalentDriveStructuralNumber = equivalentDriveStructuralTextBox.Text;
        }

        /// <summary>
        /// Changing the base course thickness recomputes the concrete equivalent with the same
        /// inputs as specsCarStructuralTextBox_TextChanged, so either input updates the result.
        /// </summary>
        private void BaseCourseThicknessCarTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Raw text goes to PAD before parsing, so invalid entries are kept in the document as
            // typed.
            PAD.BaseCourseThicknessCar = BaseCourseThicknessCarTextBox.Text;
            decimal SubbasePI = new decimal(0);
            // recommended k value
            ListBoxItem temp;
            try
            {
                temp = (ListBoxItem)specsCarStoneComboBox.SelectedItem;
                SubbasePI = Convert.ToDecimal(temp.ItemValue);
            }
            catch { SubbasePI = new decimal(0); }

            decimal BaseThickness = new decimal(0);
            try { BaseThickness = Convert.ToDecimal(BaseCourseThicknessCarTextBox.Text); }
            catch { BaseThickness = new decimal(0); }

            // The structural number is read from the current box text, so this handler works even
            // before any thickness handler has run.
            decimal SN = new decimal(0);
            try { SN = Convert.ToDecimal(specsCarStructuralTextBox.Text); }
            catch { SN = new decimal(0); }

            // Uses the same coefficient, subbase and thickness inputs as the structural-number
            // handler, so both paths produce the same result for the same box contents.
            decimal ConcreteThickness = PAD.ConcreteEquivalentConcreteThickness( SN , concreteCoefficient, SubbasePI, BaseThickness) ;
            ConcreteThickness = decimal.Round(ConcreteThickness,2);
            equivalentCarThicknessTextBox.Text = ConcreteThickness.ToString();
        }

        private void BaseCourseThicknessDriveTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Drive counterpart of the car base course handler; it stores the text, then
            // recomputes the drive concrete equivalent.
            PAD.BaseCourseThicknessDrive = BaseCourseThicknessDriveTextBox.Text;

            decimal SubbasePI = new decimal(0);
            // recommended k value
            ListBoxItem temp;
            try
            {
                // The subbase value again comes from specsCarStoneComboBox, with 0 used when the
                // selection is missing or not numeric.
                temp = (ListBoxItem)specsCarStoneComboBox.SelectedItem;
                SubbasePI = Convert.ToDecimal(temp.ItemValue);
            }
            catch { SubbasePI = new decimal(0); }

            decimal BaseThickness = new decimal(0);
            try { BaseThickness = Convert.ToDecimal(BaseCourseThicknessDriveTextBox.Text); }
            catch { BaseThickness = new decimal(0); }

            decimal SN = new decimal(0);
            // Unlike specsDriveStructuralTextBox_TextChanged, this parse is guarded, so empty
            // structural text yields 0 here.
            try { SN = Convert.ToDecimal(specsDriveStructuralTextBox.Text); }
            catch { SN = new decimal(0); }

            decimal ConcreteThickness = PAD.ConcreteEquivalentConcreteThickness(SN , concreteCoefficient, SubbasePI, BaseThickness) ;
            ConcreteThickness = decimal.Round(ConcreteThickness,2);
            // Assigning the result raises equivalentDriveThicknessTextBox_TextChanged, which
            // records it in PAD and rechecks the 4-inch limit.
            equivalentDriveThicknessTextBox.Text = ConcreteThickness.ToString();
        }

        /// <summary>
        /// When ValidateField rejects the text, focus is sent back so the user stays in the box
        /// until the entry passes.
        /// </summary>
        private void specsCarSurfaceInchesTextBox_Leave(object sender, System.EventArgs e)
        {
            // All six layer boxes call ValidateField with the same two true flags; only the text
            // differs between them.
            if(!ValidateField(specsCarSurfaceInchesTextBox.Text, true, true))
            {
                specsCarSurfaceInchesTextBox.Focus();
            }
        }

        private void specsCarBaseInchesTextBox_Leave(object sender, System.EventArgs e)
        {
            if(!ValidateField(specsCarBaseInchesTextBox.Text, true, true))
            {
                specsCarBaseInchesTextBox.Focus();
            }

        }

        private void specsCarStoneInchesTextBox_Leave(object sender, System.EventArgs e)
        {
            if(!ValidateField(specsCarStoneInchesTextBox.Text, true, true))
            {
                specsCarStoneInchesTextBox.Focus();
            }
        }

        private void specsDriveSurfaceInchesTextBox_Leave(object sender, System.EventArgs e)
        {
            if(!ValidateField(specsDriveSurfaceInchesTextBox.Text, true, true))
            {
                specsDriveSurfaceInchesTextBox.Focus();
            }
        }

        private void specsDriveBaseInchesTextBox_Leave(object sender, System.EventArgs e)
        {
            if(!ValidateField(specsDriveBaseInchesTextBox.Text, true, true))
            {
                specsDriveBaseInchesTextBox.Focus();
            }
        }

        private void specsDriveStoneInchesTextBox_Leave(object sender, System.EventArgs e)
        {
            if(!ValidateField(specsDriveStoneInchesTextBox.Text, true, true))
            {
                specsDriveStoneInchesTextBox.Focus();
            }
        }

        /// <summary>
        /// No handling runs when focus leaves the base course boxes, so they are not held to
        /// ValidateField's rule.
        /// </summary>
        private void BaseCourseThicknessCarTextBox_Leave(object sender, System.EventArgs e)
        {
        }

        private void BaseCourseThicknessDriveTextBox_Leave(object sender, System.EventArgs e)
        {
        }

        #region OpenFileDialog1.OpenFile() hander
        /// <summary>
        /// Runs after the user confirms a file in openFileDialog1 and rebuilds the form's state
        /// from that file.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // If constructing the document throws, PAD keeps the previous document; any later
                // failure leaves the new PAD in place with the form only partly refreshed.
                PAD = new PavementAnalysisDocument(openFileDialog1.FileName);
                this.Text = origFormTitle + "..." + openFileDialog1.FileName;
                // Both helper objects are rebuilt from the new PAD so they do not keep referring
                // to the old document.
                maintIntervalsObj = new DefaultMaintInt(PAD);
                multiFactorsObj = new MultiplicationFactors(PAD);
                // Combo boxes are filled before ScatterPAD so the scattered values have items to
                // match; scattering raises the TextChanged handlers above, which write values back
                // into PAD.
                PopulateComboboxes();
                ScatterPAD();
                // Set last so the freshly loaded document counts as saved, whatever the handlers
                // run during scattering changed.
                PAD.IsSaved = true;
                openFileDialog1.Dispose();
            }
            catch (Exception exceptionVar)
            {
                // Open errors, whether from reading the file or from repopulating the form, are
                // shown in a single error dialog.
                MessageBox.Show("There was an error opening this file: " + exceptionVar.Message, "Open File Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
