/*
 * Edits the numeric factors of a PavementAnalysisDocument (unit weights, restriping, lighting and
 * concrete jointing) in text boxes, which act as the working copy. Values move between three
 * places: XML .pcf files in the application's startup folder, the text boxes, and the document's
 * string properties. The constructor picks where to load from, OK and Apply copy the boxes out
 * with SaveToPAD, and Cancel reloads the boxes from the document. For jointing, three per-pattern
 * values are kept in fields, and the selected radio button decides which one shows in the
 * read-only box that gets saved.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace BRALAVEX.PavementAnalysis
{
	public class MultiplicationFactors : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label AsphSurfaceCourseLbl;
		private System.Windows.Forms.Label AsphBaseCourseLbl;
		private System.Windows.Forms.Label AggrBaseCourseLbl;
		private System.Windows.Forms.TextBox AsphSurfaceCourseTxt;
		private System.Windows.Forms.GroupBox AsphDesignUnitWeightsGrp;
		private System.Windows.Forms.TextBox ExcavatedSoilTxt;
		private System.Windows.Forms.Label ExcavatedSoilLbl;
		private System.Windows.Forms.TextBox AggrBaseCourseTxt;
		private System.Windows.Forms.TextBox AsphBaseCourseTxt;
		private System.Windows.Forms.GroupBox AsphaltRestrippingFactorsGrp;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Document this dialog reads from and writes to; it may be null, in which case LoadFromPAD
		/// and SaveToPAD do nothing and the boxes are the only copy.
		/// </summary>
		public PavementAnalysisDocument WorkingPAD;
		private System.Windows.Forms.TextBox linealFtStrippingPerStallTxt;
		private System.Windows.Forms.TextBox sqYdsCarParkingStallTxt;
		private System.Windows.Forms.GroupBox asphaltLightingFactorsGrp;
		private System.Windows.Forms.TextBox sqFtIlluminatedTxt;
		private System.Windows.Forms.TextBox reducedLightingTxt;
		private System.Windows.Forms.GroupBox concreteJointingFactorsGrp;
		private System.Windows.Forms.RadioButton by12Radio;
		private System.Windows.Forms.RadioButton by10Radio;
		private System.Windows.Forms.RadioButton by8Radio;
		private System.Windows.Forms.Button UseDefaultsBtn;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Button ApplyBtn;
		private System.Windows.Forms.Button CancelBtn;
		
		/// <summary>
		/// Reads go through myDecimalConverter, so empty or unparsable box text reads as 0 instead
		/// of throwing.
		/// </summary>
		public decimal AsphSurfaceCourse
		{
			get{ return myDecimalConverter(AsphSurfaceCourseTxt.Text); }
			set{ AsphSurfaceCourseTxt.Text = value.ToString(); }
		}
		public decimal AsphBaseCourse
		{
			get{ return myDecimalConverter(AsphBaseCourseTxt.Text); }
			set{ AsphBaseCourseTxt.Text = value.ToString(); }
		}
		public decimal AggrBaseCourse
		{
			get{ return myDecimalConverter(AggrBaseCourseTxt.Text); }
			set{ AggrBaseCourseTxt.Text = value.ToString(); }
		}
		public decimal ExcavatedSoil
		{
			get{ return myDecimalConverter(ExcavatedSoilTxt.Text); }
			set{ ExcavatedSoilTxt.Text = value.ToString(); }
		}
		public decimal SqYdsCarParkingStall
		{
			get{ return myDecimalConverter(sqYdsCarParkingStallTxt.Text); }
			set{ sqYdsCarParkingStallTxt.Text = value.ToString(); }
		}
		public decimal LinealFtStrippingPerStall
		{
			get{ return myDecimalConverter(linealFtStrippingPerStallTxt.Text); }
			set{ linealFtStrippingPerStallTxt.Text = value.ToString(); }
		}
		public decimal ReducedLighting
		{
			get{ return myDecimalConverter(reducedLightingTxt.Text); }
			set{ reducedLightingTxt.Text = value.ToString(); }
		}
		public decimal SqFtIlluminated
		{
			get{ return myDecimalConverter(sqFtIlluminatedTxt.Text); }
			set{ sqFtIlluminatedTxt.Text = value.ToString(); }
		}
		private System.Windows.Forms.TextBox jointingLinealFtSqYdTxt;
		public decimal JointingLinealFtSqYd
		{
			get{ return myDecimalConverter(jointingLinealFtSqYdTxt.Text); }
			set{ jointingLinealFtSqYdTxt.Text = value.ToString(); }
		}

		/// <summary>
		/// Label of the chosen joint pattern, set by the radio handlers; it is exposed read-only
		/// and is not written to the document by SaveToPAD.
		/// </summary>
		String jointPattern;
		private Klik.Windows.Forms.Resizer resizer1;
		private System.Windows.Forms.Button SaveUserDefaultsButton;
		private System.Windows.Forms.Button UseFactorDefaultsBtn;
		private System.Windows.Forms.Label label7;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The pattern value setters only change the field; the radio buttons and the read-only
		/// jointing box are not refreshed until a radio handler or SetRadioButtonChoice runs.
		/// </summary>
		public decimal By8Value
		{
			get{return by8Value;}
			set{by8Value = value;}
		}
		public decimal By10Value
		{
			get{return by10Value;}
			set{by10Value = value;}
		}
		public decimal By12Value
		{
			get{return by12Value;}
			set{by12Value = value;}
		}
		public string JointPattern
		{
			get{return jointPattern;}
		}
		/// <summary>
		/// Stay 1 until a loader replaces them, so the 12'x12' check in the constructor briefly
		/// shows "1" in the jointing box.
		/// </summary>
		private decimal by8Value = 1;
		private decimal by10Value = 1;
		private decimal by12Value = 1;

		public MultiplicationFactors(PavementAnalysisDocument plan)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			WorkingPAD = plan;

			// The radio starts unchecked, so this raises by12Radio_CheckedChanged, which fills the
			// jointing box from by12Value before any loader runs; the loaders then overwrite it.
			by12Radio.Checked = true;
			jointPattern = "12'x12'";
			// With no document, only the PAD.pcf defaults are shown.
			if (plan == null)
			{
				LoadFromDefaults("PAD.pcf");
			}
			else if (plan.DocumentName == "")
			{
				// A document with an empty name gets the PAD.pcf defaults written straight into
				// it, so it holds values even if the dialog is cancelled.
				LoadFromDefaults("PAD.pcf");
				SaveToPAD();
			}
			else
			{
				// A named document shows its own stored values.
				LoadFromPAD(WorkingPAD);
			}
		}

		/// <summary>
		/// Fills every box and the three pattern fields from fixed nodes under
		/// /PavementAnalysis/MultiplicationFactors in the named file, then reselects the matching
		/// radio.
		/// </summary>
		private bool LoadFromDefaults(String pcfDoc)
		{
			bool retVal = true;
			XmlNode item;

			XmlDocument doc = new XmlDocument();
			// With no resolver, external resources referenced by the file, such as DTDs, are not
			// fetched.
			doc.XmlResolver = null;
			// The load is outside the try, so a missing or malformed file throws to the caller
			// rather than reaching the message box.
			doc.Load(Application.StartupPath + "\\" + pcfDoc);

			try
			{
				//get the variables from the XML file
				//Asphalt surface course
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AsphSurfaceCourse");
				// A missing node leaves item null, and the InnerText access throws into the catch;
				// boxes filled before that point keep their new text and later ones keep the old.
				AsphSurfaceCourseTxt.Text = item.InnerText;
				//Asphalt base course
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AsphBaseCourse");
				AsphBaseCourseTxt.Text = item.InnerText;
				//aggregate base course    
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AggrBaseCourse");
				AggrBaseCourseTxt.Text = item.InnerText;
				//excavated soil       
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/ExcavatedSoil");
				ExcavatedSoilTxt.Text = item.InnerText;  
				//sq. yds. per car parking stall
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/SqYdsCarParkingStall");
				sqYdsCarParkingStallTxt.Text = item.InnerText;
				//lineal ft. striping per stall
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/LinealFtStrippingPerStall");
				linealFtStrippingPerStallTxt.Text = item.InnerText;
				//reduced lighting
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/ReducedLighting");
				reducedLightingTxt.Text = item.InnerText;
				//sq. ft. illuminated
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/SqFtIlluminated");
				sqFtIlluminatedTxt.Text = item.InnerText;
				//jointing
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/JointingLinealFtSqYd");
				jointingLinealFtSqYdTxt.Text = item.InnerText;
				//8'x8'
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By8Jointing");
				// Convert.ToDecimal uses the current culture; non-numeric text throws a
				// FormatException and stops the load.
				By8Value = Convert.ToDecimal(item.InnerText);
				//10'x10'
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By10Jointing");
				By10Value = Convert.ToDecimal(item.InnerText);
				//12'x12'
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By12Jointing");
				By12Value = Convert.ToDecimal(item.InnerText);
				// Hands the values back as strings; SetRadioButtonChoice reparses them and checks
				// the radio whose value equals the jointing box just loaded.
				SetRadioButtonChoice(By8Value.ToString(),By10Value.ToString(),By12Value.ToString());
			}
			catch(Exception e)
			{
				// The caller gets false after the message; the handlers in this form ignore the
				// result.
				MessageBox.Show("The following error occurred: " + e.Message,"Pavement Analysis Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Mirrors LoadFromDefaults node for node, writing the raw box text without validation and
		/// the three pattern values from their fields.
		/// </summary>
		private bool SaveToDefaults(String pcfDoc)
		{
			bool retVal = true;
			XmlNode item;

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(Application.StartupPath + "\\" + pcfDoc);

			try
			{
				//write the variables to the XML file
				//Asphalt surface course
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AsphSurfaceCourse");
				item.InnerText = AsphSurfaceCourseTxt.Text;
				//Asphalt base course
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AsphBaseCourse");
				item.InnerText = AsphBaseCourseTxt.Text;
				//aggregate base course    
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AggrBaseCourse");
				item.InnerText = AggrBaseCourseTxt.Text;
				//excavated soil       
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/ExcavatedSoil");
				item.InnerText = ExcavatedSoilTxt.Text;  
				//sq. yds. per car parking stall
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/SqYdsCarParkingStall");
				item.InnerText = sqYdsCarParkingStallTxt.Text;
				//lineal ft. striping per stall
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/LinealFtStrippingPerStall");
				item.InnerText = linealFtStrippingPerStallTxt.Text;
				//reduced lighting
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/ReducedLighting");
				item.InnerText = reducedLightingTxt.Text;
				//sq. ft. illuminated
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/SqFtIlluminated");
				item.InnerText = sqFtIlluminatedTxt.Text;
				//jointing
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/JointingLinealFtSqYd");
				item.InnerText = jointingLinealFtSqYdTxt.Text;
				//8'x8'
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By8Jointing");
				item.InnerText = By8Value.ToString();
				//10'x10'
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By10Jointing");
				item.InnerText = By10Value.ToString();
				//12'x12'
				item = doc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By12Jointing");
				item.InnerText = By12Value.ToString();

				// Saving comes last, so a missing node aborts before anything reaches disk; write
				// failures land in the same catch.
				doc.Save(Application.StartupPath + "\\" + pcfDoc);
			}
			catch(Exception e)
			{
				MessageBox.Show("The following error occurred: " + e.Message,"Pavement Analysis Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Parses the jointing box into dVal, then each pattern value, and checks every radio whose
		/// value equals dVal. Example: box "0.75" with values 1, 0.75 and 0.5 checks by10Radio.
		/// Decimal equality means "0.50" matches "0.5". If several match, the last one checked wins
		/// because the radios are mutually exclusive. If none match, the current radio and box text
		/// are left as they are.
		/// </summary>
		private void SetRadioButtonChoice(String by8Val, String by10Val, String by12Val)
		{
			decimal dVal;
			try
			{
				dVal = Convert.ToDecimal(jointingLinealFtSqYdTxt.Text);
			}
			catch
			{
				// An unparsable box becomes 0, so only a pattern value of exactly 0 can match it.
				dVal = 0;
			}
			try
			{
				by8Value = Convert.ToDecimal(by8Val);
				if (by8Value == dVal)
					by8Radio.Checked = true;
			}
			catch
			{
				// A pattern value that will not parse is stored as 0 and is saved as "0" later.
				by8Value = 0;
			}
			try
			{
				by10Value = Convert.ToDecimal(by10Val);
				if (by10Value == dVal)
					by10Radio.Checked = true;
			}
			catch
			{
				by10Value = 0;
			}
			try
			{
				by12Value = Convert.ToDecimal(by12Val);
				if (by12Value == dVal)
					by12Radio.Checked = true;
			}
			catch
			{
				by12Value = 0;
			}
		}

		/// <summary>
		/// Copies the document's strings into the boxes unparsed, so invalid text shows as-is and
		/// reads as 0 through the decimal properties.
		/// </summary>
		private void LoadFromPAD(PavementAnalysisDocument PAD)
		{
			if (PAD!=null)
			{
				AsphSurfaceCourseTxt.Text = PAD.AsphSurfaceCourse;
				AsphBaseCourseTxt.Text = PAD.AsphBaseCourse;
				AggrBaseCourseTxt.Text = PAD.AggrBaseCourse;
				ExcavatedSoilTxt.Text = PAD.ExcavatedSoil;
				sqYdsCarParkingStallTxt.Text = PAD.SqYdsCarParkingStall;
				linealFtStrippingPerStallTxt.Text = PAD.LinealFtStrippingPerStall;
				reducedLightingTxt.Text = PAD.ReducedLighting;
				sqFtIlluminatedTxt.Text = PAD.SqFtIlluminated;
				jointingLinealFtSqYdTxt.Text = PAD.JointingLinealFtSqYd;
				SetRadioButtonChoice(PAD.By8Jointing, PAD.By10Jointing, PAD.By12Jointing);
			}
		}
		/// <summary>
		/// Writes raw box text. JointingLinealFtSqYd receives whatever the read-only box shows,
		/// which is the selected pattern's value, while the three pattern values come from their
		/// fields.
		/// </summary>
		public void SaveToPAD()
		{
			if (WorkingPAD!=null)
			{
				WorkingPAD.AsphSurfaceCourse = AsphSurfaceCourseTxt.Text;
				WorkingPAD.AsphBaseCourse = AsphBaseCourseTxt.Text;
				WorkingPAD.AggrBaseCourse = AggrBaseCourseTxt.Text;
				WorkingPAD.ExcavatedSoil = ExcavatedSoilTxt.Text;
				WorkingPAD.SqYdsCarParkingStall = sqYdsCarParkingStallTxt.Text;
				WorkingPAD.LinealFtStrippingPerStall = linealFtStrippingPerStallTxt.Text;
				WorkingPAD.ReducedLighting = reducedLightingTxt.Text;
				WorkingPAD.SqFtIlluminated = sqFtIlluminatedTxt.Text;
				WorkingPAD.JointingLinealFtSqYd = jointingLinealFtSqYdTxt.Text;
				WorkingPAD.By8Jointing = by8Value.ToString();
				WorkingPAD.By10Jointing = by10Value.ToString();
				WorkingPAD.By12Jointing = by12Value.ToString();
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AsphSurfaceCourseLbl = new System.Windows.Forms.Label();
			this.AsphSurfaceCourseTxt = new System.Windows.Forms.TextBox();
			this.AsphDesignUnitWeightsGrp = new System.Windows.Forms.GroupBox();
			this.ExcavatedSoilTxt = new System.Windows.Forms.TextBox();
			this.ExcavatedSoilLbl = new System.Windows.Forms.Label();
			this.AggrBaseCourseTxt = new System.Windows.Forms.TextBox();
			this.AggrBaseCourseLbl = new System.Windows.Forms.Label();
			this.AsphBaseCourseTxt = new System.Windows.Forms.TextBox();
			this.AsphBaseCourseLbl = new System.Windows.Forms.Label();
			this.AsphaltRestrippingFactorsGrp = new System.Windows.Forms.GroupBox();
			this.linealFtStrippingPerStallTxt = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.sqYdsCarParkingStallTxt = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.asphaltLightingFactorsGrp = new System.Windows.Forms.GroupBox();
			this.sqFtIlluminatedTxt = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.reducedLightingTxt = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.concreteJointingFactorsGrp = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.by12Radio = new System.Windows.Forms.RadioButton();
			this.by10Radio = new System.Windows.Forms.RadioButton();
			this.by8Radio = new System.Windows.Forms.RadioButton();
			this.jointingLinealFtSqYdTxt = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.UseDefaultsBtn = new System.Windows.Forms.Button();
			this.OkBtn = new System.Windows.Forms.Button();
			this.ApplyBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.resizer1 = new Klik.Windows.Forms.Resizer(this.components);
			this.SaveUserDefaultsButton = new System.Windows.Forms.Button();
			this.UseFactorDefaultsBtn = new System.Windows.Forms.Button();
			this.AsphDesignUnitWeightsGrp.SuspendLayout();
			this.AsphaltRestrippingFactorsGrp.SuspendLayout();
			this.asphaltLightingFactorsGrp.SuspendLayout();
			this.concreteJointingFactorsGrp.SuspendLayout();
			this.SuspendLayout();
			// 
			// AsphSurfaceCourseLbl
			// 
			this.AsphSurfaceCourseLbl.Location = new System.Drawing.Point(12, 24);
			this.AsphSurfaceCourseLbl.Name = "AsphSurfaceCourseLbl";
			this.AsphSurfaceCourseLbl.Size = new System.Drawing.Size(192, 20);
			this.AsphSurfaceCourseLbl.TabIndex = 0;
			this.AsphSurfaceCourseLbl.Text = "Asphalt Surface Course";
			// 
			// AsphSurfaceCourseTxt
			// 
			this.AsphSurfaceCourseTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AsphSurfaceCourseTxt.Location = new System.Drawing.Point(232, 20);
			this.AsphSurfaceCourseTxt.MaxLength = 10;
			this.AsphSurfaceCourseTxt.Name = "AsphSurfaceCourseTxt";
			this.AsphSurfaceCourseTxt.Size = new System.Drawing.Size(64, 20);
			this.AsphSurfaceCourseTxt.TabIndex = 1;
			this.AsphSurfaceCourseTxt.Text = "";
			this.AsphSurfaceCourseTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.AsphSurfaceCourseTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AsphSurfaceCourseTxt_KeyPress);
			// 
			// AsphDesignUnitWeightsGrp
			// 
			this.AsphDesignUnitWeightsGrp.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.ExcavatedSoilTxt,
																								   this.ExcavatedSoilLbl,
																								   this.AggrBaseCourseTxt,
																								   this.AggrBaseCourseLbl,
																								   this.AsphBaseCourseTxt,
																								   this.AsphBaseCourseLbl,
																								   this.AsphSurfaceCourseTxt,
																								   this.AsphSurfaceCourseLbl});
			this.AsphDesignUnitWeightsGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AsphDesignUnitWeightsGrp.Location = new System.Drawing.Point(4, 8);
			this.AsphDesignUnitWeightsGrp.Name = "AsphDesignUnitWeightsGrp";
			this.AsphDesignUnitWeightsGrp.Size = new System.Drawing.Size(328, 132);
			this.AsphDesignUnitWeightsGrp.TabIndex = 1;
			this.AsphDesignUnitWeightsGrp.TabStop = false;
			this.AsphDesignUnitWeightsGrp.Text = "Unit Weights";
			// 
			// ExcavatedSoilTxt
			// 
			this.ExcavatedSoilTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ExcavatedSoilTxt.Location = new System.Drawing.Point(232, 104);
			this.ExcavatedSoilTxt.MaxLength = 10;
			this.ExcavatedSoilTxt.Name = "ExcavatedSoilTxt";
			this.ExcavatedSoilTxt.Size = new System.Drawing.Size(64, 20);
			this.ExcavatedSoilTxt.TabIndex = 7;
			this.ExcavatedSoilTxt.Text = "";
			this.ExcavatedSoilTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ExcavatedSoilTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ExcavatedSoilTxt_KeyPress);
			// 
			// ExcavatedSoilLbl
			// 
			this.ExcavatedSoilLbl.Location = new System.Drawing.Point(12, 108);
			this.ExcavatedSoilLbl.Name = "ExcavatedSoilLbl";
			this.ExcavatedSoilLbl.Size = new System.Drawing.Size(192, 20);
			this.ExcavatedSoilLbl.TabIndex = 6;
			this.ExcavatedSoilLbl.Text = "Excavated Soil";
			// 
			// AggrBaseCourseTxt
			// 
			this.AggrBaseCourseTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AggrBaseCourseTxt.Location = new System.Drawing.Point(232, 76);
			this.AggrBaseCourseTxt.MaxLength = 10;
			this.AggrBaseCourseTxt.Name = "AggrBaseCourseTxt";
			this.AggrBaseCourseTxt.Size = new System.Drawing.Size(64, 20);
			this.AggrBaseCourseTxt.TabIndex = 5;
			this.AggrBaseCourseTxt.Text = "";
			this.AggrBaseCourseTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.AggrBaseCourseTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AggrBaseCourseTxt_KeyPress);
			// 
			// AggrBaseCourseLbl
			// 
			this.AggrBaseCourseLbl.Location = new System.Drawing.Point(12, 80);
			this.AggrBaseCourseLbl.Name = "AggrBaseCourseLbl";
			this.AggrBaseCourseLbl.Size = new System.Drawing.Size(192, 20);
			this.AggrBaseCourseLbl.TabIndex = 4;
			this.AggrBaseCourseLbl.Text = "Aggregate Base Course";
			// 
			// AsphBaseCourseTxt
			// 
			this.AsphBaseCourseTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AsphBaseCourseTxt.Location = new System.Drawing.Point(232, 48);
			this.AsphBaseCourseTxt.MaxLength = 10;
			this.AsphBaseCourseTxt.Name = "AsphBaseCourseTxt";
			this.AsphBaseCourseTxt.Size = new System.Drawing.Size(64, 20);
			this.AsphBaseCourseTxt.TabIndex = 3;
			this.AsphBaseCourseTxt.Text = "";
			this.AsphBaseCourseTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.AsphBaseCourseTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AsphBaseCourseTxt_KeyPress);
			// 
			// AsphBaseCourseLbl
			// 
			this.AsphBaseCourseLbl.Location = new System.Drawing.Point(12, 52);
			this.AsphBaseCourseLbl.Name = "AsphBaseCourseLbl";
			this.AsphBaseCourseLbl.Size = new System.Drawing.Size(192, 20);
			this.AsphBaseCourseLbl.TabIndex = 2;
			this.AsphBaseCourseLbl.Text = "Asphalt Base Course";
			// 
			// AsphaltRestrippingFactorsGrp
			// 
			this.AsphaltRestrippingFactorsGrp.Controls.AddRange(new System.Windows.Forms.Control[] {
																									   this.linealFtStrippingPerStallTxt,
																									   this.label3,
																									   this.sqYdsCarParkingStallTxt,
																									   this.label4});
			this.AsphaltRestrippingFactorsGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AsphaltRestrippingFactorsGrp.Location = new System.Drawing.Point(4, 148);
			this.AsphaltRestrippingFactorsGrp.Name = "AsphaltRestrippingFactorsGrp";
			this.AsphaltRestrippingFactorsGrp.Size = new System.Drawing.Size(328, 76);
			this.AsphaltRestrippingFactorsGrp.TabIndex = 2;
			this.AsphaltRestrippingFactorsGrp.TabStop = false;
			this.AsphaltRestrippingFactorsGrp.Text = "Asphalt Restriping Factors";
			// 
			// linealFtStrippingPerStallTxt
			// 
			this.linealFtStrippingPerStallTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linealFtStrippingPerStallTxt.Location = new System.Drawing.Point(232, 48);
			this.linealFtStrippingPerStallTxt.MaxLength = 10;
			this.linealFtStrippingPerStallTxt.Name = "linealFtStrippingPerStallTxt";
			this.linealFtStrippingPerStallTxt.Size = new System.Drawing.Size(64, 20);
			this.linealFtStrippingPerStallTxt.TabIndex = 3;
			this.linealFtStrippingPerStallTxt.Text = "";
			this.linealFtStrippingPerStallTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.linealFtStrippingPerStallTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.linealFtStrippingPerStallTxt_KeyPress);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(192, 20);
			this.label3.TabIndex = 2;
			this.label3.Text = "# of lineal feet of striping per stall";
			// 
			// sqYdsCarParkingStallTxt
			// 
			this.sqYdsCarParkingStallTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sqYdsCarParkingStallTxt.Location = new System.Drawing.Point(232, 20);
			this.sqYdsCarParkingStallTxt.MaxLength = 10;
			this.sqYdsCarParkingStallTxt.Name = "sqYdsCarParkingStallTxt";
			this.sqYdsCarParkingStallTxt.Size = new System.Drawing.Size(64, 20);
			this.sqYdsCarParkingStallTxt.TabIndex = 1;
			this.sqYdsCarParkingStallTxt.Text = "";
			this.sqYdsCarParkingStallTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sqYdsCarParkingStallTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sqYdsCarParkingStallTxt_KeyPress);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(192, 20);
			this.label4.TabIndex = 0;
			this.label4.Text = "Sq. Yds. Per Car Parking Stall";
			// 
			// asphaltLightingFactorsGrp
			// 
			this.asphaltLightingFactorsGrp.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.sqFtIlluminatedTxt,
																									this.label1,
																									this.reducedLightingTxt,
																									this.label2,
																									this.label7});
			this.asphaltLightingFactorsGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.asphaltLightingFactorsGrp.Location = new System.Drawing.Point(4, 232);
			this.asphaltLightingFactorsGrp.Name = "asphaltLightingFactorsGrp";
			this.asphaltLightingFactorsGrp.Size = new System.Drawing.Size(328, 96);
			this.asphaltLightingFactorsGrp.TabIndex = 3;
			this.asphaltLightingFactorsGrp.TabStop = false;
			this.asphaltLightingFactorsGrp.Text = "Asphalt Lighting Factors";
			// 
			// sqFtIlluminatedTxt
			// 
			this.sqFtIlluminatedTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sqFtIlluminatedTxt.Location = new System.Drawing.Point(232, 64);
			this.sqFtIlluminatedTxt.MaxLength = 10;
			this.sqFtIlluminatedTxt.Name = "sqFtIlluminatedTxt";
			this.sqFtIlluminatedTxt.Size = new System.Drawing.Size(64, 20);
			this.sqFtIlluminatedTxt.TabIndex = 3;
			this.sqFtIlluminatedTxt.Text = "";
			this.sqFtIlluminatedTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sqFtIlluminatedTxt.TextChanged += new System.EventHandler(this.sqFtIlluminatedTxt_TextChanged);
			this.sqFtIlluminatedTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sqFtIlluminatedTxt_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 60);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 28);
			this.label1.TabIndex = 2;
			this.label1.Text = "# of sq. ft. illuminated by one light on an asphalt lot";
			// 
			// reducedLightingTxt
			// 
			this.reducedLightingTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.reducedLightingTxt.Location = new System.Drawing.Point(232, 28);
			this.reducedLightingTxt.MaxLength = 10;
			this.reducedLightingTxt.Name = "reducedLightingTxt";
			this.reducedLightingTxt.Size = new System.Drawing.Size(64, 20);
			this.reducedLightingTxt.TabIndex = 1;
			this.reducedLightingTxt.Text = "";
			this.reducedLightingTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.reducedLightingTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reducedLightingTxt_KeyPress);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(212, 28);
			this.label2.TabIndex = 0;
			this.label2.Text = "Reduced need for lighting on a concrete lot (by %)";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(296, 32);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(16, 16);
			this.label7.TabIndex = 9;
			this.label7.Text = "%";
			// 
			// concreteJointingFactorsGrp
			// 
			this.concreteJointingFactorsGrp.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.label5,
																									  this.by12Radio,
																									  this.by10Radio,
																									  this.by8Radio,
																									  this.jointingLinealFtSqYdTxt,
																									  this.label6});
			this.concreteJointingFactorsGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.concreteJointingFactorsGrp.Location = new System.Drawing.Point(4, 344);
			this.concreteJointingFactorsGrp.Name = "concreteJointingFactorsGrp";
			this.concreteJointingFactorsGrp.Size = new System.Drawing.Size(328, 116);
			this.concreteJointingFactorsGrp.TabIndex = 4;
			this.concreteJointingFactorsGrp.TabStop = false;
			this.concreteJointingFactorsGrp.Text = "Concrete Jointing Factors";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(172, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(136, 20);
			this.label5.TabIndex = 8;
			this.label5.Text = "# lineal ft. per sq. yd.";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// by12Radio
			// 
			this.by12Radio.Location = new System.Drawing.Point(32, 92);
			this.by12Radio.Name = "by12Radio";
			this.by12Radio.Size = new System.Drawing.Size(104, 20);
			this.by12Radio.TabIndex = 7;
			this.by12Radio.Text = "12\' x 12\'";
			this.by12Radio.CheckedChanged += new System.EventHandler(this.by12Radio_CheckedChanged);
			// 
			// by10Radio
			// 
			this.by10Radio.Location = new System.Drawing.Point(32, 68);
			this.by10Radio.Name = "by10Radio";
			this.by10Radio.Size = new System.Drawing.Size(104, 20);
			this.by10Radio.TabIndex = 6;
			this.by10Radio.Text = "10\' x 10\'";
			this.by10Radio.CheckedChanged += new System.EventHandler(this.by10Radio_CheckedChanged);
			// 
			// by8Radio
			// 
			this.by8Radio.Location = new System.Drawing.Point(32, 44);
			this.by8Radio.Name = "by8Radio";
			this.by8Radio.Size = new System.Drawing.Size(104, 20);
			this.by8Radio.TabIndex = 5;
			this.by8Radio.Text = "8\' x 8\'";
			this.by8Radio.CheckedChanged += new System.EventHandler(this.by8Radio_CheckedChanged);
			// 
			// jointingLinealFtSqYdTxt
			// 
			this.jointingLinealFtSqYdTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.jointingLinealFtSqYdTxt.Location = new System.Drawing.Point(244, 68);
			this.jointingLinealFtSqYdTxt.Name = "jointingLinealFtSqYdTxt";
			this.jointingLinealFtSqYdTxt.ReadOnly = true;
			this.jointingLinealFtSqYdTxt.Size = new System.Drawing.Size(64, 20);
			this.jointingLinealFtSqYdTxt.TabIndex = 1;
			this.jointingLinealFtSqYdTxt.TabStop = false;
			this.jointingLinealFtSqYdTxt.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(84, 20);
			this.label6.TabIndex = 0;
			this.label6.Text = "Joint pattern";
			// 
			// UseDefaultsBtn
			// 
			this.UseDefaultsBtn.Location = new System.Drawing.Point(4, 464);
			this.UseDefaultsBtn.Name = "UseDefaultsBtn";
			this.UseDefaultsBtn.Size = new System.Drawing.Size(144, 23);
			this.UseDefaultsBtn.TabIndex = 5;
			this.UseDefaultsBtn.Text = "Reset to User Defaults";
			this.UseDefaultsBtn.Click += new System.EventHandler(this.UseDefaultsBtn_Click);
			// 
			// OkBtn
			// 
			this.OkBtn.Location = new System.Drawing.Point(88, 528);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.TabIndex = 8;
			this.OkBtn.Text = "OK";
			this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// ApplyBtn
			// 
			this.ApplyBtn.Location = new System.Drawing.Point(172, 528);
			this.ApplyBtn.Name = "ApplyBtn";
			this.ApplyBtn.TabIndex = 9;
			this.ApplyBtn.Text = "Apply";
			this.ApplyBtn.Click += new System.EventHandler(this.ApplyBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Location = new System.Drawing.Point(256, 528);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.TabIndex = 0;
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// resizer1
			// 
			this.resizer1.About = "";
			this.resizer1.Enabled = true;
			this.resizer1.MainContainer = this;
			this.resizer1.MainContainerStartSize = new System.Drawing.Size(336, 558);
			this.resizer1.ResizeFont = true;
			this.resizer1.SmartDetect = false;
			this.resizer1.Tag = "";
			this.resizer1.WorkAtDesignTime = false;
			// 
			// SaveUserDefaultsButton
			// 
			this.SaveUserDefaultsButton.Location = new System.Drawing.Point(156, 464);
			this.SaveUserDefaultsButton.Name = "SaveUserDefaultsButton";
			this.SaveUserDefaultsButton.Size = new System.Drawing.Size(145, 23);
			this.SaveUserDefaultsButton.TabIndex = 7;
			this.SaveUserDefaultsButton.Text = "Save As User Defaults";
			this.SaveUserDefaultsButton.Click += new System.EventHandler(this.SaveUserDefaultsButton_Click);
			// 
			// UseFactorDefaultsBtn
			// 
			this.UseFactorDefaultsBtn.Location = new System.Drawing.Point(4, 496);
			this.UseFactorDefaultsBtn.Name = "UseFactorDefaultsBtn";
			this.UseFactorDefaultsBtn.Size = new System.Drawing.Size(145, 23);
			this.UseFactorDefaultsBtn.TabIndex = 6;
			this.UseFactorDefaultsBtn.Text = "Reset to Factory Defaults";
			this.UseFactorDefaultsBtn.Click += new System.EventHandler(this.UseFactorDefaultsBtn_Click);
			// 
			// MultiplicationFactors
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 558);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.SaveUserDefaultsButton,
																		  this.UseFactorDefaultsBtn,
																		  this.CancelBtn,
																		  this.ApplyBtn,
																		  this.OkBtn,
																		  this.UseDefaultsBtn,
																		  this.AsphDesignUnitWeightsGrp,
																		  this.AsphaltRestrippingFactorsGrp,
																		  this.asphaltLightingFactorsGrp,
																		  this.concreteJointingFactorsGrp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MinimumSize = new System.Drawing.Size(342, 518);
			this.Name = "MultiplicationFactors";
			this.Text = "Set Multiplication Factors";
			this.AsphDesignUnitWeightsGrp.ResumeLayout(false);
			this.AsphaltRestrippingFactorsGrp.ResumeLayout(false);
			this.asphaltLightingFactorsGrp.ResumeLayout(false);
			this.concreteJointingFactorsGrp.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region common funcitons
		/// <summary>
		/// KeyPress filter. Setting Handled drops the key. With 0 places, only digits and control
		/// keys such as backspace pass. Otherwise, one '.' is also allowed, other punctuation and
		/// all letters and symbols are dropped, and a digit is dropped once the decimals are full.
		/// </summary>
		private void NumberFormatEnforcer(int NumberDecimalPlaces, string text, KeyPressEventArgs e)
		{
			if (NumberDecimalPlaces==0)
			{
				if ((!Char.IsDigit(e.KeyChar)) && (!Char.IsControl(e.KeyChar)))
					e.Handled = true;
			}
			else
			{
				if ((!Char.IsDigit(e.KeyChar)) && (!Char.IsControl(e.KeyChar)) &&
					(!Char.IsPunctuation(e.KeyChar)))
					e.Handled = true;
				else if(Char.IsPunctuation(e.KeyChar))
				{
					if (e.KeyChar=='.')
					{
						string tmpstr = text; 
						if (tmpstr.IndexOf(".")>-1)
							e.Handled = true;
					}
					else
						e.Handled = true;
				}
				else if(Char.IsDigit(e.KeyChar))
				{
					string tmpstr = text;
					int nPos = tmpstr.IndexOf(".");
					// Example with 2 places: "12.34" has the point at 2, and 2+2 equals length-1
					// (4), so a further digit is dropped. The check uses the whole text, not the
					// caret position.
					if ((nPos > -1)
						& (nPos+NumberDecimalPlaces ==tmpstr.Length-1))
						e.Handled = true;
				}
			}
		}
		private string myStringDecimalEnforcer(int decplaces, string target)
		{
			decimal number;
			number = myDecimalConverter(target);
			number = Math.Round(number,2);
			return number.ToString();
		}
		/// <summary>
		/// Returns 0 on any parse failure, including empty text.
		/// </summary>
		private decimal myDecimalConverter(string strDecimal)
		{
			decimal retVal = 0;
			try
			{
				retVal = Convert.ToDecimal(strDecimal);
			}
			catch
			{
				retVal = 0;
			}
			return retVal;
		}
		#endregion

		#region ui logic
		private void OkBtn_Click(object sender, System.EventArgs e)
		{
			// Saves before setting the result, so the document already holds the values when the
			// owner resumes.
			SaveToPAD();
			// Hides instead of closing, so the same instance and its values can be shown again.
			// Setting the result ends the modal loop, which gives the owner window back to the user.
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void ApplyBtn_Click(object sender, System.EventArgs e)
		{
			// The dialog stays open; because the document is updated now, a later Cancel reloads
			// these applied values rather than the earlier ones.
			SaveToPAD();
		}

		private void UseDefaultsBtn_Click(object sender, System.EventArgs e)
		{
			// Reads the user defaults file that SaveUserDefaultsButton writes. Only the boxes
			// change, and the document is updated on OK or Apply.
			LoadFromDefaults("sPAD.pcf");
		}
		private void UseFactorDefaultsBtn_Click(object sender, System.EventArgs e)
		{
			// Reads the factory file, which nothing in this form writes.
			LoadFromDefaults("PADDefault.pcf");
		}

		private void SaveUserDefaultsButton_Click(object sender, System.EventArgs e)
		{
			// Stores the current boxes as user defaults in the file only; the document is
			// untouched.
			SaveToDefaults("sPAD.pcf");
		}

		private void CancelBtn_Click(object sender, System.EventArgs e)
		{
			// Reloading discards unapplied edits, so the hidden instance shows the document's
			// values when shown again. With a null document, the edits stay in the boxes.
			LoadFromPAD(WorkingPAD);
			this.DialogResult = DialogResult.Cancel;
			this.Hide();
		}
		#endregion

		#region event handling
		/// <summary>
		/// Every factor box except square feet illuminated allows two decimal places.
		/// </summary>
		private void AsphSurfaceCourseTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			NumberFormatEnforcer(2,AsphSurfaceCourseTxt.Text,e);
		}
		private void AsphBaseCourseTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			NumberFormatEnforcer(2,AsphBaseCourseTxt.Text,e);
		}
		private void AggrBaseCourseTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			NumberFormatEnforcer(2,AggrBaseCourseTxt.Text,e);
		}
		private void ExcavatedSoilTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			NumberFormatEnforcer(2,ExcavatedSoilTxt.Text,e);
		}
		private void sqYdsCarParkingStallTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			NumberFormatEnforcer(2,sqYdsCarParkingStallTxt.Text,e);
		}
		private void linealFtStrippingPerStallTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			NumberFormatEnforcer(2,linealFtStrippingPerStallTxt.Text,e);
		}
		private void reducedLightingTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			NumberFormatEnforcer(2,reducedLightingTxt.Text,e);
		}
		private void sqFtIlluminatedTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Square feet illuminated takes whole numbers only.
			NumberFormatEnforcer(0,sqFtIlluminatedTxt.Text,e);
		}
		/// <summary>
		/// CheckedChanged fires on both uncheck and check, so only the newly checked radio acts. It
		/// copies its stored value into the read-only box that SaveToPAD saves.
		/// </summary>
		private void by8Radio_CheckedChanged(object sender, System.EventArgs e)
		{
			if (by8Radio.Checked)
			{
				jointPattern = "8'x8'";
				jointingLinealFtSqYdTxt.Text = By8Value.ToString();
			}
		}

		private void by10Radio_CheckedChanged(object sender, System.EventArgs e)
		{
			if (by10Radio.Checked)
			{
				jointPattern = "10'x10'";
				jointingLinealFtSqYdTxt.Text = By10Value.ToString();
			}
		}

		private void by12Radio_CheckedChanged(object sender, System.EventArgs e)
		{
			if (by12Radio.Checked)
			{
				jointPattern = "12'x12'";
				jointingLinealFtSqYdTxt.Text = By12Value.ToString();
			}
		}

		/// <summary>
		/// Keeps the value at 1 or more: empty, unparsable or sub-1 text, such as "0" or "", is
		/// replaced by "1". Setting Text raises this handler again, but "1" passes, so it stops
		/// after one round.
		/// </summary>
		private void sqFtIlluminatedTxt_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				decimal val = Convert.ToDecimal(sqFtIlluminatedTxt.Text);
				if (val < 1)
					sqFtIlluminatedTxt.Text = "1";
			}
			catch
			{
				sqFtIlluminatedTxt.Text = "1";
			}
		}
		#endregion
	}
}
