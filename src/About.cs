/*
 * Shows a fixed-size dialog with the program name and a version line read from the assembly. Its
 * single OK button closes it on Enter or Esc.
 */
using System;
using System.Windows.Forms;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// The about box: the program's name and version.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Button OkBtn;
		private System.ComponentModel.Container components = null;

		public About()
		{
			InitializeComponent();
			this.versionLabel.Text = "Version " + typeof(About).Assembly.GetName().Version.ToString(2);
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
			this.nameLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.OkBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nameLabel.Location = new System.Drawing.Point(12, 16);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(300, 20);
			this.nameLabel.Text = "Pavement Analysis";
			this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// versionLabel
			// 
			this.versionLabel.Location = new System.Drawing.Point(12, 44);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(300, 20);
			this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// OkBtn
			// 
			this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkBtn.Location = new System.Drawing.Point(125, 76);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.TabIndex = 0;
			this.OkBtn.Text = "OK";
			// 
			// About
			// 
			this.AcceptButton = this.OkBtn;
			this.CancelButton = this.OkBtn;
			this.ClientSize = new System.Drawing.Size(324, 110);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.nameLabel,
																		  this.versionLabel,
																		  this.OkBtn});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Pavement Analysis";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
