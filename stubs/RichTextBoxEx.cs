// Stand-in for RTBEx.RichTextBoxEx, a RichTextBox that prints itself, which no package registry
// serves. FormatRange draws the box's text, from charFrom, onto the page inside its margins and
// returns the index of the first character that did not fit.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RTBEx
{
	public class RichTextBoxEx : RichTextBox
	{
		private Font printFont;

		/// <summary>
		/// Draws the text in a fixed-pitch face, one line of the box to a line of the page (a line
		/// too long for the margins goes on over the next lines). It measures and draws in points:
		/// Mono's printer graphics place text in points whatever the page unit is.
		/// </summary>
		public int FormatRange(bool measureOnly, PrintPageEventArgs e, int charFrom, int charTo)
		{
			string text = this.Text;
			if (charTo > text.Length)
				charTo = text.Length;
			if (charFrom >= charTo)
				return text.Length;
			if (printFont == null)
				printFont = new Font(FontFamily.GenericMonospace, 7.5f);
			Graphics g = e.Graphics;
			GraphicsUnit pageUnit = g.PageUnit;
			g.PageUnit = GraphicsUnit.Point;
			RectangleF area = new RectangleF(e.MarginBounds.Left * 0.72f, e.MarginBounds.Top * 0.72f,
				e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			float lineHeight = printFont.GetHeight(g);
			float charWidth = g.MeasureString(new string('0', 10), printFont, int.MaxValue, format).Width / 10;
			int perLine = Math.Max(1, (int)(area.Width / charWidth) - 1);
			float y = area.Top;
			int pos = charFrom;
			while (pos < charTo && y + lineHeight <= area.Bottom)
			{
				int end = text.IndexOf('\n', pos, charTo - pos);
				int lineEnd = end < 0 ? charTo : end;
				int next = end < 0 ? charTo : end + 1;
				if (lineEnd - pos > perLine)
				{
					lineEnd = pos + perLine;
					next = lineEnd;
				}
				if (!measureOnly)
					g.DrawString(text.Substring(pos, lineEnd - pos).TrimEnd('\r'), printFont, Brushes.Black, area.Left, y, format);
				y += lineHeight;
				pos = next;
			}
			g.PageUnit = pageUnit;
			// Blank lines left at the end of the text start no page of their own.
			return pos >= charTo || text.Substring(pos, charTo - pos).Trim().Length == 0 ? text.Length : pos;
		}

		public void FormatRangeDone()
		{
			if (printFont != null)
				printFont.Dispose();
			printFont = null;
		}
	}
}
