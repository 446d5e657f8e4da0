/*
 * Edits the curb width list kept under /PavementAnalysis/CurbWidths. The constructor fills the
 * grid from sPAD.pcf. OK passes SaveTo to ConfigurationFile.SaveAndClose as the routine that
 * writes the grid into a named configuration file.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// Dialog for the curb widths offered on the Project Information tab: each width's name, its
	/// coefficient (square yards per lineal foot) and which one is the default. OK saves them to
	/// sPAD.pcf, where the curb width list is read from, and to PAD.pcf.
	/// </summary>
	public class DefaultCurbWidth : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView curbWidthGrid;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Button CancelBtn;
		private System.ComponentModel.Container components = null;

		public DefaultCurbWidth()
		{
			InitializeComponent();
			// A load or parse failure is reported and the dialog still opens, rather than failing
			// its construction.
			try
			{
				ConfigurationFile.FillItems(ConfigurationFile.Load("sPAD.pcf"), "/PavementAnalysis/CurbWidths", curbWidthGrid);
			}
			catch (Exception e)
			{
				ConfigurationFile.ShowError(e);
			}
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
			this.curbWidthGrid = new System.Windows.Forms.DataGridView();
			this.OkBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// curbWidthGrid
			// 
			this.curbWidthGrid.Location = new System.Drawing.Point(8, 8);
			this.curbWidthGrid.Name = "curbWidthGrid";
			this.curbWidthGrid.Size = new System.Drawing.Size(420, 180);
			this.curbWidthGrid.TabIndex = 0;
			ConfigurationFile.AddItemColumns(this.curbWidthGrid, "Sq. Yds. per Lineal Ft.");
			// 
			// OkBtn
			// 
			this.OkBtn.Location = new System.Drawing.Point(272, 196);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.TabIndex = 1;
			this.OkBtn.Text = "OK";
			this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(353, 196);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.TabIndex = 2;
			this.CancelBtn.Text = "Cancel";
			// 
			// DefaultCurbWidth
			// 
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(436, 228);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.curbWidthGrid,
																		  this.OkBtn,
																		  this.CancelBtn});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DefaultCurbWidth";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Default Curb Widths";
			this.ResumeLayout(false);
		}
		#endregion

		private void OkBtn_Click(object sender, System.EventArgs e)
		{
			ConfigurationFile.SaveAndClose(this, SaveTo);
		}

		private void SaveTo(string pcfDoc)
		{
			// The named file is read at save time and saved under the same name, so nothing from
			// the constructor's load is reused.
			XmlDocument doc = ConfigurationFile.Load(pcfDoc);
			ConfigurationFile.WriteItems(doc, "/PavementAnalysis/CurbWidths", curbWidthGrid);
			ConfigurationFile.Save(doc, pcfDoc);
		}
	}
}
