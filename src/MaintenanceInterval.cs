using System;
using System.Windows.Forms;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// One row of a maintenance plan: the year, and whether a seal coat and an overlay are done
	/// that year. A plan with no overlay (concrete) has no Overlay box.
	/// </summary>
	public class MaintenanceInterval
	{
		public enum MaintIntTypes
		{
			SpecAsphalt,
			FullDepthAsphalt,
			Concrete
		}

		public Control Year;
		public CheckBox Seal;
		public CheckBox Overlay;

		public MaintenanceInterval(Control year, CheckBox seal, CheckBox overlay)
		{
			this.Year = year;
			this.Seal = seal;
			this.Overlay = overlay;
		}
	}
}
