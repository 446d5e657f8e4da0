// Stand-in for the MSChart ActiveX control (AxMSChart20Lib.AxMSChart and MSChart20Lib.VtChAxisId);
// there is no COM here. It keeps the grid it is given and paints it plainly: stacked bars with
// row labels, or lines over the rows when there are more than three rows. EditCopy puts that
// picture on the clipboard.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MSChart20Lib
{
	public enum VtChAxisId
	{
		VtChAxisIdX = 0,
		VtChAxisIdY = 1,
		VtChAxisIdY2 = 2,
		VtChAxisIdZ = 3
	}
}

namespace AxMSChart20Lib
{
	public class AxMSChart : Control, ISupportInitialize
	{
		public class ChartValueScale
		{
			public double Maximum = 0;
			public short MajorDivision = 0;
		}

		public class ChartAxis
		{
			public readonly ChartValueScale ValueScale = new ChartValueScale();
		}

		public class ChartPlot
		{
			private readonly Dictionary<MSChart20Lib.VtChAxisId, ChartAxis> axes = new Dictionary<MSChart20Lib.VtChAxisId, ChartAxis>();

			public ChartAxis get_Axis(MSChart20Lib.VtChAxisId axisId, short index)
			{
				if (!axes.ContainsKey(axisId))
					axes[axisId] = new ChartAxis();
				return axes[axisId];
			}
		}

		public class ChartDataGrid
		{
			private readonly AxMSChart chart;
			internal readonly Dictionary<int, Dictionary<int, double>> values = new Dictionary<int, Dictionary<int, double>>();

			internal ChartDataGrid(AxMSChart chart)
			{
				this.chart = chart;
			}

			public void SetData(short row, short column, double dataPoint, short nullFlag)
			{
				if (!values.ContainsKey(row))
					values[row] = new Dictionary<int, double>();
				values[row][column] = nullFlag == 0 ? dataPoint : 0;
				chart.Invalidate();
			}

			public double GetData(int row, int column)
			{
				double value;
				if (values.ContainsKey(row) && values[row].TryGetValue(column, out value))
					return value;
				return 0;
			}
		}

		private static readonly Color[] seriesColors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod };
		private readonly Dictionary<int, Dictionary<int, string>> rowLabels = new Dictionary<int, Dictionary<int, string>>();
		private short rowCount = 3;

		public AxMSChart()
		{
			this.DataGrid = new ChartDataGrid(this);
			this.Plot = new ChartPlot();
			this.BackColor = Color.White;
			this.DoubleBuffered = true;
			this.RowLabelIndex = 1;
		}

		public AxHost.State OcxState { get; set; }
		public ContainerControl ContainingControl { get; set; }
		public object DataSource { get; set; }
		public ChartDataGrid DataGrid { get; private set; }
		public ChartPlot Plot { get; private set; }
		public short Row { get; set; }
		public short RowLabelIndex { get; set; }

		public short RowCount
		{
			get { return rowCount; }
			set { rowCount = value; Invalidate(); }
		}

		public string RowLabel
		{
			get
			{
				string label;
				if (rowLabels.ContainsKey(Row) && rowLabels[Row].TryGetValue(RowLabelIndex, out label))
					return label;
				return "";
			}
			set
			{
				if (!rowLabels.ContainsKey(Row))
					rowLabels[Row] = new Dictionary<int, string>();
				rowLabels[Row][RowLabelIndex] = value;
				Invalidate();
			}
		}

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>
		/// This stub puts a bitmap of its own drawing on the clipboard, while MSChart's EditCopy
		/// copies the chart as a Windows metafile.
		/// </summary>
		public void EditCopy()
		{
			using (Bitmap picture = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
			{
				using (Graphics g = Graphics.FromImage(picture))
					Draw(g, new Rectangle(0, 0, picture.Width, picture.Height));
				Clipboard.SetImage(picture);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Draw(e.Graphics, ClientRectangle);
		}

		private int ColumnCount()
		{
			int columns = 1;
			foreach (Dictionary<int, double> row in DataGrid.values.Values)
				foreach (int column in row.Keys)
					columns = Math.Max(columns, column);
			return columns;
		}

		private string LabelOf(int row)
		{
			if (!rowLabels.ContainsKey(row))
				return row.ToString();
			List<int> keys = new List<int>(rowLabels[row].Keys);
			keys.Sort();
			List<string> lines = new List<string>();
			foreach (int key in keys)
				lines.Add(rowLabels[row][key]);
			return string.Join("\n", lines.ToArray());
		}

		private void Draw(Graphics g, Rectangle bounds)
		{
			g.Clear(BackColor);
			int rows = Math.Max(1, (int)rowCount), columns = ColumnCount();
			bool lines = rows > 3;
			double max = Plot.get_Axis(MSChart20Lib.VtChAxisId.VtChAxisIdY, 1).ValueScale.Maximum;
			for (int r = 1; r <= rows; r++)
			{
				double total = 0;
				for (int c = 1; c <= columns; c++)
				{
					double v = DataGrid.GetData(r, c);
					total = lines ? Math.Max(total, v) : total + Math.Max(0, v);
				}
				max = Math.Max(max, total);
			}
			if (max <= 0)
				max = 1;
			int left = (int)g.MeasureString(max.ToString("0.##"), Font).Width + 6;
			Rectangle plot = new Rectangle(bounds.Left + left, bounds.Top + 10, Math.Max(1, bounds.Width - left - 10), Math.Max(1, bounds.Height - 20 - 3 * Font.Height));
			g.DrawRectangle(Pens.Gray, plot);
			g.DrawString(max.ToString("0.##"), Font, Brushes.Black, bounds.Left + 2, plot.Top);
			g.DrawString("0", Font, Brushes.Black, bounds.Left + 2, plot.Bottom - Font.Height);
			float slot = (float)plot.Width / rows;
			for (int r = 1; r <= rows; r++)
			{
				float x = plot.Left + slot * (r - 1);
				if (!lines || rows <= 12 || r % (rows / 10 + 1) == 0)
					g.DrawString(LabelOf(r), Font, Brushes.Black, new RectangleF(x, plot.Bottom + 2, lines ? 40 : slot, bounds.Bottom - plot.Bottom - 2));
				double stacked = 0;
				for (int c = 1; c <= columns; c++)
				{
					double v = DataGrid.GetData(r, c);
					Color color = seriesColors[(c - 1) % seriesColors.Length];
					if (lines)
					{
						if (r < rows)
						{
							double w = DataGrid.GetData(r + 1, c);
							using (Pen pen = new Pen(color, 2))
								g.DrawLine(pen, x + slot / 2, (float)(plot.Bottom - v / max * plot.Height),
									x + slot * 1.5f, (float)(plot.Bottom - w / max * plot.Height));
						}
					}
					else if (v > 0)
					{
						float top = (float)(plot.Bottom - (stacked + v) / max * plot.Height);
						float height = (float)(v / max * plot.Height);
						using (Brush brush = new SolidBrush(color))
							g.FillRectangle(brush, x + slot / 4, top, slot / 2, height);
						stacked += v;
					}
				}
			}
		}
	}
}
