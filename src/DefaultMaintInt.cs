/*
 * Builds, for three pavement plans, year rows 0 through 50, each with a seal check box and, on the
 * asphalt plans, an overlay check box. Each row is kept as a MaintenanceInterval in a SortedList
 * keyed by year. The PavementAnalysisDocument is the store: PopulateIntervals fills the boxes from
 * it, and SaveMaintenanceIntervals hands the lists back under a plan type name. The rows must
 * exist before PopulateIntervals runs, so the constructor builds them first.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// Dialog for the maintenance intervals of the three plans: for each year of service, whether
	/// a seal coat (joint sealing for concrete) and an overlay are done. Each plan keeps its rows in
	/// a SortedList keyed by the year, from 0, which is how both the cost report and the document
	/// look them up. OK keeps the edits and hides; the dialog is shown again later.
	/// </summary>
	public class DefaultMaintInt : System.Windows.Forms.Form
	{
		/// <summary>
		/// The limit is inclusive, so each plan gets 51 rows, years 0 to 50.
		/// </summary>
		private const int LastYear = 50;
		/// <summary>
		/// The document uses these strings to tell the three plans apart, so saving and populating
		/// a plan must pass the same one.
		/// </summary>
		private const string ExistingAsphaltType = "ExistingAsphalt";
		private const string FDAAsphaltType = "FullDepthAsphalt";
		private const string ConcreteType = "Concrete";

		private PavementAnalysisDocument PAD;
		/// <summary>
		/// The values hold the live check boxes, so a click changes what the list reports without
		/// any copy step.
		/// </summary>
		private SortedList existingAsphaltIntervals = new SortedList();
		private SortedList fdaAsphaltIntervals = new SortedList();
		private SortedList concreteIntervals = new SortedList();

		private System.Windows.Forms.TabControl plansTabControl;
		private System.Windows.Forms.TabPage existingAsphaltTabPage;
		private System.Windows.Forms.TabPage fdaAsphaltTabPage;
		private System.Windows.Forms.TabPage concreteTabPage;
		private System.Windows.Forms.Panel existingAsphaltPanel;
		private System.Windows.Forms.Panel fdaAsphaltPanel;
		private System.Windows.Forms.Panel concretePanel;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Button CancelBtn;
		private System.ComponentModel.Container components = null;

		public DefaultMaintInt(PavementAnalysisDocument plan)
		{
			InitializeComponent();
			PAD = plan;
			// Concrete gets no overlay box, so its MaintenanceInterval.Overlay is null and any
			// code reading it must check for that, as PopulateIntervals does.
			AddRows(existingAsphaltPanel, existingAsphaltIntervals, true);
			AddRows(fdaAsphaltPanel, fdaAsphaltIntervals, true);
			AddRows(concretePanel, concreteIntervals, false);
			PopulateIntervals();
		}

		public SortedList ExistingAsphaltIntervals
		{
			get { return existingAsphaltIntervals; }
		}
		public SortedList FDAAsphaltIntervals
		{
			get { return fdaAsphaltIntervals; }
		}
		public SortedList ConcreteIntervals
		{
			get { return concreteIntervals; }
		}

		/// <summary>
		/// Writes the rows of the three plans into the document.
		/// </summary>
		public void SaveMaintenanceIntervals()
		{
			PAD.SetMaintenanceIntervals(existingAsphaltIntervals, ExistingAsphaltType);
			PAD.SetMaintenanceIntervals(fdaAsphaltIntervals, FDAAsphaltType);
			PAD.SetMaintenanceIntervals(concreteIntervals, ConcreteType);
		}

		/// <summary>
		/// Clears every box, then checks the ones the document holds.
		/// </summary>
		private void PopulateIntervals()
		{
			foreach (SortedList sl in new SortedList[] { existingAsphaltIntervals, fdaAsphaltIntervals, concreteIntervals })
			{
				foreach (MaintenanceInterval mi in sl.Values)
				{
					// Boxes are reset before populating, so a box left checked by an earlier edit
					// stays checked only if the document sets it again.
					mi.Seal.Checked = false;
					if (mi.Overlay != null)
						mi.Overlay.Checked = false;
				}
			}
			PAD.PopulateMaintenanceIntervals(existingAsphaltIntervals, ExistingAsphaltType);
			PAD.PopulateMaintenanceIntervals(fdaAsphaltIntervals, FDAAsphaltType);
			PAD.PopulateMaintenanceIntervals(concreteIntervals, ConcreteType);
		}

		/// <summary>
		/// One row a year: the year, a seal box and, for asphalt, an overlay box.
		/// </summary>
		private void AddRows(Panel panel, SortedList intervals, bool withOverlay)
		{
			Label header = new Label();
			header.Location = new System.Drawing.Point(8, 4);
			header.Size = new System.Drawing.Size(240, 16);
			header.Text = withOverlay ? "Year      Seal Coat      Overlay" : "Year      Seal Joints";
			panel.Controls.Add(header);
			for (int year = 0; year <= LastYear; year++)
			{
				Label yearLabel = new Label();
				// Rows are 22 pixels apart below the header, so year 50 sits at y = 24 + 50 × 22 =
				// 1124. That is far past the 380-pixel tab control, so the panel's AutoScroll is
				// what makes the later years reachable.
				yearLabel.Location = new System.Drawing.Point(8, 24 + year * 22);
				yearLabel.Size = new System.Drawing.Size(40, 20);
				yearLabel.Text = year.ToString();
				CheckBox seal = new CheckBox();
				seal.Location = new System.Drawing.Point(70, 22 + year * 22);
				seal.Size = new System.Drawing.Size(20, 20);
				seal.Name = "seal" + year;
				CheckBox overlay = null;
				panel.Controls.Add(yearLabel);
				panel.Controls.Add(seal);
				if (withOverlay)
				{
					overlay = new CheckBox();
					overlay.Location = new System.Drawing.Point(155, 22 + year * 22);
					overlay.Size = new System.Drawing.Size(20, 20);
					overlay.Name = "overlay" + year;
					panel.Controls.Add(overlay);
				}
				// SortedList.Add throws on a duplicate key, so AddRows may run only once for each
				// list.
				intervals.Add(year, new MaintenanceInterval(yearLabel, seal, overlay));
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
			this.plansTabControl = new System.Windows.Forms.TabControl();
			this.existingAsphaltTabPage = new System.Windows.Forms.TabPage();
			this.fdaAsphaltTabPage = new System.Windows.Forms.TabPage();
			this.concreteTabPage = new System.Windows.Forms.TabPage();
			this.existingAsphaltPanel = new System.Windows.Forms.Panel();
			this.fdaAsphaltPanel = new System.Windows.Forms.Panel();
			this.concretePanel = new System.Windows.Forms.Panel();
			this.OkBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// plansTabControl
			// 
			this.plansTabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.existingAsphaltTabPage,
																		  this.fdaAsphaltTabPage,
																		  this.concreteTabPage});
			this.plansTabControl.Location = new System.Drawing.Point(8, 8);
			this.plansTabControl.Name = "plansTabControl";
			this.plansTabControl.Size = new System.Drawing.Size(300, 380);
			this.plansTabControl.TabIndex = 0;
			// 
			// existingAsphaltTabPage
			// 
			this.existingAsphaltTabPage.Controls.Add(this.existingAsphaltPanel);
			this.existingAsphaltTabPage.Name = "existingAsphaltTabPage";
			this.existingAsphaltTabPage.Text = "Existing Asphalt";
			// 
			// fdaAsphaltTabPage
			// 
			this.fdaAsphaltTabPage.Controls.Add(this.fdaAsphaltPanel);
			this.fdaAsphaltTabPage.Name = "fdaAsphaltTabPage";
			this.fdaAsphaltTabPage.Text = "Full Depth Asphalt";
			// 
			// concreteTabPage
			// 
			this.concreteTabPage.Controls.Add(this.concretePanel);
			this.concreteTabPage.Name = "concreteTabPage";
			this.concreteTabPage.Text = "Concrete";
			// 
			// existingAsphaltPanel
			// 
			this.existingAsphaltPanel.AutoScroll = true;
			this.existingAsphaltPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.existingAsphaltPanel.Name = "existingAsphaltPanel";
			// 
			// fdaAsphaltPanel
			// 
			this.fdaAsphaltPanel.AutoScroll = true;
			this.fdaAsphaltPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fdaAsphaltPanel.Name = "fdaAsphaltPanel";
			// 
			// concretePanel
			// 
			this.concretePanel.AutoScroll = true;
			this.concretePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.concretePanel.Name = "concretePanel";
			// 
			// OkBtn
			// 
			this.OkBtn.Location = new System.Drawing.Point(152, 396);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.TabIndex = 1;
			this.OkBtn.Text = "OK";
			this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Location = new System.Drawing.Point(233, 396);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.TabIndex = 2;
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// DefaultMaintInt
			// 
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(316, 428);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.plansTabControl,
																		  this.OkBtn,
																		  this.CancelBtn});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DefaultMaintInt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Maintenance Intervals";
			this.ResumeLayout(false);
		}
		#endregion

		private void OkBtn_Click(object sender, System.EventArgs e)
		{
			SaveMaintenanceIntervals();
			// Setting DialogResult closes the modal dialog by hiding it, not disposing it, so the
			// lists and their controls stay usable for the next showing.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Puts back the intervals as they were at the last OK.
		/// </summary>
		private void CancelBtn_Click(object sender, System.EventArgs e)
		{
			// Reloads from the document, which last received the lists at OK, so any clicks made
			// since then are thrown away.
			PopulateIntervals();
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
