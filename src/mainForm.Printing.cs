/*
 * Prints the results shown on the report tab and builds the text of the FDA cost summary.
 * printMenuItem_Click maps the selected report sub-tab to one of the form's PrintDocument objects,
 * shows the print dialog and starts printing. The break-even PrintPage handlers render the shared
 * header rich text box with FormatRange, then draw a clipboard copy of the chart below it.
 * DrawTextControl and DrawEditControl print text one page per call and resume where the previous
 * page stopped, through a StringReader or a character index. CostSummaryFDA_BuildReport reads the
 * form's inputs through DecimalFromBox, formats amounts with DecimalToString and writes a
 * fixed-width, two-page report into FDACostSummaryRichTextBox.
 */
namespace BRALAVEX.PavementAnalysis
{
	using System;
	using System.ComponentModel;			// Required for IContainer
	using System.Data;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.IO;						  // Required for StringReader
	using System.Text;						// Required for Stringbuilder
	using System.Text.RegularExpressions;	// Regular Expression class
	using System.Windows.Forms;
	using AxMSChart20Lib;
	using MSChart20Lib;
	using Klik.Windows.Forms;


	public partial class mainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Prints one page: the header text first, then the FDA break-even chart as a bitmap at a
		/// fixed position. m_nFirstCharOnPage carries across PrintPage calls and is shared with the
		/// existing-design handler, so it has to hold the header's start index when a print job
		/// begins. The chart is drawn on every page this handler is called for, not only the first.
		/// </summary>
		private void FDABreakEvenGraphPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// FormatRange returns the index of the first header character not yet printed, and
			// storing it back lets the next PrintPage call continue from there.
			m_nFirstCharOnPage = GraphHeaderRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, GraphHeaderRichTextBox.TextLength);

			// More pages are requested only while that index is short of the text's end; once it
			// reaches TextLength, the job stops after this page.
			if(m_nFirstCharOnPage < GraphHeaderRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}

			// The on-screen size is saved so it can be restored after the copy, and the fixed 696
			// by 432 size gives the same bitmap dimensions whatever the window size.
			int lnWidth = FDABreakEvenGraph.Width;
			int lnHeight = FDABreakEvenGraph.Height;

			FDABreakEvenGraph.Width = 696;
			FDABreakEvenGraph.Height = 432;

			Clipboard.GetDataObject(); 
			// EditCopy puts the chart on the clipboard, and GetData with autoConvert set to true
			// asks for it back as a Bitmap for the cast below.
			FDABreakEvenGraph.EditCopy();  
			IDataObject data = Clipboard.GetDataObject();

			Bitmap bmp = (Bitmap)data.GetData(DataFormats.Bitmap, true);

			int x = 0;
			const int y = 180;

			StringFormat sf = new StringFormat();
			int LeftMargin = (FDABreakEvenGraphPrintDocument.PrinterSettings.DefaultPageSettings.Margins.Left)/2;

			// Centres the image across the paper. With a paper width of 850 and the 696-wide
			// chart, x = (850 - 696) / 2 = 77, while y stays at 180 to leave room for the header
			// above.
			x = (FDABreakEvenGraphPrintDocument.PrinterSettings.DefaultPageSettings.PaperSize.Width - FDABreakEvenGraph.Width)/2;

			Graphics g;
			g = e.Graphics;
			g.DrawImage(bmp, x, y);

			// Restores the saved size, so the on-screen chart is unchanged after printing.
			FDABreakEvenGraph.Width = lnWidth;
			FDABreakEvenGraph.Height = lnHeight;
		}

		/// <summary>
		/// Follows the same steps as the FDA handler, for the existing-design chart. It shares
		/// m_nFirstCharOnPage and GraphHeaderRichTextBox with that handler, so the index has to be
		/// back at the start before either job prints.
		/// </summary>
		private void ExistingDesignBreakEvenGraphPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = GraphHeaderRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, GraphHeaderRichTextBox.TextLength);

			if(m_nFirstCharOnPage < GraphHeaderRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}

			int lnWidth = ExistingDesignBreakEvenGraph.Width;
			int lnHeight = ExistingDesignBreakEvenGraph.Height;

			ExistingDesignBreakEvenGraph.Width = 696;
			ExistingDesignBreakEvenGraph.Height = 432;

			Clipboard.GetDataObject(); 
			ExistingDesignBreakEvenGraph.EditCopy();  
			IDataObject data = Clipboard.GetDataObject();

			Bitmap bmp = (Bitmap)data.GetData(DataFormats.Bitmap, true);

			int x = 0;
			const int y = 180;

			StringFormat sf = new StringFormat();
			int LeftMargin = (ExistingDesignBreakEvenGraphPrintDocument.PrinterSettings.DefaultPageSettings.Margins.Left)/2;

			// Centring uses the width already forced to 696, not the on-screen width.
			x = (ExistingDesignBreakEvenGraphPrintDocument.PrinterSettings.DefaultPageSettings.PaperSize.Width - ExistingDesignBreakEvenGraph.Width)/2;

			Graphics g;
			g = e.Graphics;
			g.DrawImage(bmp, x, y);

			ExistingDesignBreakEvenGraph.Width = lnWidth;
			ExistingDesignBreakEvenGraph.Height = lnHeight;
		}

		/// <summary>
		/// Prints one page of plain text from myReader in rtb's font, one reader line per printed
		/// line. It returns true only when the reader is exhausted, after closing it. The reader
		/// keeps its position between calls, so passing the same reader on each PrintPage continues
		/// where the last page stopped.
		/// </summary>
		private bool DrawTextControl(StringReader myReader, System.Windows.Forms.RichTextBox rtb, System.Drawing.Printing.PrintPageEventArgs e) 
		{
			float LinesPerPage = 0; 
			float YPosition = 0;
			int Count = 0;
			char PeekChar;
			float LeftMargin = 25;
			float TopMargin = e.MarginBounds.Top;
			string Line=null;
			bool bRetval = false;
			System.Drawing.Font TempFont = rtb.Font;
			SolidBrush Brush = new System.Drawing.SolidBrush(Color.Black);

			// Gives the number of lines that fit between the top and bottom margins; a 900-unit
			// margin height with a 15-unit line height gives 60. The value stays fractional, so a
			// partial last line is still drawn while Count is below it.
			LinesPerPage = e.MarginBounds.Height/TempFont.GetHeight(e.Graphics);

			// Print each line of the file. 
			while (((Count < LinesPerPage) && ((Line = myReader.ReadLine()) != null))) 
			{
				// Lines are placed at fixed steps of the font height below the top margin. The
				// loop tests the count before reading, so a full page never consumes a line it
				// cannot draw.
				YPosition = TopMargin + (Count * 
					TempFont.GetHeight(e.Graphics));
				e.Graphics.DrawString(Line , TempFont ,
					Brush, LeftMargin ,YPosition ,
					new StringFormat());

				// Peeks at the first character of the next line. A '~' there forces Count to the
				// page limit, so the loop ends and the '~' line starts the next page. At the end
				// of input Peek returns -1, which does not cast to '~'.
				PeekChar = (char) myReader.Peek(); 
				if (PeekChar == '~') 
				{
					// New Page
					Count = Convert.ToInt32(LinesPerPage);
				}

				Count++;
			}


			// Line is non-null only when the loop stopped on the count limit, so more pages
			// remain. A null Line means ReadLine reached the end, so the reader is closed and true
			// is returned.
			if (Line != null)
				e.HasMorePages = true; 
			else 
			{
				e.HasMorePages = false;
				myReader.Close(); 
				bRetval = true;
			}

			Brush.Dispose();

			return bRetval;
		}


		// printDocument graphics engine, with knowledge of our richTextBox document
		private int DrawEditControl(PrintDocument printDocument1,RichTextBox richTextBox1,Graphics g,int lastChar)
		{
			// Add a space at the end of last line, to simulate wordwrap
			// without this line the last line would not print at all
			richTextBox1.Text	= richTextBox1.Text + ' ';

			// Draws the characters from lastChar onward, each with its own colour and font,
			// starting at (10, 40). It returns the index of the newline that would cross the
			// bottom limit, or -1 when everything fits. Passing that index back as lastChar
			// resumes on the next page, where the newline first moves yPos down one line. Each
			// call appends one more space to the control's text.
			int xPos	= 10, yPos = 40, bottomMargin = 50;

			// Loop thru all chars, with formatting
			for(int i=lastChar;i<richTextBox1.Text.Length;i++)
			{
				// get char and check if we're out of print area, and need to continue on next page
				richTextBox1.Select(i,1);				
				// Select(i,1) makes SelectionColor and SelectionFont report this character's
				// formatting, so it must come before both reads.
				char c						= richTextBox1.Text[i];
				Color color					= richTextBox1.SelectionColor;
				System.Drawing.Font font	= richTextBox1.SelectionFont;

				int heigth					= font.Height;

				// 1st check if there is a NewLine
				if(c == '\n')
				{
					yPos	+= heigth + 3;
					xPos	= 10;

					// are we outside the printing area ?
					int bottom = printDocument1.PrinterSettings.DefaultPageSettings.PaperSize.Height;

					// The limit is the paper height minus 50, measured from the paper's top edge
					// rather than from the print margins.
					if(yPos > bottom - bottomMargin) 
					{	// Start on a new page
						return i; // bail out, of this method
					}
					continue;
				}

				// check for tab or spaces.
				if(c == ' ' || c == '\t') // tab or space
				{
					// Whitespace draws nothing and only advances the position by half the font
					// height.
					xPos	+= (font.Height/2);
					continue;
				}

				// Look ahead for next breakable character, i.e. word end
				bool punctuation			= false;
				Regex r						= new Regex(@"\w",RegexOptions.Compiled | RegexOptions.IgnoreCase);
				Match matched;
				string word					= "";
		
				// Let's only parse 1 word or less at a time
				matched = r.Match(c.ToString()); // New Char
				// A word character starts a run: all consecutive \w characters are gathered into
				// one word and drawn with the first character's colour and font. Any other
				// character is drawn on its own.
				if(matched.Success) // Next is a character re match, not a non-word char
				{
					punctuation = true; // This will allow us to back up at the end
					while(matched.Success)
					{
						word += c;
						i++;
						// The trailing space appended at the top gives this look-ahead a non-word
						// character to stop on, so Text[i] stays in range after the final word.
						c			= richTextBox1.Text[i];
						matched		= r.Match(c.ToString());
					}
				}
				else
				{
					word = c.ToString();
				}

				// The inner loop leaves i on the first non-word character, and stepping back one
				// lets the for loop's i++ visit that character next.
				if(punctuation)
					i--;

				using (SolidBrush brush = new SolidBrush(color))
					g.DrawString(word, font, brush, xPos, yPos);

				// Simply measure string, and add the length to xPos
				SizeF wordSize	= g.MeasureString(word, font);
				// Advances by the measured width less 6 pixels, so consecutive words and
				// characters sit closer together than MeasureString alone would place them.
				xPos			+= (int)wordSize.Width - 6;
			}
			// return -1, if all text is printed, this stops the printing
			return -1;
		}


		/// <summary>
		/// Acts only while the Report tab is showing. The nested sub-tab indexes pick a ResultTab,
		/// which picks the PrintDocument handed to printDialog1, and Print then raises that
		/// document's PrintPage events.
		/// </summary>
		private void printMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if(mainTabControl.SelectedIndex == (int)MainTab.Report)
			{
				// This default is kept when an inner tab index matches no case, so the ACI cost
				// summary document is printed in that case.
				ResultTab selectedResult = ResultTab.ACICostSummary;

				switch(subReportTabControl.SelectedIndex)
				{
					case (int)SubReportTabControl.CostSummary:
				
						switch(subCostSummaryTabControl.SelectedIndex)
						{
							case (int)SubCostSummaryTabControl.ACI:
								selectedResult = ResultTab.ACICostSummary;
					
								break;

							case (int)SubCostSummaryTabControl.FDA:
								selectedResult = ResultTab.FDACostSummary;
					
								break;

							case (int)SubCostSummaryTabControl.ExistingDesign:
								selectedResult = ResultTab.ExistingDesignCostSummary;
					
								break;
						}

						break;

					case (int)SubReportTabControl.DesignSummaryGraphs:
						
						switch(subDesignSummaryGraphsTabControl.SelectedIndex)
						{
							case (int)SubDesignSummaryGraphsTabControl.ParkingGraph:
								selectedResult = ResultTab.ParkingDesignSummaryGraph;
					
								break;


							case (int)SubDesignSummaryGraphsTabControl.DriveGraph:
								selectedResult = ResultTab.DriveDesignSummaryGraph;
					
								break;
						}

						break;


					case (int)SubReportTabControl.CostSummaryGraphs:

						switch(subCostSummaryGraphsTabControl.SelectedIndex)
						{

							case (int)SubCostSummaryGraphsTabControl.ACIGraph:
								selectedResult = ResultTab.ACICostSummaryGraph;
					
								break;


							case (int)SubCostSummaryGraphsTabControl.FDAGraph:
								selectedResult = ResultTab.FDACostSummaryGraph;
					
								break;


							case (int)SubCostSummaryGraphsTabControl.ExistingDesignGraph:
								selectedResult = ResultTab.ExistingCostSummaryGraph;
					
								break;

						}
						break;

					case (int)SubReportTabControl.BreakEvenGraphs:

						switch(subBreakEvenTabControl.SelectedIndex)
						{

							case (int)SubBreakEvenTabControl.ACIGraph:
								selectedResult = ResultTab.ACIBreakEvenGraph;
					
								break;


							case (int)SubBreakEvenTabControl.FDAGraph:
								selectedResult = ResultTab.FDABreakEvenGraph;
					
								break;


							case (int)SubBreakEvenTabControl.ExistingDesignGraph:
								selectedResult = ResultTab.ExistingBreakEvenGraph;
					
								break;
						}
						break;
				}
			
				switch(selectedResult)
				{
			
					case ResultTab.ACICostSummary:
						printDialog1.Document = ACICostSummaryPrintDocument;
						break;

					case ResultTab.FDACostSummary:
						printDialog1.Document = FDACostSummaryPrintDocument;
						break;

					case ResultTab.ExistingDesignCostSummary:
						printDialog1.Document = ExistingDesignCostSummaryPrintDocument;
						break;

					case ResultTab.ParkingDesignSummaryGraph:
						printDialog1.Document = ParkingDesignGraphPrintDocument;
						break;
				
					case ResultTab.DriveDesignSummaryGraph:
						printDialog1.Document = DriveDesignGraphPrintDocument;
						break;

					case ResultTab.ACICostSummaryGraph:
						printDialog1.Document = ACICostSummaryGraphPrintDocument;
						break;

					case ResultTab.FDACostSummaryGraph:
						printDialog1.Document = FDACostSummaryGraphPrintDocument;
						break;

					case ResultTab.ExistingCostSummaryGraph:
						printDialog1.Document = ExistingDesignCostSummaryGraphPrintDocument;
						break;

					case ResultTab.ACIBreakEvenGraph:
						printDialog1.Document = ACIBreakEvenGraphPrintDocument;
						break;

					case ResultTab.FDABreakEvenGraph:
						printDialog1.Document = FDABreakEvenGraphPrintDocument;
						break;

					case ResultTab.ExistingBreakEvenGraph:
						printDialog1.Document = ExistingDesignBreakEvenGraphPrintDocument;
						break;


				}

				// Printing starts only on OK. Any exception from Print, including one from the
				// PrintPage handlers it runs, is reported with a single message and not rethrown.
				if(printDialog1.ShowDialog()  == DialogResult.OK)
				{
					// Print the content
					try
					{
						printDialog1.Document.Print();
					}
					catch
					{
						MessageBox.Show("There was an error printing to this printer.  Check if the printer is online and try again.");
					}
				}
			}
		}

		// Convenience function for dealing with null and empty strings
		private decimal DecimalFromBox(TextBox txtBox)
		{
			// Empty text gives 0 without parsing. Any other text, including whitespace only, goes
			// through Convert.ToDecimal under the current culture, and a parse failure reaches the
			// caller as an exception.
			decimal LRetValue = new decimal(0);

			if (txtBox.Text.Length == 0)
			{
				// the textbox is empty, return 0 immediately
				return LRetValue;
			}
			try
			{
				LRetValue = Convert.ToDecimal(txtBox.Text); 
			}
			catch (System.Exception excep)
			{
				// The caller function handles the exception
				throw excep;
			}

			return LRetValue;
		}

		// Convenience function for dealing with combobox control
		private decimal DecimalFromBox(ComboBox comboBox)
		{
			// Reads the number before the first space, so a combo entry such as "4.5 inches"
			// yields 4.5. Text that starts with a space gives an empty token and returns 0. Text
			// with no space makes IndexOf return -1, and Substring then throws outside the try
			// block.
			decimal LRetValue = new decimal(0);
			string strToken = String.Empty;

			if (comboBox.Text.Length == 0)
			{
				// the combobox is empty, return 0 immediately
				return LRetValue;
			}

			strToken = comboBox.Text.Substring(0, comboBox.Text.IndexOf(" "));

			if (strToken.Length == 0)
			{
				// the string is empty, return 0 immediately
				return LRetValue;
			}

			try
			{
				LRetValue = Convert.ToDecimal(strToken); 
			}
			catch (System.Exception excep)
			{
				// The caller function handles the exception
				throw excep;
			}

			return LRetValue;
		}

		// Convenience function to round off decimal values to two decimal points
		// lpad parameter pads the number string from left
		private string DecimalToString(decimal decVal, int lpad)
		{
			// Math.Round on a decimal rounds midpoints to even, so 2.345 becomes 2.34 and 2.355
			// becomes 2.36. The resulting string has at most two decimals, so only the cases with
			// none or one need padding.
			decimal tempdec = Math.Round(decVal, 2);
			string tempStr = tempdec.ToString();
			int decindex = tempStr.IndexOf('.');

			// For example, 12 gives "12" and then "12.00". For 12.5, the string "12.5" has its
			// point at index 2, which is not Length - 3 = 1, so a zero is added to give "12.50".
			// 12.25 is left as it is.
			if (decindex < 0)
			{
				// No decimal point at all
				tempStr +=".00"; 
			}
			else
			{
				// Only one digit after the decimal point
				if (decindex != (tempStr.Length - 3))
				{
					tempStr +="0";
				}
			}

			// PadLeft only widens the string; one longer than lpad comes back whole and pushes the
			// report columns to the right.
			return tempStr.PadLeft(lpad,LCHARSPACE); 
		}
 
		// Convenience function to append new line to parameter stringbuilder object
		private void PutNewLine(StringBuilder sb)
		{
			// Every report line ends through this call, so the line separator is set in one place
			// by LSTRNEWLINE.
			sb.Append(LSTRNEWLINE);
		}

		/// <summary>
		/// Builds the FDA cost summary as fixed-width text, with labels padded to 30 or 40
		/// characters and values to 8, 6 or 15, so the columns line up only in a fixed-pitch font.
		/// Page 1 holds areas, layer thicknesses and costs; page 2 holds the rates and the
		/// ownership table.
		/// </summary>
		private void CostSummaryFDA_BuildReport()
		{

			decimal carCost = new decimal(0);
			decimal drvCost = new decimal(0);
			decimal car_area = new decimal(0);
			decimal drv_area = new decimal(0);
 
			GetMultiplicationFactors(multiFactorsObj);

			// Starts with room for 16384 characters and caps growth at 65536; an append past the
			// cap throws ArgumentOutOfRangeException.
			StringBuilder sb = new StringBuilder(16384,65536);

			sb.Append(LSTRFDATITLE);
			PutNewLine(sb);
			sb.Append(LSTRPROJINFO.PadRight(54,LCHARSPACE));
			sb.Append(LSTRDATE);
			sb.Append(projectDateTimePicker.Text);
			PutNewLine(sb);
			sb.Append(LSTRPREPBY);
			sb.Append(preparedByTextBox.Text);
			PutNewLine(sb);
			sb.Append(LSTRPREPFOR);
			sb.Append(preparedForTextBox.Text.PadRight(40,LCHARSPACE));
			sb.Append(LSTRCARSQFT.PadLeft(30,LCHARSPACE));

			// The inputs are in square yards, and multiplying by 9 gives square feet, so 100 + 20
			// sq yd becomes 1080 sq ft.
			car_area = DecimalFromBox(carLotSqYrdTextBox) + DecimalFromBox(carCurbSqYdsTextBox); 
			car_area *= 9;

			sb.Append(DecimalToString(car_area,8));
			PutNewLine(sb);
			sb.Append(LSTRPROJNAME);
			sb.Append(projectTextBox.Text.PadRight(40,LCHARSPACE));
			sb.Append(LSTRDRIVESQFT.PadLeft(30,LCHARSPACE));

			drv_area = DecimalFromBox(driveSqYdsTextBox) + DecimalFromBox(driveCurbSqYdsTextBox); 
			drv_area *=  9;
			
			sb.Append(DecimalToString(drv_area,8));
			PutNewLine(sb);
			sb.Append(LSTRTOTALSQFT.PadLeft(84,LCHARSPACE));
			sb.Append(DecimalToString((car_area + drv_area),8));
			PutNewLine(sb);
			PutNewLine(sb);
			sb.Append(LSTRPAVEMENTDESIGN);
			sb.Append(LSTRCARAREA.PadRight(30,LCHARSPACE));
			sb.Append(LSTRTYPE.PadRight(30,LCHARSPACE));
			sb.Append(LSTRTHICKNESS);
			PutNewLine(sb);
			sb.Append(LSTRASPHSURFACE.PadRight(30,LCHARSPACE));
			// The parking layer names come from the fdaSurfaceName and fdaBituminousName fields,
			// while the drive rows below print the combo box texts.
			sb.Append(fdaSurfaceName.PadRight(30,LCHARSPACE));
			sb.Append(depthSurfaceParkingTextBox.Text.PadLeft(6,LCHARSPACE));
			sb.Append(LSTRINCHES);
			PutNewLine(sb);
			sb.Append(LSTRBITUMINOUS.PadRight(30,LCHARSPACE));
			sb.Append(fdaBituminousName.PadRight(30,LCHARSPACE));
			sb.Append(depthBaseParkingTextBox.Text.PadLeft(6,LCHARSPACE));
			sb.Append(LSTRINCHES);
			PutNewLine(sb);
			sb.Append(LCHARSPACE,30);
			sb.Append(LSTRTOTALTHICK.PadRight(30,LCHARSPACE));
			sb.Append(DecimalToString(DecimalFromBox(depthSurfaceParkingTextBox) + DecimalFromBox(depthBaseParkingTextBox),6));
			sb.Append(LSTRINCHES);
			PutNewLine(sb);
			sb.Append(LSTRDRIVEAREA);
			PutNewLine(sb);
			sb.Append(LSTRASPHSURFACE.PadRight(30,LCHARSPACE));
			sb.Append(specsCarSurfaceComboBox.Text.PadRight(30,LCHARSPACE));
			sb.Append(depthSurfaceDriveTextBox.Text.PadLeft(6,LCHARSPACE));
			sb.Append(LSTRINCHES);
			PutNewLine(sb);
			sb.Append(LSTRBITUMINOUS.PadRight(30,LCHARSPACE));
			sb.Append(specsCarBaseComboBox.Text.PadRight(30,LCHARSPACE));
			sb.Append(depthBaseDriveTextBox.Text.PadLeft(6,LCHARSPACE));
			sb.Append(LSTRINCHES);
			PutNewLine(sb);
			sb.Append(LCHARSPACE,30);
			sb.Append(LSTRTOTALTHICK.PadRight(30,LCHARSPACE));
			sb.Append(DecimalToString(DecimalFromBox(depthSurfaceDriveTextBox) + DecimalFromBox(depthBaseDriveTextBox),6));
			sb.Append(LSTRINCHES);
			PutNewLine(sb);
			PutNewLine(sb);
			sb.Append(LSTRINITCOSTINFO);
			sb.Append(LSTRCARAREACOST.PadRight(40,LCHARSPACE));

			// Convert course thickness from inches to feet before multiplying by lot area
			carCost = DecimalFromBox(depthSurfaceParkingTextBox)/(12)*DecimalFromBox(carLotTextBox) * asphSurfaceCourse / (2000) * DecimalFromBox(costsSurfaceAsphaltTextBox) + 
				DecimalFromBox(depthBaseParkingTextBox)/(12)*DecimalFromBox(carLotTextBox)* asphBaseCourse /(2000) * DecimalFromBox(costsBlackBaseTextBox) + 
				DecimalFromBox(carCurbLnFtTextBox)*DecimalFromBox(costsConcreteCurbTextBox);

			sb.Append(DecimalToString(carCost,15));
			PutNewLine(sb);
			sb.Append(LSTRDRIVEAREACOST.PadRight(40,LCHARSPACE));

			// Each layer costs depth / 12 × lot × course value / 2000 × unit cost. With a 3-inch
			// depth, a lot of 1000, a course value of 145 and a unit cost of 50, this gives 0.25 ×
			// 1000 × 145 / 2000 × 50 = 906.25. Curb length times curb cost is added after both
			// layers.
			drvCost = DecimalFromBox(depthSurfaceDriveTextBox)/(12)*DecimalFromBox(driveLotTextBox) * asphSurfaceCourse /(2000) * DecimalFromBox(costsSurfaceAsphaltTextBox) + 
				DecimalFromBox(depthBaseDriveTextBox)/(12)*DecimalFromBox(driveLotTextBox) * asphBaseCourse /(2000) * DecimalFromBox(costsBlackBaseTextBox) + 
				DecimalFromBox(driveCurbTextBox)*DecimalFromBox(costsConcreteCurbTextBox);

			sb.Append(DecimalToString(drvCost,15));
			PutNewLine(sb);
			sb.Append(LSTRADDLEXCACOST.PadRight(40,LCHARSPACE));
			// The excavation cost is printed as typed, right-aligned but not rounded, while the
			// total below adds its parsed value.
			sb.Append(costsFullDepthExcvTextBox.Text.PadLeft(15,LCHARSPACE));
			PutNewLine(sb);
			sb.Append(LSTRADDLLIGHTCOST.PadRight(40,LCHARSPACE));
			sb.Append(DecimalToString(DecimalFromBox(costsAddlLightingTextBox),15));
			PutNewLine(sb);
			sb.Append(LSTRTOTINITCOST.PadLeft(40,LCHARSPACE));
			sb.Append(DecimalToString(carCost + drvCost + DecimalFromBox(costsFullDepthExcvTextBox) + DecimalFromBox(costsAddlLightingTextBox),15));
			PutNewLine(sb);
			PutNewLine(sb);
			sb.Append(LSTRCARPERSQFT.PadRight(40,LCHARSPACE));
			// car_area must be nonzero here, because decimal division by zero throws
			// DivideByZeroException. The same holds for drv_area and for their sum below.
			sb.Append(DecimalToString((carCost/car_area),15));
			PutNewLine(sb);
			sb.Append(LSTRDRIVEPERSQFT.PadRight(40,LCHARSPACE));
			sb.Append(DecimalToString((drvCost/drv_area),15));
			PutNewLine(sb);
			sb.Append(LSTRTOTPROJECTPERSQFT.PadLeft(40,LCHARSPACE));
			sb.Append(DecimalToString((carCost + drvCost + DecimalFromBox(costsFullDepthExcvTextBox) + DecimalFromBox(costsAddlLightingTextBox))/(car_area + drv_area),15));
			PutNewLine(sb);
			PutNewLine(sb);
			sb.Append(LSTRMAINTCOSTSUMMARY);
			sb.Append(LSTRANNUALMAINT.PadRight(40,LCHARSPACE));
			
			// Dividing by 9 turns the areas back into square yards before they are multiplied by the
			// maintenance figure per square yard.
			sb.Append(DecimalToString(((car_area/9 + drv_area/9)*DecimalFromBox(costsMaintenanceAsphaltTextBox)),15));
			PutNewLine(sb);
			sb.Append(LSTRCOSTSEALCOAT.PadRight(40,LCHARSPACE));
			sb.Append(DecimalToString(DecimalFromBox(costsSealCoatTextBox),15));
			PutNewLine(sb);
			sb.Append(LSTRCOSTOVERLAY.PadRight(40,LCHARSPACE));
			sb.Append(DecimalToString(DecimalFromBox(costsOverlayTextBox),15));
			PutNewLine(sb);
			sb.Append(LSTRRESTRIPING.PadRight(40,LCHARSPACE));
			sb.Append(DecimalToString(DecimalFromBox(costsRestrippingOnceTextBox),15));
			PutNewLine(sb);
			// DrawTextControl treats a line starting with '~' as a page break, so page 2 begins at
			// this line.
			sb.Append("~Page 2");
			PutNewLine(sb);

			sb.Append(LSTRFDATITLE);
			PutNewLine(sb);
			sb.Append(LSTRINTERESTRATE);
			sb.Append(DecimalToString(DecimalFromBox(ratesAnnualTextBox),10));
			sb.Append(LSTRPERCENT.PadRight(32,LCHARSPACE));
			sb.Append(LSTRDATE);
			// Page 2 shows today's date, while page 1 shows the text of the project date picker.
			sb.Append(DateTime.Now.ToShortDateString());
			PutNewLine(sb);
			sb.Append(LSTRINFLATIONRATE);
			sb.Append(DecimalToString(DecimalFromBox(ratesInflationTextBox),10));
			sb.Append(LSTRPERCENT);
			PutNewLine(sb);
			sb.Append(LSTRSERVICELIFE);
			sb.Append(ratesServiceLifeTextBox.Text.PadLeft(10,LCHARSPACE));
			sb.Append(LSTRYEARS);
			PutNewLine(sb);
			PutNewLine(sb);
			sb.Append(LSTRTOTOWNERSHIP);
			PutNewLine(sb);
			PutNewLine(sb);
			sb.Append(LCHARSPACE,35);
			sb.Append(LSTRCURRENT.PadLeft(17,LCHARSPACE));
			sb.Append(LSTRINFLATED.PadLeft(17,LCHARSPACE));
			sb.Append(LSTRPRESENT.PadLeft(17,LCHARSPACE));
			PutNewLine(sb);
			sb.Append(LSTRCOST.PadRight(30,LCHARSPACE));
			sb.Append(LSTRYEAR.PadRight(5,LCHARSPACE));
			sb.Append(LSTRCOST.PadLeft(17,LCHARSPACE));
			sb.Append(LSTRCOST.PadLeft(17,LCHARSPACE));
			sb.Append(LSTRVALUECOST.PadLeft(17,LCHARSPACE));
			PutNewLine(sb);
			sb.Append(LSTRANNUALMAINT.PadRight(30,LCHARSPACE));
			sb.Append("<val>".PadLeft(5,LCHARSPACE));
			sb.Append(LCHARSPACE,2);
			sb.Append(LCHARDOLLARSIGN);
			sb.Append("<val>".PadLeft(14,LCHARSPACE));
			sb.Append(LCHARSPACE,2);
			sb.Append(LCHARDOLLARSIGN);
			sb.Append("<val>".PadLeft(14,LCHARSPACE));
			sb.Append(LCHARSPACE,2);
			sb.Append(LCHARDOLLARSIGN);
			sb.Append("<val>".PadLeft(14,LCHARSPACE));
			PutNewLine(sb);
			sb.Append(LSTRTOTOWNERSHIP.PadRight(37,LCHARSPACE));
			sb.Append(LCHARDOLLARSIGN);
			sb.Append("<val>".PadLeft(14,LCHARSPACE));
			sb.Append(LCHARSPACE,2);
			sb.Append(LCHARDOLLARSIGN);
			sb.Append("<val>".PadLeft(14,LCHARSPACE));
			sb.Append(LCHARSPACE,2);
			sb.Append(LCHARDOLLARSIGN);
			sb.Append("<val>".PadLeft(14,LCHARSPACE));
			PutNewLine(sb);

			// Replaces the whole content of the text box, and ToString(0, Length) returns the full
			// buffer.
			FDACostSummaryRichTextBox.Text = sb.ToString(0,sb.Length);  
		}
	}
}
