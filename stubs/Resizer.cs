// Stand-in for the Klik.Windows.Forms.Resizer component, which no package registry serves.
// It keeps the members the program sets, rescales the MainContainer's controls (and their fonts
// when ResizeFont is set) in proportion to the container's size when first shown (its start size),
// then raises AfterResize.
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
		private Size baseSize = Size.Empty;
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
				{
					mainContainer.Resize -= this.Container_Resize;
					mainContainer.VisibleChanged -= this.Container_VisibleChanged;
				}
				mainContainer = value;
				baseSize = Size.Empty;
				if (mainContainer != null)
				{
					mainContainer.Resize += this.Container_Resize;
					mainContainer.VisibleChanged += this.Container_VisibleChanged;
				}
			}
		}

		private Size ContainerSize()
		{
			return mainContainer is Form ? ((Form)mainContainer).ClientSize : mainContainer.Size;
		}

		// The layout the container first shows, after the framework's own font scaling, is the
		// one that later sizes are scaled from.
		private void Container_VisibleChanged(object sender, EventArgs e)
		{
			if (mainContainer.Visible && baseSize.IsEmpty)
			{
				baseSize = ContainerSize();
				Record(mainContainer.Controls);
			}
		}

		private void Record(Control.ControlCollection controls)
		{
			foreach (Control c in controls)
			{
				startBounds[c] = c.Bounds;
				startFonts[c] = c.Font;
				Record(c.Controls);
			}
		}

		private void Container_Resize(object sender, EventArgs e)
		{
			if (!Enabled || baseSize.IsEmpty || baseSize.Width <= 0 || baseSize.Height <= 0)
				return;
			Size now = ContainerSize();
			double xScale = (double)now.Width / baseSize.Width;
			double yScale = (double)now.Height / baseSize.Height;
			mainContainer.SuspendLayout();
			Scale(mainContainer.Controls, xScale, yScale);
			mainContainer.ResumeLayout();
			if (AfterResize != null)
				AfterResize(xScale, yScale);
		}

		// Each control is set to its start bounds (and font size) times the scale; a control
		// added after the container was first shown takes its bounds then as its start.
		private void Scale(Control.ControlCollection controls, double xScale, double yScale)
		{
			foreach (Control c in controls)
			{
				if (!startBounds.ContainsKey(c))
				{
					startBounds[c] = new Rectangle((int)(c.Left / xScale), (int)(c.Top / yScale), (int)(c.Width / xScale), (int)(c.Height / yScale));
					startFonts[c] = c.Font;
				}
				if (c.Dock == DockStyle.None && !(c is TabPage))
				{
					Rectangle r = startBounds[c];
					c.Bounds = new Rectangle((int)(r.X * xScale), (int)(r.Y * yScale),
						(int)(r.Width * xScale), (int)(r.Height * yScale));
				}
				if (ResizeFont)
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
