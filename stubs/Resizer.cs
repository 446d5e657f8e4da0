// Stand-in for the Klik.Windows.Forms.Resizer component, which no package registry serves.
// It keeps the members the program sets, rescales the MainContainer's controls (and their fonts
// when ResizeFont is set) in proportion to MainContainerStartSize, then raises AfterResize.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Klik.Windows.Forms
{
	public class Resizer : Component
	{
		public delegate void AfterResizeEventHandler(double XScale, double YScale);
		public event AfterResizeEventHandler AfterResize;

		private Control mainContainer;
		private readonly Dictionary<Control, Rectangle> startBounds = new Dictionary<Control, Rectangle>();
		private readonly Dictionary<Control, Font> startFonts = new Dictionary<Control, Font>();

		public Resizer(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public string About { get; set; }
		public bool Enabled { get; set; }
		public Size MainContainerStartSize { get; set; }
		public bool ResizeFont { get; set; }
		public bool SmartDetect { get; set; }
		public object Tag { get; set; }
		public bool WorkAtDesignTime { get; set; }

		public Control MainContainer
		{
			get { return mainContainer; }
			set
			{
				if (mainContainer != null)
					mainContainer.Resize -= this.Container_Resize;
				mainContainer = value;
				if (mainContainer != null)
					mainContainer.Resize += this.Container_Resize;
			}
		}

		private void Container_Resize(object sender, EventArgs e)
		{
			if (!Enabled || MainContainerStartSize.Width <= 0 || MainContainerStartSize.Height <= 0)
				return;
			Size now = mainContainer is Form ? ((Form)mainContainer).ClientSize : mainContainer.Size;
			double xScale = (double)now.Width / MainContainerStartSize.Width;
			double yScale = (double)now.Height / MainContainerStartSize.Height;
			mainContainer.SuspendLayout();
			Scale(mainContainer.Controls, xScale, yScale);
			mainContainer.ResumeLayout();
			if (AfterResize != null)
				AfterResize(xScale, yScale);
		}

		// At the start size the controls' bounds are (re)taken as their start bounds; at any
		// other size each control is set to its start bounds times the scale.
		private void Scale(Control.ControlCollection controls, double xScale, double yScale)
		{
			bool atStart = xScale == 1 && yScale == 1;
			foreach (Control c in controls)
			{
				if (atStart || !startBounds.ContainsKey(c))
				{
					startBounds[c] = c.Bounds;
					startFonts[c] = c.Font;
				}
				if (!atStart && c.Dock == DockStyle.None && !(c is TabPage))
				{
					Rectangle r = startBounds[c];
					c.Bounds = new Rectangle((int)(r.X * xScale), (int)(r.Y * yScale),
						(int)(r.Width * xScale), (int)(r.Height * yScale));
				}
				if (!atStart && ResizeFont)
				{
					Font f = startFonts[c];
					float size = (float)(f.Size * Math.Min(xScale, yScale));
					if (size > 1 && Math.Abs(c.Font.Size - size) > 0.1)
						c.Font = new Font(f.FontFamily, size, f.Style, f.Unit);
				}
				Scale(c.Controls, xScale, yScale);
			}
		}
	}
}
