/*
 * Handles the input events of the main form's design and costs tabs. Key-press handlers filter
 * typed characters, and text-changed handlers parse each box, recompute the values that depend on
 * it and copy the text into PAD. The parking and drive areas each run the same chain: flexural
 * strength, traffic category and ADTT feed ACIConcreteThickness; the thickness box feeds
 * ACIStructuralNumber; that number is copied into the full-depth structural box, which feeds
 * FullDepthAsphaltBaseCourse; and the base depth feeds FullDepthEquivalent. Each link runs because
 * assigning a box's Text raises that box's own TextChanged handler, and zero results along the
 * chain are shown as blank boxes. The cost and rate handlers store the box text as typed, with a
 * few helpers for validation and decimal conversion.
 */
using System;
using System.Windows.Forms;

namespace BRALAVEX.PavementAnalysis
{
  public partial class mainForm : System.Windows.Forms.Form
  { 

	private void CBRTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		try 
		{
			// The 0 passed here matches the ADTT boxes and the service-life box, while most cost
			// boxes pass 2. Any exception raised while filtering the key is shown in a message box
			// rather than escaping the event.
			NumberFormatEnforcer(0, CBRTextBox.Text, e);		
		}
		catch(Exception ex)
		{
			MessageBox.Show(this, "There was an error: " + ex.Message);
		}
	}

	/// <summary>
	/// Both the parking and drive parameter sets take the same flexural strength, so one edit
	/// recomputes both thicknesses. Writing each thickness box raises its TextChanged handler,
	/// which carries the new value down the rest of the chain before the next line runs.
	/// </summary>
	private void flexStrTextBox_TextChanged(object sender, System.EventArgs e)
	{
		
		try 
		{
			if (flexStrTextBox.Text == "")
			{
				parkingDesignParameters.flexuralStrength = 0;
				driveDesignParameters.flexuralStrength = 0;
			}
			else
			{
				// Convert.ToInt16 accepts only whole numbers from -32768 to 32767. Text such as
				// "40000" or "4.5" throws here, the catch shows the message, and nothing after
				// this line runs, so the thickness boxes and PAD.FlexuralStrength keep their
				// earlier values.
				parkingDesignParameters.flexuralStrength = System.Convert.ToInt16(flexStrTextBox.Text);
				driveDesignParameters.flexuralStrength = System.Convert.ToInt16(flexStrTextBox.Text);
			}
			
			decimal calc = PAD.ACIConcreteThickness(parkingDesignParameters, projectLife);
			ACIThicknessParkingTextBox.Text = calc.ToString();
			
			decimal calc2 = PAD.ACIConcreteThickness(driveDesignParameters, projectLife);
			ACIThicknessDrivingTextBox.Text = calc2.ToString();
			
			// The raw text is stored, not the parsed number, so an empty box saves an empty string
			// while both parameter sets hold 0.
			PAD.FlexuralStrength = flexStrTextBox.Text;  
		
		}
		catch(Exception ex)
		{
			MessageBox.Show(this, "There was an error: " + ex.Message);
		}
		
	}

	private void trafficParkingComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// get its hidden value

