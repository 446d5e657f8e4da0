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

		public int FormatRange(bool measureOnly, PrintPageEventArgs e, int charFrom, int charTo)
		{
			string text = this.Text;
			if (charTo > text.Length)
				charTo = text.Length;
			if (charFrom >= charTo)
				return text.Length;
			if (printFont == null)
				printFont = new Font(FontFamily.GenericMonospace, 9f);
			Rectangle area = e.MarginBounds;
			float lineHeight = printFont.GetHeight(e.Graphics);
			float y = area.Top;
			int pos = charFrom;
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			while (pos < charTo && y + lineHeight <= area.Bottom)
			{
				int end = text.IndexOf('\n', pos, charTo - pos);
				int next = end < 0 ? charTo : end + 1;
				string line = text.Substring(pos, (end < 0 ? charTo : end) - pos);
				int fit = line.Length;
				while (fit > 1 && e.Graphics.MeasureString(line.Substring(0, fit), printFont, int.MaxValue, format).Width > area.Width)
					fit--;
				if (fit < line.Length)
					next = pos + fit;
				if (!measureOnly)
					e.Graphics.DrawString(line.Substring(0, fit), printFont, Brushes.Black, area.Left, y, format);
				y += lineHeight;
				pos = next;
			}
			return pos >= charTo ? text.Length : pos;
		}

		public void FormatRangeDone()
		{
			if (printFont != null)
				printFont.Dispose();
			printFont = null;
		}
	}
}
