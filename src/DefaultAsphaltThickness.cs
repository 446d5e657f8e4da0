/*
 * Edits the asphalt layer settings of PAD.pcf in a tabbed dialog, with one grid and two thickness
 * boxes per layer and one box for the concrete coefficient. The constructor reads PAD.pcf once and
 * copies each layer's Items list, parking and drive thicknesses, and the concrete value into the
 * controls. OK hands SaveTo to ConfigurationFile.SaveAndClose, which calls it for PAD.pcf and then
 * for sPAD.pcf. Each call loads that file afresh and overwrites the same nodes from the controls.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// Dialog for the asphalt layers: for the surface course, the bituminous treated base and the
	/// base course, the layer types with their coefficients and which one is the default, and the
	/// default thicknesses of the car parking and drive areas; and the concrete coefficient. OK
	/// saves to PAD.pcf, which the main window reloads, and to sPAD.pcf, which each new project
	/// copies. Cancel changes nothing.
	/// </summary>
	public class DefaultAsphaltThickness : System.Windows.Forms.Form
	{
		private const string LayersPath = "/PavementAnalysis/AsphaltLayersAndThickness/Asphalt/";
		/// <summary>
		/// The order here matches Grids() and the rows of ThicknessBoxes(), and index i in the
		/// loops ties the three together. Adding a layer therefore means extending all three, and
		/// each name must match an element in the files.
		/// </summary>
		private static readonly string[] LayerNodes = { "SurfaceCourse", "BituminuosTreatedBase", "BaseCourse" };
		private System.Windows.Forms.TabControl layersTabControl;
		private System.Windows.Forms.TabPage surfaceTabPage;
		private System.Windows.Forms.DataGridView surfaceGrid;
		private System.Windows.Forms.Label surfaceParkingLabel;
		private System.Windows.Forms.TextBox surfaceParkingTextBox;
		private System.Windows.Forms.Label surfaceDriveLabel;
		private System.Windows.Forms.TextBox surfaceDriveTextBox;
		private System.Windows.Forms.TabPage bituminousTabPage;
		private System.Windows.Forms.DataGridView bituminousGrid;
		private System.Windows.Forms.Label bituminousParkingLabel;
		private System.Windows.Forms.TextBox bituminousParkingTextBox;
		private System.Windows.Forms.Label bituminousDriveLabel;
		private System.Windows.Forms.TextBox bituminousDriveTextBox;
		private System.Windows.Forms.TabPage baseTabPage;
		private System.Windows.Forms.DataGridView baseGrid;
		private System.Windows.Forms.Label baseParkingLabel;
		private System.Windows.Forms.TextBox baseParkingTextBox;
		private System.Windows.Forms.Label baseDriveLabel;
		private System.Windows.Forms.TextBox baseDriveTextBox;
		private System.Windows.Forms.Label concreteLabel;
		private System.Windows.Forms.TextBox concreteTextBox;
		private System.Windows.Forms.Button OkBtn;
		/// <summary>
		/// Cancel needs no handler: CancelBtn carries DialogResult.Cancel and is the form's
		/// CancelButton, so Esc also closes without writing anything.
		/// </summary>
		private System.Windows.Forms.Button CancelBtn;
		private System.ComponentModel.Container components = null;

		public DefaultAsphaltThickness()
		{
			InitializeComponent();
			try
			{
				XmlDocument doc = ConfigurationFile.Load("PAD.pcf");
				for (int i = 0; i < LayerNodes.Length; i++)
				{
					// For i = 0 the grid path is ".../Asphalt/SurfaceCourse/Items". A missing node
					// makes SelectSingleNode return null, so reading InnerText throws into the
					// catch below. Controls filled before that point keep their values, and the
					// rest stay empty.
					ConfigurationFile.FillItems(doc, LayersPath + LayerNodes[i] + "/Items", Grids()[i]);
					ThicknessBoxes()[i, 0].Text = doc.SelectSingleNode(LayersPath + LayerNodes[i] + "/ParkingAreaThickness").InnerText;
					ThicknessBoxes()[i, 1].Text = doc.SelectSingleNode(LayersPath + LayerNodes[i] + "/DriveAreaThickness").InnerText;
				}
				concreteTextBox.Text = doc.SelectSingleNode("/PavementAnalysis/AsphaltLayersAndThickness/Concrete").InnerText;
			}
			catch (Exception e)
			{
				ConfigurationFile.ShowError(e);
			}
		}

		private DataGridView[] Grids()
		{
			return new DataGridView[] { surfaceGrid, bituminousGrid, baseGrid };
		}

		/// <summary>
		/// Column 0 is each layer's parking-area box and column 1 its drive-area box.
		/// </summary>
		private TextBox[,] ThicknessBoxes()
		{
			return new TextBox[,] { { surfaceParkingTextBox, surfaceDriveTextBox },
				{ bituminousParkingTextBox, bituminousDriveTextBox }, { baseParkingTextBox, baseDriveTextBox } };
		}

		/// <summary>
		/// ConfigurationFile.Number throws on the first box that does not parse. The loaded
		/// document is then changed only in memory, because Save is never reached for that file.
		/// </summary>
		private void SaveTo(string pcfDoc)
		{
			XmlDocument doc = ConfigurationFile.Load(pcfDoc);
			for (int i = 0; i < LayerNodes.Length; i++)
			{
				ConfigurationFile.WriteItems(doc, LayersPath + LayerNodes[i] + "/Items", Grids()[i]);
				doc.SelectSingleNode(LayersPath + LayerNodes[i] + "/ParkingAreaThickness").InnerText = ConfigurationFile.Number(ThicknessBoxes()[i, 0].Text);
				doc.SelectSingleNode(LayersPath + LayerNodes[i] + "/DriveAreaThickness").InnerText = ConfigurationFile.Number(ThicknessBoxes()[i, 1].Text);
			}
			doc.SelectSingleNode("/PavementAnalysis/AsphaltLayersAndThickness/Concrete").InnerText = ConfigurationFile.Number(concreteTextBox.Text);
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
			this.layersTabControl = new System.Windows.Forms.TabControl();
			this.surfaceTabPage = new System.Windows.Forms.TabPage();
			this.surfaceGrid = new System.Windows.Forms.DataGridView();
			this.surfaceParkingLabel = new System.Windows.Forms.Label();
			this.surfaceParkingTextBox = new System.Windows.Forms.TextBox();
			this.surfaceDriveLabel = new System.Windows.Forms.Label();
			this.surfaceDriveTextBox = new System.Windows.Forms.TextBox();
			this.bituminousTabPage = new System.Windows.Forms.TabPage();
			this.bituminousGrid = new System.Windows.Forms.DataGridView();
			this.bituminousParkingLabel = new System.Windows.Forms.Label();
			this.bituminousParkingTextBox = new System.Windows.Forms.TextBox();
			this.bituminousDriveLabel = new System.Windows.Forms.Label();
			this.bituminousDriveTextBox = new System.Windows.Forms.TextBox();
			this.baseTabPage = new System.Windows.Forms.TabPage();
			this.baseGrid = new System.Windows.Forms.DataGridView();
			this.baseParkingLabel = new System.Windows.Forms.Label();
			this.baseParkingTextBox = new System.Windows.Forms.TextBox();
			this.baseDriveLabel = new System.Windows.Forms.Label();
			this.baseDriveTextBox = new System.Windows.Forms.TextBox();
			this.concreteLabel = new System.Windows.Forms.Label();
			this.concreteTextBox = new System.Windows.Forms.TextBox();
			this.OkBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// layersTabControl
			// 
			this.layersTabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.surfaceTabPage,
																		  this.bituminousTabPage,
																		  this.baseTabPage});
			this.layersTabControl.Location = new System.Drawing.Point(8, 8);
			this.layersTabControl.Name = "layersTabControl";
			this.layersTabControl.Size = new System.Drawing.Size(460, 220);
			this.layersTabControl.TabIndex = 0;
			// 
			// surfaceTabPage
			// 
			this.surfaceTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.surfaceGrid,
																		  this.surfaceParkingLabel,
																		  this.surfaceParkingTextBox,
																		  this.surfaceDriveLabel,
																		  this.surfaceDriveTextBox});
			this.surfaceTabPage.Name = "surfaceTabPage";
			this.surfaceTabPage.Text = "Surface Course";
			// 
			// surfaceGrid
			// 
			this.surfaceGrid.Location = new System.Drawing.Point(6, 6);
			this.surfaceGrid.Name = "surfaceGrid";
			this.surfaceGrid.Size = new System.Drawing.Size(440, 150);
			this.surfaceGrid.TabIndex = 0;
			ConfigurationFile.AddItemColumns(this.surfaceGrid, "Layer Coefficient");
			// 
			// surfaceParkingLabel
			// 
			this.surfaceParkingLabel.Location = new System.Drawing.Point(6, 167);
			this.surfaceParkingLabel.Name = "surfaceParkingLabel";
			this.surfaceParkingLabel.Size = new System.Drawing.Size(150, 20);
			this.surfaceParkingLabel.Text = "Car Parking Area, in.";
			// 
			// surfaceParkingTextBox
			// 
			this.surfaceParkingTextBox.Location = new System.Drawing.Point(160, 164);
			this.surfaceParkingTextBox.Name = "surfaceParkingTextBox";
			this.surfaceParkingTextBox.Size = new System.Drawing.Size(50, 20);
			this.surfaceParkingTextBox.TabIndex = 1;
			// 
			// surfaceDriveLabel
			// 
			this.surfaceDriveLabel.Location = new System.Drawing.Point(230, 167);
			this.surfaceDriveLabel.Name = "surfaceDriveLabel";
			this.surfaceDriveLabel.Size = new System.Drawing.Size(160, 20);
			this.surfaceDriveLabel.Text = "Drive and Truck Area, in.";
			// 
			// surfaceDriveTextBox
			// 
			this.surfaceDriveTextBox.Location = new System.Drawing.Point(394, 164);
			this.surfaceDriveTextBox.Name = "surfaceDriveTextBox";
			this.surfaceDriveTextBox.Size = new System.Drawing.Size(50, 20);
			this.surfaceDriveTextBox.TabIndex = 2;
			// 
			// bituminousTabPage
			// 
			this.bituminousTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.bituminousGrid,
																		  this.bituminousParkingLabel,
																		  this.bituminousParkingTextBox,
																		  this.bituminousDriveLabel,
																		  this.bituminousDriveTextBox});
			this.bituminousTabPage.Name = "bituminousTabPage";
			this.bituminousTabPage.Text = "Bituminous Treated Base";
			// 
			// bituminousGrid
			// 
			this.bituminousGrid.Location = new System.Drawing.Point(6, 6);
			this.bituminousGrid.Name = "bituminousGrid";
			this.bituminousGrid.Size = new System.Drawing.Size(440, 150);
			this.bituminousGrid.TabIndex = 0;
			ConfigurationFile.AddItemColumns(this.bituminousGrid, "Layer Coefficient");
			// 
			// bituminousParkingLabel
			// 
			this.bituminousParkingLabel.Location = new System.Drawing.Point(6, 167);
			this.bituminousParkingLabel.Name = "bituminousParkingLabel";
			this.bituminousParkingLabel.Size = new System.Drawing.Size(150, 20);
			this.bituminousParkingLabel.Text = "Car Parking Area, in.";
			// 
			// bituminousParkingTextBox
			// 
			this.bituminousParkingTextBox.Location = new System.Drawing.Point(160, 164);
			this.bituminousParkingTextBox.Name = "bituminousParkingTextBox";
			this.bituminousParkingTextBox.Size = new System.Drawing.Size(50, 20);
			this.bituminousParkingTextBox.TabIndex = 1;
			// 
			// bituminousDriveLabel
			// 
			this.bituminousDriveLabel.Location = new System.Drawing.Point(230, 167);
			this.bituminousDriveLabel.Name = "bituminousDriveLabel";
			this.bituminousDriveLabel.Size = new System.Drawing.Size(160, 20);
			this.bituminousDriveLabel.Text = "Drive and Truck Area, in.";
			// 
			// bituminousDriveTextBox
			// 
			this.bituminousDriveTextBox.Location = new System.Drawing.Point(394, 164);
			this.bituminousDriveTextBox.Name = "bituminousDriveTextBox";
			this.bituminousDriveTextBox.Size = new System.Drawing.Size(50, 20);
			this.bituminousDriveTextBox.TabIndex = 2;
			// 
			// baseTabPage
			// 
			this.baseTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.baseGrid,
																		  this.baseParkingLabel,
																		  this.baseParkingTextBox,
																		  this.baseDriveLabel,
																		  this.baseDriveTextBox});
			this.baseTabPage.Name = "baseTabPage";
			this.baseTabPage.Text = "Base Course";
			// 
			// baseGrid
			// 
			this.baseGrid.Location = new System.Drawing.Point(6, 6);
			this.baseGrid.Name = "baseGrid";
			this.baseGrid.Size = new System.Drawing.Size(440, 150);
			this.baseGrid.TabIndex = 0;
			ConfigurationFile.AddItemColumns(this.baseGrid, "Layer Coefficient");
			// 
			// baseParkingLabel
			// 
			this.baseParkingLabel.Location = new System.Drawing.Point(6, 167);
			this.baseParkingLabel.Name = "baseParkingLabel";
			this.baseParkingLabel.Size = new System.Drawing.Size(150, 20);
			this.baseParkingLabel.Text = "Car Parking Area, in.";
			// 
			// baseParkingTextBox
			// 
			this.baseParkingTextBox.Location = new System.Drawing.Point(160, 164);
			this.baseParkingTextBox.Name = "baseParkingTextBox";
			this.baseParkingTextBox.Size = new System.Drawing.Size(50, 20);
			this.baseParkingTextBox.TabIndex = 1;
			// 
			// baseDriveLabel
			// 
			this.baseDriveLabel.Location = new System.Drawing.Point(230, 167);
			this.baseDriveLabel.Name = "baseDriveLabel";
			this.baseDriveLabel.Size = new System.Drawing.Size(160, 20);
			this.baseDriveLabel.Text = "Drive and Truck Area, in.";
			// 
			// baseDriveTextBox
			// 
			this.baseDriveTextBox.Location = new System.Drawing.Point(394, 164);
			this.baseDriveTextBox.Name = "baseDriveTextBox";
			this.baseDriveTextBox.Size = new System.Drawing.Size(50, 20);
			this.baseDriveTextBox.TabIndex = 2;
			// 
			// concreteLabel
			// 
			this.concreteLabel.Location = new System.Drawing.Point(8, 241);
			this.concreteLabel.Name = "concreteLabel";
			this.concreteLabel.Size = new System.Drawing.Size(150, 20);
			this.concreteLabel.Text = "Concrete layer coefficient";
			// 
			// concreteTextBox
			// 
			this.concreteTextBox.Location = new System.Drawing.Point(160, 238);
			this.concreteTextBox.Name = "concreteTextBox";
			this.concreteTextBox.Size = new System.Drawing.Size(50, 20);
			this.concreteTextBox.TabIndex = 1;
			// 
			// OkBtn
			// 
			this.OkBtn.Location = new System.Drawing.Point(312, 236);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.TabIndex = 2;
			this.OkBtn.Text = "OK";
			this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(393, 236);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.TabIndex = 3;
			this.CancelBtn.Text = "Cancel";
			// 
			// DefaultAsphaltThickness
			// 
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(476, 270);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.layersTabControl,
																		  this.concreteLabel,
																		  this.concreteTextBox,
																		  this.OkBtn,
																		  this.CancelBtn});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DefaultAsphaltThickness";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Default Asphalt Layers, Coefficients, and Thicknesses";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Passing SaveTo lets the shared helper write both files with this dialog's node layout.
		/// </summary>
		private void OkBtn_Click(object sender, System.EventArgs e)
		{
			ConfigurationFile.SaveAndClose(this, SaveTo);
		}
	}
}
