using System;
using System.Text;
using System.Windows.Forms;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// A read-only view of the concrete thickness recommendation table: the thickness, in inches,
	/// that PavementAnalysisDocument.ACIConcreteThicknessLookup gives for each subgrade k, flexural
	/// strength, traffic category and ADTT band.
	/// </summary>
	public class RecommendedTable : System.Windows.Forms.Form
	{
		private static readonly int[] KValues = { 500, 400, 300, 200, 100, 50 };
		private static readonly int[] FlexuralStrengths = { 478, 530, 580, 627 };
		private static readonly string[] Categories = { "A", "A1", "B", "C", "D" };
		private static readonly string[] ADTTBands = { "0", "1", "2-10", "11-25", "26-100", "101-300", "301+" };
		private static readonly int[] ADTTOfBand = { 0, 1, 10, 25, 100, 300, 800 };

		private System.Windows.Forms.TextBox tableTextBox;
		private System.Windows.Forms.Button OkBtn;
		private System.ComponentModel.Container components = null;

		public RecommendedTable()
		{
			InitializeComponent();
			this.tableTextBox.Text = BuildTable();
		}

		/// <summary>
		/// The table as fixed-pitch text: a block per k, a row per strength and category, a column
		/// per ADTT band. The lookup is an instance method that reads no document state, so it is
		/// called on an object made without running any constructor: a new document would
		/// overwrite PAD.pcf.
		/// </summary>
		private static string BuildTable()
		{
			PavementAnalysisDocument lookup = (PavementAnalysisDocument)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(PavementAnalysisDocument));
			DesignTableParameters p = new DesignTableParameters();
			StringBuilder sb = new StringBuilder();
			foreach (int k in KValues)
			{
				sb.Append("Subgrade k = " + k + " pci\r\n");
				sb.Append("Flexural  Traffic   ADTT:");
				foreach (string band in ADTTBands)
					sb.Append(band.PadLeft(8));
				sb.Append("\r\n");
				foreach (int flex in FlexuralStrengths)
				{
					foreach (string category in Categories)
					{
						sb.Append(flex.ToString().PadRight(10) + category.PadRight(15));
						for (int b = 0; b < ADTTBands.Length; b++)
						{
							p.k = k;
							p.flexuralStrength = flex;
							p.trafficCategory = category;
							p.ADDT = ADTTOfBand[b];
							decimal t = lookup.ACIConcreteThicknessLookup(p);
							sb.Append((t == 0 ? "-" : t.ToString("0.0")).PadLeft(8));
						}
						sb.Append("\r\n");
					}
				}
				sb.Append("\r\n");
			}
			return sb.ToString();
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
			this.tableTextBox = new System.Windows.Forms.TextBox();
			this.OkBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tableTextBox
			// 
			this.tableTextBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			this.tableTextBox.Location = new System.Drawing.Point(8, 8);
			this.tableTextBox.Multiline = true;
			this.tableTextBox.Name = "tableTextBox";
			this.tableTextBox.ReadOnly = true;
			this.tableTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tableTextBox.Size = new System.Drawing.Size(600, 400);
			this.tableTextBox.TabIndex = 1;
			this.tableTextBox.WordWrap = false;
			// 
			// OkBtn
			// 
			this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkBtn.Location = new System.Drawing.Point(533, 416);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.TabIndex = 0;
			this.OkBtn.Text = "OK";
			// 
			// RecommendedTable
			// 
			this.AcceptButton = this.OkBtn;
			this.CancelButton = this.OkBtn;
			this.ClientSize = new System.Drawing.Size(616, 448);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tableTextBox,
																		  this.OkBtn});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecommendedTable";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Concrete Thickness Recommendation Table";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