		if (trafficParkingComboBox.SelectedIndex != -1)
		{
			// A SelectedIndex of -1 means nothing is selected, and the handler then changes
			// nothing. The item is cast to ListBoxItem, so every entry in this combo box must be
			// of that type. Its ItemValue, not the displayed text, drives the thickness
			// calculation and is the value stored in PAD.
			mainForm.ListBoxItem aListItem = (mainForm.ListBoxItem)trafficParkingComboBox.SelectedItem;
            parkingDesignParameters.trafficCategory = aListItem.ItemValue;
    		decimal calc = PAD.ACIConcreteThickness(parkingDesignParameters, projectLife);
			ACIThicknessParkingTextBox.Text = calc.ToString();
			PAD.ADTTParkingAreaTrafficCategory = aListItem.ItemValue;
		}

	}
	private void trafficDriveComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// get its hidden value

		if (trafficDriveComboBox.SelectedIndex != -1)
		{
			// Same steps as the parking handler, applied to the drive parameters and the driving
			// thickness box.
			mainForm.ListBoxItem aListItem = (mainForm.ListBoxItem)trafficDriveComboBox.SelectedItem;
			driveDesignParameters.trafficCategory = aListItem.ItemValue;
			decimal calc = PAD.ACIConcreteThickness(driveDesignParameters, projectLife);
			ACIThicknessDrivingTextBox.Text = calc.ToString();
			PAD.ADTTDriveAreaTrafficCategory = aListItem.ItemValue;
		}

	}
	private void ADTTParkingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		// An empty box leaves the count at 0, so clearing the box recomputes the thickness for
		// zero traffic while saving an empty string.
		int ADDT = 0;
		if (ADTTParkingTextBox.Text.Length > 0)
		{
			try
			{
				// ToInt16 limits the ADTT to 32767. "40000" takes the overflow branch, while text
				// that is not a whole number, such as "12.5", takes the general branch.
				ADDT = System.Convert.ToInt16(ADTTParkingTextBox.Text);
			}
			catch(System.OverflowException)
			{
				string msg;
				msg = "The ADTT entered is out of range for this application.  It will be set to zero. Please enter a valid number.";
                MessageBox.Show(msg, "Invalid Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Assigning "0" raises this handler again from inside the catch; the nested call
				// parses "0" and stores it. When it returns, this call carries on with the count
				// already reset.
				ADTTParkingTextBox.Text = "0";
				ADDT = 0;
			}
			catch
			{
				string msg;
				msg = "Unknown Error occured while setting the ADTT value. Resetting ADTT to zero. Please enter a valid number.";
				MessageBox.Show(msg, "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ADTTParkingTextBox.Text = "0";
				ADDT = 0;
			}
		}
		// The thickness is recomputed on every change, including the reset to zero, and writing
		// its box raises the thickness handler further down the chain.
		parkingDesignParameters.ADDT = ADDT;
		decimal calc = PAD.ACIConcreteThickness(parkingDesignParameters, projectLife);
		ACIThicknessParkingTextBox.Text = calc.ToString();
		PAD.ADTTParkingArea = ADTTParkingTextBox.Text;
	}
	private void ADDTDriveTextBox_TextChanged(object sender, System.EventArgs e)
	{
		// Mirrors the parking ADTT handler for the drive area, with the same Int16 range and the
		// same reset to "0".
		int ADDT = 0;
		if (ADDTDriveTextBox.Text.Length > 0)
		{
			try
			{
				ADDT = System.Convert.ToInt16(ADDTDriveTextBox.Text);
			}
			catch(System.OverflowException)
			{
				string msg;
				msg = "The ADTT entered is out of range for this application.  It will be set to zero. Please enter a valid number.";
				MessageBox.Show(msg, "Invalid Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ADDTDriveTextBox.Text = "0";
				ADDT = 0;
			}
			catch
			{
				string msg;
				msg = "Unknown Error occured while setting the ADTT value. Resetting ADTT to zero. Please enter a valid number.";
				MessageBox.Show(msg, "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ADDTDriveTextBox.Text = "0";
				ADDT = 0;
			}
		}
		driveDesignParameters.ADDT = ADDT;
		decimal calc = PAD.ACIConcreteThickness(driveDesignParameters, projectLife);
		ACIThicknessDrivingTextBox.Text = calc.ToString();
		PAD.ADTTDriveArea = ADDTDriveTextBox.Text;
	}

	private void ADTTParkingTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		try 
		{
			NumberFormatEnforcer(0, ADTTParkingTextBox.Text, e);		
		}
		catch(Exception ex)
		{
			MessageBox.Show(this, "There was an error: " + ex.Message);
		}
	}
	private void ADDTDriveTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		try 
		{
			NumberFormatEnforcer(0, ADDTDriveTextBox.Text, e);		
		}
		catch(Exception ex)
		{
			MessageBox.Show(this, "There was an error: " + ex.Message);
		}
	}

	private void ACIThicknessParkingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		// A single-character thickness such as "5" is padded to "5.0". That assignment raises this
		// handler again, so the rest of the method runs once for "5.0" inside the nested call and
		// once more here after it returns.
		if (ACIThicknessParkingTextBox.Text.Length == 1)
			ACIThicknessParkingTextBox.Text += ".0";

		decimal calc;
		// An empty box is treated as zero thickness, so the structural number still updates, using
		// whatever ACIStructuralNumber returns for 0.
		if (ACIThicknessParkingTextBox.Text == "")
			calc = PAD.ACIStructuralNumber(0, concreteCoefficient);
		else
			calc = PAD.ACIStructuralNumber(System.Convert.ToDecimal(ACIThicknessParkingTextBox.Text), concreteCoefficient);

		// A zero thickness is shown as a blank box. This check comes after the structural number
		// is computed, so the result for 0 is still passed on. A "0" typed alone becomes "0.0"
		// above and is then blanked here.
		if (ACIThicknessParkingTextBox.Text == "0.0")
			ACIThicknessParkingTextBox.Text = "";

		// Writing the structural box raises its own handler, which copies the value into the
		// full-depth structural box.
		ACIStructuralParkingTextBox.Text = calc.ToString();
		// save the values
		PAD.ACIParkingAreaThickness = ACIThicknessParkingTextBox.Text;

		// A blank box clears any warning and skips the minimum check, because there is no number
		// to convert.
		if (ACIThicknessParkingTextBox.Text.Length == 0)
		{
			mainErrorProvider.SetError(ACIThicknessParkingTextBox, "");
			return;
		}
		decimal caution = System.Convert.ToDecimal(ACIThicknessParkingTextBox.Text);
		// Values under 4 only show a warning icon and do not reject the entry: "3.5" shows the
		// recommendation, and "4.0" clears it.
		if (caution < 4.00M)
		{
			mainErrorProvider.SetError(ACIThicknessParkingTextBox, "The Concrete Industry recommends \n a minimum 4\" concrete thickness.");
			return;
		}

		mainErrorProvider.SetError(ACIThicknessParkingTextBox, "");
		
	}

	private void ACIThicknessDrivingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		// Same steps as the parking thickness handler, including the re-entry when "5" is padded
		// to "5.0" and the 4-inch warning.
		if (ACIThicknessDrivingTextBox.Text.Length == 1)
			ACIThicknessDrivingTextBox.Text += ".0";

		decimal calc;
		if (ACIThicknessDrivingTextBox.Text == "")
			calc = PAD.ACIStructuralNumber(0, concreteCoefficient);
		else
			calc = PAD.ACIStructuralNumber(System.Convert.ToDecimal(ACIThicknessDrivingTextBox.Text), concreteCoefficient);

		if (ACIThicknessDrivingTextBox.Text == "0.0")
			ACIThicknessDrivingTextBox.Text = "";

		ACIStructuralDrivingTextBox.Text = calc.ToString();
		// save the values
		PAD.ACIDriveAreaThickness = ACIThicknessDrivingTextBox.Text;

		if (ACIThicknessDrivingTextBox.Text.Length == 0)
		{
			mainErrorProvider.SetError(ACIThicknessDrivingTextBox, "");
			return;
		}
		if (System.Convert.ToDecimal(ACIThicknessDrivingTextBox.Text) < 4.00M)
		{
			mainErrorProvider.SetError(ACIThicknessDrivingTextBox, "The Concrete Industry recommends \n a minimum 4\" concrete thickness.");
			return;
		}

		mainErrorProvider.SetError(ACIThicknessDrivingTextBox, "");
		
	}

	private void ACIStructuralParkingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		// The structural number is padded the same way, "3" becoming "3.0", before it is copied,
		// so the full-depth box receives the padded text.
		if (ACIStructuralParkingTextBox.Text.Length == 1)
			ACIStructuralParkingTextBox.Text += ".0";

		// Copying raises the full-depth structural handler, which recomputes the base-course
		// depth. This happens before the zero value is blanked, so that handler first sees "0.0"
		// and blanks its own box.
		FDAParkingStructuralNumberTextBox.Text = ACIStructuralParkingTextBox.Text;

		// Blanking here raises this handler again with an empty string, which is then copied on to
		// the full-depth box as well.
		if (ACIStructuralParkingTextBox.Text == "0.0")
			ACIStructuralParkingTextBox.Text = "";

		// save the values
		PAD.ACIParkingAreaStructuralNumber = ACIStructuralParkingTextBox.Text;

	}

	private void ACIStructuralDrivingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		// Mirrors the parking handler for the drive structural number.
		if (ACIStructuralDrivingTextBox.Text.Length == 1)
			ACIStructuralDrivingTextBox.Text += ".0";

		FDADriveStructuralNumberTextBox.Text = ACIStructuralDrivingTextBox.Text;

		if (ACIStructuralDrivingTextBox.Text == "0.0")
			ACIStructuralDrivingTextBox.Text = "";


		// save the values
		PAD.ACIDriveAreaStructuralNumber = ACIStructuralDrivingTextBox.Text;

	}

	
	private void FDAParkingStructuralNumberTextBox_TextChanged(object sender, System.EventArgs e)
	{

		decimal splitStructuralNumberParking;
		decimal depthBaseParking;

		// Empty text counts as a structural number of 0. Any other text must convert to decimal,
		// or the exception propagates out of this handler.
		if (FDAParkingStructuralNumberTextBox.Text != "")
			splitStructuralNumberParking = System.Convert.ToDecimal(FDAParkingStructuralNumberTextBox.Text);
		else
			splitStructuralNumberParking = 0M;

		// calculate the depth of the asphalt base course.

		depthBaseParking = PAD.FullDepthAsphaltBaseCourse(splitStructuralNumberParking, asphaltSurfaceCourseParking, fdaSurface, fdaBituminous);
		// Math.Round on a decimal rounds half to even, so 2.345 becomes 2.34 and 2.355 becomes
		// 2.36. The rounded text is what the base-depth box and its handler receive.
		depthBaseParking = System.Math.Round(depthBaseParking,2);

		// push them to the text boxes.
		depthBaseParkingTextBox.Text = depthBaseParking.ToString();

		// Only the exact text "0.0" is blanked; "0" or "0.00" stays as it is.
		if (FDAParkingStructuralNumberTextBox.Text == "0.0")
			FDAParkingStructuralNumberTextBox.Text = "";

		// save the value
		PAD.FDAParkingAreaStructuralNumber = FDAParkingStructuralNumberTextBox.Text;
	}

	private void FDADriveStructuralNumberTextBox_TextChanged(object sender, System.EventArgs e)
	{
		decimal splitStructuralNumberDrive;
		decimal depthBaseDrive;

		// Same steps as the parking handler, using the drive surface-course value with the shared
		// fdaSurface and fdaBituminous fields.
		if (FDADriveStructuralNumberTextBox.Text != "")
			splitStructuralNumberDrive = System.Convert.ToDecimal(FDADriveStructuralNumberTextBox.Text);
		else
			splitStructuralNumberDrive = 0M;

		// calculate the depth of the asphalt base course.
		depthBaseDrive = PAD.FullDepthAsphaltBaseCourse(splitStructuralNumberDrive, asphaltSurfaceCourseDrive, fdaSurface, fdaBituminous);
		depthBaseDrive = System.Math.Round(depthBaseDrive,2);

		// push them to the text boxes.
		depthBaseDriveTextBox.Text = depthBaseDrive.ToString();

		if (FDADriveStructuralNumberTextBox.Text == "0.0")
			FDADriveStructuralNumberTextBox.Text = "";

		// save the value
		PAD.FDADriveAreaStructuralNumber = FDADriveStructuralNumberTextBox.Text;
	}

	private void depthBaseParkingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		decimal complementaryPavementCompositionParking;
		decimal baseParking;

		// Empty text counts as a base depth of zero when the full-depth equivalent is computed.
		if (depthBaseParkingTextBox.Text != "")
			baseParking = System.Convert.ToDecimal(depthBaseParkingTextBox.Text);
		else
			baseParking = 0M;


		// calculate the depth of the asphalt base course.
		complementaryPavementCompositionParking = PAD.FullDepthEquivalent(baseParking, asphaltSurfaceCourseParking);
		// The result is rounded to two places like the base depth. Writing it raises the
		// full-depth equivalent handler, which blanks zero or negative results.
		complementaryPavementCompositionParking = System.Math.Round(complementaryPavementCompositionParking,2);

		// push them to the text boxes.
		fullDepthEquivalentParkingTextBox.Text = complementaryPavementCompositionParking.ToString();

		decimal baseParkingTest;
		// The box is parsed again here, after the equivalent has been written. A depth of zero or
		// less, for example -1.25, is shown blank, and clearing the box raises this handler once
		// more with an empty string.
		if (depthBaseParkingTextBox.Text != "")
			baseParkingTest = System.Convert.ToDecimal(depthBaseParkingTextBox.Text);
		else
			baseParkingTest = 0M;

		if (baseParkingTest <= 0)
			depthBaseParkingTextBox.Text = "";


		// save the value
		PAD.FDAParkingAreaBaseCourse = depthBaseParkingTextBox.Text;
	
	}

	private void depthBaseDriveTextBox_TextChanged(object sender, System.EventArgs e)
	{
		decimal complementaryPavementCompositionDrive;
		decimal baseDrive;

		// Same steps as the parking base-depth handler, for the drive area.
		if (depthBaseDriveTextBox.Text != "")
			baseDrive = System.Convert.ToDecimal(depthBaseDriveTextBox.Text);
		else
			baseDrive = 0M;


		// calculate the depth of the asphalt base course.
		complementaryPavementCompositionDrive = PAD.FullDepthEquivalent(baseDrive, asphaltSurfaceCourseDrive);
		complementaryPavementCompositionDrive = System.Math.Round(complementaryPavementCompositionDrive,2);

		// push them to the text boxes.
		fullDepthEquivalentDriveTextBox.Text = complementaryPavementCompositionDrive.ToString();

		decimal baseDriveTest;
		if (depthBaseDriveTextBox.Text != "")
			baseDriveTest = System.Convert.ToDecimal(depthBaseDriveTextBox.Text);
		else
			baseDriveTest = 0M;

		if (baseDriveTest <= 0)
			depthBaseDriveTextBox.Text = "";

		// save the value
		PAD.FDADriveAreaBaseCourse = depthBaseDriveTextBox.Text;
	
	}

	private void depthSurfaceParkingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		decimal complementaryPavementCompositionParking;
		decimal surfaceParking;

			// The full-depth equivalent is computed from the base-depth box's text and the parking
			// surface-course field, as in the base-depth handler, while the value saved below is
			// this box's own text.
			if (depthBaseParkingTextBox.Text.Length > 0)
				surfaceParking = System.Convert.ToDecimal(depthBaseParkingTextBox.Text);
			else 
				surfaceParking = 0M;

			// calculate the depth of the asphalt base course.
			complementaryPavementCompositionParking = PAD.FullDepthEquivalent(surfaceParking, asphaltSurfaceCourseParking);
			complementaryPavementCompositionParking = System.Math.Round(complementaryPavementCompositionParking,2);

			// push them to the text boxes.
			fullDepthEquivalentParkingTextBox.Text = complementaryPavementCompositionParking.ToString();

			// save the value
			PAD.FDAParkingAreaSurfaceCourse = depthSurfaceParkingTextBox.Text;
	}

	private void depthSurfaceDriveTextBox_TextChanged(object sender, System.EventArgs e)
	{
		decimal complementaryPavementCompositionDrive;
		decimal surfaceDrive;

			// Mirrors the parking handler: the computation reads the drive base-depth box, and the
			// saved value is this box's own text.
			if (depthBaseDriveTextBox.Text.Length > 0)
				surfaceDrive = System.Convert.ToDecimal(depthBaseDriveTextBox.Text);
			else 
				surfaceDrive = 0M;

			// calculate the depth of the asphalt base course.
			complementaryPavementCompositionDrive = PAD.FullDepthEquivalent(surfaceDrive, asphaltSurfaceCourseDrive);
			complementaryPavementCompositionDrive = System.Math.Round(complementaryPavementCompositionDrive,2);

			// push them to the text boxes.
			fullDepthEquivalentDriveTextBox.Text = complementaryPavementCompositionDrive.ToString();

			// save the value
			PAD.FDADriveAreaSurfaceCourse = depthSurfaceDriveTextBox.Text;
	
	}
	private void fullDepthEquivalentParkingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		decimal fullDepthEquivalentParking;

		// Empty text counts as zero. Any value of zero or less, such as "0" or "-0.5", is replaced
		// by a blank, which raises this handler again with an empty string before the value is
		// saved.
		if (fullDepthEquivalentParkingTextBox.Text != "")
			fullDepthEquivalentParking = System.Convert.ToDecimal(fullDepthEquivalentParkingTextBox.Text);
		else
			fullDepthEquivalentParking = 0M;

		if (fullDepthEquivalentParking <= 0)
			fullDepthEquivalentParkingTextBox.Text = "";


		// save the value
		PAD.FDAParkingAreaEquivalent = fullDepthEquivalentParkingTextBox.Text;
	}
	private void fullDepthEquivalentDriveTextBox_TextChanged(object sender, System.EventArgs e)
	{

		decimal fullDepthEquivalentDrive;

		// Same rule as the parking equivalent: a value of zero or less is blanked, and the blank
		// text is what gets saved.
		if (fullDepthEquivalentDriveTextBox.Text != "")
			fullDepthEquivalentDrive = System.Convert.ToDecimal(fullDepthEquivalentDriveTextBox.Text);
		else
			fullDepthEquivalentDrive = 0M;

		if (fullDepthEquivalentDrive <= 0)
			fullDepthEquivalentDriveTextBox.Text = "";

		// save the value
		PAD.FDADriveAreaEquivalent = fullDepthEquivalentDriveTextBox.Text;
	}

	
	// Standardize Output setting and Validation 
	// to the data entered for Costs and Rates manually.

	private bool ValidateField(string Field, bool canBeBlank, bool canBeZero)
	{
		// A blank field is allowed only when canBeBlank is set, and zero is refused only when
		// canBeZero is clear. For example, ("0", true, false) fails with the zero message, ("",
		// true, false) passes, and ("", false, true) fails as blank.
		bool ReturnValue = true;
		string msg = "";
		// The checks run in order, blank then "." then zero, and only the first failure is
		// reported. A lone "." is rejected before any conversion is attempted, and an allowed
		// blank is not checked for zero.
		if (Field == "" & !canBeBlank)
		{
			// make sure the Field value isn't blank if required
			msg = "This field can not be blank.\n";
			ReturnValue = false;
		}
		else if (Field == ".")
		{
			// make sure the Field is not just punctuation.
			// Shouldn't be able to enter.
			msg = "Invalid entry in field.\n";
			ReturnValue = false;
		}
		else if (!canBeZero & Field != "")
		{
			// make sure the Field value 
			// is not zero if the field cannot accept zero.
			decimal Checker = System.Convert.ToDecimal(Field);
			// Text that is not a number, such as "abc", has already thrown from Convert.ToDecimal
			// above, because nothing in this method catches it.
			if (Checker == 0)
			{
				msg = "This field can not be set to 0.\n";
				ReturnValue = false;
			}
		}
		// The message box is shown here, so callers only need to act on the returned flag.
		if (!ReturnValue)
		{
			// popup alert box if violations are found. 
			MessageBox.Show(msg, "Invalid Default Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		return ReturnValue;
	}
	
	private string myStringDecimalEnforcer(int decplaces, string target)
	{
		// Conversion goes through myDecimalConverter, so unreadable text becomes 0 and the method
		// returns "0". The value is then rounded to two places: "3.456" gives "3.46", while "12.5"
		// stays "12.5" because rounding adds no trailing zeros.
		decimal convertTo2 =  myDecimalConverter(target);
		convertTo2 = System.Math.Round(convertTo2,2);
		string ReplaceValue = convertTo2.ToString();

		return ReplaceValue;
	}

	private decimal myDecimalConverter(string strDecimal)
	{
		decimal Converted;
		try
		{
			// Any exception from the conversion, for text such as "abc" or a value beyond the
			// decimal range, yields 0, so callers cannot tell failed input apart from a real zero.
			Converted = System.Convert.ToDecimal(strDecimal);
		}
		catch
		{
			Converted = 0;
		}
		return Converted;
	}

	private void costsAggregateTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		// Each cost box passes its current text and the key event to NumberFormatEnforcer with the
		// value 2; the foot-stripping box below uses 10.
		NumberFormatEnforcer(2, costsAggregateTextBox.Text, e);		
	}

	private void costsHaulTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsHaulTextBox.Text, e);	
	}

	private void costsPlaceAndCompactTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsPlaceAndCompactTextBox.Text, e);	
	}

	
	private void costsSurfaceAsphaltTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsSurfaceAsphaltTextBox.Text, e);	
	}

	private void costsBlackBaseTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsBlackBaseTextBox.Text, e);	
	}

	private void costsStabilizedSoilTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsStabilizedSoilTextBox.Text, e);	
	}
	private void costsConcreteCurbTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsConcreteCurbTextBox.Text, e);	
	}

	private void costsAddlFtStrippingTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsAddlFtStrippingTextBox.Text, e);	
	}

	private void costsFtStrippingTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(10, costsFtStrippingTextBox.Text, e);	
	}

	private void costsOneLightingStandardTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsOneLightingStandardTextBox.Text, e);	
	}
	private void costsExcavationCubicYdTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{

		// Only digits, control keys such as Backspace, punctuation and '-' pass this first test.
		// Letters, spaces and symbols are swallowed by setting Handled.
		if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || (e.KeyChar.ToString() == "-"))
		{
			// do nothing.  Value is valid and we want to check other conditions.
		}
		else
		{
			e.Handled = true;
			return;
		}
		// In .NET, '-' is itself a punctuation character, so it is handled inside this branch. One
		// '.' and one '-' are each allowed anywhere in the text, and every other punctuation key
		// is refused.
		if (Char.IsPunctuation(e.KeyChar))
		{
			if (e.KeyChar == '.')
			{
				string myPattern;
				myPattern = costsExcavationCubicYdTextBox.Text;
				if (myPattern.IndexOf(".") > -1)
				{
					e.Handled = true;
					return;
				}
			}
			else if (e.KeyChar.ToString() == "-")
			{
				string myPattern;
				myPattern = costsExcavationCubicYdTextBox.Text;
				if (myPattern.IndexOf("-") > -1)
				{
					e.Handled = true;
					return;
				}
			}
			else
			{
				e.Handled = true;
				return;
			}
		}

		else if (Char.IsDigit(e.KeyChar))
		{
			string myPattern;
			int myIndex;

			myPattern = costsExcavationCubicYdTextBox.Text;
			myIndex = myPattern.IndexOf(".");
			// The whole text is checked regardless of the caret position. With "12.34" the dot is
			// at 2, and 2+2 equals 5-1, so a third decimal digit is refused. With "12.3", 2+2 is
			// not equal to 3, so one more digit is still accepted.
			if ((myIndex > -1) && (myIndex+2 == myPattern.Length-1))
			{
				e.Handled = true;
			}
		}
	}
		

	private void costsSealCoatTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsSealCoatTextBox.Text, e);	
	}

	
	private void costsOverlayTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsOverlayTextBox.Text, e);	
	}

	private void costsConcreteCubicYdTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsConcreteCubicYdTextBox.Text, e);	
	}

	private void costsPlaceTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsPlaceTextBox.Text, e);	
	}

	private void costsIntegralCurbTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsIntegralCurbTextBox.Text, e);	
	}

	private void costsMaintenanceConcreteTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsMaintenanceConcreteTextBox.Text, e);	
	}
	
	private void costsCleanAndSealTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, costsCleanAndSealTextBox.Text, e);	
	}

	private void ratesAnnualTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, ratesAnnualTextBox.Text, e);		
	}

	private void ratesInflationTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumberFormatEnforcer(2, ratesInflationTextBox.Text, e);		
	}

	private void ratesServiceLifeTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		// Service life is filtered with 0, like the ADTT boxes, while the two rate boxes above use
		// 2.
		NumberFormatEnforcer(0, ratesServiceLifeTextBox.Text, e);		
	}

	private void LoadToCostsRatesTab(PavementAnalysisDocument PAD)
	{

	}

	private void costsSurfaceAsphaltTextBox_TextChanged(object sender, System.EventArgs e)
	{
		// The cost and rate handlers from here on store each box's text unparsed in PAD, so empty
		// or partial text such as "." is saved exactly as typed.
		PAD.SurfaceAsphaltInPlace = costsSurfaceAsphaltTextBox.Text;
	}

	private void costsBlackBaseTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.BlackBaseInPlace = costsBlackBaseTextBox.Text;
	}

	private void costsStabilizedSoilTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.StabilizedSoilSqYdIn = costsStabilizedSoilTextBox.Text;
	}

	private void costsConcreteCurbTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.ConcreteCurb = costsConcreteCurbTextBox.Text;
	}

	private void costsMaintenanceAsphaltTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.AsphaltMaintenance = costsMaintenanceAsphaltTextBox.Text;
	}

	private void costsRestrippingOnceTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.CostRestrippingOnce = costsRestrippingOnceTextBox.Text;
	}

	private void costsOverlayTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.AsphaltOverlay = costsOverlayTextBox.Text;
	}

	private void costsSealCoatTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.SealCoat = costsSealCoatTextBox.Text;
	}

	private void costsAddlLightingTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.AdditionalLightingCosts = costsAddlLightingTextBox.Text;
	}

	private void costsFullDepthExcvTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.AddExcavationCostFullDepth = costsFullDepthExcvTextBox.Text;
	}

	private void costsExistingExcvTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.AddExcavationCostExisting = costsExistingExcvTextBox.Text;
	}

	private void costsConcreteSqYdInTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.ConcreteSYI = costsConcreteSqYdInTextBox.Text;
	}

	private void costsPlaceTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.ConcretePlaceJoints = costsPlaceTextBox.Text;
	}

	private void costsIntegralCurbTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.IntegralCurb = costsIntegralCurbTextBox.Text;
	}

	private void costsMaintenanceConcreteTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.ConcreteMaintenance = costsMaintenanceConcreteTextBox.Text;
	}

	private void costsCleanResealTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.CleanAndResealJoints = costsCleanResealTextBox.Text;
	}

	private void ratesAnnualTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.AnnualInterestRate = ratesAnnualTextBox.Text;
	}

	private void ratesInflationTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.AnnualInflationRate = ratesInflationTextBox.Text;
	}

	private void ratesServiceLifeTextBox_TextChanged(object sender, System.EventArgs e)
	{
		PAD.ProjectServiceLife = ratesServiceLifeTextBox.Text;
	}	
	
	private void costsHaulTextBox_TextChanged(object sender, System.EventArgs e)
	{
		// The crushed-stone total is recalculated before the haul text is stored. Aggregate, haul
		// and place-and-compact changes all refresh it through this same method.
		costsCrushedStoneTotalTextBox_calculate();
		PAD.Haul = costsHaulTextBox.Text;

	}

	private void costsAggregateTextBox_TextChanged(object sender, System.EventArgs e)
	{
		costsCrushedStoneTotalTextBox_calculate();
		PAD.Aggregate = costsAggregateTextBox.Text;

	}

	private void costsPlaceAndCompactTextBox_TextChanged(object sender, System.EventArgs e)
	{
		costsCrushedStoneTotalTextBox_calculate();
		PAD.PlaceAndCompact = costsPlaceAndCompactTextBox.Text;

	}

  }
}
