/*
 * Shows the parking and drive area surface course thicknesses read from PAD.pcf. On OK it hands
 * SaveTo, which writes both boxes into one named file, to ConfigurationFile.SaveAndClose.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// Dialog for the default asphalt surface course thicknesses of the full depth design. OK
	/// saves them to PAD.pcf and sPAD.pcf; Cancel changes nothing.
	/// </summary>
	public class DefaultSurfaceThickness : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label parkingAreaLabel;
		private System.Windows.Forms.TextBox parkingAreaTextBox;
		private System.Windows.Forms.Label driveAreaLabel;
		private System.Windows.Forms.TextBox driveAreaTextBox;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Button CancelBtn;
		private System.ComponentModel.Container components = null;

		public DefaultSurfaceThickness()
		{
			InitializeComponent();
			// A failed load or lookup is reported and the dialog still opens. A missing node makes
			// SelectSingleNode return null, so reading InnerText throws and leaves that box, and
			// any box after it, blank.
			try
			{
				XmlDocument doc = ConfigurationFile.Load("PAD.pcf");
				parkingAreaTextBox.Text = doc.SelectSingleNode("/PavementAnalysis/AsphaltSurfaceCourse/ParkingArea").InnerText;
				driveAreaTextBox.Text = doc.SelectSingleNode("/PavementAnalysis/AsphaltSurfaceCourse/DriveArea").InnerText;
			}
			catch (Exception e)
			{
				ConfigurationFile.ShowError(e);
			}
		}

		/// <summary>
		/// Reloads the named file so its other settings are kept, and passes each box through
		/// ConfigurationFile.Number before storing it. A failure here is not caught.
		/// </summary>
		private void SaveTo(string pcfDoc)
		{
			XmlDocument doc = ConfigurationFile.Load(pcfDoc);
			doc.SelectSingleNode("/PavementAnalysis/AsphaltSurfaceCourse/ParkingArea").InnerText = ConfigurationFile.Number(parkingAreaTextBox.Text);
			doc.SelectSingleNode("/PavementAnalysis/AsphaltSurfaceCourse/DriveArea").InnerText = ConfigurationFile.Number(driveAreaTextBox.Text);
			ConfigurationFile.Save(doc, pcfDoc);
		}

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
		private void InitializeComponent()
		{
			this.parkingAreaLabel = new System.Windows.Forms.Label();
			this.parkingAreaTextBox = new System.Windows.Forms.TextBox();
			this.driveAreaLabel = new System.Windows.Forms.Label();
			this.driveAreaTextBox = new System.Windows.Forms.TextBox();
			this.OkBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// parkingAreaLabel
			// 
			this.parkingAreaLabel.Location = new System.Drawing.Point(12, 15);
			this.parkingAreaLabel.Name = "parkingAreaLabel";
			this.parkingAreaLabel.Size = new System.Drawing.Size(250, 20);
			this.parkingAreaLabel.Text = "Car Parking Area surface course, in.";
			// 
			// parkingAreaTextBox
			// 
			this.parkingAreaTextBox.Location = new System.Drawing.Point(265, 12);
			this.parkingAreaTextBox.Name = "parkingAreaTextBox";
			this.parkingAreaTextBox.Size = new System.Drawing.Size(60, 20);
			this.parkingAreaTextBox.TabIndex = 0;
			// 
			// driveAreaLabel
			// 
			this.driveAreaLabel.Location = new System.Drawing.Point(12, 45);
			this.driveAreaLabel.Name = "driveAreaLabel";
			this.driveAreaLabel.Size = new System.Drawing.Size(250, 20);
			this.driveAreaLabel.Text = "Drive and Truck Area surface course, in.";
			// 
			// driveAreaTextBox
			// 
			this.driveAreaTextBox.Location = new System.Drawing.Point(265, 42);
			this.driveAreaTextBox.Name = "driveAreaTextBox";
			this.driveAreaTextBox.Size = new System.Drawing.Size(60, 20);
			this.driveAreaTextBox.TabIndex = 1;
			// 
			// OkBtn
			// 
			this.OkBtn.Location = new System.Drawing.Point(169, 80);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.TabIndex = 2;
			this.OkBtn.Text = "OK";
			this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(250, 80);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.TabIndex = 3;
			this.CancelBtn.Text = "Cancel";
			// 
			// DefaultSurfaceThickness
			// 
			this.AcceptButton = this.OkBtn;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(337, 115);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.parkingAreaLabel,
																		  this.parkingAreaTextBox,
																		  this.driveAreaLabel,
																		  this.driveAreaTextBox,
																		  this.OkBtn,
																		  this.CancelBtn});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DefaultSurfaceThickness";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Default Asphalt Surface Courses for Full Depth Design";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Enter also ends up here, because OK is the AcceptButton.
		/// </summary>
		private void OkBtn_Click(object sender, System.EventArgs e)
		{
			ConfigurationFile.SaveAndClose(this, SaveTo);
		}
	}
}
